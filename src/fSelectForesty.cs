using System;
using System.Windows.Forms;
using Npgsql;

namespace ZaldeTro
{
    /// <summary>
    /// Choice of forestries for a report by forestry (allowable cut 100, exploitable stock 110).
    /// fSelectForestDistrict gives the list and the key column for district forestries.
    /// </summary>
    public partial class fSelectForesty : Form
    {
        string ConnStr;
        byte ReportId;

        public fSelectForesty()
        {
            InitializeComponent();

            ConnStr = Data.ConStr;
            // The id is copied now: Data.ReportId is shared and another report form may change it.
            ReportId = Data.ReportId;
        }

        /// <summary>Keys and names of the rows to choose from</summary>
        protected virtual string ListSql
        {
            get { return "select primarykey,name from t_foresty where hierarchy is null and actual='1' order by name"; }
        }

        /// <summary>The report's column that the ticked keys filter</summary>
        protected virtual string KeyColumn
        {
            get { return "pat_foresty.primarykey"; }
        }

        protected virtual string EmptyMessage
        {
            get { return "Не выбрано ни одного лесничества"; }
        }

        private void fSelectForesty_Load(object sender, EventArgs e)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(ConnStr))
            {
                conn.Open();
                NpgsqlCommand cmd = new NpgsqlCommand(ListSql, conn);
                NpgsqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    clbForesty.Items.Add(new Item(dr[1].ToString().Trim(' '), dr[0].ToString()));
                }
                dr.Close();
            }
        }

        /// <summary>
        /// Opens the report on the ticked rows: Data.Param is KeyColumn in ('k1','k2'), Data.Foresty
        /// their names (the GLR forms show it). GLR 1.8 chosen here has no protection category, so it
        /// covers all forests, as the command "Reports 1.8 1" does.
        /// </summary>
        private void bReport_Click(object sender, EventArgs e)
        {
            if (clbForesty.CheckedItems.Count == 0)
            {
                MessageBox.Show(EmptyMessage);
                return;
            }
            Data.Param = KeyColumn + " in (";
            Data.Foresty = "";
            for (int i = 0; i < clbForesty.CheckedItems.Count; i++)
            {
                Data.Param += (i == 0 ? "'" : ",'") + ((Item)clbForesty.CheckedItems[i]).ID + "'";
                Data.Foresty += (i == 0 ? "" : ", ") + ((Item)clbForesty.CheckedItems[i]).name;
            }
            Data.Param += ")";
            if (ReportId == 1)
            {
                Data.ForestGroup = "ВСЕГО ЛЕСОВ";
                Data.Protection = "-";
            }
            Data.ReportId = ReportId;
            Form f = new fReport();
            f.Show();
        }
    }
}
