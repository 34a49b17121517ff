/*
 * Edits a forest quarter in t_ForestQuarter, with ForestDistrict as the parent column: an integer
 * number, three numeric areas, a renting flag and two lookups.
 */
using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Лесной квартал: добавление и изменение записи t_ForestQuarter</summary>
    public partial class fAddUpdForestQuarter : fAddUpdBase
    {
        public fAddUpdForestQuarter()
        {
            InitializeComponent();
            Table = "t_ForestQuarter";
            ParentColumn = "ForestDistrict";
            AddField("Number", tbNumber, NpgsqlDbType.Integer);
            AddField("Area", tbArea, NpgsqlDbType.Numeric);
            AddField("MaturingArea", tbMaturingArea, NpgsqlDbType.Numeric);
            AddField("AreaRipe", tbAreaRipe, NpgsqlDbType.Numeric);
            // A CheckBox is registered here rather than a text box, and it maps to a bit column.
            AddField("PossibilityOfRenting", chbPossibilityOfRenting, NpgsqlDbType.Bit);
            AddRef("FireHazard", cbFireHazard, "t_FirePreventionClass");
            AddRef("TypeOfLVPC", cbTypeOfLVPC, "t_TypeOfLVPC");
        }
    }
}
