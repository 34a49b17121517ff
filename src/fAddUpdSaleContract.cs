using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Договор продажи: добавление и изменение записи t_SaleContract</summary>
    public partial class fAddUpdSaleContract : fAddUpdBase
    {
        public fAddUpdSaleContract()
        {
            InitializeComponent();
            Table = "t_SaleContract";
            AddField("Number", tbNumber, NpgsqlDbType.Varchar);
            AddField("DateOfSigning", dtpDateOfSigning, NpgsqlDbType.Date);
            AddField("StartDate", dtpStartDate, NpgsqlDbType.Date);
            AddField("ExpirationDate", dtpExpirationDate, NpgsqlDbType.Date);
            AddRef("Customer", cbCustomer, "t_Organization");
        }
    }
}
