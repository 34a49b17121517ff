/*
 * Form for adding and editing a t_SaleContract row: Number and DateOfSigning as document fields,
 * plus a customer picked from t_Organization.
 */
namespace ZaldeTro
{
    /// <summary>Договор продажи: добавление и изменение записи t_SaleContract</summary>
    public partial class fAddUpdSaleContract : fAddUpdDocument
    {
        public fAddUpdSaleContract()
        {
            InitializeComponent();
            Table = "t_SaleContract";
            AddDocument("Number", "DateOfSigning");
            AddRef("Customer", cbCustomer, "t_Organization");
        }
    }
}
