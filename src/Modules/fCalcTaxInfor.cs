/*
 * Recomputes derived plot fields for a chosen district, optionally narrowed to one quarter, and
 * writes them back. Loading fills the district list, and picking a district refills the quarter
 * list with an all-quarters entry first. The calc button reads each current plot together with its
 * first-floor record, if any. It computes the total stock from area and stock per hectare, and
 * takes formula, completeness and age from that floor. Only plots where one of these four values
 * differs are updated and listed. The fire hazard form also uses FillCombo and DistrictsSql.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;
using NpgsqlTypes;

namespace ZaldeTro.Modules
{
    /// <summary>Расчет показателей выделов участкового лесничества или квартала</summary>
    public partial class fCalcTaxInfor : Form
    {
        /// <summary>Тип яруса "Первый ярус": из него берутся формула, полнота и возраст выдела</summary>
        static readonly Guid MainFloor = new Guid("cab413b1-36d4-447d-b360-1147c39d618c");

        public fCalcTaxInfor()
        {
            InitializeComponent();
        }

        /// <summary>Заполняет список (primarykey, name) запросом; all - текст первой строки "все" со значением NULL</summary>
        internal static void FillCombo(ComboBox cb, string sql, string all, params NpgsqlParameter[] parameters)
        {
            DataTable dt = new DataTable();
            using (NpgsqlConnection con = new NpgsqlConnection(Data.ConStr))
            {
                NpgsqlDataAdapter da = new NpgsqlDataAdapter(sql, con);
                da.SelectCommand.Parameters.AddRange(parameters);
                da.Fill(dt);
            }
            // The added row leaves primarykey empty, so its SelectedValue is not a Guid; callers
            // detect the all entry by that check.
            if (all != null)
            {
                DataRow r = dt.NewRow();
                r["name"] = all;
                dt.Rows.InsertAt(r, 0);
            }
            // The display and value columns are set before DataSource so the binding uses them
            // from the start.
            cb.DisplayMember = "name";
            cb.ValueMember = "primarykey";
            cb.DataSource = dt;
        }

        /// <summary>Участковые лесничества: "лесничество / участковое лесничество"</summary>
        internal const string DistrictsSql = "select d.primarykey, concat_ws(' / ', f.name, d.name) as name from t_foresty d join t_foresty f on f.primarykey=d.hierarchy where d.actual='1' order by f.name, d.name";

        /// <summary>Общий запас выдела: запас на 1 га, умноженный на площадь и округленный до целого; нет площади или запаса на 1 га - нет и общего запаса</summary>
        internal static int? Stock(decimal? area, int? stockOf1Hectare)
        {
            // If either input is missing, the result is null, and bCalc_Click then keeps the
            // stored total stock.
            if (area == null || stockOf1Hectare == null)
                return null;
            // Example: an area of 1.25 at 130 per hectare gives 162.5, which rounds away from zero
            // to 163.
            return Convert.ToInt32(Math.Round(area.Value * stockOf1Hectare.Value, 0, MidpointRounding.AwayFromZero));
        }

        private void fCalcTaxInfor_Load(object sender, EventArgs e)
        {
            FillCombo(cbDistrict, DistrictsSql, null);
        }

        private void cbDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selections whose value is not a district key leave the quarter list as it is.
            if (!(cbDistrict.SelectedValue is Guid))
                return;
            NpgsqlParameter p = new NpgsqlParameter("@district", NpgsqlDbType.Uuid) { Value = cbDistrict.SelectedValue };
            FillCombo(cbQuarter, "select primarykey, 'Квартал ' || number as name from t_forestquarter where forestdistrict=@district and actual='1' order by number", "Все кварталы", p);
        }

        private void bCalc_Click(object sender, EventArgs e)
        {
            lbChanged.Items.Clear();
            if (!(cbDistrict.SelectedValue is Guid))
                return;
            DataTable plots = new DataTable();
            using (NpgsqlConnection con = new NpgsqlConnection(Data.ConStr))
            {
                con.Open();
                // The lateral join picks at most one main-type floor per plot. hasmain records
                // whether one was found, because a found floor may still have null columns.
                NpgsqlDataAdapter da = new NpgsqlDataAdapter("select t.primarykey, q.number as qnumber, t.number, t.area, t.stockof1hectare, t.stockofcommon, t.forestformula, t.completeness, t.age, "
                    + "w.primarykey is not null as hasmain, w.formula, w.completeness as wcompleteness, w.\"Age\" as wage "
                    + "from t_taxationisolated t join t_forestquarter q on q.primarykey=t.forestquarter "
                    + "left join lateral (select primarykey, formula, completeness, \"Age\" from t_wood_floor where taxation_isolated=t.primarykey and type_floor=@main limit 1) w on true "
                    + "where q.forestdistrict=@district and (@quarter is null or q.primarykey=@quarter) and t.actual='1' order by q.number, t.number", con);
                da.SelectCommand.Parameters.Add("@main", NpgsqlDbType.Uuid).Value = MainFloor;
                da.SelectCommand.Parameters.Add("@district", NpgsqlDbType.Uuid).Value = cbDistrict.SelectedValue;
                // The all-quarters entry has no Guid, so DBNull makes the @quarter is null test
                // pass and every quarter of the district is read.
                da.SelectCommand.Parameters.Add("@quarter", NpgsqlDbType.Uuid).Value = cbQuarter.SelectedValue is Guid ? cbQuarter.SelectedValue : DBNull.Value;
                da.Fill(plots);

                // One command is reused for every plot; only its parameter values change.
                NpgsqlCommand cmd = new NpgsqlCommand("update t_taxationisolated set stockofcommon=@stock, forestformula=@formula, completeness=@completeness, age=@age where primarykey=@primarykey", con);
                cmd.Parameters.Add("@stock", NpgsqlDbType.Integer);
                cmd.Parameters.Add("@formula", NpgsqlDbType.Varchar);
                cmd.Parameters.Add("@completeness", NpgsqlDbType.Numeric);
                cmd.Parameters.Add("@age", NpgsqlDbType.Integer);
                cmd.Parameters.Add("@primarykey", NpgsqlDbType.Uuid);
                foreach (DataRow r in plots.Rows)
                {
                    int? stock = Stock(r["area"] as decimal?, r["stockof1hectare"] as int?);
                    // A stock that cannot be computed falls back to the stored value, so it is
                    // never cleared here.
                    object newStock = stock.HasValue ? stock.Value : r["stockofcommon"];
                    bool main = (bool)r["hasmain"];
                    // Without a main floor, the plot's own values are kept. With one, the floor's
                    // values replace them, even when those values are null.
                    object formula = main ? r["formula"] : r["forestformula"];
                    object completeness = main ? r["wcompleteness"] : r["completeness"];
                    object age = main ? r["wage"] : r["age"];
                    // Equals compares the boxed values, and DBNull equals DBNull, so a plot with
                    // nothing new gets no update and no list entry.
                    if (newStock.Equals(r["stockofcommon"]) && formula.Equals(r["forestformula"]) && completeness.Equals(r["completeness"]) && age.Equals(r["age"]))
                        continue;
                    cmd.Parameters["@stock"].Value = newStock;
                    cmd.Parameters["@formula"].Value = formula;
                    cmd.Parameters["@completeness"].Value = completeness;
                    cmd.Parameters["@age"].Value = age;
                    cmd.Parameters["@primarykey"].Value = r["primarykey"];
                    cmd.ExecuteNonQuery();
                    lbChanged.Items.Add(string.Format("Квартал {0}, выдел {1}", r["qnumber"], r["number"]));
                }
            }
            // The list gains one line per executed update, so its count is the number of changed
            // plots.
            lInfo.Text = string.Format("Выделов: {0}, изменено: {1}", plots.Rows.Count, lbChanged.Items.Count);
        }
    }
}
