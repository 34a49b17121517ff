/*
 * Reads data through DbCopy.Read, either for the marked quarters or with an empty list, and writes
 * it to XML with an inline schema. The status shows the total row count over all tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZaldeTro.DataBase
{
    /// <summary>Выгрузка данных базы (или отмеченных кварталов) в файл XML</summary>
    public partial class fExportDataMain : Form
    {
        public fExportDataMain()
        {
            InitializeComponent();
            cbSelected.Text = "Только отмеченные кварталы (" + Data.SelQuarters.Count + ")";
            // The checkbox is disabled when nothing is marked, so it cannot be checked with an
            // empty selection.
            cbSelected.Enabled = Data.SelQuarters.Count > 0;
        }

        private void bBrowse_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                tbFile.Text = saveFileDialog1.FileName;
        }

        private void bExport_Click(object sender, EventArgs e)
        {
            try
            {
                // When unchecked, an empty list is passed instead of the marked quarters.
                DataSet ds = DbCopy.Read(Data.ConStr, cbSelected.Checked ? Data.SelQuarters : new List<Guid>());
                ds.WriteXml(tbFile.Text, XmlWriteMode.WriteSchema);
                // Rows are summed across all tables; for example, tables with 5, 10 and 0 rows
                // give 15.
                lStatus.Text = "Выгружено записей: " + ds.Tables.Cast<DataTable>().Sum(t => t.Rows.Count);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }
    }
}
