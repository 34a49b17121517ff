using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Договор лесозаготовки: добавление и изменение записи t_ContractLogging</summary>
    public partial class fAddUpdContractLog : fAddUpdBase
    {
        public fAddUpdContractLog()
        {
            InitializeComponent();
            Table = "t_ContractLogging";
            AddField("Number", tbNumber, NpgsqlDbType.Varchar);
            AddField("Date", dtpDate, NpgsqlDbType.Date);
            AddField("StartDate", dtpStartDate, NpgsqlDbType.Date);
            AddField("ExpirationDate", dtpExpirationDate, NpgsqlDbType.Date);
            AddRef("HarvestingOrganization", cbHarvestingOrganization, "t_Organization");
            AddRef("Declaration", cbDeclaration, "t_Declaration", "number");
            AddField("ScopeOfWork", tbScopeOfWork, NpgsqlDbType.Numeric);
        }
    }
}
