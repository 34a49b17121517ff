/*
 * Edits a department: the shared code and name fields from AddCodeName, then full name and cabinet
 * stored as varchar columns of t_Department.
 */
using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Отдел: добавление и изменение записи t_Department</summary>
    public partial class fAddUpdDepartment : fAddUpdCodeNameBase
    {
        public fAddUpdDepartment()
        {
            InitializeComponent();
            Table = "t_Department";
            AddCodeName();
            AddField("fullname", tbFullname, NpgsqlDbType.Varchar);
            AddField("cabinet", tbCabinet, NpgsqlDbType.Varchar);
        }
    }
}
