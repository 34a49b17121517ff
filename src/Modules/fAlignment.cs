/*
 * Rescales plot areas so that, in each quarter selected by the key, they add up to the quarter's
 * recorded area. On load, the form reads every current plot that has an area, groups the plots by
 * quarter and runs Align on each group. Only plots whose area would change go into the changes
 * table shown in the grid. The align button writes exactly those rows back, so it depends on the
 * load step having filled changes first.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using NpgsqlTypes;

namespace ZaldeTro.Modules
{
    /// <summary>Увязка площадей выделов с площадью квартала</summary>
    public partial class fAlignment : Form
    {
        /// <summary>Ключ участкового лесничества или квартала (узел дерева)</summary>
        string id;
        /// <summary>Выделы, площадь которых меняется</summary>
        DataTable changes = new DataTable();

        /// <summary>
        /// The key is compared as text with both a quarter key and a district key in the load
        /// query, so either kind of node works.
        /// </summary>
        public fAlignment(string id)
        {
            InitializeComponent();
            this.id = id;
        }

        /// <summary>
        /// Площади выделов квартала, приведенные к площади квартала: нефиксированные выделы
        /// масштабируются так, чтобы вместе с фиксированными дать площадь квартала, округляются
        /// до 0,1 га, а разница от округления относится на наибольший из них. Если масштабировать
        /// нечего (нет нефиксированных площадей или на них не остается площади), площади не меняются.
        /// </summary>
        internal static decimal[] Align(decimal quarterArea, decimal[] areas, bool[] fixedArea)
        {
            // The input array is never written; fixed areas pass through the copy unchanged.
            decimal[] result = (decimal[])areas.Clone();
            // free sums the non-fixed areas; rest loses each fixed area, leaving the share the
            // non-fixed plots must fill.
            decimal free = 0, rest = quarterArea;
            int largest = -1;
            for (int i = 0; i < areas.Length; i++)
            {
                if (fixedArea[i])
                    rest -= areas[i];
                else
                {
                    free += areas[i];
                    // The strict comparison keeps the first of several equal largest areas, so
                    // ties go to the earliest plot in query order.
                    if (largest < 0 || areas[i] > areas[largest])
                        largest = i;
                }
            }
            // This covers a quarter whose plots are all fixed, a zero divisor, and fixed areas
            // that already use up the quarter.
            if (free <= 0 || rest <= 0)
                return result;
            decimal sum = 0;
            for (int i = 0; i < areas.Length; i++)
            {
                if (fixedArea[i]) continue;
                // Example: quarter 10 with three unfixed plots of 3 each: rest 10, free 9, and
                // each plot becomes 3.333, rounded to 3.3, for a sum of 9.9.
                result[i] = Math.Round(areas[i] * rest / free, 1, MidpointRounding.AwayFromZero);
                sum += result[i];
            }
            // The rounding remainder goes to the largest plot so the total equals the quarter area
            // exactly; in the example, plot 0 gets 0.1 and becomes 3.4.
            result[largest] += rest - sum;
            return result;
        }

        private void fAlignment_Load(object sender, EventArgs e)
        {
            changes.Columns.Add("primarykey", typeof(Guid));
            changes.Columns.Add("Квартал", typeof(int));
            changes.Columns.Add("Выдел", typeof(int));
            changes.Columns.Add("Было, га", typeof(decimal));
            changes.Columns.Add("Стало, га", typeof(decimal));
            DataTable plots = new DataTable();
            using (NpgsqlConnection con = new NpgsqlConnection(Data.ConStr))
            {
                // Ordering keeps each quarter's plots contiguous and stable; a missing fixed_area
                // counts as not fixed.
                NpgsqlDataAdapter da = new NpgsqlDataAdapter("select q.primarykey as quarter, q.number as qnumber, q.area as qarea, t.primarykey, t.number, t.area, coalesce(t.fixed_area, '0')='1' as fixed "
                    + "from t_forestquarter q join t_taxationisolated t on t.forestquarter=q.primarykey "
                    + "where (q.primarykey::text=@id or q.forestdistrict::text=@id) and q.actual='1' and q.area is not null and t.actual='1' and t.area is not null "
                    + "order by q.number, q.primarykey, t.number", con);
                da.SelectCommand.Parameters.Add("@id", NpgsqlDbType.Text).Value = id;
                da.Fill(plots);
            }
            int quarters = 0;
            // GroupBy keeps the query order within a group, so the indexes of rows, areas and the
            // Align result line up.
            foreach (var quarter in plots.Rows.Cast<DataRow>().GroupBy(r => (Guid)r["quarter"]))
            {
                DataRow[] rows = quarter.ToArray();
                // Every row of a group repeats the quarter area from the join, so the first row
                // supplies it.
                decimal[] areas = Align((decimal)rows[0]["qarea"], rows.Select(r => (decimal)r["area"]).ToArray(), rows.Select(r => (bool)r["fixed"]).ToArray());
                quarters++;
                for (int i = 0; i < rows.Length; i++)
                    if (areas[i] != (decimal)rows[i]["area"])
                        changes.Rows.Add(rows[i]["primarykey"], rows[i]["qnumber"], rows[i]["number"], rows[i]["area"], areas[i]);
            }
            dgvChanges.DataSource = changes;
            dgvChanges.Columns["primarykey"].Visible = false;
            lInfo.Text = string.Format("Кварталов: {0}, выделов к изменению: {1}", quarters, changes.Rows.Count);
            // With nothing to change, the button stays disabled and the update path never runs.
            bAlign.Enabled = changes.Rows.Count > 0;
        }

        private void bAlign_Click(object sender, EventArgs e)
        {
            using (NpgsqlConnection con = new NpgsqlConnection(Data.ConStr))
            {
                con.Open();
                // All updates commit together; if an exception occurs before Commit, no area is
                // changed.
                using (NpgsqlTransaction tr = con.BeginTransaction())
                {
                    NpgsqlCommand cmd = new NpgsqlCommand("update t_taxationisolated set area=@area where primarykey=@primarykey", con, tr);
                    cmd.Parameters.Add("@area", NpgsqlDbType.Numeric);
                    cmd.Parameters.Add("@primarykey", NpgsqlDbType.Uuid);
                    foreach (DataRow r in changes.Rows)
                    {
                        cmd.Parameters["@area"].Value = r["Стало, га"];
                        cmd.Parameters["@primarykey"].Value = r["primarykey"];
                        cmd.ExecuteNonQuery();
                    }
                    tr.Commit();
                }
            }
            lInfo.Text = string.Format("Изменено выделов: {0}", changes.Rows.Count);
            bAlign.Enabled = false;
        }
    }
}
