/*
 * Fills a plot card from one query that joins the plot to its quarter, district, forestry,
 * species, cutting type and the quarter's actual lease, then copies the first row into eleven text
 * boxes. The key fixed at construction is also used to remove the card from Data.Forms on close.
 */
using System;
using System.Windows.Forms;
using Npgsql;

namespace ZaldeTro
{
    /// <summary>Карточка делянки Data.CurId (выдела арендованного квартала): место, запас, рубка и аренда</summary>
    public partial class fPlotCard : Form
    {
        /// <summary>Ключ выдела (под ним карточка записана в Data.Forms)</summary>
        string id;

        public fPlotCard()
        {
            InitializeComponent();
            // Copied once, so the card keeps its plot even if Data.CurId later changes.
            id = Data.CurId;
        }

        private void fPlotCard_Load(object sender, EventArgs e)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(Data.ConStr))
            {
                connection.Open();
                // Left joins keep the plot row when a lookup or lease is missing, and those cells
                // show as empty text. When a quarter has several actual leases, the newest start
                // date comes first.
                NpgsqlCommand command = new NpgsqlCommand("select f.name, d.name, q.number, t.number, t.area, t_forestspecies.name, t.stockofcommon, t.year_of_cutting, t_type_of_cutting.name, t_leasecontract.number, t_organization.name from t_taxationisolated t left join t_forestquarter q on q.primarykey=t.forestquarter left join t_foresty d on d.primarykey=q.forestdistrict left join t_foresty f on f.primarykey=d.hierarchy left join t_forestspecies on t_forestspecies.primarykey=t.predominantbreed left join t_type_of_cutting on t_type_of_cutting.primarykey=t.type_of_cutting left join t_rentedquarter r on r.forestquarter=q.primarykey and r.actual='1' left join t_leasecontract on t_leasecontract.primarykey=r.leasecontract left join t_organization on t_organization.primarykey=r.renter where t.primarykey::text=@id order by r.dateofcommencementofthelease desc nulls last", connection);
                command.Parameters.AddWithValue("@id", id);
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        // Box order must match the select's column order. If no row matches, the
                        // boxes keep their designed text.
                        TextBox[] boxes = { tbForesty, tbDistrict, tbQuarter, tbNumber, tbArea, tbBreed, tbStock, tbYear, tbCutting, tbContract, tbRenter };
                        for (int i = 0; i < boxes.Length; i++)
                            boxes[i].Text = reader[i].ToString();
                    }
                }
            }
        }

        private void fPlotCard_FormClosed(object sender, FormClosedEventArgs e)
        {
            Data.Forms.Remove(id);
        }
    }
}
