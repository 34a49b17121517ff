/*
 * Event handlers for the plot taxation form. They cover saving on close, copying and pasting a
 * plot, applying, creating and deleting templates, checking data before a save, locking grids by
 * land category and sending the plot to the map viewer. Paste and template apply follow the same
 * sequence: run a database function keyed by the form's id, set Data.CurId, raise OnUpdater, clear
 * isDataChange, close this form and open a new TaxIsolform. validate and
 * dgvMaket1_CellValueChanged both read the land category code into the LandCode field, and
 * validate also fills ErrMess and the cells' ErrorText.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using ZaldeTro.Properties;

#endregion

namespace ZaldeTro
{
    /// <summary>
    ///     Таксационная форма для выделов ЛК
    /// </summary>
    public partial class TaxIsolform : Form
    {
        #region Обработчики событий

        /// <summary>
        /// Persists window placement before any save prompt, so it is kept even when closing is
        /// cancelled. When the form is maximized or minimized, RestoreBounds supplies the normal
        /// place and size, so the next start never opens off-screen or at the maximized size.
        /// </summary>
        private void TaxIsolform_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                Settings.Default.fTaxCardLoca = this.Location;
                Settings.Default.fTaxCardSize = this.Size;
            }
            else
            {
                Settings.Default.fTaxCardLoca = this.RestoreBounds.Location;
                Settings.Default.fTaxCardSize = this.RestoreBounds.Size;
            }
            Settings.Default.Save();

            // The prompt appears only when isDataChange is set. Answering No lets the form close
            // without saving the edits.
            if (isDataChange)
            {
                if (MessageBox.Show(@"Cохранить изменения?", @"Предупреждение",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                    DialogResult.Yes)
                {
                    // When validate fails, closing is cancelled so the cells marked with ErrorText
                    // stay on screen. bSave_Click gets a null sender and null args here.
                    if (validate())
                    {
                        bSave_Click(null, null);
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Ctrl+C and Ctrl+V repeat the Copy and Paste items of cmsCopyPast_ItemClicked, with the
        /// same database steps and the same reopen sequence.
        /// </summary>
        private void TaxIsolform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Control)
            {
                // Copying only stores this plot's key in Data.CopyIsolPrymarykey. Nothing is
                // written to the database until a paste.
                Data.CopyIsolPrymarykey = id;
            }
            if (e.KeyCode == Keys.V && e.Control && Data.CopyIsolPrymarykey != null)
            {
                using (var con = new NpgsqlConnection(ConnectionString))
                {
                    con.Open();
                    // The command is created with empty text; the parameters are bound first and
                    // the text is set once both keys are converted.
                    var com = new NpgsqlCommand("", con);
                    com.Parameters.Add("@newTaxpk", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                    // Nothing is pasted until a plot has been copied. A stored key that is not a
                    // GUID throws, because new Guid rejects malformed strings.
                    com.Parameters.Add("@oldTaxpk", NpgsqlTypes.NpgsqlDbType.Uuid).Value =
                        new Guid(Data.CopyIsolPrymarykey);
                    com.CommandText = "select ftaxform_copy(@oldTaxpk,@newTaxpk)";
                    com.ExecuteNonQuery();
                }
                // The new TaxIsolform below is built with no arguments, and Data.CurId is set to
                // this plot just before it.
                Data.CurId = id;
                // Any exception from OnUpdater is swallowed, so a failing listener cannot stop
                // this form from closing and reopening.
                try
                {
                    UpdateEventArgs arg = new UpdateEventArgs("");
                    OnUpdater(this, arg);
                }
                catch
                {
                }
                // The form is closed and a new one opened because the database function changed
                // rows that this instance had already loaded. Its grids are stale, so closing must
                // not offer to save them over the copied data.
                isDataChange = false;
                // Close runs TaxIsolform_FormClosing, which still stores the window placement;
                // because isDataChange is false, no save prompt appears.
                this.Close();
                TaxIsolform tf = new TaxIsolform();
                tf.Show();
            }
        }
        /// <summary>
        /// Проверка формы на корректность данных перед записью
        /// </summary>
        /// <returns></returns>
        private bool validate()
        {
            // ret starts true and each failed check only sets it false, so every check runs and
            // ErrMess collects all messages, not just the first.
            bool ret = true;
            string cur = "";
            // The land category cell normally shows a name. DisplayMember is switched to "CODE"
            // just long enough to read the numeric code, then restored. No land category gives
            // code 0.
            cur = dgvcbLandCategory.DisplayMember;
            dgvcbLandCategory.DisplayMember = "CODE";
            int.TryParse(dgvMaket1.Rows[0].Cells[dgvcbLandCategory.Name].FormattedValue.ToString(), out LandCode);
            dgvcbLandCategory.DisplayMember = cur;
            // ErrMess is reset with its prefix on each call, so messages from an earlier call do
            // not pile up.
            ErrMess = "Ошибка: ";
            // flag stays true only when both forest type and forest condition are filled, and it
            // gates the database lookup below.
            bool flag = true;
            //Cортируем ярусы
            dgvWoodFloor.Sort(dgvtbsortCodeWoodFloor, ListSortDirection.Ascending);
            //проверка на густоту подроста
            dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].ErrorText = "";
            // Each check first clears its cell's ErrorText, so a cell fixed since the last call
            // loses its old mark.
            if (dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value != null &&
                dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value.ToString() != "")
            {
                // Both '.' and ',' are replaced by the current culture's separator, so "12.5" and
                // "12,5" both parse as 12.5 and exceed 10. Text that is not a number makes
                // Convert.ToDecimal throw.
                if (Convert.ToDecimal(dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value.ToString()
                    .Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
                    .Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
                    ) > 10)
                {
                    ret = false;
                    dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].ErrorText = "Густота подроста больше 10 тыс.";
                    ErrMess += "Густота подроста больше 10 тыс.;" + Environment.NewLine;
                }
            }
            //проверка не возраст
            dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].ErrorText = "";
            if (dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].Value != null &&
                dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].Value.ToString() != "")
            {
                // The cell value is converted with Convert.ToInt32, so 40 passes and 41 fails;
                // text that is not an integer throws.
                if (Convert.ToInt32(dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].Value) > 40)
                {
                    ret = false;
                    dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].ErrorText = "Возраст подроста больше 40";
                    ErrMess += "Возраст подроста больше 40;" + Environment.NewLine;
                }
            }
            //Категория использования ЗУ
            if (LandCode > 1100 && LandCode < 2000)
            {
                //проверка высоту подроста
                dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].ErrorText = "";
                // The height check is limited further to codes below 1500. It needs a height in
                // wood floor row 0; with no layer height there is nothing to compare against.
                if (dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value != null &&
                    dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value.ToString() != "" &&
                    LandCode < 1500 && dgvWoodFloor.Rows.Count > 0 &&
                    Convert.ToString(dgvWoodFloor.Rows[0].Cells[dgvtbWoodFloorHeight.Name].Value) != "")
                {
                    // Row 0 is the layer with the lowest sort code, because the grid was sorted
                    // ascending above. The undergrowth height must stay below a quarter of that
                    // layer's height: for a layer of 20 the limit is 5, so 5 fails and 4.9 passes.
                    if (Convert.ToDecimal(dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value.ToString()
                        .Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
                        .Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
                        ) >=
                        (Convert.ToDecimal(
                            dgvWoodFloor.Rows[0].Cells[dgvtbWoodFloorHeight.Name].Value.ToString()
                                .Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
                                .Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)) / 4))
                    {
                        ret = false;
                        dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].ErrorText =
                            "Высота подроста более 1/4 высоты яруса";
                        ErrMess += "Высота подроста более 1/4 высоты яруса;" + Environment.NewLine;
                    }
                }
                //строверяем обязательность тип леса и тлу
                dgvMaket3.Rows[0].Cells[dgvcbTypeOfForest.Name].ErrorText = "";
                // An empty forest type marks the cell, fails validation and clears flag, so the
                // suitability lookup is skipped.
                if ((dgvMaket3.Rows[0].Cells[dgvcbTypeOfForest.Name].Value == null ||
                     dgvMaket3.Rows[0].Cells[dgvcbTypeOfForest.Name].Value.ToString() == ""))
                {
                    ret = false;
                    dgvMaket3.Rows[0].Cells[dgvcbTypeOfForest.Name].ErrorText = "Тип леса не указан";
                    ErrMess += "Тип леса не указан;" + Environment.NewLine;
                    flag = false;
                }
                dgvMaket3.Rows[0].Cells[dgvcbTypeOfForestCond.Name].ErrorText = "";
                if ((dgvMaket3.Rows[0].Cells[dgvcbTypeOfForestCond.Name].Value == null ||
                     dgvMaket3.Rows[0].Cells[dgvcbTypeOfForestCond.Name].Value.ToString() == ""))
                {
                    ret = false;
                    dgvMaket3.Rows[0].Cells[dgvcbTypeOfForestCond.Name].ErrorText = "ТЛУ не указан";
                    ErrMess += "ТЛУ не указан;" + Environment.NewLine;
                    flag = false;
                }
                //строверяем соответсвие бонитета в зависимости от ТЛУ и типа леса
                if (flag)
                {
                    using (var con = new NpgsqlConnection(ConnectionString))
                    {
                        con.Open();
                        var com = new NpgsqlCommand("", con);
                        // Both combo values go through DbUuid before binding as UUID parameters,
                        // and the query matches on the pair.
                        com.Parameters.Add("@typeofforestcond", NpgsqlTypes.NpgsqlDbType.Uuid).Value =
                            DbUuid(dgvMaket3.Rows[0].Cells[dgvcbTypeOfForestCond.Name].Value);
                        com.Parameters.Add("@typeofforest", NpgsqlTypes.NpgsqlDbType.Uuid).Value =
                            DbUuid(dgvMaket3.Rows[0].Cells[dgvcbTypeOfForest.Name].Value);
                        com.CommandText =
                            "SELECT bondability FROM public.t_type_of_forest_and_conditions where type_of_forest=@typeofforest and type_of_forest_condition=@typeofforestcond";
                        NpgsqlDataReader dr = com.ExecuteReader();
                        // Only the first row returned for the pair is read.
                        if (dr.Read())
                        {
                            bool flag2 = false;
                            // The allowed site classes are stored as one text value split on ", ".
                            // For "1, 2, 3" the list is 1, 2 and 3, and the cell value is compared
                            // as a string. An empty cell gives "", which matches no entry because
                            // empty entries are removed, so it fails.
                            string[] bond = dr[0].ToString().Split(new[] {", "},
                                StringSplitOptions.RemoveEmptyEntries);
                            foreach (string s in bond)
                            {
                                if (s == Convert.ToString(dgvMaket3.Rows[0].Cells[dgvcbBonability.Name].Value))
                                {
                                    flag2 = true;
                                }
                            }
                            dgvMaket3.Rows[0].Cells[dgvcbBonability.Name].ErrorText = "";
                            if (!flag2)
                            {
                                ErrMess += "Бонитет не соотвествует ТЛУ и Типу леса;" + Environment.NewLine;
                                dgvMaket3.Rows[0].Cells[dgvcbBonability.Name].ErrorText =
                                    "Бонитет не соотвествует ТЛУ и Типу леса";
                                // flag2 is false here, so this sets ret to false.
                                ret = flag2;
                            }
                        }
                        else
                        {
                            // When no row exists for the pair, that forest type and condition do
                            // not go together, and the error is shown on the condition cell.
                            ret = false;
                            dgvMaket3.Rows[0].Cells[dgvcbTypeOfForestCond.Name].ErrorText =
                                "ТЛУ не соответсвует Типу леса";
                            ErrMess += "ТЛУ не соответсвует Типу леса;" + Environment.NewLine;
                        }
                    }
                }
            }

            //проверка на указание площади
            dgvMaket1.Rows[0].Cells[dgvtbArea.Name].ErrorText = "";
            // The area check runs for every land category, outside the range block above.
            if ((dgvMaket1.Rows[0].Cells[dgvtbArea.Name].Value == null ||
                 dgvMaket1.Rows[0].Cells[dgvtbArea.Name].Value.ToString().Length == 0))
            {
                ret = false;
                dgvMaket1.Rows[0].Cells[dgvtbArea.Name].ErrorText = "Площадь не указана";
                ErrMess += "Площадь не указана" + Environment.NewLine;
            }
            return ret;
        }

        /// <summary>
        /// The Copy and Paste items are matched by Name. Paste does nothing until a key has been
        /// copied, and a stored key that is not a GUID makes new Guid throw.
        /// </summary>
        private void cmsCopyPast_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == tsmiCopy.Name)
            {
                Data.CopyIsolPrymarykey = id;
            }
            if (e.ClickedItem.Name == tsmiPaste.Name && Data.CopyIsolPrymarykey != null)
            {
                using (var con = new NpgsqlConnection(ConnectionString))
                {
                    con.Open();
                    var com = new NpgsqlCommand("", con);
                    // The same copy call as the Ctrl+V path: this form's id is the target and the
                    // copied key is the source.
                    com.Parameters.Add("@newTaxpk", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                    com.Parameters.Add("@oldTaxpk", NpgsqlTypes.NpgsqlDbType.Uuid).Value =
                        new Guid(Data.CopyIsolPrymarykey);
                    com.CommandText = "select ftaxform_copy(@oldTaxpk,@newTaxpk)";
                    com.ExecuteNonQuery();
                }
                Data.CurId = id;
                try
                {
                    UpdateEventArgs arg = new UpdateEventArgs("");
                    OnUpdater(this, arg);
                }
                catch
                {
                }
                // isDataChange is cleared before Close so the closing handler does not offer to
                // save the stale grids over the pasted data.
                isDataChange = false;
                this.Close();
                TaxIsolform tf = new TaxIsolform();
                tf.Show();
            }
        }

        /// <summary>
        /// When the box is left empty, the placeholder text returns; bSaveTemplate_Click treats
        /// that exact text as no name entered.
        /// </summary>
        private void tbTemplateName_Leave(object sender, EventArgs e)
        {
            if (tbTemplateName.Text == "")
            {
                tbTemplateName.Text = "Название шаблона";
            }
        }

        /// <summary>
        /// The placeholder is cleared on entry only when it is still the exact placeholder text, so
        /// a name the user typed is kept.
        /// </summary>
        private void tbTemplateName_Enter(object sender, EventArgs e)
        {
            if (tbTemplateName.Text == "Название шаблона")
            {
                tbTemplateName.Text = "";
            }
        }

        private void bSaveTemplate_Click(object sender, EventArgs e)
        {
            // The form is saved first, even when the name check below fails, so the template is
            // created from the stored rows.
            bSave_Click(this, null);
            if (tbTemplateName.Text != "Название шаблона")
            {
                using (var con = new NpgsqlConnection(ConnectionString))
                {
                    con.Open();
                    var com = new NpgsqlCommand("", con);
                    // A template is created from this plot's key and the entered name.
                    com.Parameters.Add("@pkTaxisol", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                    com.Parameters.Add("@name", NpgsqlTypes.NpgsqlDbType.Varchar).Value = tbTemplateName.Text;
                    com.CommandText = "select ftaxform_template_create(@pkTaxisol,@name)";
                    com.ExecuteNonQuery();
                }
                // The cached template table is removed and refilled so cbTemplate lists the new
                // template.
                dsComboBoxes.Tables.Remove("template_taxationisolated");
                FillCombobox(cbTemplate,
                    "select primarykey as PRIMARYKEY, name as VALUE, 0 as CODE from template_taxationisolated order by name",
                    "template_taxationisolated");
            }
            else
            {
                MessageBox.Show("Введите название шаблона", "Предупреждение");
            }
        }

        private void bApply_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen; in that case only a warning is shown.
            if (cbTemplate.SelectedIndex >= 0)
            {
                using (var con = new NpgsqlConnection(ConnectionString))
                {
                    con.Open();
                    var com = new NpgsqlCommand("", con);
                    com.Parameters.Add("@pkTaxisol", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                    // SelectedValue is converted to a string and parsed as a Guid; a value that is
                    // not a GUID throws.
                    com.Parameters.Add("@pkTemplTaxIsol", NpgsqlTypes.NpgsqlDbType.Uuid).Value =
                        new Guid(cbTemplate.SelectedValue.ToString());
                    com.CommandText = ("select ftaxform_template_paste(@pkTemplTaxIsol,@pkTaxisol)");
                    com.ExecuteNonQuery();
                }
                Data.CurId = id;
                try
                {
                    UpdateEventArgs arg = new UpdateEventArgs("");
                    OnUpdater(this, arg);
                }
                catch
                {
                }
                // As with paste, the template changes rows the form has already loaded, so it
                // skips the save prompt and reopens.
                isDataChange = false;
                this.Close();
                TaxIsolform tf = new TaxIsolform();
                tf.Show();
            }
            else
            {
                MessageBox.Show("Выберите шаблон", "Предупреждение");
            }
        }


        /// <summary>
        /// This runs before the row leaves the grid. A row without a key has not been stored, so
        /// only rows with a key are deleted in the database.
        /// </summary>
        private void dgvBreed_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.Cells[dgvtbBreedPrimarykey.Name].Value != null)
            {
                using (var con = new NpgsqlConnection(ConnectionString))
                {
                    con.Open();
                    var com = new NpgsqlCommand("", con);
                    com.Parameters.Add("@primarykey", NpgsqlTypes.NpgsqlDbType.Uuid).Value =
                        DbUuid(e.Row.Cells[dgvtbBreedPrimarykey.Name].Value);
                    // The delete takes effect at once, not on Save, so closing the form without
                    // saving does not bring the row back.
                    com.CommandText = ("DELETE FROM public.t_breed_wood_floor where primarykey=@primarykey");
                    com.ExecuteNonQuery();
                }
            }
        }

        #endregion

        #region Методы

        private void dgvMaket1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Under Mono adding the header row already raises this event, before dgvMaket3 has its row.
            if (dgvMaket1.Rows.Count > 0 && dgvMaket3.Rows.Count > 0)
            {
                // Only edits in the column at index 3 trigger this block, and the block reads the
                // land category. Moving that column would break the link.
                if (e.ColumnIndex == 3)
                {
                    //блокируем ярусы и состав насаждения при ненастоящем категории земель лесного фонда
                    string cur = "";
                    // The same DisplayMember swap as in validate reads the numeric code, and
                    // leaves LandCode set for later use.
                    cur = dgvcbLandCategory.DisplayMember;
                    dgvcbLandCategory.DisplayMember = "CODE";
                    int.TryParse(dgvMaket1.Rows[0].Cells[dgvcbLandCategory.Name].FormattedValue.ToString(), out LandCode);
                    dgvcbLandCategory.DisplayMember = cur;

                    // A code such as 1200 unlocks the layer and breed grids. A code of 1100, 2000
                    // or none (0) takes the else branch.
                    if (LandCode > 1100 && LandCode < 2000)
                    {
                        dgvWoodFloor.Enabled = true;
                        dgvBreed.Enabled = true;
                    }
                    else
                    {
                        // Outside the forest range, the stock, formula, predominant breed, site
                        // class and forest type and condition values are cleared, and both grids
                        // are locked and emptied.
                        dgvMaket1.Rows[0].Cells[dgvtbStock1h.Name].Value = null;
                        dgvMaket1.Rows[0].Cells[dgvtbStockOfCom.Name].Value = null;
                        dgvMaket1.Rows[0].Cells[dgvtbForFormula.Name].Value = null;
                        dgvMaket3.Rows[0].Cells[dgvcbPredomBreed.Name].Value = null;
                        dgvMaket3.Rows[0].Cells[dgvcbBonability.Name].Value = null;
                        dgvMaket3.Rows[0].Cells[dgvcbTypeOfForest.Name].Value = null;
                        dgvMaket3.Rows[0].Cells[dgvcbTypeOfForestCond.Name].Value = null;
                        dgvMaket3.Rows[0].Cells[dgvcbBonability.Name].Value = null;
                        dgvWoodFloor.Enabled = false;
                        // Rows.Clear does not raise UserDeletingRow, so dgvBreed_UserDeletingRow
                        // sends no delete for the rows removed here.
                        dgvWoodFloor.Rows.Clear();
                        dgvBreed.Enabled = false;
                        dgvBreed.Rows.Clear();
                    }
                }
            }
        }

        private void dgvMaket1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Committing on each dirty change makes a combo box choice raise CellValueChanged
            // right away, not only when the cell loses focus.
            dgvMaket1.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// вызов карты с текущим выделлом
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bShowMap_Click(object sender, EventArgs e)
        {
            // The map viewer is handed the plot through a file in Documents\Wood, whose path is
            // then sent to the map on port 57780. The first line is the "&isolateds" marker and
            // the second is this plot's key.
            string name = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // The Wood folder is created on first use; later calls find it and go on.
            if (!Directory.Exists(name + @"\Wood"))
            {
                Directory.CreateDirectory(name + @"\Wood");
            }
            string dest_ = name + @"\Wood\mapguid_.mpr";
            // File.CreateText overwrites the file on each click, so it only ever holds the latest
            // plot.
            using (StreamWriter outputFile = File.CreateText(dest_))
            {
                outputFile.WriteLine("&isolateds");
                outputFile.WriteLine(id);
            }
            try
            {
                // Any failure to send is reported as the map project not running, and the file is
                // left in place.
                SenderOld.SendMessageFromSocket(57780, dest_);
            }
            catch
            {
                MessageBox.Show("проект Qgis не запущен");
            }
        }

        private void cmsDelTemp_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // With no template selected there is nothing to delete, as in bApply_Click.
            if (cbTemplate.SelectedIndex < 0)
            {
                MessageBox.Show("Выберите шаблон", "Предупреждение");
                return;
            }
            // The template is deleted by key; the key comes from SelectedValue and is parsed the
            // same way as in bApply_Click.
            using (var con = new NpgsqlConnection(ConnectionString))
            {
                con.Open();
                var com = new NpgsqlCommand("", con);
                com.Parameters.Add("@pkTemplTaxIsol", NpgsqlTypes.NpgsqlDbType.Uuid).Value =
                    new Guid(cbTemplate.SelectedValue.ToString());
                com.CommandText = ("select ftaxform_template_delete(@pkTemplTaxIsol)");
                com.ExecuteNonQuery();
            }
            // The list is refilled right after the delete so the removed template can no longer be
            // chosen.
            dsComboBoxes.Tables.Remove("template_taxationisolated");
            FillCombobox(cbTemplate,
                "select primarykey as PRIMARYKEY, name as VALUE, 0 as CODE from template_taxationisolated order by name",
                "template_taxationisolated");
        }

        private void dgvMeasure3_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvMeasure1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvMeasure2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvMaket32_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        #endregion
    }
}
