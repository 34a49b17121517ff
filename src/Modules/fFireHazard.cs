/*
 * Sets each quarter's fire hazard class to the class that covers the largest total area of its
 * current plots. The query sums plot areas per quarter and class, and the rows are grouped by
 * quarter. Dominant then picks the winning code, and the quarter is updated only if its stored
 * class differs. Each update adds a grid row with the old and new codes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using NpgsqlTypes;

namespace ZaldeTro.Modules
{
    /// <summary>Класс пожарной опасности кварталов по классам их выделов</summary>
    public partial class fFireHazard : Form
    {
        public fFireHazard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Класс квартала - класс (код), которым отмечена наибольшая площадь его выделов;
        /// при равной площади - более высокий (более опасный) класс; выделов с классом нет - null.
        /// </summary>
        internal static int? Dominant(IEnumerable<KeyValuePair<int, decimal>> classAreas)
        {
            // Areas are summed per code, and equal sums go to the higher code. Example: (1, 5.0),
            // (2, 3.0), (2, 2.0) gives 5.0 for each code and returns 2; an empty input returns
            // null.
            return classAreas.GroupBy(c => c.Key)
                .OrderByDescending(g => g.Sum(c => c.Value)).ThenByDescending(g => g.Key)
                .Select(g => (int?)g.Key).FirstOrDefault();
        }

        private void fFireHazard_Load(object sender, EventArgs e)
        {
            fCalcTaxInfor.FillCombo(cbDistrict, fCalcTaxInfor.DistrictsSql, "Все участковые лесничества");
        }

        private void bCalc_Click(object sender, EventArgs e)
        {
            DataTable areas = new DataTable();
            DataTable changes = new DataTable();
            changes.Columns.Add("Участковое лесничество");
            changes.Columns.Add("Квартал", typeof(int));
            changes.Columns.Add("Было", typeof(int));
            changes.Columns.Add("Стало", typeof(int));
            using (NpgsqlConnection con = new NpgsqlConnection(Data.ConStr))
            {
                con.Open();
                // площадь выделов квартала по классам пожарной опасности
                NpgsqlDataAdapter da = new NpgsqlDataAdapter("select q.primarykey as quarter, d.name as district, q.number as qnumber, q.firehazard, oc.code as oldcode, c.primarykey as class, c.code, sum(t.area) as area "
                    + "from t_forestquarter q join t_foresty d on d.primarykey=q.forestdistrict "
                    + "join t_taxationisolated t on t.forestquarter=q.primarykey and t.actual='1' and t.area is not null "
                    + "join t_firepreventionclass c on c.primarykey=t.firezard and c.code is not null "
                    + "left join t_firepreventionclass oc on oc.primarykey=q.firehazard "
                    + "where q.actual='1' and (@district is null or q.forestdistrict=@district) "
                    + "group by q.primarykey, d.name, q.number, q.firehazard, oc.code, c.primarykey, c.code order by d.name, q.number", con);
                // The all-districts entry has no Guid, so DBNull turns off the district filter.
                da.SelectCommand.Parameters.Add("@district", NpgsqlDbType.Uuid).Value = cbDistrict.SelectedValue is Guid ? cbDistrict.SelectedValue : DBNull.Value;
                // The inner joins drop plots without an area or with a class lacking a code; a
                // quarter left with no such plots returns no rows and is neither counted nor
                // updated.
                da.Fill(areas);

                NpgsqlCommand cmd = new NpgsqlCommand("update t_forestquarter set firehazard=@firehazard where primarykey=@primarykey", con);
                cmd.Parameters.Add("@firehazard", NpgsqlDbType.Uuid);
                cmd.Parameters.Add("@primarykey", NpgsqlDbType.Uuid);
                int quarters = 0;
                foreach (var quarter in areas.Rows.Cast<DataRow>().GroupBy(r => (Guid)r["quarter"]))
                {
                    quarters++;
                    // Every group has at least one row, so Dominant returns a code here.
                    int code = Dominant(quarter.Select(r => new KeyValuePair<int, decimal>((int)r["code"], (decimal)r["area"]))).Value;
                    // Several classes may share a code; the first row in query order supplies the
                    // class key written to the quarter.
                    DataRow first = quarter.First(r => (int)r["code"] == code);
                    // The chosen class key is compared with the stored one; when they match, there
                    // is no update and no grid row.
                    if (first["class"].Equals(first["firehazard"]))
                        continue;
                    cmd.Parameters["@firehazard"].Value = first["class"];
                    cmd.Parameters["@primarykey"].Value = quarter.Key;
                    cmd.ExecuteNonQuery();
                    // oldcode is null when the quarter had no stored class, which leaves the Было
                    // cell empty.
                    changes.Rows.Add(first["district"], first["qnumber"], first["oldcode"], code);
                }
                lInfo.Text = string.Format("Кварталов: {0}, изменено: {1}", quarters, changes.Rows.Count);
            }
            dgvChanges.DataSource = changes;
        }
    }
}
