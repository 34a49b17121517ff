using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Категория защитности: добавление и изменение записи t_CategoryOfProtection</summary>
    public partial class fAddUpdCatOfProtection : fAddUpdBase
    {
        public fAddUpdCatOfProtection()
        {
            InitializeComponent();
            Table = "t_CategoryOfProtection";
            AddField("code", tbCode, NpgsqlDbType.Integer);
            AddField("name", tbName, NpgsqlDbType.Varchar);
            AddRef("forestgroup", cbForestgroup, "t_ForestGroup");
        }
    }
}
