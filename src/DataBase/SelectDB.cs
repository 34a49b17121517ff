/*
 * Lists the server databases the current login may connect to and preselects the saved one. When
 * the user confirms, by button or double-click, the chosen name is saved and onConnection is
 * raised with the saved credentials.
 */
using System;
using System.Windows.Forms;
using Npgsql;

namespace ZaldeTro.DataBase
{
    /// <summary>Выбор базы сервера, к которой подключиться</summary>
    public partial class SelectDB : Form
    {
        public event EventHandler<ConnectionEventArgs> onConnection;

        public SelectDB()
        {
            InitializeComponent();
        }

        private void SelectDB_Load(object sender, EventArgs e)
        {
            try
            {
                using (NpgsqlConnection connection = new NpgsqlConnection(Data.ConStr))
                {
                    connection.Open();
                    // Template databases and those without CONNECT privilege are left out, and the
                    // rest are ordered by name. datname is cast to text so GetString can read it.
                    NpgsqlCommand command = new NpgsqlCommand("select datname::text from pg_database where not datistemplate " +
                        "and has_database_privilege(datname, 'CONNECT') order by datname", connection);
                    using (NpgsqlDataReader reader = command.ExecuteReader())
                        while (reader.Read()) lbDatabases.Items.Add(reader.GetString(0));
                }
                lbDatabases.SelectedItem = Properties.Settings.Default.Database;
            }
            catch (NpgsqlException error)
            {
                MessageBox.Show(error.Message);
            }
        }

        private void bSelect_Click(object sender, EventArgs e)
        {
            // With nothing selected, for example after a double-click on empty space, the form
            // stays open and no event is raised.
            if (lbDatabases.SelectedItem == null) return;
            Properties.Settings.Default.Database = (string)lbDatabases.SelectedItem;
            if (onConnection != null)
                onConnection(this, new ConnectionEventArgs(Properties.Settings.Default.Username, Properties.Settings.Default.Password));
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
