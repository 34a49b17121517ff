/*
 * Event handlers for a search form that keeps two grids of forest plots: search results in
 * dgvSearchResult and a working selection in dgvSelect, each row holding six key and label columns
 * with the plot key first. The guidsisolated collection mirrors the keys in dgvSelect, and each
 * add, remove, clear or load path updates it alongside the grid so that a plot enters the
 * selection once. A selection is passed to a report or a group-change form as a quoted key list in
 * Data.Param. It is saved to and loaded from ".mpr" text files under a "Wood" folder, with the
 * last five file paths kept in Properties.Settings.Default.NamesTax. The same file format is
 * written to fixed map files whose path is sent over a socket. The label16 caption and the height
 * of the layout panels are recomputed whenever grid rows or visible sections change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Npgsql;

namespace ZaldeTro
{
    public partial class fSearchTaxIsol : Form
    {
        /// <summary>
        /// Copies the selected search rows into the selection grid, one plot per key: a row is
        /// added only when guidsisolated.Add reports its key as new, so pressing the button twice
        /// on the same rows adds nothing the second time.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvSearchResult.SelectedRows.Count; i++)
            {
                if (guidsisolated.Add(dgvSearchResult.SelectedRows[i].Cells[0].Value.ToString()))
                {
                    dgvSelect.Rows.Add(new string[] {
                dgvSearchResult.SelectedRows[i].Cells[0].Value.ToString(),
                dgvSearchResult.SelectedRows[i].Cells[1].Value.ToString(),
                dgvSearchResult.SelectedRows[i].Cells[2].Value.ToString(),
                dgvSearchResult.SelectedRows[i].Cells[3].Value.ToString(),
                dgvSearchResult.SelectedRows[i].Cells[4].Value.ToString(),
                dgvSearchResult.SelectedRows[i].Cells[5].Value.ToString()
                    });
                }
            }
            // cbForesty can be used only while the selection is empty. Each handler that changes
            // dgvSelect repeats this check so the forest filter cannot change under an existing
            // selection.
            if (dgvSelect.Rows.Count == 0)
                cbForesty.Enabled = true;
            else
                cbForesty.Enabled = false;
        }

        /// <summary>
        /// Drops the selected rows from the search results only. guidsisolated is not touched
        /// because it tracks dgvSelect, not this grid.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (dgvSearchResult.SelectedRows.Count != 0)
            {
                // Each RemoveAt takes the row out of SelectedRows, so the count shrinks on every
                // pass. The loop stops at one row, and the last row is removed after it.
                while (dgvSearchResult.SelectedRows.Count > 1)
                {
                    dgvSearchResult.Rows.RemoveAt(dgvSearchResult.SelectedRows[0].Index);
                }
                dgvSearchResult.Rows.RemoveAt(dgvSearchResult.SelectedRows[0].Index);
            }
        }

        /// <summary>
        /// Removes the selected rows from the selection grid and keeps guidsisolated in step, so a
        /// removed plot can be added again from the search results.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (dgvSelect.SelectedRows.Count != 0)
            {
                while (dgvSelect.SelectedRows.Count > 1)
                {
                    // The key must be read before RemoveAt. Once the row is removed it is no
                    // longer at SelectedRows[0].
                    guidsisolated.Remove(dgvSelect.SelectedRows[0].Cells[0].Value.ToString());
                    dgvSelect.Rows.RemoveAt(dgvSelect.SelectedRows[0].Index);
                }
                guidsisolated.Remove(dgvSelect.SelectedRows[0].Cells[0].Value.ToString());
                dgvSelect.Rows.RemoveAt(dgvSelect.SelectedRows[0].Index);
            }

            if (dgvSelect.Rows.Count == 0)
                cbForesty.Enabled = true;
            else
                cbForesty.Enabled = false;
        }

        /// <summary>
        /// Raised after the user deletes a row with the keyboard. The row is already out of the
        /// grid, so its key is read from e.Row to drop it from guidsisolated.
        /// </summary>
        private void dataGridView2_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            guidsisolated.Remove(e.Row.Cells[0].Value.ToString());
            if (dgvSelect.Rows.Count == 0)
                cbForesty.Enabled = true;
            else
                cbForesty.Enabled = false;
        }

        /// <summary>
        /// Opens the report for every plot in the selection, not just the selected rows. ReportId
        /// is copied to Data so the new fReport form can read it together with Data.Param.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // An empty selection gets the same message as the group change.
            if (dgvSelect.Rows.Count == 0)
            {
                MessageBox.Show("Вы не добавили выборку.");
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            Data.Param = "";
            // Builds a quoted list of keys, such as ('a','b','c'), for the report.
            Data.Param = "('" + dgvSelect.Rows[0].Cells[0].Value.ToString() + "'";
            for (int i = 1; i < dgvSelect.Rows.Count; i++)
            {
                Data.Param += ",'" + dgvSelect.Rows[i].Cells[0].Value.ToString() + "'";
            }
            Data.Param += ")";
            Data.ReportId = ReportId;
            Form f = new fReport();
            f.Show();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Empties the selection. Each key is removed from guidsisolated while the rows still
        /// exist, before Rows.Clear discards them. The forest filter is re-enabled because the
        /// selection is now empty.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            cbForesty.Enabled = true;
            for (int i = 0; i < dgvSelect.RowCount; i++)
            {
                guidsisolated.Remove(dgvSelect.Rows[i].Cells[0].Value.ToString());
            }
            dgvSelect.Rows.Clear();
        }

        /// <summary>
        /// Checks every item in listView1. The ItemChecked handler is detached during the loop so
        /// label13 is not recounted once per item. It is attached again and the count is set once
        /// at the end.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            // BeginUpdate/EndUpdate stop the list from repainting for each changed item.
            listView1.BeginUpdate();
            listView1.ItemChecked -= new ItemCheckedEventHandler(listView1_ItemChecked);
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                listView1.Items[i].Checked = true;
            }
            listView1.ItemChecked += new ItemCheckedEventHandler(listView1_ItemChecked);
            listView1.EndUpdate();
            label13.Text = listView1.CheckedIndices.Count.ToString();
        }

        /// <summary>
        /// Unchecks every item. It uses the same detach, loop, reattach and single recount pattern
        /// as the check-all handler.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            // Снять все
            listView1.BeginUpdate();
            listView1.ItemChecked -= new ItemCheckedEventHandler(listView1_ItemChecked);
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                listView1.Items[i].Checked = false;
            }
            listView1.ItemChecked += new ItemCheckedEventHandler(listView1_ItemChecked);
            listView1.EndUpdate();
            label13.Text = listView1.CheckedIndices.Count.ToString();
        }

        /// <summary>
        /// Flips the check state of each item, so three checked out of ten become seven checked.
        /// label13 is updated once after the handler is attached again.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            //Обратный выбор (Инверт)
            listView1.BeginUpdate();
            listView1.ItemChecked -= new ItemCheckedEventHandler(listView1_ItemChecked);
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                if (!listView1.Items[i].Checked)
                {
                    listView1.Items[i].Checked = true;
                }
                else
                {
                    listView1.Items[i].Checked = false;
                }
            }
            listView1.ItemChecked += new ItemCheckedEventHandler(listView1_ItemChecked);
            listView1.EndUpdate();
            label13.Text = listView1.CheckedIndices.Count.ToString();
        }

        /// <summary>
        /// Writes the current rows to two map files in Documents\Wood and sends the path of the
        /// first file over a socket. Tab 0 uses the selected search results, and any other tab uses
        /// the selected rows of the selection grid.
        /// </summary>
        private void bShowMap_Click(object sender, EventArgs e)
        {
            string startupPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (!Directory.Exists(startupPath + @"\Wood"))
            {
                Directory.CreateDirectory(startupPath + @"\Wood");
            }

            // mapguid.mpr always lists plot keys under "&isolateds". mapguid_.mpr holds either
            // plot keys or a coarser list, depending on how many rows are selected.
            string fileNamempr = startupPath + @"\Wood\mapguid.mpr";
            string fileName2 = startupPath + @"\Wood\mapguid_.mpr";

            if (tabControl2.SelectedIndex == 0)
            {
                if (dgvSearchResult.SelectedRows.Count > 0)
                {
                    using (StreamWriter sw = File.CreateText(fileNamempr))
                    {
                        sw.WriteLine("&isolateds");
                        foreach (DataGridViewRow row in dgvSearchResult.SelectedRows)
                            sw.WriteLine(row.Cells[0].Value.ToString());
                    }

                    // Above 30 selected rows, column 1 of each row goes into Extendguids. If that
                    // collection then holds more than 50 entries, it is refilled from column 2 and
                    // written under "&distinct_foresties". Otherwise the column-1 values are
                    // written under "&quarters". For example, 40 rows that leave 12 entries in
                    // Extendguids produce a "&quarters" file of 12 lines.
                    if (dgvSearchResult.SelectedRows.Count > 30)
                    {
                        using (StreamWriter sw = File.CreateText(fileName2))
                        {
                            Extendguids.Clear();
                            foreach (DataGridViewRow row in dgvSearchResult.SelectedRows)
                                Extendguids.Add(row.Cells[1].Value.ToString());

                            if (Extendguids.Count > 50)
                            {
                                sw.WriteLine("&distinct_foresties");
                                Extendguids.Clear();
                                foreach (DataGridViewRow row in dgvSearchResult.SelectedRows)
                                    Extendguids.Add(row.Cells[2].Value.ToString());

                                foreach (string guid in Extendguids)
                                    sw.WriteLine(guid);
                            }
                            else
                            {
                                sw.WriteLine("&quarters");
                                foreach (string guid in Extendguids)
                                    sw.WriteLine(guid);
                            }
                        }
                    }
                    else
                    {
                        // With 30 or fewer selected rows, the second file repeats the plot-key
                        // list of the first one.
                        using (StreamWriter sw = File.CreateText(fileName2))
                        {
                            sw.WriteLine("&isolateds");
                            foreach (DataGridViewRow row in dgvSearchResult.SelectedRows)
                                sw.WriteLine(row.Cells[0].Value.ToString());

                        }
                    }
                }
            }

            else
            {
                // Unlike tab 0, the checks for 30 rows and for the first file are separate here.
                // With no selected rows, mapguid.mpr is left as it was and mapguid_.mpr is
                // rewritten with only the "&isolateds" header.
                if (dgvSelect.SelectedRows.Count > 0)
                {
                    using (StreamWriter sw = File.CreateText(fileNamempr))
                    {
                        sw.WriteLine("&isolateds");
                        foreach (DataGridViewRow row in dgvSelect.SelectedRows)
                            sw.WriteLine(row.Cells[0].Value.ToString());
                    }
                }
                if (dgvSelect.SelectedRows.Count > 30)
                {
                    using (StreamWriter sw = File.CreateText(fileName2))
                    {
                        Extendguids.Clear();
                        foreach (DataGridViewRow row in dgvSelect.SelectedRows)
                            Extendguids.Add(row.Cells[1].Value.ToString());

                        if (Extendguids.Count > 50)
                        {
                            sw.WriteLine("&distinct_foresties");
                            Extendguids.Clear();
                            foreach (DataGridViewRow row in dgvSelect.SelectedRows)
                                Extendguids.Add(row.Cells[2].Value.ToString());

                            foreach (string guid in Extendguids)
                                sw.WriteLine(guid);
                        }
                        else
                        {
                            sw.WriteLine("&quarters");
                            foreach (string guid in Extendguids)
                                sw.WriteLine(guid);
                        }
                    }
                }
                else
                {
                    using (StreamWriter sw = File.CreateText(fileName2))
                    {
                        sw.WriteLine("&isolateds");
                        foreach (DataGridViewRow row in dgvSelect.SelectedRows)
                            sw.WriteLine(row.Cells[0].Value.ToString());
                    }
                }
            }

            // Only the path of mapguid.mpr is sent, on port 57780. Any exception from the send is
            // taken to mean that the map project is not running.
            try
            {
                SenderOld.SendMessageFromSocket(57780, fileNamempr);
            }
            catch
            {
                MessageBox.Show("проект Qgis не запущен");
            }
        }

        /// <summary>
        /// Keeps label13 equal to the number of checked items after each single check change made
        /// by the user.
        /// </summary>
        private void listView1_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            label13.Text = listView1.CheckedIndices.Count.ToString();
        }

        /// <summary>
        /// Sets the selection caption from the row count of dgvSelect. The switch picks the word
        /// form: 1 takes the singular, 2 to 4 the second form, and any other count the third, so 3
        /// rows give "В выборке 3 выдела". An empty grid leaves the caption as it is.
        /// </summary>
        private void dataGridView2_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (dgvSelect.Rows.Count > 0)
            {
                string extText;
                switch (dgvSelect.Rows.Count)
                {
                    case 1:
                        extText = "В выборке 1 выдел";
                        break;
                    case 2:
                    case 3:
                    case 4:
                        extText = "В выборке " + dgvSelect.Rows.Count.ToString() + " выдела";
                        break;
                    default:
                        extText = "В выборке " + dgvSelect.Rows.Count.ToString() + " выделов";
                        break;
                }
                label16.Text = extText;
                label16.Visible = true;
            }
        }

        /// <summary>
        /// Same caption as on add. When the last row is removed, the caption is hidden instead.
        /// </summary>
        private void dataGridView2_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (dgvSelect.Rows.Count > 0)
            {
                string extText;
                switch (dgvSelect.Rows.Count)
                {
                    case 1:
                        extText = "В выборке 1 выдел";
                        break;
                    case 2:
                    case 3:
                    case 4:
                        extText = "В выборке " + dgvSelect.Rows.Count.ToString() + " выдела";
                        break;
                    default:
                        extText = "В выборке " + dgvSelect.Rows.Count.ToString() + " выделов";
                        break;
                }
                label16.Text = extText;
                label16.Visible = true;
            }
            else
            {
                label16.Visible = false;
            }
        }

        /// <summary>
        /// Opens the detail form for the double-clicked selection row. The plot key is placed in
        /// Data.CurId before the form is created.
        /// </summary>
        private void dataGridView2_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Data.CurId = dgvSelect.Rows[e.RowIndex].Cells[0].Value.ToString();
            TaxIsolform f = new TaxIsolform();
            f.Show();
        }

        /// <summary>
        /// Same as the selection-grid handler, but reads the key from the search results grid.
        /// </summary>
        private void dataGridView1_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Data.CurId = dgvSearchResult.Rows[e.RowIndex].Cells[0].Value.ToString();
            TaxIsolform f = new TaxIsolform();
            f.Show();
        }

        /// <summary>
        /// Shows the full text of the RichTextBox that opened the menu each time the menu opens.
        /// The casts throw if the menu is attached to any other kind of control.
        /// </summary>
        private void contextMenuStripText_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ContextMenuStrip senderCM = (ContextMenuStrip)sender;
            RichTextBox rich = (RichTextBox)senderCM.SourceControl;
            MessageBox.Show(rich.Text);
        }

        /// <summary>
        /// Saves every row of the selection grid, not only the selected ones, to a user-chosen .mpr
        /// file: an "&amp;isolateds" line followed by one plot key per line. The Wood folder is
        /// created first so the dialog can start in it.
        /// </summary>
        private void выбока1ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string startupPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (!Directory.Exists(startupPath + @"\Wood"))
            {
                Directory.CreateDirectory(startupPath + @"\Wood");
            }
            SaveFileDialog sf = new SaveFileDialog();
            sf.InitialDirectory = startupPath + @"\Wood";
            sf.Filter = "file (*.mpr)|*.mpr";
            if (sf.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter sw = File.CreateText(sf.FileName))
                {
                    sw.WriteLine("&isolateds");
                    foreach (DataGridViewRow row in dgvSelect.Rows)
                        sw.WriteLine(row.Cells[0].Value.ToString());
                }
                // Records the path in the recent-files list only if it is not already there.
                bool yes = true;
                for (int i = 0; i < Properties.Settings.Default.NamesTax.Count; i++)
                {
                    if (Properties.Settings.Default.NamesTax[i] == sf.FileName)
                        yes = false;
                }
                if (yes)
                {
                    // The list holds at most five paths. With four or fewer the path is appended.
                    // With five, entries 1 to 4 shift down one place and the new path goes last,
                    // so [A,B,C,D,E] plus F becomes [B,C,D,E,F].
                    if (Properties.Settings.Default.NamesTax.Count <= 4)
                        Properties.Settings.Default.NamesTax.Add(sf.FileName);
                    else
                    {
                        if (Properties.Settings.Default.NamesTax.Count == 5)
                        {
                            if (Properties.Settings.Default.NamesTax == null)
                            {
                                Properties.Settings.Default.NamesTax = new System.Collections.Specialized.StringCollection();
                                list = Properties.Settings.Default.NamesTax;
                            }
                            for (int i = 0; i < 4; i++)
                            {
                                Properties.Settings.Default.NamesTax[i] = Properties.Settings.Default.NamesTax[i + 1];
                            }
                            Properties.Settings.Default.NamesTax[4] = sf.FileName;
                        }
                    }
                }
                // Settings are saved even when the path was already in the list.
                Properties.Settings.Default.Save();
                MessageBox.Show("Сохранение прошло успешно!");
            }
        }
        /// <summary>
        /// Loads a selection from a chosen .mpr file, replacing the current contents of the
        /// selection grid with the plots read back from the database.
        /// </summary>
        private void выбока3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string startupPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (!Directory.Exists(startupPath + @"\Wood"))
            {
                Directory.CreateDirectory(startupPath + @"\Wood");
            }
            OpenFileDialog of = new OpenFileDialog();
            of.InitialDirectory = startupPath + @"\Wood";
            of.Filter = "file (*.mpr)|*.mpr";
            bool no = false;
            if ((of.ShowDialog() == DialogResult.OK) && (File.Exists(of.FileName)))
            {
                using (StreamReader sr = new StreamReader(of.FileName, Encoding.Default))
                {

                    // Skips lines until the "&isolateds" header. The load goes on only if at least
                    // one line follows it; a file with no header, or with the header as its last
                    // line, loads nothing and shows no message.
                    string t = sr.ReadLine();
                    while (t != "&isolateds" && !sr.EndOfStream)
                    {
                        t = sr.ReadLine();
                    }
                    if (!sr.EndOfStream)
                        no = true;
                    if (no)
                    {
                        Guid guidValue;
                        t = sr.ReadLine();
                        // Braces are trimmed so keys written as {xxxxxxxx-...} and bare keys are
                        // both accepted. The 36-character check then allows only the hyphenated
                        // form without braces.
                        t = t.Trim(new char[] { '{', '}' });
                        string param = "";
                        // The first key starts the OR chain with no leading " or ". If it is
                        // invalid the message is shown and nothing is loaded.
                        if (t.Length == 36 && Guid.TryParse(t, out guidValue))
                        {
                            guids.Add(t);
                            param = "t_taxationisolated.primarykey='" + t + "'";
                        }
                        else
                        {
                            MessageBox.Show("Выборка повреждена");
                            return;
                        }
                        // After the first key, invalid lines are skipped without a message. Each
                        // valid key adds an OR term, so keys a and b give
                        // "t_taxationisolated.primarykey='a' or
                        // t_taxationisolated.primarykey='b'".
                        while (!sr.EndOfStream)
                        {
                            t = sr.ReadLine();
                            t = t.Trim(new char[] { '{', '}' });
                            if (t.Length == 36 && Guid.TryParse(t, out guidValue))
                            {
                                guids.Add(t);
                                param += " or t_taxationisolated.primarykey='" + t + "'";
                            }
                        }

                        using (NpgsqlConnection cn = new NpgsqlConnection(ConnStr))
                        {
                            cn.Open();

                            // Reads back the six grid columns for plots with actual = '1' that
                            // match the key list, ordered by quarter number and then plot number.
                            // Keys that no longer match such a plot simply do not come back.
                            SqlCmd = new NpgsqlCommand("select t_taxationisolated.primarykey,t_forestquarter.primarykey,t_foresty.primarykey,t_foresty.name , t_forestquarter.number, t_taxationisolated.number from t_TaxationIsolated left join t_forestquarter on t_forestquarter.primarykey=t_taxationisolated.forestquarter  left join t_EconomicMeasuresIsolated on t_EconomicMeasuresIsolated.Isolated=t_TaxationIsolated.primaryKey  left join t_KindOfWork on t_KindOfWork.primaryKey=t_EconomicMeasuresIsolated.Kind  left join t_foresty on t_foresty.primaryKey=t_forestquarter.forestdistrict where t_taxationisolated.actual='1' and (" + param + ")  order by t_forestquarter.number, t_TaxationIsolated.Number", cn);
                            NpgsqlDataReader dr = SqlCmd.ExecuteReader();
                            // The grid and guidsisolated are cleared only after the query has run,
                            // so a failure while connecting or executing leaves the old selection
                            // in place.
                            dgvSelect.Rows.Clear();
                            guidsisolated.Clear();
                            while (dr.Read())
                            {
                                // The left join to the measures table can return one row per
                                // measure for the same plot. Only the first row for each key is
                                // added.
                                if (guidsisolated.Add(dr[0].ToString().Trim(' ')))
                                dgvSelect.Rows.Add(new string[] {
                        dr[0].ToString().Trim(new char[]{' '}),
                        dr[1].ToString().Trim(new char[]{' '}),
                        dr[2].ToString().Trim(new char[]{' '}),
                        dr[3].ToString().Trim(new char[]{' '}),
                        dr[4].ToString().Trim(new char[]{' '}),
                        dr[5].ToString().Trim(new char[]{' '})
                        });

                            }
                            dr.Close();
                        }

                        // Updates the recent-files list with the same five-entry rule as in the
                        // save handler.
                        bool yes = true;
                        for (int i = 0; i < Properties.Settings.Default.NamesTax.Count; i++)
                        {
                            if (Properties.Settings.Default.NamesTax[i] == of.FileName)
                                yes = false;
                        }
                        if (yes)
                        {
                            if (Properties.Settings.Default.NamesTax.Count <= 4)
                                Properties.Settings.Default.NamesTax.Add(of.FileName);
                            else
                            {
                                if (Properties.Settings.Default.NamesTax.Count == 5)
                                {
                                    if (Properties.Settings.Default.NamesTax == null)
                                    {
                                        Properties.Settings.Default.NamesTax = new System.Collections.Specialized.StringCollection();
                                        list = Properties.Settings.Default.NamesTax;
                                    }
                                    for (int i = 0; i < 4; i++)
                                    {
                                        Properties.Settings.Default.NamesTax[i] = Properties.Settings.Default.NamesTax[i + 1];
                                    }
                                    Properties.Settings.Default.NamesTax[4] = of.FileName;
                                }
                            }
                        }
                        // The view switches to the selection tab, and the forest filter stays
                        // enabled only when nothing was loaded.
                        cbForesty.Enabled = dgvSelect.Rows.Count == 0;
                        tabControl2.SelectedTab = tabPage4;
                        Properties.Settings.Default.Save();
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the recent-files part of the menu each time it opens. The first three drop-down
        /// items are fixed. Everything from index 3 on is removed, and one item is added per path
        /// in NamesTax.
        /// </summary>
        private void сохранитьToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            int z = 3;
            // z is never changed. The loop ends because each RemoveAt(3) shrinks
            // DropDownItems.Count.
            while (z < сохранитьToolStripMenuItem.DropDownItems.Count)
            {
                сохранитьToolStripMenuItem.DropDownItems.RemoveAt(3);
            }
            for (int i = 0; i < Properties.Settings.Default.NamesTax.Count; i++)
            {
                ToolStripMenuItem userItem = new ToolStripMenuItem();
                userItem.Name = "lpToolStripMenuItem";
                userItem.Size = new System.Drawing.Size(152, 22);
                string[] split = Properties.Settings.Default.NamesTax[i].Split(new Char[] { '\\' });
                // The caption is the file name without its path and its last four characters, so
                // "...\Wood\plot.mpr" shows as "plot". The full path goes in Tag for the click
                // handler.
                userItem.Text = split[split.Length - 1].Remove(split[split.Length - 1].Length - 4);
                userItem.Tag = Properties.Settings.Default.NamesTax[i];
                userItem.Click += new EventHandler(lpToolStripMenuItem_Click);
                сохранитьToolStripMenuItem.DropDownItems.Add(userItem);
            }
        }

        /// <summary>
        /// Opens a recent selection file the same way as the open dialog, but does not touch the
        /// recent list. A file that no longer exists is reported, as in the main window.
        /// </summary>
        private void lpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem item = (ToolStripItem)sender;
            if (!File.Exists(item.Tag.ToString()))
            {
                MessageBox.Show("Файл выборки не найден");
                return;
            }
            // Parsing, the key checks, the query and the grid reload match the open-dialog
            // handler. The difference is that the path comes from the clicked item's Tag.
            using (StreamReader sr = new StreamReader(item.Tag.ToString(), Encoding.Default))
            {
                bool no = false;
                string t = sr.ReadLine();
                while (t != "&isolateds" && !sr.EndOfStream)
                {
                    t = sr.ReadLine();
                }
                if (!sr.EndOfStream)
                    no = true;
                if (no)
                {
                    Guid guidValue;
                    t = sr.ReadLine();
                    t = t.Trim(new char[] { '{', '}' });
                    string param = "";
                    if (t.Length == 36 && Guid.TryParse(t, out guidValue))
                    {
                        guids.Add(t);
                        param = "t_taxationisolated.primarykey='" + t + "'";
                    }
                    else
                    {
                        MessageBox.Show("Выборка повреждена");
                        return;
                    }
                    while (!sr.EndOfStream)
                    {
                        t = sr.ReadLine();
                        t = t.Trim(new char[] { '{', '}' });
                        if (t.Length == 36 && Guid.TryParse(t, out guidValue))
                        {
                            guids.Add(t);
                            param += " or t_taxationisolated.primarykey='" + t + "'";
                        }
                    }
                    using (NpgsqlConnection cn = new NpgsqlConnection(ConnStr))
                    {
                        cn.Open();

                        SqlCmd = new NpgsqlCommand("select t_taxationisolated.primarykey,t_forestquarter.primarykey,t_foresty.primarykey,t_foresty.name , t_forestquarter.number, t_taxationisolated.number from t_TaxationIsolated left join t_forestquarter on t_forestquarter.primarykey=t_taxationisolated.forestquarter  left join t_EconomicMeasuresIsolated on t_EconomicMeasuresIsolated.Isolated=t_TaxationIsolated.primaryKey  left join t_KindOfWork on t_KindOfWork.primaryKey=t_EconomicMeasuresIsolated.Kind  left join t_foresty on t_foresty.primaryKey=t_forestquarter.forestdistrict where t_taxationisolated.actual='1' and (" + param + ")  order by t_forestquarter.number, t_TaxationIsolated.Number", cn);
                        NpgsqlDataReader dr = SqlCmd.ExecuteReader();
                        dgvSelect.Rows.Clear();
                        guidsisolated.Clear();
                        while (dr.Read())
                        {
                            if (guidsisolated.Add(dr[0].ToString().Trim(' ')))
                            dgvSelect.Rows.Add(new string[] {
                        dr[0].ToString().Trim(new char[]{' '}),
                        dr[1].ToString().Trim(new char[]{' '}),
                        dr[2].ToString().Trim(new char[]{' '}),
                        dr[3].ToString().Trim(new char[]{' '}),
                        dr[4].ToString().Trim(new char[]{' '}),
                        dr[5].ToString().Trim(new char[]{' '})
                        });

                        }
                        dr.Close();
                    }
                    cbForesty.Enabled = dgvSelect.Rows.Count == 0;
                    tabControl2.SelectedTab = tabPage4;
                }
                

            }
        }

        /// <summary>
        /// Sets the shared label16 to the search-result count, with the same three word forms as
        /// the selection caption, for example "Найдено 7 выделов".
        /// </summary>
        private void dgvSearchResult_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (dgvSearchResult.Rows.Count > 0)
            {
                string extText;
                switch (dgvSearchResult.Rows.Count)
                {
                    case 1:
                        extText = "Найден 1 выдел";
                        break;
                    case 2:
                    case 3:
                    case 4:
                        extText = "Найдено " + dgvSearchResult.Rows.Count.ToString() + " выдела";
                        break;
                    default:
                        extText = "Найдено " + dgvSearchResult.Rows.Count.ToString() + " выделов";
                        break;
                }
                label16.Text = extText;
                label16.Visible = true;
            }
        }

        /// <summary>
        /// Same caption as on add. It is hidden when the search results become empty.
        /// </summary>
        private void dgvSearchResult_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (dgvSearchResult.Rows.Count > 0)
            {
                string extText;
                switch (dgvSearchResult.Rows.Count)
                {
                    case 1:
                        extText = "Найден 1 выдел";
                        break;
                    case 2:
                    case 3:
                    case 4:
                        extText = "Найдено " + dgvSearchResult.Rows.Count.ToString() + " выдела";
                        break;
                    default:
                        extText = "Найдено " + dgvSearchResult.Rows.Count.ToString() + " выделов";
                        break;
                }
                label16.Text = extText;
                label16.Visible = true;
            }
            else
            {
                label16.Visible = false;
            }
        }

        /// <summary>
        /// label16 is shared by both grids, so switching tabs rewrites it for the grid on the new
        /// tab. Tab 0 shows the search count, and any other tab shows the selection count.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl2.SelectedIndex == 0)
            {
                if (dgvSearchResult.Rows.Count > 0)
                {
                    string extText;
                    switch (dgvSearchResult.Rows.Count)
                    {
                        case 1:
                            extText = "Найден 1 выдел";
                            break;
                        case 2:
                        case 3:
                        case 4:
                            extText = "Найдено " + dgvSearchResult.Rows.Count.ToString() + " выдела";
                            break;
                        default:
                            extText = "Найдено " + dgvSearchResult.Rows.Count.ToString() + " выделов";
                            break;
                    }
                    label16.Text = extText;
                    label16.Visible = true;
                }
                else
                {
                    label16.Visible = false;
                }
            }
            else
            {
                if (dgvSelect.Rows.Count > 0)
                {
                    string extText;
                    switch (dgvSelect.Rows.Count)
                    {
                        case 1:
                            extText = "В выборке 1 выдел";
                            break;
                        case 2:
                        case 3:
                        case 4:
                            extText = "В выборке " + dgvSelect.Rows.Count.ToString() + " выдела";
                            break;
                        default:
                            extText = "В выборке " + dgvSelect.Rows.Count.ToString() + " выделов";
                            break;
                    }
                    label16.Text = extText;
                    label16.Visible = true;
                }
                else
                {
                    label16.Visible = false;
                }
            }
        }

        /// <summary>
        /// Opens the group-change form for every plot in the selection, using the same quoted key
        /// list in Data.Param as the report. The form's Changed event is wired to button1_Click of
        /// this form.
        /// </summary>
        private void групповоеИзменениеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {
                Cursor.Current = Cursors.WaitCursor;

                Data.Param = "";
                // With an empty selection, Rows[0] throws. The catch below turns that into the
                // no-selection message.
                Data.Param = "('" + dgvSelect.Rows[0].Cells[0].Value.ToString() + "'";
                for (int i = 1; i < dgvSelect.Rows.Count; i++)
                    Data.Param += ",'" + dgvSelect.Rows[i].Cells[0].Value.ToString() + "'";
                Data.Param += ")";

                fTaxIsolGroupChange f = new fTaxIsolGroupChange();
                f.Changed += button1_Click;
                f.Show();
                Cursor.Current = Cursors.Default;
            }
            catch
            {
                MessageBox.Show("Вы не добавили выборку.");
            }
        }

        /// <summary>
        /// Greys the text when the masked box loses focus.
        /// </summary>
        private void mtb1_Leave(object sender, EventArgs e)
        {
            MaskedTextBox mtb = sender as MaskedTextBox;
            mtb.ForeColor = SystemColors.GrayText;
        }

        private void mtb2_Leave(object sender, EventArgs e)
        {
            MaskedTextBox mtb = sender as MaskedTextBox;
            mtb.ForeColor = SystemColors.GrayText;
        }

        /// <summary>
        /// On focus the box returns to the normal text color and is cleared, so any previous entry
        /// is discarded.
        /// </summary>
        private void mtb_Enter(object sender, EventArgs e)
        {
            MaskedTextBox mtb = sender as MaskedTextBox;
            mtb.ForeColor = SystemColors.WindowText;
            mtb.Text = "";
        }

        /// <summary>
        /// Keeps one open form per Data.CurId in Data.Forms. A new id is registered and shown only
        /// while the count is below the MaxForms setting; otherwise a message asks the user to
        /// close forms.
        /// </summary>
        void FormActivate(Form f)
        {
            if (!Data.Forms.ContainsKey(Data.CurId))
            {
                if (Data.Forms.Count < Properties.Settings.Default.MaxForms)
                {
                    Data.Forms.Add(Data.CurId, f);
                    f.Show();
                }
                else
                {
                    MessageBox.Show("Пожалуйства закройте лишние формы или измените настройки", "Максимальное количество  активных форм");
                }
            }
            else
            {
                // For an id already open, the registered form is brought forward and the form
                // passed in is not shown.
                Data.Forms.TryGetValue(Data.CurId, out f);
                f.Activate();
            }
        }

        /// <summary>
        /// Accepts only the strings "1", "2" and "3". Any other value, including null, returns
        /// false.
        /// </summary>
        private bool validMeasure(string s)
        {
            if (s == "1" || s == "2" || s == "3")
                return true;
            return false;
        }

        /// <summary>
        /// Expands the section selected by tag "1" to "8" and makes its group box visible. The
        /// section's panel height becomes the box height plus 35. Other tags change no section but
        /// still recompute the heights below.
        /// </summary>
        private void VisMaket(string tag)
        {
            switch (tag)
            {
                case "1":
                    gbCut.Visible = true;
                    pMaket1.Height = gbCut.Height + 35;
                    break;
                case "2":
                    gbForestCultures.Visible = true;
                    pMaket2.Height = gbForestCultures.Height + 35;
                    break;
                case "3":
                    gbDamage.Visible = true;
                    pMaket3.Height = gbDamage.Height + 35;
                    break;
                case "4":
                    gbLine.Visible = true;
                    pMaket4.Height = gbLine.Height + 35;
                    break;
                case "5":
                    gbFarm.Visible = true;
                    pMaket5.Height = gbFarm.Height + 35;
                    break;
                case "6":
                    gbSwapn.Visible = true;
                    pMaket6.Height = gbSwapn.Height + 35;
                    break;
                case "7":
                    gbRecEva.Visible = true;
                    pMaket7.Height = gbRecEva.Height + 35;
                    break;
                case "8":
                    gbFeatures.Visible = true;
                    pMaket8.Height = gbFeatures.Height + 35;
                    break;
            }
            // h is the sum of the eight section heights. It sizes flowMaketPanel, then panel5 with
            // a 10-pixel margin, then flowLayoutPanel1 from the sum of the outer panels.
            h = pMaket1.Height + pMaket2.Height + pMaket3.Height + pMaket4.Height + pMaket5.Height + pMaket6.Height + pMaket7.Height + pMaket8.Height;
            flowMaketPanel.Height = h;
            panel5.Height = flowMaketPanel.Height + 10;
            height = panel4.Height + panel5.Height + panel6.Height + panel7.Height + panel7.Height + panel8.Height + panel9.Height + panel10.Height + panel11.Height + panel12.Height + panel13.Height + panel14.Height + panel15.Height;
            flowLayoutPanel1.Height = height;
        }
        /// <summary>
        /// Collapses the section for tag "1" to "8" by hiding its group box and setting its panel
        /// to 25 pixels. For example, a section shown at 235 drops back to 25.
        /// </summary>
        private void InVisMaket(string tag)
        {
            switch (tag)
            {
                case "1":
                    gbCut.Visible = false;
                    pMaket1.Height = 25;
                    break;
                case "2":
                    gbForestCultures.Visible = false;
                    pMaket2.Height = 25;
                    break;
                case "3":
                    gbDamage.Visible = false;
                    pMaket3.Height = 25;
                    break;
                case "4":
                    gbLine.Visible = false;
                    pMaket4.Height = 25;
                    break;
                case "5":
                    gbFarm.Visible = false;
                    pMaket5.Height = 25;
                    break;
                case "6":
                    gbSwapn.Visible = false;
                    pMaket6.Height = 25;
                    break;
                case "7":
                    gbRecEva.Visible = false;
                    pMaket7.Height = 25;
                    break;
                case "8":
                    gbFeatures.Visible = false;
                    pMaket8.Height = 25;
                    break;
            }
            // Recomputes the nested heights from the collapsed sizes so the outer layout shrinks
            // with the section.
            h = pMaket1.Height + pMaket2.Height + pMaket3.Height + pMaket4.Height + pMaket5.Height + pMaket6.Height + pMaket7.Height + pMaket8.Height;
            flowMaketPanel.Height = h;
            panel5.Height = flowMaketPanel.Height;
            height = panel4.Height + panel5.Height + panel6.Height + panel7.Height + panel7.Height + panel8.Height + panel9.Height + panel10.Height + panel11.Height + panel12.Height + panel13.Height + panel14.Height + panel15.Height;
            flowLayoutPanel1.Height = height;
        }
    }
}
