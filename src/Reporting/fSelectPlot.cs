/*
 * Lets the user pick a foresty, then a district, then a quarter, and check plots in that quarter.
 * Each selection change rebinds the next list from fSearchForQuar.Items, passing the selected key
 * as a string. The keys of the checked plots are joined into Data.Param and the report number is
 * stored in Data.ReportId, both before fReport is created.
 */
using System;
using System.Windows.Forms;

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
            // Display and value members are set before any DataSource, so the first binding
            // already shows names and gives each Item's ID as SelectedValue.
            foreach (ComboBox cb in new ComboBox[] { cbForesty, cbDistrict, cbQuarter })
            {
                cb.DisplayMember = "name";
                cb.ValueMember = "ID";
            }
            clbPlots.DisplayMember = "name";
            cbForesty.DataSource = fSearchForQuar.Items("select name, primarykey from t_foresty where hierarchy is null and actual='1' order by name", null);
        }

        private void cbForesty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Key columns are cast to text in SQL to match the string key passed as @id; a
            // SelectedValue that is not a string is passed as null.
            cbDistrict.DataSource = fSearchForQuar.Items("select name, primarykey from t_foresty where hierarchy::text=@id and actual='1' order by name", cbForesty.SelectedValue as string);
        }

        private void cbDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbQuarter.DataSource = fSearchForQuar.Items("select 'Квартал ' || number, primarykey from t_forestquarter where forestdistrict::text=@id and actual='1' order by number", cbDistrict.SelectedValue as string);
        }

        private void cbQuarter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is cleared first so that plots from the previous quarter do not stay; items
            // are added one at a time rather than bound.
            clbPlots.Items.Clear();
            foreach (Item item in fSearchForQuar.Items("select 'Выдел ' || number, primarykey from t_taxationisolated where forestquarter::text=@id and actual='1' order by number", cbQuarter.SelectedValue as string))
                clbPlots.Items.Add(item);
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
            // The check above guarantees at least one item. For keys k1 and k2 the string grows
            // from "('k1'" to "('k1','k2'", and the closing bracket is appended below.
            foreach (Item item in clbPlots.CheckedItems)
                keys += (keys == "" ? "('" : ",'") + item.ID + "'";
            Data.Param = keys + ")";
            // Both Data values are set before fReport is constructed.
            Data.ReportId = DeclarationReportId;
            Form f = new fReport();
            f.Show();
        }
    }
}
