/*
 * Fills the dialog from the stored application settings when it is built; Save writes every field
 * back, persists them and closes, while Cancel closes without writing, so edits are dropped.
 */
using System;
using System.Windows.Forms;
using ZaldeTro.Properties;

namespace ZaldeTro
{
    /// <summary>Настройки программы</summary>
    public partial class fSettings : Form
    {
        public fSettings()
        {
            InitializeComponent();
            tbServer.Text = Settings.Default.Server;
            tbDatabase.Text = Settings.Default.Database;
            tbMap.Text = Settings.Default.Map;
            tbQGISPath.Text = Settings.Default.QGISPath;
            chbLogInfSave.Checked = Settings.Default.IsLogInfSave;
            chbNoMapStart.Checked = Settings.Default.IsNoMapStart;
            // Assigning a value outside the designer's range (1–100 here, 1–65535 for the port)
            // makes NumericUpDown throw, so a stored 0 would stop the form from opening.
            nudMaxForms.Value = Settings.Default.MaxForms;
            nudReceiverPort.Value = Settings.Default.ReceiverPort;
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            Settings.Default.Server = tbServer.Text;
            Settings.Default.Database = tbDatabase.Text;
            Settings.Default.Map = tbMap.Text;
            Settings.Default.QGISPath = tbQGISPath.Text;
            Settings.Default.IsLogInfSave = chbLogInfSave.Checked;
            Settings.Default.IsNoMapStart = chbNoMapStart.Checked;
            Settings.Default.MaxForms = (int)nudMaxForms.Value;
            Settings.Default.ReceiverPort = (int)nudReceiverPort.Value;
            // Without this call the new values would hold only for the current run.
            Settings.Default.Save();
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
