using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Отдел: добавление и изменение записи t_Department</summary>
    public partial class fAddUpdDepartment : fAddUpdBase
    {
        public fAddUpdDepartment()
        {
            InitializeComponent();
            Table = "t_Department";
            AddField("code", tbCode, NpgsqlDbType.Integer);
            AddField("name", tbName, NpgsqlDbType.Varchar);
            AddField("fullname", tbFullname, NpgsqlDbType.Varchar);
            AddField("cabinet", tbCabinet, NpgsqlDbType.Varchar);
        }
    }
}
