/*
 * Configures the base form for t_RentedQuarter: the constructor sets the table, takes
 * LeaseContract as the parent column and registers each control with its column, the three lists
 * with a reference table, the two dates and the area with Npgsql types.
 */
using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Арендованный квартал: добавление и изменение записи t_RentedQuarter</summary>
    public partial class faddUpdRentedQuarter : fAddUpdBase
    {
        public faddUpdRentedQuarter()
        {
            InitializeComponent();
            Table = "t_RentedQuarter";
            ParentColumn = "LeaseContract";
            AddRef("ForestQuarter", cbForestQuarter, "t_ForestQuarter", "number");
            AddRef("LeaseContract", cbLeaseContract, "t_LeaseContract", "number");
            AddRef("Renter", cbRenter, "t_Organization");
            AddField("DateOfCommencementOfTheLease", dtpDateOfCommencementOfTheLease, NpgsqlDbType.Date);
            AddField("ExpiryDateOfTheLease", dtpExpiryDateOfTheLease, NpgsqlDbType.Date);
            AddField("LeaseArea", tbLeaseArea, NpgsqlDbType.Numeric);
        }
    }
}
