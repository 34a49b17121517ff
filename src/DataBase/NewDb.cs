/*
 * Creates a new server database named by the user, runs schema.sql from the program folder in it,
 * and copies the data of the marked quarters from the current database. The steps must run in this
 * order, since each needs the previous one. After all of them succeed, the saved database name is
 * switched and onConnection is raised so the owner can reconnect.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Npgsql;

namespace ZaldeTro.DataBase
{
    /// <summary>Новая база со схемой программы и данными отмеченных кварталов</summary>
    public partial class NewDb : Form
    {
        /// <summary>
        /// Raised only after a successful creation, with the saved username and password.
        /// </summary>
        public event EventHandler<ConnectionEventArgs> onConnection;

        public NewDb()
        {
            InitializeComponent();
            // The count is read once, when the form is built.
            lQuarters.Text = "Отмечено кварталов: " + Data.SelQuarters.Count;
        }

        private void bCreate_Click(object sender, EventArgs e)
        {
            string name = tbName.Text.Trim();
            try
            {
                using (NpgsqlConnection connection = new NpgsqlConnection(Data.ConStr))
                {
                    connection.Open();
                    // The name is wrapped in double quotes with inner quotes doubled, so it is
                    // kept exactly, including case. For example, a"b becomes "a""b".
                    new NpgsqlCommand("create database \"" + name.Replace("\"", "\"\"") + "\"", connection).ExecuteNonQuery();
                }
                // The builder keeps the server and credentials of the current connection string
                // and replaces only the database.
                NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder(Data.ConStr) { Database = name };
                // схема программы (db/schema.sql лежит рядом с программой)
                using (NpgsqlConnection connection = new NpgsqlConnection(builder.ConnectionString))
                {
                    connection.Open();
                    // The whole file is sent as one command text. If this step or the copy fails,
                    // the already created database remains and the error is shown.
                    new NpgsqlCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")), connection).ExecuteNonQuery();
                }
                // данные отмеченных кварталов
                if (Data.SelQuarters.Count > 0)
                    DbCopy.Write(builder.ConnectionString, DbCopy.Read(Data.ConStr, Data.SelQuarters));

                // Reached only after the copy, which reads from the old connection string and
                // writes to the new one.
                Properties.Settings.Default.Database = name;
                if (onConnection != null)
                    onConnection(this, new ConnectionEventArgs(Properties.Settings.Default.Username, Properties.Settings.Default.Password));
                Close();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
