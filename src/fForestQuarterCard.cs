/*
 * Shows a read-only card for one forest quarter. The constructor fixes the quarter key from
 * Data.CurId, and Load then runs one header query and two grid queries over a single open
 * connection; Fill binds that same key into each query. Double-clicking a plot row passes the plot
 * key on through Data.CurId to a new TaxIsolform. Closing the card removes its entry from
 * Data.Forms under the same key.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;

namespace ZaldeTro
{
    /// <summary>Карточка лесного квартала Data.CurId со списком его выделов</summary>
    public partial class fForestQuarterCard : Form
    {
        /// <summary>Ключ квартала (под ним карточка записана в Data.Forms)</summary>
        string id;

        public fForestQuarterCard()
        {
            InitializeComponent();
            // The key is copied at construction because Data.CurId is shared and is overwritten
            // later, for example by dgvPlots_CellDoubleClick; every later query and the Data.Forms
            // removal use this copy.
            id = Data.CurId;
        }

        private void fForestQuarterCard_Load(object sender, EventArgs e)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(Data.ConStr))
            {
                connection.Open();
                // Left joins keep the quarter row even when forestry, district, fire class or LVPC
                // type is missing; those fields then read as empty text. The key is compared as
                // text, so a string parameter matches whatever type the primary key has.
                NpgsqlCommand command = new NpgsqlCommand("select q.number, f.name, d.name, q.area, fc.name, l.name, Cast(q.possibilityofrenting as int)::boolean from t_forestquarter q left join t_foresty d on d.primarykey=q.forestdistrict left join t_foresty f on f.primarykey=d.hierarchy left join t_firepreventionclass fc on fc.primarykey=q.firehazard left join t_typeoflvpc l on l.primarykey=q.typeoflvpc where q.primarykey::text=@id", connection);
                command.Parameters.AddWithValue("@id", id);
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    // If no quarter matches the key, the fields keep their designer values and the
                    // caption is not changed.
                    if (reader.Read())
                    {
                        tbNumber.Text = reader[0].ToString();
                        tbForesty.Text = reader[1].ToString();
                        tbDistrict.Text = reader[2].ToString();
                        tbArea.Text = reader[3].ToString();
                        tbFireClass.Text = reader[4].ToString();
                        tbLVPC.Text = reader[5].ToString();
                        // A null in the renting column leaves the box unchecked instead of letting
                        // GetBoolean throw.
                        chbRenting.Checked = !reader.IsDBNull(6) && reader.GetBoolean(6);
                        Text = "Квартал " + tbNumber.Text + " (" + tbDistrict.Text + ")";
                    }
                }

                // Both grids reuse the connection that is still open, which only works because the
                // reader above has already been disposed. Only rows with actual='1' are listed,
                // and leases are ordered by start date.
                dgvRent.DataSource = Fill("select t_leasecontract.number as \"Договор аренды\", t_organization.name as \"Арендатор\", dateofcommencementofthelease as \"Дата начала аренды\", expirydateofthelease as \"Дата окончания аренды\", leasearea as \"Арендованная площадь\" from t_rentedquarter left join t_leasecontract on t_leasecontract.primarykey=t_rentedquarter.leasecontract left join t_organization on t_organization.primarykey=t_rentedquarter.renter where t_rentedquarter.forestquarter::text=@id and t_rentedquarter.actual='1' order by dateofcommencementofthelease", connection);
                dgvPlots.DataSource = Fill("select t_taxationisolated.primarykey, t_taxationisolated.number as \"Номер выдела\", t_taxationisolated.area as \"Площадь\", t_taxationisolated.forestformula as \"Состав\", t_forestspecies.name as \"Преобладающая порода\", t_taxationisolated.stockofcommon as \"Общий запас\" from t_taxationisolated left join t_forestspecies on t_forestspecies.primarykey=t_taxationisolated.predominantbreed where t_taxationisolated.forestquarter::text=@id and t_taxationisolated.actual='1' order by t_taxationisolated.number", connection);
                // Column 0 holds the plot primary key; it is hidden but still read by
                // dgvPlots_CellDoubleClick.
                dgvPlots.Columns[0].Visible = false;
            }
        }

        DataTable Fill(string select, NpgsqlConnection connection)
        {
            DataTable table = new DataTable();
            NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(select, connection);
            adapter.SelectCommand.Parameters.AddWithValue("@id", id);
            adapter.Fill(table);
            return table;
        }

        /// <summary>Двойной щелчок по выделу открывает его таксационную карточку</summary>
        private void dgvPlots_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives row index -1, which is ignored.
            if (e.RowIndex < 0)
                return;
            // The hidden key of the clicked plot is written to the shared Data.CurId before
            // TaxIsolform is created.
            Data.CurId = dgvPlots.Rows[e.RowIndex].Cells[0].Value.ToString();
            TaxIsolform TaxationForm = new TaxIsolform();
            TaxationForm.Show();
        }

        private void fForestQuarterCard_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The card was registered in Data.Forms under the quarter key, so the same key is
            // removed here.
            Data.Forms.Remove(id);
        }
    }
}
