using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Декларация: добавление и изменение записи t_Declaration</summary>
    public partial class fAddUpdDeclaration : fAddUpdBase
    {
        public fAddUpdDeclaration()
        {
            InitializeComponent();
            Table = "t_Declaration";
            ParentColumn = "ForestDevelopentProject";
            AddField("Number", tbNumber, NpgsqlDbType.Varchar);
            AddField("Date", dtpDate, NpgsqlDbType.Date);
            AddField("StartDate", dtpStartDate, NpgsqlDbType.Date);
            AddField("ExpirationDate", dtpExpirationDate, NpgsqlDbType.Date);
            AddRef("KindOfUseForest", cbKindOfUseForest, "t_KindOfUseForest");
        }
    }
}
