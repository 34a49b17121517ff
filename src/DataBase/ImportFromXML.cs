/*
 * Loads a DataSet from a chosen XML file, including its inline schema, and passes it to
 * DbCopy.Write on the current connection. The returned value is shown as the loaded record count,
 * and any exception goes to a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZaldeTro.DataBase
{
    /// <summary>Загрузка в текущую базу данных из файла XML, выгруженного программой, с сохранением ключей</summary>
    public partial class ImportFromXML : Form
    {
        public ImportFromXML()
        {
            InitializeComponent();
        }

        private void bBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                tbFile.Text = openFileDialog1.FileName;
        }

        private void bImport_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // ReadSchema rebuilds tables and column types from the schema inside the file.
                // This matches the WriteSchema mode used by the export form.
                ds.ReadXml(tbFile.Text, XmlReadMode.ReadSchema);
                lStatus.Text = "Загружено записей: " + DbCopy.Write(Data.ConStr, ds);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }
    }
}
