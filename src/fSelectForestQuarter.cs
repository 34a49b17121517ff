/*
 * Holds a grid of forest quarters and turns it into reports or selection files. Quarters reach the
 * grid by loading a .mpr selection file, either through an open dialog or from a menu of recent
 * paths kept in Settings.Default.NamesQuar. Each key read is checked as a GUID, the valid keys are
 * joined into an OR condition, and PostgreSQL is queried to fill the grid with key, parent
 * forestry, forestry and quarter number. Saving writes the grid's keys back in the same format.
 * The report button puts the keys into the shared Data.Param, sets Data.Foresty and Data.ReportId,
 * then runs taxOps or opens fReport.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Npgsql;
using ZaldeTro.Properties;

#endregion

namespace ZaldeTro
{
    public partial class fSelectForestQuarter : Form
    {
        /// <summary>
        /// Taken from Data.ConStr in the constructor; every lookup opens its own connection with
        /// it.
        /// </summary>
        string ConnStr;
        byte ReportId;
        /// <summary>
        /// Holds the last lookup command; each load replaces it.
        /// </summary>
        NpgsqlCommand SqlCmd = null;
        /// <summary>
        /// Collects every valid key read from loaded files, across all loads; nothing in this form
        /// clears it, so keys from earlier files stay in it.
        /// </summary>
        SortedSet<string> guids = new SortedSet<string>();
        /// <summary>
        /// Assigned only in the dialog load handler, and only when NamesQuar is null.
        /// </summary>
        StringCollection list = new StringCollection();

        public fSelectForestQuarter()
        {
            InitializeComponent();

            ConnStr = Data.ConStr;
            // The id is copied now: Data.ReportId is shared and another report form may change it.
            ReportId = Data.ReportId;
        }

        /// <summary>
        /// Makes the report on the quarters of the grid: id 0 is the taxation description (Word),
        /// every other id is shown in the report window. Data.Param is the condition on the chosen
        /// quarters, e.g. t_forestquarter.primarykey in ('k1','k2').
        /// </summary>
        private void bReport_Click(object sender, EventArgs e)
        {
            // An empty grid leaves Data untouched, so nothing is built from a stale condition.
            if (dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("Выборка пуста");
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            // The first key opens the list and each later key adds a comma before its quotes, so
            // rows a and b give t_forestquarter.primarykey in ('a','b').
            Data.Param = "t_forestquarter.primarykey in ('" + dataGridView1.Rows[0].Cells[0].Value.ToString() + "'";
            for (int i = 1; i < dataGridView1.Rows.Count; i++)
            {
                Data.Param += ",'" + dataGridView1.Rows[i].Cells[0].Value.ToString() + "'";
            }
            Data.Param += ")";
            // The GLR forms (ids up to 13) name the forestries of the chosen quarters.
            Data.Foresty = string.Join(", ", dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).Distinct());
            // Written back just before use, so taxOps or the report window sees this form's id
            // even if Data.ReportId was changed after construction.
            Data.ReportId = ReportId;
            if (ReportId == 0)
            {
                taxOps();
            }
            else
            {
                Form f = new fReport();
                f.Show();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// A field of exactly n characters: s padded with spaces on the right, or cut to n.
        /// </summary>
        private string MakeBufferString(string s, int n)
        {
            // Example: ("abc", 5) gives "abc" plus two spaces; ("abcdef", 3) gives "abc".
            return s.Length > n ? s.Substring(0, n) : s.PadRight(n);
        }

        /// <summary>
        /// Saves the quarters of the grid as a selection file ("&quarters", then one key a line),
        /// the format the load handlers read, and puts it in the recent list.
        /// </summary>
        private void выбока1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Wood folder under the user's documents folder is created if absent, so the
            // dialog can start in it.
            string FolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (!Directory.Exists(Path.Combine(FolderPath, "Wood")))
            {
                Directory.CreateDirectory(Path.Combine(FolderPath, "Wood"));
            }
            var save = new SaveFileDialog();
            save.InitialDirectory = Path.Combine(FolderPath, "Wood");
            save.Filter = "file (*.mpr)|*.mpr";
            if (save.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter sw = File.CreateText(save.FileName))
                {
                    sw.WriteLine("&quarters");
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                        sw.WriteLine(row.Cells[0].Value.ToString());
                }
                // A path already in the list keeps its place; only a new path is appended.
                if (!Settings.Default.NamesQuar.Contains(save.FileName))
                {
                    // At most five paths; when full, the oldest goes.
                    if (Settings.Default.NamesQuar.Count > 4)
                        Settings.Default.NamesQuar.RemoveAt(0);
                    Settings.Default.NamesQuar.Add(save.FileName);
                }
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Lets the user pick a selection file, fills the grid with the actual quarters it lists,
        /// and records the path in the recent list, which the recent-menu handler below does not
        /// do.
        /// </summary>
        private void выбока3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string FolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (!Directory.Exists(Path.Combine(FolderPath, "Wood")))
            {
                Directory.CreateDirectory(Path.Combine(FolderPath, "Wood"));
            }
            var open = new OpenFileDialog();
            open.InitialDirectory = Path.Combine(FolderPath, "Wood");
            open.Filter = "file (*.mpr)|*.mpr";
            if (open.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(open.FileName))
                {
                    using (StreamReader sr = new StreamReader(open.FileName, Encoding.Default))
                    {
                        bool IsSelFull = false; //есть ли данные о выборке 
                        string cmd = "";
                        Guid parsedGuid;

                        // Lines before the "&quarters" marker are skipped; if the marker never
                        // appears the loop stops at the end of the file.
                        var line = sr.ReadLine();
                        while (line != "&quarters" && !sr.EndOfStream)
                        {
                            line = sr.ReadLine();
                        }
                        // The selection counts as present only if at least one line follows the
                        // marker; a marker on the last line, or no marker, loads nothing and
                        // leaves the recent list unchanged.
                        if (!sr.EndOfStream) //эта граница находится в линии выше границы выборки квартала если она есть 
                        {
                            IsSelFull = true;
                        }
                        if (IsSelFull)
                        {
                            // считывание всего списка GUID 
                            line = sr.ReadLine();
                            // Braces are trimmed so both {xxxxxxxx-...} and bare keys pass; 36
                            // characters is the hyphenated GUID form. A bad first key shows a
                            // message, but the following lines are still read.
                            line = line.Trim('{', '}'); // обрезание первого символа {
                            if (line.Length == 36 && Guid.TryParse(line, out parsedGuid))
                            {
                                guids.Add(line);
                                cmd = "t_forestquarter.primarykey='" + line + "'";
                            }
                            else
                            {
                                MessageBox.Show("Выборка повреждена");
                            }
                            while (!sr.EndOfStream)
                            {
                                line = sr.ReadLine();

                                line = line.Trim('{', '}'); // обрезание первого символа {

                                if (line.Length == 36 && Guid.TryParse(line, out parsedGuid))
                                {
                                    guids.Add(line);
                                    // Keys are joined with " or ", so keys a and b give
                                    // t_forestquarter.primarykey='a' or
                                    // t_forestquarter.primarykey='b'; invalid lines are skipped
                                    // silently.
                                    cmd += (cmd == "" ? "" : " or ") + "t_forestquarter.primarykey='" + line + "'";
                                }
                            }
                            // With no valid key no query runs and the grid keeps its previous
                            // rows.
                            if (cmd != "")
                            using (NpgsqlConnection conn = new NpgsqlConnection(ConnStr))
                            {
                                conn.Open();
                                SqlCmd =
                                    new NpgsqlCommand(
                                        "select t_forestquarter.primarykey,number,t_Foresty.Name,pat.name " +
                                        "from t_forestquarter left join t_Foresty on" +
                                        " t_Foresty.primaryKey=t_ForestQuarter.ForestDistrict left join" +
                                        " t_foresty as pat on t_foresty.Hierarchy=pat.primarykey" +
                                        " left join t_rentedquarter  on t_rentedquarter.forestquarter=t_ForestQuarter.primarykey" +
                                        " where t_forestquarter.actual='1'and (" + cmd + ") " +
                                        " order by pat.name,t_Foresty.Name,number", conn);

                                // Rows come back sorted by parent forestry name, forestry name and
                                // quarter number, and only quarters with actual='1' are returned,
                                // so keys of non-actual quarters vanish from the grid.
                                NpgsqlDataReader dr = SqlCmd.ExecuteReader();


                                // загрузка данных выборки 
                                dataGridView1.Rows.Clear();
                                while (dr.Read())
                                {
                                    // The grid columns are key, parent forestry name, forestry
                                    // name and the quarter label; the report and save handlers
                                    // read the key from column 0 and the report reads column 1.
                                    dataGridView1.Rows.Add(dr[0].ToString().Trim(' '), dr[3].ToString().Trim(' '),
                                                           dr[2].ToString().Trim(' '), "Квартал №" + dr[1].ToString().Trim(' '));
                                }
                                dr.Close();
                            }
                            // The path is added only when it is not yet in the list; the check
                            // runs even when no valid key was found.
                            bool IsAdd = true;
                            for (int i = 0; i < Settings.Default.NamesQuar.Count; i++)
                            {
                                if (Settings.Default.NamesQuar[i] == open.FileName)
                                {
                                    IsAdd = false;
                                }
                            }
                            if (IsAdd)
                            {
                                // Below five entries the path is appended; with five, entries 1 to
                                // 4 move down one place and the new path goes last, so the oldest
                                // is dropped.
                                if (Settings.Default.NamesQuar.Count <= 4)
                                {
                                    Settings.Default.NamesQuar.Add(open.FileName);
                                }
                                else
                                {
                                    if (Settings.Default.NamesQuar.Count == 5)
                                    {
                                        if (Settings.Default.NamesQuar == null)
                                        {
                                            Settings.Default.NamesQuar = new StringCollection();
                                            list = Settings.Default.NamesQuar;
                                        }
                                        for (int i = 0; i < 4; i++)
                                        {
                                            Settings.Default.NamesQuar[i] = Settings.Default.NamesQuar[i + 1];
                                        }
                                        Settings.Default.NamesQuar[4] = open.FileName;
                                    }
                                }
                            }
                            // Settings are saved whenever a selection was present, changed or not.
                            Settings.Default.Save();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the recent-selections part of the menu each time it opens, so it follows
        /// Settings.Default.NamesQuar.
        /// </summary>
        private void сохранитьToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            var i = 3;
            while (i < сохранитьToolStripMenuItem.DropDownItems.Count)
            {
                // The first three items are fixed menu entries; removing at index 3 until only
                // three remain clears the recent items added on the previous opening.
                сохранитьToolStripMenuItem.DropDownItems.RemoveAt(3);
            }
            for (int i2 = 0; i2 < Settings.Default.NamesQuar.Count; i2++)
            {
                var lp = new ToolStripMenuItem();
                lp.Name = "lpToolStripMenuItem";
                lp.Size = new Size(0x98, 0x16);
                var str = Settings.Default.NamesQuar[i2].Split('\\', '/');
                // The item text is the last path segment minus its last four characters, the
                // ".mpr" of files saved through the dialog, so Wood\north.mpr shows as north.
                lp.Text = str[str.Length - 1].Remove(str[str.Length - 1].Length - 4);
                // The full path goes in Tag, which the click handler opens.
                lp.Tag = Settings.Default.NamesQuar[i2];
                lp.Click += lpToolStripMenuItem_Click;
                сохранитьToolStripMenuItem.DropDownItems.Add(lp);
            }
        }

        /// <summary>
        /// Loads the selection whose path is in the clicked menu item's Tag, parsing it the same
        /// way as the dialog load, but leaves the recent list untouched.
        /// </summary>
        private void lpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var lp = (ToolStripItem) sender;


            // A path that no longer exists shows a message and keeps the grid and the recent list
            // as they are.
            if (!File.Exists(lp.Tag.ToString()))
            {
                MessageBox.Show("Файл выборки не найден");
                return;
            }
            using (StreamReader sr = new StreamReader(lp.Tag.ToString(), Encoding.Default))
            {
                string cmd = "";
                bool IsSelFull = false;
                Guid parsedGuid;

                var line = sr.ReadLine();
                while (line != "&quarters" && !sr.EndOfStream)
                {
                    line = sr.ReadLine();
                }
                // As in the dialog load, a marker with no line after it, or no marker at all,
                // loads nothing.
                if (!sr.EndOfStream)
                {
                    IsSelFull = true;
                }


                if (IsSelFull)
                {
                    line = sr.ReadLine();

                    line = line.Trim('{', '}'); // обрезание первого символа {
                    if (line.Length == 36 && Guid.TryParse(line, out parsedGuid))
                    {
                        guids.Add(line);
                        cmd = "t_forestquarter.primarykey='" + line + "'";
                    }
                    else
                    {
                        MessageBox.Show("Выборка повреждена");
                    }

                    while (!sr.EndOfStream)
                    {
                        line = sr.ReadLine();
                        line = line.Trim('{', '}'); // обрезание первого символа {
                        if (line.Length == 36 && Guid.TryParse(line, out parsedGuid))
                        {
                            guids.Add(line);
                            cmd += (cmd == "" ? "" : " or ") + "t_forestquarter.primarykey='" + line + "'";
                        }
                    }
                    // Without any valid key the grid keeps its current rows.
                    if (cmd != "")
                    using (NpgsqlConnection conn = new NpgsqlConnection(ConnStr))
                    {
                        conn.Open();
                        SqlCmd =
                            new NpgsqlCommand(
                                "select t_forestquarter.primarykey,number,t_Foresty.Name,pat.name " +
                                "from t_forestquarter left join t_Foresty on" +
                                " t_Foresty.primaryKey=t_ForestQuarter.ForestDistrict left join" +
                                " t_foresty as pat on t_foresty.Hierarchy=pat.primarykey" +
                                " left join t_rentedquarter  on t_rentedquarter.forestquarter=t_ForestQuarter.primarykey" +
                                " where t_forestquarter.actual='1'and (" + cmd + ") " +
                                " order by pat.name,t_Foresty.Name,number", conn);

                        NpgsqlDataReader dr = SqlCmd.ExecuteReader();


                        // The grid is cleared only after the query has run, so a failing query
                        // leaves the old rows in place.
                        dataGridView1.Rows.Clear();       


                        while (dr.Read())
                        {
                            dataGridView1.Rows.Add(dr[0].ToString().Trim(' '), dr[3].ToString().Trim(' '),
                                                   dr[2].ToString().Trim(' '), "Квартал №" + dr[1].ToString().Trim(' '));
                        }
                        dr.Close();
                    }
                }
            }
        }
    }
}
