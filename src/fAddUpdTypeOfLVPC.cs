using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Тип ЛВПЦ: добавление и изменение записи t_TypeOfLVPC</summary>
    public partial class fAddUpdTypeOfLVPC : fAddUpdBase
    {
        public fAddUpdTypeOfLVPC()
        {
            InitializeComponent();
            Table = "t_TypeOfLVPC";
            AddField("code", tbCode, NpgsqlDbType.Integer);
            AddField("name", tbName, NpgsqlDbType.Varchar);
            AddRef("hierarchy", cbHierarchy, "t_TypeOfLVPC");
        }
    }
}
