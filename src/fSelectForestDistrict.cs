using System;
using System.Windows.Forms;
using Npgsql;

namespace ZaldeTro
{
    /// <summary>
    /// Choice of district forestries for a report by district (allowable cut 101, exploitable stock 111).
    /// </summary>
    public partial class fSelectForestDistrict : Form
    {
        string ConnStr;
        byte ReportId;

        public fSelectForestDistrict()
        {
            InitializeComponent();

            ConnStr = Data.ConStr;
            // The id is copied now: Data.ReportId is shared and another report form may change it.
            ReportId = Data.ReportId;
        }

        private void fSelectForestDistrict_Load(object sender, EventArgs e)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(ConnStr))
            {
                conn.Open();
                NpgsqlCommand cmd = new NpgsqlCommand("select t_foresty.primarykey,pat.name,t_foresty.name from t_foresty join t_foresty as pat on t_foresty.hierarchy=pat.primarykey" +
                    " where t_foresty.actual='1' order by pat.name,t_foresty.name", conn);
                NpgsqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // The district is shown with its forestry: district names repeat across forestries.
                    clbDistrict.Items.Add(new Item(dr[1].ToString().Trim(' ') + " / " + dr[2].ToString().Trim(' '), dr[0].ToString()));
                }
                dr.Close();
            }
        }

        /// <summary>
        /// Opens the report on the ticked districts: Data.Param is
        /// t_foresty.primarykey in ('k1','k2'), t_foresty being the district forestry.
        /// </summary>
        private void bReport_Click(object sender, EventArgs e)
        {
            if (clbDistrict.CheckedItems.Count == 0)
            {
                MessageBox.Show("Не выбрано ни одного участкового лесничества");
                return;
            }
            Data.Param = "t_foresty.primarykey in (";
            for (int i = 0; i < clbDistrict.CheckedItems.Count; i++)
            {
                Data.Param += (i == 0 ? "'" : ",'") + ((Item)clbDistrict.CheckedItems[i]).ID + "'";
            }
            Data.Param += ")";
            Data.ReportId = ReportId;
            Form f = new fReport();
            f.Show();
        }
    }
}
