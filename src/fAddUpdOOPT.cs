/*
 * Form for adding and editing a t_OOPT row, with a name text box and a Type picked in cbType from
 * t_TypeOOPT.
 */
using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>ООПТ: добавление и изменение записи t_OOPT</summary>
    public partial class fAddUpdOOPT : fAddUpdBase
    {
        public fAddUpdOOPT()
        {
            InitializeComponent();
            Table = "t_OOPT";
            AddField("name", tbName, NpgsqlDbType.Varchar);
            AddRef("Type", cbType, "t_TypeOOPT");
        }
    }
}
