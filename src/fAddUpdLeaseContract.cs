using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Договор аренды: добавление и изменение записи t_LeaseContract</summary>
    public partial class fAddUpdLeaseContract : fAddUpdBase
    {
        public fAddUpdLeaseContract()
        {
            InitializeComponent();
            Table = "t_LeaseContract";
            AddField("number", tbNumber, NpgsqlDbType.Varchar);
            AddField("DateOfSigning", dtpDateOfSigning, NpgsqlDbType.Date);
            AddField("StartDate", dtpStartDate, NpgsqlDbType.Date);
            AddField("ExpirationDate", dtpExpirationDate, NpgsqlDbType.Date);
            AddRef("Renter", cbRenter, "t_Organization");
            AddRef("Foresty", cbForesty, "t_foresty");
        }
    }
}
