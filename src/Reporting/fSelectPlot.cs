using System;
using System.Collections;
using System.Windows.Forms;
using Npgsql;

namespace ZaldeTro.Reporting
{
    /// <summary>Выбор выделов для декларации; отчет "declaration" открывается в fReport</summary>
    public partial class fSelectPlot : Form
    {
        /// <summary>Номер отчета "Декларация" (таблица declaration) в fReport</summary>
        public const byte DeclarationReportId = 47;

        public fSelectPlot()
        {
            InitializeComponent();
        }

        private void fSelectPlot_Load(object sender, EventArgs e)
        {
            foreach (ComboBox cb in new ComboBox[] { cbForesty, cbDistrict, cbQuarter })
            {
                cb.DisplayMember = "name";
                cb.ValueMember = "ID";
            }
            clbPlots.DisplayMember = "name";
            cbForesty.DataSource = Items("select name, primarykey from t_foresty where hierarchy is null and actual='1' order by name", null);
        }

        private void cbForesty_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbDistrict.DataSource = Items("select name, primarykey from t_foresty where hierarchy::text=@id and actual='1' order by name", cbForesty.SelectedValue as string);
        }

        private void cbDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbQuarter.DataSource = Items("select 'Квартал ' || number, primarykey from t_forestquarter where forestdistrict::text=@id and actual='1' order by number", cbDistrict.SelectedValue as string);
        }

        private void cbQuarter_SelectedIndexChanged(object sender, EventArgs e)
        {
            clbPlots.Items.Clear();
            foreach (Item item in Items("select 'Выдел ' || number, primarykey from t_taxationisolated where forestquarter::text=@id and actual='1' order by number", cbQuarter.SelectedValue as string))
                clbPlots.Items.Add(item);
        }

        ArrayList Items(string select, string id)
        {
            ArrayList items = new ArrayList();
            using (NpgsqlConnection connection = new NpgsqlConnection(Data.ConStr))
            {
                connection.Open();
                NpgsqlCommand command = new NpgsqlCommand(select, connection);
                command.Parameters.AddWithValue("@id", id ?? "");
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        items.Add(new Item(reader[0].ToString(), reader[1].ToString()));
                }
            }
            return items;
        }

        /// <summary>Ключи отмеченных выделов передаются в отчет списком ('k1','k2')</summary>
        private void bReport_Click(object sender, EventArgs e)
        {
            if (clbPlots.CheckedItems.Count == 0)
            {
                lResult.Text = "Не выбраны выдела";
                return;
            }
            lResult.Text = "";
            string keys = "";
            foreach (Item item in clbPlots.CheckedItems)
                keys += (keys == "" ? "('" : ",'") + item.ID + "'";
            Data.Param = keys + ")";
            Data.ReportId = DeclarationReportId;
            Form f = new fReport();
            f.Show();
        }
    }
}
