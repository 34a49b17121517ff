/*
 * Copies the shape of one quarter or plot onto another quarter or plot. For both source and
 * target, the user picks a foresty and then a district from cascading combo pairs filled from
 * t_foresty, and types a quarter number and an optional plot number. Find turns each choice into a
 * key, using one shared connection. A single UPDATE then copies the shape, and each side's table
 * is chosen by whether a plot number was given.
 */
using System;
using System.Windows.Forms;
using Npgsql;
using NpgsqlTypes;

namespace ZaldeTro.Modules
{
    /// <summary>Перенос геометрии (shape) выдела или квартала на другой выдел или квартал</summary>
    public partial class fGeomTransfer : Form
    {
        /// <summary>
        /// Forestries are the top-level rows, those with no hierarchy. Districts are rows of the
        /// same table whose hierarchy holds the chosen foresty key.
        /// </summary>
        const string ForestiesSql = "select primarykey, name from t_foresty where hierarchy is null and actual='1' order by name";
        const string DistrictsSql = "select primarykey, name from t_foresty where hierarchy=@foresty and actual='1' order by name";

        public fGeomTransfer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ключ объекта участкового лесничества district: квартала с номером quarter, если номер выдела
        /// plot не задан, иначе выдела plot этого квартала (таблица t_taxationisolated); не найден - null.
        /// </summary>
        internal static Guid? Find(NpgsqlConnection con, Guid district, int quarter, int? plot)
        {
            // With plot null, only the quarter is matched. Otherwise the plot is joined through
            // its quarter, and both rows must be actual. There is no ORDER BY, so if several rows
            // match, limit 1 returns any one of them.
            NpgsqlCommand cmd = new NpgsqlCommand(plot == null
                ? "select q.primarykey from t_forestquarter q where q.forestdistrict=@district and q.number=@quarter and q.actual='1' limit 1"
                : "select t.primarykey from t_forestquarter q join t_taxationisolated t on t.forestquarter=q.primarykey where q.forestdistrict=@district and q.number=@quarter and q.actual='1' and t.number=@plot and t.actual='1' limit 1", con);
            cmd.Parameters.Add("@district", NpgsqlDbType.Uuid).Value = district;
            cmd.Parameters.Add("@quarter", NpgsqlDbType.Integer).Value = quarter;
            cmd.Parameters.Add("@plot", NpgsqlDbType.Integer).Value = plot ?? (object)DBNull.Value;
            // When no row matches, ExecuteScalar yields null, and the as Guid? cast turns that
            // into a null result.
            return cmd.ExecuteScalar() as Guid?;
        }

        private void fGeomTransfer_Load(object sender, EventArgs e)
        {
            fCalcTaxInfor.FillCombo(cbSrcForesty, ForestiesSql, null);
            fCalcTaxInfor.FillCombo(cbDstForesty, ForestiesSql, null);
        }

        private void cbSrcForesty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The district list is refilled only when the selected value is a Guid.
            if (cbSrcForesty.SelectedValue is Guid)
                fCalcTaxInfor.FillCombo(cbSrcDistrict, DistrictsSql, null, new NpgsqlParameter("@foresty", NpgsqlDbType.Uuid) { Value = cbSrcForesty.SelectedValue });
        }

        private void cbDstForesty_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDstForesty.SelectedValue is Guid)
                fCalcTaxInfor.FillCombo(cbDstDistrict, DistrictsSql, null, new NpgsqlParameter("@foresty", NpgsqlDbType.Uuid) { Value = cbDstForesty.SelectedValue });
        }

        private void bTransfer_Click(object sender, EventArgs e)
        {
            int srcQuarter, dstQuarter, n;
            // An empty plot box means the whole quarter: "7" gives 7 and "" gives null. "7а" also
            // gives null, but it is rejected below because its text is not blank.
            int? srcPlot = int.TryParse(tbSrcPlot.Text, out n) ? n : (int?)null;
            int? dstPlot = int.TryParse(tbDstPlot.Text, out n) ? n : (int?)null;
            // The || chain stops at the first failure, so getting past this check means both
            // quarter numbers were parsed.
            if (!(cbSrcDistrict.SelectedValue is Guid) || !(cbDstDistrict.SelectedValue is Guid) || !int.TryParse(tbSrcQuarter.Text, out srcQuarter) || !int.TryParse(tbDstQuarter.Text, out dstQuarter)
                || (srcPlot == null && tbSrcPlot.Text.Trim() != "") || (dstPlot == null && tbDstPlot.Text.Trim() != ""))
            {
                lInfo.Text = "Укажите участковые лесничества, номера кварталов и, если нужно, выделов";
                return;
            }
            using (NpgsqlConnection con = new NpgsqlConnection(Data.ConStr))
            {
                con.Open();
                Guid? src = Find(con, (Guid)cbSrcDistrict.SelectedValue, srcQuarter, srcPlot);
                Guid? dst = Find(con, (Guid)cbDstDistrict.SelectedValue, dstQuarter, dstPlot);
                if (src == null || dst == null)
                {
                    // When both keys are missing, only the source is reported.
                    lInfo.Text = src == null ? "Источник не найден" : "Приемник не найден";
                    return;
                }
                // If the source has no shape, the subquery returns no row, nothing is updated, and
                // a count of 0 shows the no-geometry message. A quarter can receive a plot's
                // shape, and a plot can receive a quarter's.
                NpgsqlCommand cmd = new NpgsqlCommand("update " + (dstPlot == null ? "t_forestquarter" : "t_taxationisolated") + " set shape=s.shape from (select shape from "
                    + (srcPlot == null ? "t_forestquarter" : "t_taxationisolated") + " where primarykey=@src and shape is not null) s where primarykey=@dst", con);
                cmd.Parameters.Add("@src", NpgsqlDbType.Uuid).Value = src.Value;
                cmd.Parameters.Add("@dst", NpgsqlDbType.Uuid).Value = dst.Value;
                lInfo.Text = cmd.ExecuteNonQuery() == 1 ? "Геометрия перенесена" : "У источника нет геометрии";
            }
        }
    }
}
