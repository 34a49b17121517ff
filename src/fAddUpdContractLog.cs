/*
 * Edits a logging contract in t_ContractLogging: document number and date, a harvesting
 * organization from t_Organization, a declaration from t_Declaration and a numeric scope of work.
 */
using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Договор лесозаготовки: добавление и изменение записи t_ContractLogging</summary>
    public partial class fAddUpdContractLog : fAddUpdDocument
    {
        public fAddUpdContractLog()
        {
            InitializeComponent();
            Table = "t_ContractLogging";
            AddDocument("Number", "Date");
            AddRef("HarvestingOrganization", cbHarvestingOrganization, "t_Organization");
            // This is the only reference in this form given a fourth argument, "number".
            AddRef("Declaration", cbDeclaration, "t_Declaration", "number");
            AddField("ScopeOfWork", tbScopeOfWork, NpgsqlDbType.Numeric);
        }
    }
}
