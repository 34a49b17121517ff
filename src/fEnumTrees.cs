/*
 * Shows a read-only tree tally sheet for the taxation unit whose key is Data.CurId. On load it
 * opens one connection and runs a header query. That query captions lPlot with forestry, district,
 * quarter, unit number and area. A second query fills a DataTable with one row per species in each
 * storey, and the table is bound to dgvTrees. A final row sums the per-unit stock and the tree
 * count.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;

namespace ZaldeTro
{
    /// <summary>Ведомость перечёта деревьев выдела Data.CurId: по ярусам и породам, с итогом по выделу</summary>
    public partial class fEnumTrees : Form
    {
        /// <summary>
        /// The key is read once in the constructor, so a later change to Data.CurId does not change
        /// a form that is already open.
        /// </summary>
        string id;

        public fEnumTrees()
        {
            InitializeComponent();
            id = Data.CurId;
        }

        private void fEnumTrees_Load(object sender, EventArgs e)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(Data.ConStr))
            {
                connection.Open();
                NpgsqlCommand command = new NpgsqlCommand("select f.name, d.name, q.number, t.number, t.area from t_taxationisolated t left join t_forestquarter q on q.primarykey=t.forestquarter left join t_foresty d on d.primarykey=q.forestdistrict left join t_foresty f on f.primarykey=d.hierarchy where t.primarykey::text=@id", connection);
                // A null id is sent as an empty string, because the key is compared through
                // primarykey::text.
                command.Parameters.AddWithValue("@id", id ?? "");
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    // If no row comes back, lPlot keeps the caption set by the designer.
                    if (reader.Read())
                        lPlot.Text = reader[0] + ", " + reader[1] + ", квартал " + reader[2] + ", выдел " + reader[3] + ", площадь " + reader[4] + " га";
                }

                // Каждая порода яруса - строка; запас и число деревьев яруса делятся по коэффициенту состава
                NpgsqlDataAdapter adapter = new NpgsqlDataAdapter("select t_type_of_wood_floor.name as \"Ярус\", t_forestspecies.name as \"Порода\", b.rate as \"Коэффициент состава\", b.age as \"Возраст\", b.height as \"Высота\", b.diameter as \"Диаметр\", round(w.stockof1hectare * b.rate / 10.0, 1) as \"Запас на 1 га\", round(w.stockof1hectare * b.rate / 10.0 * t.area, 1) as \"Запас на выдел\", round(w.trunk_count * b.rate / 10.0 * t.area, 2) as \"Деревьев, тыс. шт.\" from t_wood_floor w join t_taxationisolated t on t.primarykey=w.taxation_isolated join t_breed_wood_floor b on b.wood_floor=w.primarykey left join t_type_of_wood_floor on t_type_of_wood_floor.primarykey=w.type_floor left join t_forestspecies on t_forestspecies.primarykey=b.forestspecies where w.taxation_isolated::text=@id order by t_type_of_wood_floor.code, b.grade", connection);
                adapter.SelectCommand.Parameters.AddWithValue("@id", id ?? "");
                // Worked example for one species row: storey stock 200 per ha, rate 3, area 2.5
                // ha. That gives 200*3/10.0 = 60 per ha, and 60*2.5 = 150 for the unit.
                DataTable table = new DataTable();
                adapter.Fill(table);

                // The total row holds Итого in the storey column and nulls everywhere except the
                // two sums.
                DataRow total = table.NewRow();
                total[0] = "Итого";
                // Only the columns at indexes 7 and 8 are summed: stock for the unit and tree
                // count.
                for (int c = 7; c <= 8; c++)
                {
                    decimal sum = 0;
                    foreach (DataRow row in table.Rows)
                        if (row[c] != DBNull.Value)
                            sum += (decimal)row[c];
                    // An empty table still gets 0 in both total columns.
                    total[c] = sum;
                }
                // The row is added only after both sums are taken, so it never counts itself.
                table.Rows.Add(total);
                dgvTrees.DataSource = table;
            }
        }
    }
}
