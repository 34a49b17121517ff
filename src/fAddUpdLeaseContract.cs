/*
 * Edits a lease contract in t_LeaseContract: a number and DateOfSigning through AddDocument, a
 * renter from t_Organization and a forestry from t_foresty.
 */
namespace ZaldeTro
{
    /// <summary>Договор аренды: добавление и изменение записи t_LeaseContract</summary>
    public partial class fAddUpdLeaseContract : fAddUpdDocument
    {
        public fAddUpdLeaseContract()
        {
            InitializeComponent();
            Table = "t_LeaseContract";
            AddDocument("number", "DateOfSigning");
            AddRef("Renter", cbRenter, "t_Organization");
            AddRef("Foresty", cbForesty, "t_foresty");
        }
    }
}
