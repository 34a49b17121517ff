/*
 * Lists the server's databases and drops the one the user picks; a confirmation checkbox is the
 * only thing that enables the delete button. Loading and each drop open a fresh connection from
 * Data.ConStr. After a drop, the box is unticked and the list is rebuilt.
 */
using System;
using System.Windows.Forms;
using Npgsql;

namespace ZaldeTro.DataBase
{
    /// <summary>Удаление базы сервера (кроме той, к которой подключена программа)</summary>
    public partial class DelDb : Form
    {
        public DelDb()
        {
            InitializeComponent();
        }

        private void LoadDatabases()
        {
            lbDatabases.Items.Clear();
            using (NpgsqlConnection connection = new NpgsqlConnection(Data.ConStr))
            {
                connection.Open();
                // Template databases and the one the connection string points to are excluded, so
                // the current database is never offered for dropping.
                NpgsqlCommand command = new NpgsqlCommand("select datname::text from pg_database where not datistemplate " +
                    "and datname <> current_database() order by datname", connection);
                using (NpgsqlDataReader reader = command.ExecuteReader())
                    while (reader.Read()) lbDatabases.Items.Add(reader.GetString(0));
            }
        }

        private void DelDb_Load(object sender, EventArgs e)
        {
            try
            {
                LoadDatabases();
            }
            catch (NpgsqlException error)
            {
                // Server errors are shown rather than thrown, leaving the list empty or holding
                // only the names read before the failure.
                MessageBox.Show(error.Message);
            }
        }

        private void cbConfirm_CheckedChanged(object sender, EventArgs e)
        {
            bDelete.Enabled = cbConfirm.Checked;
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            if (lbDatabases.SelectedItem == null) return;
            try
            {
                // соединения программы с удаляемой базой, оставшиеся в пуле, мешают удалению
                NpgsqlConnection.ClearAllPools();
                using (NpgsqlConnection connection = new NpgsqlConnection(Data.ConStr))
                {
                    connection.Open();
                    // The chosen name is quoted with inner quotes doubled, the same way
                    // DbCopy.Quote does.
                    new NpgsqlCommand("drop database \"" + ((string)lbDatabases.SelectedItem).Replace("\"", "\"\"") + "\"", connection).ExecuteNonQuery();
                }
                // Unticking fires cbConfirm_CheckedChanged, which disables the button until the
                // next confirmation.
                cbConfirm.Checked = false;
                LoadDatabases();
            }
            catch (NpgsqlException error)
            {
                MessageBox.Show(error.Message);
            }
        }
    }
}
