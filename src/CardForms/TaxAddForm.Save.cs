/*
 * Saves the whole card of one isolated plot, keyed by id, from the form's grids and text boxes
 * into PostgreSQL when the save button is clicked. bSave_Click first commits pending grid edits
 * and stops at validate() if it fails. Otherwise one connection updates the main
 * t_taxationisolated row and recomputes its forest group. It then reconciles tree floors and
 * breeds from dgvBreed, the undergrowth and underwood rows and three economic measures. Floors and
 * breeds depend on the tracking lists FlorsPk, NewFlorsPk, changedFloors, deletedFloors and
 * deletedBreeds; these are filled by the row-deletion handler and by the first loop below, and
 * cleared only after a complete save. New keys are generated on the client and written back into
 * the grids, so a second save in the same session updates rows instead of inserting them again.
 * Last, each dgvDopMaket row replaces the rows of the detail table its code selects, using a
 * connection of its own.
 */
using Npgsql;
using NpgsqlTypes;
using System;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace ZaldeTro.CardForms
{
    /// <summary>
    /// Форма обработки карточки изолированного участка
    /// </summary>
    public partial class TaxAddForm : Form
    {
        //Сохранение всех таблиц из вкладок дял текущего изолированного участка
        private void bSave_Click(object sender, EventArgs e)
        {
            // Commit any cell that is still being edited in every grid before anything is read.
            // Otherwise the text in the active editor is not yet in Cell.Value, and the save would
            // write the previous value.
            if (dgvBreed.IsCurrentCellDirty)//Подтверждаем все изменения в таблицах перед сохранением
                dgvBreed.CommitEdit(DataGridViewDataErrorContexts.Commit);

            // dgvDopifn supplies the stock, class of age, group of age, economic section and age
            // of cutting that the land-code branch reads from its row 0.
            if (dgvDopifn.IsCurrentCellDirty)
                dgvDopifn.CommitEdit(DataGridViewDataErrorContexts.Commit);

            // dgvDopMaket is committed here once; the extra-table loop at the end checks it again
            // before reading each of its rows.
            if (dgvDopMaket.IsCurrentCellDirty)
                dgvDopMaket.CommitEdit(DataGridViewDataErrorContexts.Commit);

            // dgvMaket1 supplies area, land category, special protected area, slope exposition,
            // slope angle and the plot number for the main UPDATE, all from its row 0.
            if (dgvMaket1.IsCurrentCellDirty)
                dgvMaket1.CommitEdit(DataGridViewDataErrorContexts.Commit);

            // dgvMaket3 supplies bondability, predominant and target breed, forest type and
            // conditions, and the cutting and stump fields, all from its row 0.
            if (dgvMaket3.IsCurrentCellDirty)
                dgvMaket3.CommitEdit(DataGridViewDataErrorContexts.Commit);

            // dgvMaket31 is the single undergrowth row: trunk count, height, age, and three
            // coefficient and species slots with their stored keys.
            if (dgvMaket31.IsCurrentCellDirty)
                dgvMaket31.CommitEdit(DataGridViewDataErrorContexts.Commit);

            // dgvMaket32 is the single underwood row: density, three species slots and the floor
            // and species keys.
            if (dgvMaket32.IsCurrentCellDirty)
                dgvMaket32.CommitEdit(DataGridViewDataErrorContexts.Commit);

            // Each measure grid holds one row. Its key cell later decides between UPDATE, DELETE
            // and INSERT, and it is saved with order 1, 2 or 3.
            if (dgvMeasure1.IsCurrentCellDirty)
                dgvMeasure1.CommitEdit(DataGridViewDataErrorContexts.Commit);

            // Measure 2 is committed like measure 1, so a kind or percent still being edited is
            // not lost.
            if (dgvMeasure2.IsCurrentCellDirty)
                dgvMeasure2.CommitEdit(DataGridViewDataErrorContexts.Commit);

            // The last commit; from here on every grid value read below is the committed
            // Cell.Value.
            if (dgvMeasure3.IsCurrentCellDirty)
                dgvMeasure3.CommitEdit(DataGridViewDataErrorContexts.Commit);

            // validate() gates the whole save. When it fails, only ErrMess is shown and no table
            // is touched.
            if (validate())// Проверка введенных данных
            {
                // This one connection carries the main record, the tree layers, undergrowth,
                // underwood and the three measures. The extra survey tables further down open
                // their own connection per grid row. Every command runs on its own with no
                // enclosing transaction. If a later command throws, the statements already
                // executed stay in the database.
                using (NpgsqlConnection con = new NpgsqlConnection(ConnectionString))
                {
                    // A connection failure throws here, before any statement has run. The using
                    // block closes the connection even when a later command throws.
                    con.Open();
                    // com is reassigned to a fresh NpgsqlCommand for almost every statement below,
                    // so parameters of one statement do not carry into the next. The one exception
                    // is the undergrowth delete, which reuses a command on purpose.
                    NpgsqlCommand com = new NpgsqlCommand("", con); //Создание комманды
                    // new Guid(id) throws FormatException if id is not GUID text, and that happens
                    // before any table is written.
                    com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = new Guid(id);
                    // Only land codes strictly between 1100 and 2000 read the ten fields below
                    // from the grids. For example, 1150 reads them, while 1100 and 2000 fall into
                    // the else branch and store NULL.
                    if (LandCode > 1100 && LandCode < 2000)//Если ИУ - с/х земля, то считываем данный со вкладки сельхоз ресурсов
                    {
                        // bondability, typeofforest and typeofforestconditions are passed through
                        // with no empty check; an empty cell is stored as NULL.
                        com.Parameters.Add("@bondability", NpgsqlDbType.Varchar).Value = dgvMaket3.Rows[0].Cells[dgvcbBonability.Name].Value ?? System.DBNull.Value;
                        // A stock cell that is null or "" stores NULL; any other text, such as
                        // "250", is handed to ToInt and bound as Integer.
                        if (dgvDopifn.Rows[0].Cells[dgbtbStockOfComm.Name].Value != null && dgvDopifn.Rows[0].Cells[dgbtbStockOfComm.Name].Value.ToString() != "")
                            com.Parameters.Add("@stockofcommon", NpgsqlDbType.Integer).Value = ToInt(dgvDopifn.Rows[0].Cells[dgbtbStockOfComm.Name].Value);
                        else
                            com.Parameters.Add("@stockofcommon", NpgsqlDbType.Integer).Value = System.DBNull.Value;
                        // Every read here uses Rows[0], so dgvDopifn must have at least one row
                        // whenever the land code falls in this range, or the indexer throws.
                        if (dgvDopifn.Rows[0].Cells[dgvtbClassOfAge.Name].Value != null && dgvDopifn.Rows[0].Cells[dgvtbClassOfAge.Name].Value.ToString() != "")
                            com.Parameters.Add("@classofage", NpgsqlDbType.Integer).Value = ToInt(dgvDopifn.Rows[0].Cells[dgvtbClassOfAge.Name].Value);
                        else
                            com.Parameters.Add("@classofage", NpgsqlDbType.Integer).Value = System.DBNull.Value;
                        // groupofage is the only value here bound without conversion: the combo
                        // cell's value object goes straight into a Varchar parameter.
                        if (dgvDopifn.Rows[0].Cells[dgvcbGroupofAge.Name].Value != null && dgvDopifn.Rows[0].Cells[dgvcbGroupofAge.Name].Value.ToString() != "")
                            com.Parameters.Add("@groupofage", NpgsqlDbType.Varchar).Value = dgvDopifn.Rows[0].Cells[dgvcbGroupofAge.Name].Value;
                        else
                            com.Parameters.Add("@groupofage", NpgsqlDbType.Varchar).Value = System.DBNull.Value;
                        // This test checks the empty case first, the reverse of its neighbours,
                        // but the outcome is the same: null or "" becomes NULL, and otherwise the
                        // value goes through ToUuid.
                        if (dgvMaket3.Rows[0].Cells[dgvcbPredomBreed.Name].Value == null || dgvMaket3.Rows[0].Cells[dgvcbPredomBreed.Name].Value.ToString() == "")
                            com.Parameters.Add("@predominantbreed", NpgsqlDbType.Uuid).Value = System.DBNull.Value;
                        else
                            com.Parameters.Add("@predominantbreed", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket3.Rows[0].Cells[dgvcbPredomBreed.Name].Value);
                        // The economic section is a lookup key, so a filled cell goes through
                        // ToUuid and is bound as Uuid.
                        if (dgvDopifn.Rows[0].Cells[dgvcbEconomSection.Name].Value != null && dgvDopifn.Rows[0].Cells[dgvcbEconomSection.Name].Value.ToString() != "")
                            com.Parameters.Add("@economic_section", NpgsqlDbType.Uuid).Value = ToUuid(dgvDopifn.Rows[0].Cells[dgvcbEconomSection.Name].Value);
                        else
                            com.Parameters.Add("@economic_section", NpgsqlDbType.Uuid).Value = System.DBNull.Value;
                        com.Parameters.Add("@typeofforest", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket3.Rows[0].Cells[dgvcbTypeOfForest.Name].Value);
                        com.Parameters.Add("@typeofforestconditions", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket3.Rows[0].Cells[dgvcbTypeOfForestCond.Name].Value);

                        // A null or empty age of cutting is stored as NULL; other text goes
                        // through ToInt.
                        if (dgvDopifn.Rows[0].Cells[dgvtbAgeOfCut.Name].Value != null && dgvDopifn.Rows[0].Cells[dgvtbAgeOfCut.Name].Value.ToString() != "")
                            com.Parameters.Add("@age_of_cutt", NpgsqlDbType.Integer).Value = ToInt(dgvDopifn.Rows[0].Cells[dgvtbAgeOfCut.Name].Value);
                        else
                            com.Parameters.Add("@age_of_cutt", NpgsqlDbType.Integer).Value = System.DBNull.Value;

                        // targetbreed is read from the dgvcbCellBreed column of dgvMaket3, with
                        // the same null-or-empty rule as predominantbreed.
                        if (dgvMaket3.Rows[0].Cells[dgvcbCellBreed.Name].Value != null && dgvMaket3.Rows[0].Cells[dgvcbCellBreed.Name].Value.ToString() != "")
                            com.Parameters.Add("@targetbreed", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket3.Rows[0].Cells[dgvcbCellBreed.Name].Value);
                        else
                            com.Parameters.Add("@targetbreed", NpgsqlDbType.Uuid).Value = System.DBNull.Value;
                    }
                    else
                    {
                        // Every parameter of the shared UPDATE must exist in both branches, or the
                        // command fails for a missing parameter. Here all ten are added as untyped
                        // NULLs.
                        com.Parameters.Add("@bondability", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                        com.Parameters.Add("@stockofcommon", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                        com.Parameters.Add("@classofage", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                        com.Parameters.Add("@groupofage", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                        // NpgsqlDbType.Unknown leaves the type of each NULL for PostgreSQL to
                        // infer from the column it is assigned to in the UPDATE.
                        com.Parameters.Add("@predominantbreed", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                        com.Parameters.Add("@economic_section", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                        com.Parameters.Add("@typeofforest", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                        com.Parameters.Add("@typeofforestconditions", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                        com.Parameters.Add("@age_of_cutt", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                        com.Parameters.Add("@targetbreed", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                    }
                    // Both '.' and ',' are turned into the current culture's decimal separator, so
                    // "2.35" and "2,35" both parse as 2.35. An empty, null or non-numeric area is
                    // saved as 0, not NULL.
                    try//Полощадь
                    {
                        // Example with a comma culture: "2.35" first becomes "2,35", and the
                        // second Replace leaves it "2,35", which then parses. With a dot culture,
                        // "2,35" ends up as "2.35".
                        com.Parameters.Add("@area", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvMaket1.Rows[0].Cells[dgvtbArea.Name].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                    }
                    catch
                    {
                        // The fallback is the int 0 bound to a Numeric parameter, so a plot whose
                        // area cannot be read is saved with area 0.
                        com.Parameters.Add("@area", NpgsqlDbType.Numeric).Value = 0;
                    }
                    // land_category and number are copied straight from the grid; an empty cell
                    // is stored as NULL.
                    com.Parameters.Add("@land_category", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket1.Rows[0].Cells[dgvcbLandCategory.Name].Value);
                    // Each optional lookup or number below becomes NULL when the cell is null or
                    // empty text. Otherwise the cell value goes through as is.
                    if (dgvMaket1.Rows[0].Cells[dgvcbSpecProAr.Name].Value == null || dgvMaket1.Rows[0].Cells[dgvcbSpecProAr.Name].Value.ToString() == "")
                        com.Parameters.Add("@special_protect_area", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                    else
                        com.Parameters.Add("@special_protect_area", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket1.Rows[0].Cells[dgvcbSpecProAr.Name].Value);
                    // Year of cutting comes from dgvMaket3; null or "" gives NULL, and anything
                    // else goes to ToInt.
                    if (dgvMaket3.Rows[0].Cells[dgvtbYearCut.Name].Value == null || dgvMaket3.Rows[0].Cells[dgvtbYearCut.Name].Value.ToString() == "")
                        com.Parameters.Add("@year_of_cutting", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                    else
                        com.Parameters.Add("@year_of_cutting", NpgsqlDbType.Integer).Value = ToInt(dgvMaket3.Rows[0].Cells[dgvtbYearCut.Name].Value);
                    // The total stump count follows the same null-or-empty rule, bound as Integer.
                    if (dgvMaket3.Rows[0].Cells[dgvtbCountStumpTotal.Name].Value == null || dgvMaket3.Rows[0].Cells[dgvtbCountStumpTotal.Name].Value.ToString() == "")
                        com.Parameters.Add("@stump_amount_total", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                    else
                        com.Parameters.Add("@stump_amount_total", NpgsqlDbType.Integer).Value = ToInt(dgvMaket3.Rows[0].Cells[dgvtbCountStumpTotal.Name].Value);
                    // The pine stump count is read the same way from its own column.
                    if (dgvMaket3.Rows[0].Cells[dgvtbCountStumpPine.Name].Value == null || dgvMaket3.Rows[0].Cells[dgvtbCountStumpPine.Name].Value.ToString() == "")
                        com.Parameters.Add("@stump_amount_pine", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                    else
                        com.Parameters.Add("@stump_amount_pine", NpgsqlDbType.Integer).Value = ToInt(dgvMaket3.Rows[0].Cells[dgvtbCountStumpPine.Name].Value);
                    // Stump diameter is stored as an integer, so a value typed with decimals
                    // depends on what ToInt does with it.
                    if (dgvMaket3.Rows[0].Cells[dgvtbStumpDiam.Name].Value == null || dgvMaket3.Rows[0].Cells[dgvtbStumpDiam.Name].Value.ToString() == "")
                        com.Parameters.Add("@stump_diameter", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                    else
                        com.Parameters.Add("@stump_diameter", NpgsqlDbType.Integer).Value = ToInt(dgvMaket3.Rows[0].Cells[dgvtbStumpDiam.Name].Value);
                    // Type of cutting is a lookup key, bound as Uuid when filled and as an untyped
                    // NULL when empty.
                    if (dgvMaket3.Rows[0].Cells[dgvcbTypeOfCut.Name].Value == null || dgvMaket3.Rows[0].Cells[dgvcbTypeOfCut.Name].Value.ToString() == "")
                        com.Parameters.Add("@type_of_cutting", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                    else
                        com.Parameters.Add("@type_of_cutting", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket3.Rows[0].Cells[dgvcbTypeOfCut.Name].Value);
                    // The first int.Parse only serves as a test. If the text is empty or not an
                    // integer it throws, and the catch stores NULL, unlike area which falls back
                    // to 0.
                    try
                    {
                        int.Parse(tbStockOfClutter.Text);
                        com.Parameters.Add("@stockofclutter", NpgsqlDbType.Integer).Value = int.Parse(tbStockOfClutter.Text);
                    }
                    catch
                    {
                        com.Parameters.Add("@stockofclutter", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                    }
                    // The lying clutter stock follows the same test-then-parse pattern. int.Parse
                    // accepts surrounding spaces, so " 12 " stores 12, while "12.5" or an empty
                    // box stores NULL.
                    try
                    {
                        int.Parse(tbStockOfClutterLi.Text);
                        com.Parameters.Add("@stockofclutterli", NpgsqlDbType.Integer).Value = int.Parse(tbStockOfClutterLi.Text);
                    }
                    catch
                    {
                        com.Parameters.Add("@stockofclutterli", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                    }
                    // The dead tree stock uses the same pattern, with its own text box.
                    try
                    {
                        int.Parse(tbStockOfDeadtree.Text);
                        com.Parameters.Add("@stockofdeadtree", NpgsqlDbType.Integer).Value = int.Parse(tbStockOfDeadtree.Text);
                    }
                    catch
                    {
                        com.Parameters.Add("@stockofdeadtree", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                    }
                    // Slope exposition is a lookup key from dgvMaket1, so an empty cell is stored
                    // as NULL.
                    if (dgvMaket1.Rows[0].Cells[dgvcbSlopeExp.Name].Value == null || dgvMaket1.Rows[0].Cells[dgvcbSlopeExp.Name].Value.ToString() == "")
                        com.Parameters.Add("@slopeexposition", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                    else
                        com.Parameters.Add("@slopeexposition", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket1.Rows[0].Cells[dgvcbSlopeExp.Name].Value);
                    // Slope angle is an integer; null or "" gives NULL.
                    if (dgvMaket1.Rows[0].Cells[dgvtbSlopeAngl.Name].Value == null || dgvMaket1.Rows[0].Cells[dgvtbSlopeAngl.Name].Value.ToString() == "")
                        com.Parameters.Add("@slopeangle", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                    else
                        com.Parameters.Add("@slopeangle", NpgsqlDbType.Integer).Value = ToInt(dgvMaket1.Rows[0].Cells[dgvtbSlopeAngl.Name].Value);
                    // The plot number has no empty check: it always goes through ToInt, unlike the
                    // optional fields above.
                    com.Parameters.Add("@number", NpgsqlDbType.Integer).Value = ToInt(dgvMaket1.Rows[0].Cells[dgvtbTaxNumber.Name].Value);

                    // One UPDATE keyed by the plot id. Every name used here must have been added
                    // above on every path.
                    com.CommandText = "UPDATE public.t_taxationisolated SET " +
                       " number=@number," +
                    "bondability=@bondability," +
                        " stockofcommon=@stockofcommon, " +
                     " classofage=@classofage, " +
                      "groupofage=@groupofage, " +
                     " predominantbreed=@predominantbreed," +
                      "targetbreed=@targetbreed," +
                       "  area=@area, " +
                       "typeofforest=@typeofforest," +
                     " typeofforestconditions=@typeofforestconditions, " +
                  " land_category=@land_category, " +
                  " special_protect_area=@special_protect_area, " +
                  " economic_section=@economic_section, " +
                  " year_of_cutting=@year_of_cutting, " +
                  " stump_amount_total=@stump_amount_total, " +
                  " stump_amount_pine=@stump_amount_pine, " +
                  " stump_diameter=@stump_diameter, " +
                  " type_of_cutting=@type_of_cutting, "+
                  " age_of_cutt=@age_of_cutt, " +
                  " stockofclutter=@stockofclutter, " +
                  " stockofclutterli=@stockofclutterli, " +
                  " stockofdeadtree=@stockofdeadtree,"+
                  "slope_exposition=@slopeexposition,"+
                  "slope_angle=@slopeangle"+

                   " WHERE primarykey=@primarykey ";
                    // The affected-row count is ignored. If id matches no row, nothing changes and
                    // the save still goes on to the floors.
                    com.ExecuteNonQuery(); // Выполнение

                    // Recompute forestgroup from the stored protection category of this plot. The
                    // code is cast to varchar(1), so only its first character counts: code 1 and
                    // code 12 both give the first fixed uuid. Any other code, or no category at
                    // all (the left join yields NULL), gives the second. This runs after the main
                    // UPDATE, but that UPDATE does not set categoryofprotection, so the value read
                    // is the one already stored.
                    com = new NpgsqlCommand("", con); //Создание новой комманды
                    // The forest group update is bound to the same plot id as the main UPDATE.
                    com.Parameters.Add("@isol", NpgsqlDbType.Uuid).Value = new Guid(id);
                    com.CommandText = " update t_taxationisolated"+
	                    " set forestgroup = cel"+
	                    "  from (select t_taxationisolated.primarykey, "+
 		                    " case when t_categoryofprotection.code::varchar(1) = '1' then '34e79b53-f54f-4a03-a704-6208cd8380da'" +
		                    " else '587cdc18-8274-49f1-af02-183e6b0091a3'" +
		                    " end::uuid as cel" +
	                    " from t_taxationisolated left join t_categoryofprotection" +
		                    " on t_categoryofprotection.primarykey = t_taxationisolated.categoryofprotection" +
 		                    "  where t_taxationisolated.primarykey= @isol " +
							"  ) as asd where t_taxationisolated.primarykey = asd.primarykey ";
                    // Its row count is ignored as well; a plot row that is missing is skipped
                    // without notice.
                    com.ExecuteNonQuery(); //Выполнение комманды
                    //Сохраняем состав

                    for (int i = 0; i < dgvBreed.Rows.Count - 1; i++)
                    {
                        // A row that already has a floor key (loaded, or written by an earlier
                        // save) is added to FlorsPk. That makes the next loop UPDATE that floor,
                        // and the INSERT check is then skipped because the key is marked in
                        // changedFloors.
                        if (dgvBreed.Rows[i].Cells[dgvtbWoodFloorPrimarykey.Name].Value != null && dgvBreed.Rows[i].Cells[dgvtbWoodFloorPrimarykey.Name].Value.ToString() != "")// Проверка, если есть ярус с таки ключом
                            FlorsPk.Add(dgvBreed.Rows[i].Cells[dgvtbWoodFloorPrimarykey.Name].Value.ToString());
                        else
                        {
                            // Rows with the same floor type share one wood_floor key. The key is
                            // copied from the first other row with that floor type that has a key.
                            bool contains = false;
                            // Если создоно нового яруса
                            if (dgvBreed.Rows[i].Cells[dgvcbWoodFloor.Name].Value != null)//Если выбрпн ярус
                            {
                                // The scan stops at the first match because contains ends the
                                // loop. Like every loop over dgvBreed here, it leaves out the last
                                // grid row.
                                for (int j = 0; j < dgvBreed.Rows.Count - 1 && !contains; j++)
                                {
                                    // Floor types are compared as strings. A partner row must
                                    // already hold a non-null key, and i != j keeps a row whose
                                    // key is "" from matching itself.
                                    if (dgvBreed.Rows[j].Cells[dgvcbWoodFloor.Name].Value != null && dgvBreed.Rows[j].Cells[dgvtbWoodFloorPrimarykey.Name].Value != null && dgvBreed.Rows[i].Cells[dgvcbWoodFloor.Name].Value.ToString() == dgvBreed.Rows[j].Cells[dgvcbWoodFloor.Name].Value.ToString() && i != j)
                                    {// Проверка, если ярус уже использн для другой строки в таблице
                                        // The copied key joins this row to the partner's floor.
                                        // Whether that floor is then updated or inserted depends
                                        // on which tracking list holds the key.
                                        dgvBreed.Rows[i].Cells[dgvtbWoodFloorPrimarykey.Name].Value = dgvBreed.Rows[j].Cells[dgvtbWoodFloorPrimarykey.Name].Value;
                                        // Setting contains both ends the scan and blocks the
                                        // new-key creation just below.
                                        contains = true;
                                    }
                                }
                                // A new key is made only when no other row has this floor type.
                                // The exception is a grid with exactly one data row (Count == 2)
                                // that already has a key: that row keeps its key even when its
                                // floor type changes.
                                if (!contains && (dgvBreed.Rows.Count != 2 || dgvBreed.Rows[0].Cells[dgvtbWoodFloorPrimarykey.Name].Value == null))//Если яруса не выбирали раньше - создаем новый ярус
                                {                                 
                                    // Example: two new rows both have floor type A. Row 0 finds no
                                    // partner with a key and gets the new key K. Row 1 then finds
                                    // row 0 holding K and copies it, so only one floor is
                                    // inserted.
                                    Guid g = Guid.NewGuid();
                                    // NewFlorsPk marks K for the INSERT branch of the next loop.
                                    NewFlorsPk.Add(g.ToString());
                                    // The key is kept as text in the grid, the same form as keys
                                    // loaded from the database.
                                    dgvBreed.Rows[i].Cells[dgvtbWoodFloorPrimarykey.Name].Value = g.ToString();
                                }
                            }
                            else
                            {
                                // A row with no floor type takes the key of the row above. Row 0
                                // in that state keeps a null key.
                                if (dgvBreed.Rows[i].Cells[dgvtbWoodFloorPrimarykey.Name].Value == null && i>0)
                                {
                                    // Rows are processed top-down, so the row above already has
                                    // its final key. Example: if row 1 has no floor type, it takes
                                    // row 0's key.
                                    dgvBreed.Rows[i].Cells[dgvtbWoodFloorPrimarykey.Name].Value = dgvBreed.Rows[i-1].Cells[dgvtbWoodFloorPrimarykey.Name].Value;
                                }

                            }
                        }
                    }
                    //Обработка насаждениц на вкладке состав 
                    for (int i = 0; i < dgvBreed.Rows.Count - 1; i++)
                    {
                        // Precondition: every data row has a non-null floor key by now, or
                        // ToString throws. changedFloors makes each shared floor get written once
                        // per save, however many breed rows point to it.
                        if (FlorsPk.Contains(dgvBreed.Rows[i].Cells[dgvtbWoodFloorPrimarykey.Name].Value.ToString()) && !changedFloors.Contains(dgvBreed.Rows[i].Cells[dgvtbWoodFloorPrimarykey.Name].Value.ToString()))// Проверка, если ярус уже создан и еще не менялся
                        {

                            // The UPDATE branch is reached only for keys collected in FlorsPk,
                            // that is keys that were already in the grid when the save started.
                            com = new NpgsqlCommand("", con);//Создание новой команды

                            // The floor key cell is text; ToUuid turns it into the Uuid parameter.
                            com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvBreed.Rows[i].Cells[dgvtbWoodFloorPrimarykey.Name].Value);// Вводим параметры за запроса
                            // type_floor comes from the row's floor combo. When several rows share
                            // a floor, the first of them to reach this branch sets the stored
                            // type.
                            com.Parameters.Add("@type_floor", NpgsqlDbType.Uuid).Value = ToUuid(dgvBreed.Rows[i].Cells[dgvcbWoodFloor.Name].Value);
                            // completeness uses the same '.'/',' normalisation as area, but an
                            // unparsable value is stored as NULL.
                            try
                            {
                                // The first Parse is only a test. A null completeness cell throws
                                // inside the try and also leads to NULL.
                                decimal.Parse(dgvBreed.Rows[i].Cells[dgvtbWoodFloorCompl.Name].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                com.Parameters.Add("@completeness", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvBreed.Rows[i].Cells[dgvtbWoodFloorCompl.Name].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                            }
                            catch
                            {
                                com.Parameters.Add("@completeness", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            }
                            // Stock per hectare: null or "" becomes NULL, anything else goes
                            // through ToInt.
                            if (dgvBreed.Rows[i].Cells[dgvtbWoodFloorStoch1h.Name].Value != null && dgvBreed.Rows[i].Cells[dgvtbWoodFloorStoch1h.Name].Value.ToString() != "")
                                com.Parameters.Add("@stockof1hectare", NpgsqlDbType.Integer).Value = ToInt(dgvBreed.Rows[i].Cells[dgvtbWoodFloorStoch1h.Name].Value);
                            else
                                com.Parameters.Add("@stockof1hectare", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            // taxation_isolated is not in the SET list, so an existing floor stays
                            // tied to the plot it was inserted for.
                            com.CommandText = "UPDATE t_wood_floor SET type_floor=@type_floor, completeness=@completeness, stockof1hectare=@stockof1hectare" +
                             " where primarykey=@primarykey ;";
                            com.ExecuteNonQuery(); // выполнение
                            changedFloors.Add(dgvBreed.Rows[i].Cells[dgvtbWoodFloorPrimarykey.Name].Value.ToString());
                        }
                        // This check runs after the UPDATE branch. A key handled there is already
                        // in changedFloors and is not inserted again.
                        if (NewFlorsPk.Contains(dgvBreed.Rows[i].Cells[dgvtbWoodFloorPrimarykey.Name].Value.ToString()) && !changedFloors.Contains(dgvBreed.Rows[i].Cells[dgvtbWoodFloorPrimarykey.Name].Value.ToString()))// Если ярус новый
                        {
                            // The INSERT branch handles keys generated in the first loop. Each one
                            // is inserted at most once, however many rows share it.
                            com = new NpgsqlCommand("", con);
                            com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvBreed.Rows[i].Cells[dgvtbWoodFloorPrimarykey.Name].Value);
                            // The new floor takes its type from the first row that carries its
                            // key.
                            com.Parameters.Add("@type_floor", NpgsqlDbType.Uuid).Value = ToUuid(dgvBreed.Rows[i].Cells[dgvcbWoodFloor.Name].Value);
                            // @id is bound from the form's plot id, like the main UPDATE.
                            com.Parameters.Add("@id", NpgsqlDbType.Uuid).Value = new Guid(id);
                            try
                            {
                                // Completeness uses the same test-then-parse pattern as in the
                                // UPDATE branch.
                                decimal.Parse(dgvBreed.Rows[i].Cells[dgvtbWoodFloorCompl.Name].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                com.Parameters.Add("@completeness", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvBreed.Rows[i].Cells[dgvtbWoodFloorCompl.Name].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                            }
                            catch
                            {
                                com.Parameters.Add("@completeness", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            }
                            // Stock per hectare follows the same null-or-empty rule as in the
                            // UPDATE branch.
                            if (dgvBreed.Rows[i].Cells[dgvtbWoodFloorStoch1h.Name].Value != null && dgvBreed.Rows[i].Cells[dgvtbWoodFloorStoch1h.Name].Value.ToString() != "")
                                com.Parameters.Add("@stockof1hectare", NpgsqlDbType.Integer).Value = ToInt(dgvBreed.Rows[i].Cells[dgvtbWoodFloorStoch1h.Name].Value);
                            else
                                com.Parameters.Add("@stockof1hectare", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            // The new floor is tied to the plot through taxation_isolated = id.
                            com.CommandText = "insert into t_wood_floor(primarykey, type_floor, completeness, stockof1hectare,taxation_isolated" +
                            ") VALUES (@primarykey,@type_floor,@completeness,@stockof1hectare,@id);";
                            com.ExecuteNonQuery(); // выполнение
                            // Example: rows 0 and 1 share the new key K. Row 0 inserts K and marks
                            // it, and row 1 then finds K in changedFloors and skips both branches.
                            changedFloors.Add(dgvBreed.Rows[i].Cells[dgvtbWoodFloorPrimarykey.Name].Value.ToString());
                        }
                    }
                    //Обработка породы на вкладке состав
                    for (int i = 0; i <dgvBreed.Rows.Count-1; i++)
                    {
                        // Age defaults to 0, so an empty age cell is stored as 0 rather than NULL.
                        // Height, diameter and class become NULL instead. Convert.ToInt32 throws
                        // on non-numeric text.
                        int a = 0;
                        // A row with a breed key is updated. A row without one gets a new key,
                        // which is written back into the grid so the next save in this session
                        // updates it instead of inserting it again.
                        if (dgvBreed.Rows[i].Cells[dgvtbBreedPrimarykey.Name].Value != null && dgvBreed.Rows[i].Cells[dgvtbBreedPrimarykey.Name].Value != "")// Если ключ породы  не равен нулю
                        {
                            //Обновление, породы
                            com = new NpgsqlCommand("", con);
                            // a is declared inside the loop, so a row without an age gets 0 even
                            // when the row before it had one.
                            if (dgvBreed.Rows[i].Cells[dgvtbAge.Name].Value != null && dgvBreed.Rows[i].Cells[dgvtbAge.Name].Value.ToString().Length > 0)
                            {
                                a = Convert.ToInt32(dgvBreed.Rows[i].Cells[dgvtbAge.Name].Value.ToString());
                            }
                            // The breed key text from the grid becomes the WHERE key.
                            com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvBreed.Rows[i].Cells[dgvtbBreedPrimarykey.Name].Value);
                            // rate has no empty check here, unlike height or diameter.
                            com.Parameters.Add("@rate", NpgsqlDbType.Integer).Value = ToInt(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value);
                            // a holds the age parsed above, or 0.
                            com.Parameters.Add("@age", NpgsqlDbType.Integer).Value = a;
                            // Height is an integer; null or "" gives NULL.
                            if (dgvBreed.Rows[i].Cells[dgvtbHeight.Name].Value != null && dgvBreed.Rows[i].Cells[dgvtbHeight.Name].Value.ToString() != "")
                                com.Parameters.Add("@height", NpgsqlDbType.Integer).Value = ToInt(dgvBreed.Rows[i].Cells[dgvtbHeight.Name].Value);
                            else
                                com.Parameters.Add("@height", NpgsqlDbType.Integer).Value = System.DBNull.Value;
                            // Diameter follows the same rule.
                            if (dgvBreed.Rows[i].Cells[dgvtbDiametr.Name].Value != null && dgvBreed.Rows[i].Cells[dgvtbDiametr.Name].Value.ToString() != "")
                                com.Parameters.Add("@diameter", NpgsqlDbType.Integer).Value = ToInt(dgvBreed.Rows[i].Cells[dgvtbDiametr.Name].Value);
                            else
                                com.Parameters.Add("@diameter", NpgsqlDbType.Integer).Value = System.DBNull.Value;
                            // The commercial class follows the same rule.
                            if (dgvBreed.Rows[i].Cells[dgvtbclass.Name].Value != null && dgvBreed.Rows[i].Cells[dgvtbclass.Name].Value.ToString() != "")
                                com.Parameters.Add("@classofcommerchantability", NpgsqlDbType.Integer).Value = ToInt(dgvBreed.Rows[i].Cells[dgvtbclass.Name].Value);
                            else
                                com.Parameters.Add("@classofcommerchantability", NpgsqlDbType.Integer).Value = System.DBNull.Value;
                            // The species goes through ToUuid with no empty check.
                            com.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = ToUuid(dgvBreed.Rows[i].Cells[dgvcbBreed.Name].Value);
                            // Origin is optional: an empty cell becomes NULL.
                            if (dgvBreed.Rows[i].Cells[dgvcbOrigin.Name].Value != null && dgvBreed.Rows[i].Cells[dgvcbOrigin.Name].Value.ToString() != "")
                                com.Parameters.Add("@origin", NpgsqlDbType.Uuid).Value = ToUuid(dgvBreed.Rows[i].Cells[dgvcbOrigin.Name].Value);
                            else
                                com.Parameters.Add("@origin", NpgsqlDbType.Uuid).Value = System.DBNull.Value;
                            // wood_floor and grade are not in the SET list, so an existing breed
                            // stays on its original floor and keeps its original grade.
                            com.CommandText = "UPDATE t_breed_wood_floor SET rate=@rate, age=@age, height=@height, diameter=@diameter,"+
                                "classofcommerchantability=@classofcommerchantability, forestspecies=@forestspecies, origin=@origin where primarykey=@primarykey ;";
                            com.ExecuteNonQuery(); // выполнение
                        }
                        else // если ключ не создан - создаем новый ключ и обрабатываем INSERT
                        {
                            // The new key is written into the grid before the INSERT runs. If the
                            // INSERT throws, the grid still holds the key.
                            Guid g = Guid.NewGuid();
                            dgvBreed.Rows[i].Cells[dgvtbBreedPrimarykey.Name].Value = g.ToString();
                            if (dgvBreed.Rows[i].Cells[dgvtbAge.Name].Value != null && dgvBreed.Rows[i].Cells[dgvtbAge.Name].Value.ToString().Length > 0)
                            {
                                a = Convert.ToInt32(dgvBreed.Rows[i].Cells[dgvtbAge.Name].Value.ToString());
                            }
                            com = new NpgsqlCommand("", con);
                            // The Guid g itself is bound here, not the string just written into
                            // the grid.
                            com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = g;
                            // wood_floor is the floor key that the first loop set or copied for
                            // this row.
                            com.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = ToUuid(dgvBreed.Rows[i].Cells[dgvtbWoodFloorPrimarykey.Name].Value);
                            // rate has no empty check, just as in the UPDATE branch.
                            com.Parameters.Add("@rate", NpgsqlDbType.Integer).Value = ToInt(dgvBreed.Rows[i].Cells[dgvtbCoeff.Name].Value);
                            // The same per-row age is used, 0 when the cell is empty.
                            com.Parameters.Add("@age", NpgsqlDbType.Integer).Value = a;
                            // Height, diameter and class follow the same null-or-empty rule as in
                            // the UPDATE branch.
                            if (dgvBreed.Rows[i].Cells[dgvtbHeight.Name].Value != null && dgvBreed.Rows[i].Cells[dgvtbHeight.Name].Value.ToString() != "")
                                com.Parameters.Add("@height", NpgsqlDbType.Integer).Value = ToInt(dgvBreed.Rows[i].Cells[dgvtbHeight.Name].Value);
                            else
                                com.Parameters.Add("@height", NpgsqlDbType.Integer).Value = System.DBNull.Value;
                            if (dgvBreed.Rows[i].Cells[dgvtbDiametr.Name].Value != null && dgvBreed.Rows[i].Cells[dgvtbDiametr.Name].Value.ToString() != "")
                                com.Parameters.Add("@diameter", NpgsqlDbType.Integer).Value = ToInt(dgvBreed.Rows[i].Cells[dgvtbDiametr.Name].Value);
                            else
                                com.Parameters.Add("@diameter", NpgsqlDbType.Integer).Value = System.DBNull.Value;
                            if (dgvBreed.Rows[i].Cells[dgvtbclass.Name].Value != null && dgvBreed.Rows[i].Cells[dgvtbclass.Name].Value.ToString() != "")
                                com.Parameters.Add("@classofcommerchantability", NpgsqlDbType.Integer).Value = ToInt(dgvBreed.Rows[i].Cells[dgvtbclass.Name].Value);
                            else
                                com.Parameters.Add("@classofcommerchantability", NpgsqlDbType.Integer).Value = System.DBNull.Value;
                            // The species has no empty check on insert either.
                            com.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = ToUuid(dgvBreed.Rows[i].Cells[dgvcbBreed.Name].Value);
                            // grade is the row position plus one, so grid order sets the grade,
                            // e.g. the third data row gets grade 3. Only inserts set grade; the
                            // UPDATE above leaves the stored grade unchanged.
                            com.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = i + 1;
                            if (dgvBreed.Rows[i].Cells[dgvcbOrigin.Name].Value != null && dgvBreed.Rows[i].Cells[dgvcbOrigin.Name].Value.ToString() != "")
                                com.Parameters.Add("@origin", NpgsqlDbType.Uuid).Value = ToUuid(dgvBreed.Rows[i].Cells[dgvcbOrigin.Name].Value);
                            else
                                com.Parameters.Add("@origin", NpgsqlDbType.Uuid).Value = System.DBNull.Value;
                            // The INSERT sets wood_floor and grade, which later UPDATEs of this
                            // breed never change.
                            com.CommandText = "INSERT INTO public.t_breed_wood_floor(primarykey, rate, age, height, diameter, " +
                                " classofcommerchantability, forestspecies, wood_floor,grade,origin) Values (@primarykey, " +
                                " @rate, " +
                                " @age, " +
                                " @height, " +
                                " @diameter," +
                                "@classofcommerchantability," +
                                "@forestspecies," +
                                "@wood_floor,@grade,@origin)";
                            // After this the row holds a breed key, so the next save sends it to
                            // the UPDATE branch.
                            com.ExecuteNonQuery(); // выполнение
                        }
                        
                    }
                    //Обработка удаленных ярусов
                    foreach (string str in deletedFloors)
                    {
                        // b turns true as soon as any remaining data row still uses the deleted
                        // floor key.
                        bool b = false;
                        // The scan stops at the first match.
                        for (int j = 0; j < dgvBreed.Rows.Count - 1 && !b; j++)
                        {
                            // Precondition: every remaining data row has a non-null floor key here
                            // too.
                            if (dgvBreed.Rows[j].Cells[dgvtbWoodFloorPrimarykey.Name].Value.ToString() == str)
                            {
                                // A floor that is still in use is kept, even though one of its
                                // rows was deleted.
                                b = true;
                            }
                        }
                        // Example: two rows shared key K and one of them was deleted. The other
                        // still holds K, so the floor is kept.
                        if (!b)
                        {
                            // A new command is created for each deleted floor.
                            com = new NpgsqlCommand("", con); //Создание комманды
                            //Формирование параметров комманды SQL
                            com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(str);
                            // One command text carries two statements: first the floor's breed
                            // rows, then the floor.
                            com.CommandText = "Delete  from t_breed_wood_floor where wood_floor=@primarykey; Delete  from t_wood_floor where primarykey=@primarykey;";
                            // Both statements run in this one call.
                            com.ExecuteNonQuery();//Выполнение
                        }
                    }
                    //Удаление пород
                    foreach (string str in deletedBreeds)
                    {
                        // Unlike floors, breed keys are not checked against the rows still in the
                        // grid.
                        com = new NpgsqlCommand("", con); //Создание комманды
                        //Формирование параметров комманды SQL
                        com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(str);
                        // Only the breed row itself is deleted; its floor is left alone.
                        com.CommandText = "Delete  from t_breed_wood_floor where primarykey=@primarykey";
                        com.ExecuteNonQuery();//Выполнение
                    }
                    //Сохранение подроста
                  
                    int sum=0; // Проверка суммы состава
                    // A filled coefficient is parsed with int.Parse. Non-integer text throws
                    // FormatException, and nothing in this method catches it, so everything
                    // written so far stays saved.
                    if(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value!=null && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value.ToString()!="")
                    {
                        // Slot 1 is added to the sum.
                        sum += int.Parse(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value.ToString());
                    }
                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value != null && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value.ToString() != "")
                    {
                        // Slot 2 is added the same way.
                        sum += int.Parse(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value.ToString());
                    }
                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value != null && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value.ToString() != "")
                    {
                        // Slot 3 is added the same way.
                        sum += int.Parse(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value.ToString());
                    }
                    // Example: 7, 3 and an empty slot give 10, and the section is saved. 5 and 4
                    // give 9 and are skipped. An untouched section gives 0 and is skipped as well.
                    if (sum == 10) // если сумма равна 10
                    {

                        // With no undergrowth key, a floor is created only if height, age or trunk
                        // count holds any text.
                        if (dgvMaket31.Rows[0].Cells[dgvtbUndergPrimarykey.Name].Value == null || dgvMaket31.Rows[0].Cells[dgvtbUndergPrimarykey.Name].Value.ToString() == "")//если ключ яруса не создан
                        {
                           
                            // test only answers whether anything was entered. Its concatenated
                            // content is never used.
                            string test = "";
                            // An empty string adds nothing to test, so a cell holding "" counts as
                            // not entered.
                            if (dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value != null)
                                test += dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value.ToString();
                            // Age is checked the same way.
                            if (dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].Value != null)
                                test += dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].Value.ToString();
                            // Trunk count is checked the same way.
                            if (dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value != null)
                                test += dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value.ToString();
                            // Coefficients alone do not count: slots filled with no height, age or
                            // count create nothing.
                            if (test.Length > 0)//если данные изменились -= создаем подрост
                            {
                                // g also becomes the wood_floor of the species rows inserted
                                // further down in this branch.
                                Guid g = Guid.NewGuid();
                                // New floor and species keys are written back into the grid, so the next
                                // save in this session updates these rows instead of inserting them again.
                                dgvMaket31.Rows[0].Cells[dgvtbUndergPrimarykey.Name].Value = g.ToString();

                                // The floor insert gets its own command.
                                com = new NpgsqlCommand("", con);

                                // The Guid g is bound directly.
                                com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = g;
                                // This fixed type_floor value marks the floor as undergrowth. The
                                // UPDATE branch must keep the same value.
                                com.Parameters.Add("@type_floor", NpgsqlDbType.Uuid).Value = new Guid("52aebf9b-0d14-4979-89f9-97c3cba7e817");
                                try
                                {
                                    // An unparsable trunk count or height is stored as NULL.
                                    decimal.Parse(dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                    // The same test-then-parse rule as for completeness; a null
                                    // cell also lands in the catch.
                                    com.Parameters.Add("@trunk_count", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                }
                                catch
                                {
                                    com.Parameters.Add("@trunk_count", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                }
                                try
                                {
                                    decimal.Parse(dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));

                                    // The parameter is spelled @hight to match the hight column.
                                    com.Parameters.Add("@hight", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                }
                                catch
                                {
                                    com.Parameters.Add("@hight", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                }

                                // Age goes through as the cell value; an empty cell is stored as NULL.
                                com.Parameters.Add("@age", NpgsqlDbType.Integer).Value = ToInt(dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].Value);
                                // The floor is tied to the plot through taxation_isolated.
                                com.Parameters.Add("@taxation_isolated", NpgsqlDbType.Uuid).Value = new Guid(id);
                                // The formula is each coefficient followed by that slot's
                                // displayed species name. For example, 7 with name X and 3 with
                                // name Y gives "7X3Y". An empty slot 1 adds only its species
                                // name, if any. Slots 2 and 3 are skipped only when null; an empty
                                // string still appends the species name.
                                string formula = Convert.ToString(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value) + dgvMaket31.Rows[0].Cells[dgvcbUndergBreed1.Name].FormattedValue.ToString();
                                // Example: coefficients 6 and 4 with species X and Y, slot 3 null,
                                // give "6X4Y".
                                if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value != null)
                                    formula += dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value.ToString() + dgvMaket31.Rows[0].Cells[dgvcbUndergBreed2.Name].FormattedValue.ToString();
                                if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value != null)
                                    formula += dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value.ToString() + dgvMaket31.Rows[0].Cells[dgvcbUndergBreed3.Name].FormattedValue.ToString();
                                // The formula is stored as text next to the floor's numbers.
                                com.Parameters.Add("@formula", NpgsqlDbType.Varchar).Value = formula;
                                // "Age" is quoted, so PostgreSQL matches that column name
                                // case-sensitively.
                                com.CommandText = "INSERT INTO public.t_wood_floor(primarykey, " +
                                    " type_floor, " +
                                    " trunk_count, " +
                                    " hight," +
                                    "\"Age\",formula, " +
                                    " taxation_isolated ) Values (@primarykey, " +
                                    " @type_floor, " +
                                    " @trunk_count, " +
                                    " @hight," +
                                    "@age,@formula, " +
                                    " @taxation_isolated )";
                                // The species rows below point at g, so the floor is inserted
                                // first.
                                com.ExecuteNonQuery();
                                //создание пород
                                if(dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk1.Name].Value==null||dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk1.Name].Value.ToString()=="")
                                {
                                    // A slot gets a species row only when its coefficient is
                                    // filled; the species combo itself is not checked.
                                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value != null && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value.ToString() != "")
                                    {
                                        // Each slot gets its own key, written back into its key
                                        // column.
                                        Guid g1 = Guid.NewGuid();
                                        dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk1.Name].Value = g1.ToString();

                                        com = new NpgsqlCommand("", con);
                                        com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = g1;
                                        com.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = g;
                                        // rate is the slot's coefficient.
                                        com.Parameters.Add("@rate", NpgsqlDbType.Integer).Value = ToInt(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value);

                                        // grade is the fixed slot number: 1 here, then 2 and 3.
                                        com.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 1;
                                        // The species comes from the slot's combo.
                                        com.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvcbUndergBreed1.Name].Value);
                                        com.CommandText = "INSERT INTO public.t_breed_wood_floor(primarykey, rate," +
                                            "forestspecies, wood_floor, grade ) Values (@primarykey, " +
                                            " @rate, " +
                                            " @forestspecies,@wood_floor,@grade)";
                                        // The row's key is already in the grid, so the next save
                                        // takes the update path for this slot.
                                        com.ExecuteNonQuery();
                                    }
                                }
                                // Slot 2 follows the same rule with grade 2.
                                if(dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk2.Name].Value == null || dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk2.Name].Value.ToString() == "")
                                {
                                    // Only a filled coefficient creates the slot 2 row.
                                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value != null && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value.ToString() != "")
                                    {
                                        Guid g1 = Guid.NewGuid();
                                        dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk2.Name].Value = g1.ToString();

                                        com = new NpgsqlCommand("", con);
                                        com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = g1;
                                        // Slot 2 is attached to the same new floor g.
                                        com.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = g;
                                        com.Parameters.Add("@rate", NpgsqlDbType.Integer).Value = ToInt(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value);

                                        com.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 2;
                                        com.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvcbUndergBreed2.Name].Value);
                                        com.CommandText = "INSERT INTO public.t_breed_wood_floor(primarykey, rate," +
                                            "forestspecies, wood_floor, grade ) Values (@primarykey, " +
                                            " @rate, " +
                                            " @forestspecies,@wood_floor,@grade)";
                                        com.ExecuteNonQuery();
                                    }
                                }
                                // Slot 3 follows the same rule with grade 3.
                                if (dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk3.Name].Value == null || dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk3.Name].Value.ToString() == "")
                                {
                                    // Only a filled coefficient creates the slot 3 row.
                                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value != null && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value.ToString() != "")
                                    {
                                        Guid g1 = Guid.NewGuid();
                                        dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk3.Name].Value = g1.ToString();

                                        com = new NpgsqlCommand("", con);
                                        com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = g1;
                                        com.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = g;
                                        com.Parameters.Add("@rate", NpgsqlDbType.Integer).Value = ToInt(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value);

                                        com.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 3;
                                        com.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvcbUndergBreed3.Name].Value);
                                        com.CommandText = "INSERT INTO public.t_breed_wood_floor(primarykey, rate," +
                                            "forestspecies, wood_floor, grade ) Values (@primarykey, " +
                                            " @rate, " +
                                            " @forestspecies,@wood_floor,@grade)";
                                        com.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                        else // если ключ яруса создан
                        {
                            // When the floor already exists: if any of height, age or count is
                            // entered it is updated, otherwise the floor and its breeds are
                            // deleted.
                            string test = "";
                            // The same entered-or-not test as in the insert branch decides between
                            // update and delete.
                            if (dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value != null)
                                test += dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value.ToString();
                            if (dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].Value != null)
                                test += dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].Value.ToString();
                            if (dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value != null)
                                test += dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value.ToString();
                            // Any text in height, age or count keeps the floor.
                            if (test.Length > 0)//если данные изменились -= создаем подрост
                            {
                                // The UPDATE works on the floor whose key is stored in the grid.
                                com = new NpgsqlCommand("", con);

                                // The floor key comes from the grid, since no new Guid exists on
                                // this path.
                                com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergPrimarykey.Name].Value);
                                com.Parameters.Add("@type_floor", NpgsqlDbType.Uuid).Value = new Guid("52aebf9b-0d14-4979-89f9-97c3cba7e817");
                                try
                                {
                                    decimal.Parse(dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                    com.Parameters.Add("@trunk_count", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                }
                                catch
                                {
                                    // An unparsable trunk count becomes NULL here as well.
                                    com.Parameters.Add("@trunk_count", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                }
                                try
                                {
                                    decimal.Parse(dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));

                                    com.Parameters.Add("@hight", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                }
                                catch
                                {
                                    // An unparsable height becomes NULL.
                                    com.Parameters.Add("@hight", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                }

                                // Age goes through ToInt, as on insert.
                                com.Parameters.Add("@age", NpgsqlDbType.Integer).Value = ToInt(dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].Value);
                                // taxation_isolated is rewritten with the same plot id.
                                com.Parameters.Add("@taxation_isolated", NpgsqlDbType.Uuid).Value = new Guid(id);
                                // The formula is rebuilt with the same slot rule as on insert, so
                                // a changed slot is reflected at once.
                                string formula = Convert.ToString(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value) + dgvMaket31.Rows[0].Cells[dgvcbUndergBreed1.Name].FormattedValue.ToString();
                                if(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value!=null)
                                formula += dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value.ToString() + dgvMaket31.Rows[0].Cells[dgvcbUndergBreed2.Name].FormattedValue.ToString();
                                if(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value!=null)
                                    formula += dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value.ToString() + dgvMaket31.Rows[0].Cells[dgvcbUndergBreed3.Name].FormattedValue.ToString();
                                com.Parameters.Add("@formula", NpgsqlDbType.Varchar).Value = formula;
                                // Every column set on insert is rewritten, so a height or count
                                // that was cleared becomes NULL in the stored floor.
                                com.CommandText = "Update t_wood_floor set " +
                                    " type_floor=@type_floor," +
                                    "trunk_count=@trunk_count," +
                                    "hight=@hight," +
                                    "\"Age\"=@age,formula=@formula,"+
                                    "taxation_isolated=@taxation_isolated "+
                                    "  where primarykey=@primarykey";

                                // The species slots are reconciled after the floor update.
                                com.ExecuteNonQuery();
                                //Создание и обновление представителей пород.
                                if(dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk1.Name].Value == null || dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk1.Name].Value.ToString()=="")
                                {
                                    // A slot without a key is inserted only when its coefficient
                                    // is filled.
                                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value != null && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value.ToString() != "")
                                    {
                                        // The new slot key goes back into the grid.
                                        Guid g1 = Guid.NewGuid();
                                        dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk1.Name].Value = g1.ToString();

                                        com = new NpgsqlCommand("", con);
                                        com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = g1;
                                        // The existing floor key from the grid becomes the parent
                                        // here.
                                        com.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergPrimarykey.Name].Value);
                                        com.Parameters.Add("@rate", NpgsqlDbType.Integer).Value = ToInt(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value);

                                        // Slot 1 keeps grade 1.
                                        com.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 1;
                                        com.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvcbUndergBreed1.Name].Value);
                                        com.CommandText = "INSERT INTO public.t_breed_wood_floor(primarykey, rate," +
                                            "forestspecies, wood_floor, grade ) Values (@primarykey, " +
                                            " @rate, " +
                                            " @forestspecies,@wood_floor,@grade)";
                                        // The slot now has a stored row.
                                        com.ExecuteNonQuery();
                                    }
                                }
                                else
                                {
                                    // An existing breed slot whose coefficient was cleared is
                                    // deleted. An empty slot with a coefficient is inserted.
                                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value != null && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value.ToString() != "")
                                    {
                                        

                                        // A slot that already has a key and a filled coefficient
                                        // is updated in place.
                                        com = new NpgsqlCommand("", con);
                                        // The slot key from the grid identifies the breed row.
                                        com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk1.Name].Value);
                                        com.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergPrimarykey.Name].Value);
                                        com.Parameters.Add("@rate", NpgsqlDbType.Integer).Value = ToInt(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value);

                                        // grade is rewritten with its fixed slot number on every
                                        // update.
                                        com.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 1;
                                        com.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvcbUndergBreed1.Name].Value);
                                        // rate, species, floor and grade are all rewritten.
                                        com.CommandText = "Update  public.t_breed_wood_floor set " +
                                            " rate=@rate,"+
                                            "forestspecies=@forestspecies,"+
                                            "wood_floor=@wood_floor,"+
                                            "grade=@grade" +
                                            "   where primarykey=@primarykey";
                                        com.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        // A cleared coefficient removes only this slot's species
                                        // row; the floor itself stays.
                                        com = new NpgsqlCommand("", con);
                                        com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk1.Name].Value);
                                        com.CommandText = "delete from  public.t_breed_wood_floor  where primarykey=@primarykey";
                                        // The slot key stays in the grid after the delete.
                                        com.ExecuteNonQuery();
                                    }
                                }
                                // Slot 2 follows the same insert, update or delete rule as slot 1,
                                // with grade 2.
                                if (dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk2.Name].Value == null || dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk2.Name].Value.ToString() == "")
                                {
                                    // A keyless slot 2 is inserted only when its coefficient is
                                    // filled.
                                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value != null && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value.ToString() != "")
                                    {
                                        Guid g1 = Guid.NewGuid();
                                        dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk2.Name].Value = g1.ToString();

                                        com = new NpgsqlCommand("", con);
                                        com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = g1;
                                        // The existing floor key from the grid is used as the
                                        // parent.
                                        com.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergPrimarykey.Name].Value);
                                        com.Parameters.Add("@rate", NpgsqlDbType.Integer).Value = ToInt(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value);

                                        com.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 2;
                                        com.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvcbUndergBreed2.Name].Value);
                                        com.CommandText = "INSERT INTO public.t_breed_wood_floor(primarykey, rate," +
                                            "forestspecies, wood_floor, grade ) Values (@primarykey, " +
                                            " @rate, " +
                                            " @forestspecies,@wood_floor,@grade)";
                                        com.ExecuteNonQuery();
                                    }
                                }
                                else
                                {
                                    // A stored slot 2 with a filled coefficient is updated.
                                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value != null && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value.ToString() != "")
                                    {
                                        
                                        com = new NpgsqlCommand("", con);
                                        com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk2.Name].Value);
                                        com.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergPrimarykey.Name].Value);
                                        com.Parameters.Add("@rate", NpgsqlDbType.Integer).Value = ToInt(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value);

                                        // grade stays 2.
                                        com.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 2;
                                        com.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvcbUndergBreed2.Name].Value);
                                        com.CommandText = "Update  public.t_breed_wood_floor set " +
                                            " rate=@rate," +
                                            "forestspecies=@forestspecies," +
                                            "wood_floor=@wood_floor," +
                                            "grade=@grade" +
                                            "   where primarykey=@primarykey";
                                        com.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        // A stored slot 2 with a cleared coefficient is deleted.
                                        com = new NpgsqlCommand("", con);
                                       
                                        com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk2.Name].Value);
                                        com.CommandText = "delete from  public.t_breed_wood_floor  where primarykey=@primarykey";
                                        com.ExecuteNonQuery();
                                    }
                                }
                                // Slot 3 follows the same rule, with grade 3.
                                if (dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk3.Name].Value == null || dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk3.Name].Value.ToString() == "")
                                {
                                    // A keyless slot 3 is inserted only when its coefficient is
                                    // filled.
                                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value != null && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value.ToString() != "")
                                    {
                                        Guid g1 = Guid.NewGuid();
                                        dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk3.Name].Value = g1.ToString();

                                        com = new NpgsqlCommand("", con);
                                        com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = g1;
                                        // The existing floor key is the parent.
                                        com.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergPrimarykey.Name].Value);
                                        com.Parameters.Add("@rate", NpgsqlDbType.Integer).Value = ToInt(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value);

                                        com.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 3;
                                        com.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvcbUndergBreed3.Name].Value);
                                        com.CommandText = "INSERT INTO public.t_breed_wood_floor(primarykey, rate," +
                                            "forestspecies, wood_floor, grade ) Values (@primarykey, " +
                                            " @rate, " +
                                            " @forestspecies,@wood_floor,@grade)";
                                        com.ExecuteNonQuery();
                                    }
                                }
                                else
                                {

                                    //Update

                                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value != null && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value.ToString() != "")
                                    {
                                        
                                        // A stored slot 3 with a filled coefficient is updated.
                                        com = new NpgsqlCommand("", con);
                                        com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk3.Name].Value);
                                        com.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergPrimarykey.Name].Value);
                                        com.Parameters.Add("@rate", NpgsqlDbType.Integer).Value = ToInt(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value);

                                        // grade stays 3.
                                        com.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 3;
                                        com.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvcbUndergBreed3.Name].Value);
                                        com.CommandText = "Update  public.t_breed_wood_floor set " +
                                            " rate=@rate," +
                                            "forestspecies=@forestspecies," +
                                            "wood_floor=@wood_floor," +
                                            "grade=@grade" +
                                            "   where primarykey=@primarykey";
                                        com.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        // A stored slot 3 with a cleared coefficient is deleted.
                                        com = new NpgsqlCommand("", con);
                                       
                                        com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk3.Name].Value);
                                        com.CommandText = "delete from  public.t_breed_wood_floor  where primarykey=@primarykey";
                                        com.ExecuteNonQuery();
                                    }
                                }
                            }
                            else // Удаление яруса
                            {
                                    // Delete the breed rows before the floor row that they
                                    // reference.
                                    com = new NpgsqlCommand("", con);
                                    // The stored floor key is bound once and serves both
                                    // statements below.
                                    com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergPrimarykey.Name].Value);
                                    com.CommandText = "delete from  public.t_breed_wood_floor  where wood_floor=@primarykey ;";
                                    com.ExecuteNonQuery();
                                    // The same command and parameter are reused for the second
                                    // statement with new text.
                                    com.CommandText = "delete from  public.t_wood_floor  where primarykey=@primarykey ;";
                                    // After this the grid still holds the floor and slot keys of
                                    // the rows just deleted.
                                    com.ExecuteNonQuery();

                            }
                        }

                        
                    }
                    else // Если сумма неравна 10 - предупреждаем
                    {
                        // When the sum is not 10, the undergrowth is neither written nor deleted
                        // and the save goes on. The warning appears only if height, age or count
                        // was entered, so an empty section with sum 0 passes silently.
                        string test = "";
                        // The same entered-or-not test decides whether to warn.
                        if (dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value != null)
                            test += dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value.ToString();
                        if (dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].Value != null)
                            test += dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].Value.ToString();
                        if (dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value != null)
                            test += dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value.ToString();
                        // The warning does not stop anything: underwood, measures and extra tables
                        // are still saved after it.
                        if(test.Length>0)
                        MessageBox.Show("Сумма Коэффицентов Подроста не равна 10","Предупреждение");
                    }
                    // сохранение травы
                    if (dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPrimarykey.Name].Value == null || dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPrimarykey.Name].Value.ToString() == "")//если ключ формулы не создан
                    {
                        // A null density, or the one fixed density value tested here, means no
                        // underwood, and nothing is created.
                        if (dgvMaket32.Rows[0].Cells[dgvcbDensity.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbDensity.Name].Value.ToString() != "b8b5876c-684b-4edf-b45c-613c853eac44")
                        {
                            Guid g = Guid.NewGuid();                           
                            // New floor and species keys are written back into the grid, so the next
                            // save in this session updates these rows instead of inserting them again.
                            dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPrimarykey.Name].Value = g.ToString();
                            com = new NpgsqlCommand("", con);                           
                            // The Guid g is bound directly.
                            com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value =g;
                            // This fixed type_floor value marks the floor as underwood; the UPDATE
                            // branch uses the same one.
                            com.Parameters.Add("@type_floor", NpgsqlDbType.Uuid).Value = new Guid("f40da889-f34c-4f0d-88a6-bc29b2759d10");
                            // Density is required to reach this point and goes through ToUuid.
                            com.Parameters.Add("@density", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvcbDensity.Name].Value);
                            // The floor is tied to the plot.
                            com.Parameters.Add("@taxation_isolated", NpgsqlDbType.Uuid).Value = new Guid(id);
                            // The underwood formula is the displayed species names joined by
                            // commas. Slots 2 and 3 are left out when null, empty, or equal to the
                            // fixed value that stands for no species.
                            string formula = dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].FormattedValue.ToString();
                            // Slot 1's displayed name always opens the formula, whatever that slot
                            // holds. Example: slot 1 X, slot 2 the fixed no-species value, slot 3
                            // Z give "X,Z".
                            if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value.ToString()!= "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value.ToString() != "")
                                formula += "," + dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].FormattedValue.ToString();
                            if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value.ToString() != "")
                                formula += "," + dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].FormattedValue.ToString();
                            // The comma-joined names are stored as the formula.
                            com.Parameters.Add("@formula", NpgsqlDbType.Varchar).Value = formula;
                            // Underwood floors store density and formula but no height, age or
                            // count.
                            com.CommandText = "INSERT INTO public.t_wood_floor(primarykey, " +
                                " type_floor, " +
                                " density,formula, " +
                                " taxation_isolated ) Values (@primarykey, " +
                                " @type_floor, " +
                                " @density,@formula, " +
                                " @taxation_isolated )";
                            // The floor exists before the species rows below refer to g.
                            com.ExecuteNonQuery();//создали ярус
                            
                                //создание пород
                                if (dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk1.Name].Value == null || dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk1.Name].Value.ToString() == "")
                                {
                                    // A species row is created only for a slot holding a real
                                    // species, tested the same way as for the formula.
                                    if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value.ToString() != "")
                                    {
                                        Guid g1 = Guid.NewGuid();
                                        // The slot key goes back into the grid for later saves.
                                        dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk1.Name].Value = g1.ToString();

                                        com = new NpgsqlCommand("", con);
                                        com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = g1;
                                        // The slot is attached to the new floor g.
                                        com.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = g;
                                        // grade is the fixed slot number.
                                        com.Parameters.Add("@grade", NpgsqlDbType.Integer).Value =1;
                                        com.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value);
                                        // Underwood species rows carry no rate, only species,
                                        // floor and grade.
                                        com.CommandText = "INSERT INTO public.t_breed_wood_floor(primarykey, forestspecies, wood_floor" +
                                            ", grade ) Values (@primarykey, " +
                                            
                                            " @forestspecies,@wood_floor,@grade)";
                                        com.ExecuteNonQuery();
                                    }
                                }
                            if (dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk2.Name].Value == null || dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk2.Name].Value.ToString() == "")
                            {
                                // Slot 2 uses the same test as slot 1.
                                if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value.ToString() != "")
                                {
                                    Guid g1 = Guid.NewGuid();
                                    dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk2.Name].Value = g1.ToString();

                                    com = new NpgsqlCommand("", con);
                                    com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = g1;
                                    // Slot 2 is attached to g.
                                    com.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = g;
                                    // grade 2.
                                    com.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 2;
                                    com.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value);
                                    com.CommandText = "INSERT INTO public.t_breed_wood_floor(primarykey, forestspecies, wood_floor" +
                                        ", grade ) Values (@primarykey, " +

                                        " @forestspecies,@wood_floor,@grade)";
                                    com.ExecuteNonQuery();
                                }
                            }
                            if (dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk3.Name].Value == null || dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk3.Name].Value.ToString() == "")
                            {
                                // Slot 3 uses the same test.
                                if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value.ToString() != "")
                                {
                                    Guid g1 = Guid.NewGuid();
                                    dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk3.Name].Value = g1.ToString();

                                    com = new NpgsqlCommand("", con);
                                    com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = g1;
                                    // Slot 3 is attached to g.
                                    com.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = g;
                                    // grade 3.
                                    com.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 3;
                                    com.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value);
                                    com.CommandText = "INSERT INTO public.t_breed_wood_floor(primarykey, forestspecies, wood_floor" +
                                        ", grade ) Values (@primarykey, " +

                                        " @forestspecies,@wood_floor,@grade)";
                                    com.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                    else//если ключ формулы создан
                    {
                        // Precondition: density is non-null whenever the underwood key exists. If
                        // density holds the fixed "no underwood" value, the floor and its breeds
                        // are deleted.
                        if (dgvMaket32.Rows[0].Cells[dgvcbDensity.Name].Value.ToString()!="b8b5876c-684b-4edf-b45c-613c853eac44")
                        {
                            // The existing underwood floor is updated with the current density and
                            // formula.
                            com = new NpgsqlCommand("", con);
                            // The floor key comes from the grid.
                            com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPrimarykey.Name].Value);
                            com.Parameters.Add("@type_floor", NpgsqlDbType.Uuid).Value = new Guid("f40da889-f34c-4f0d-88a6-bc29b2759d10");
                            // Density is rewritten; if it had been set to the fixed value, the
                            // else branch below would have deleted the floor instead.
                            com.Parameters.Add("@density", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvcbDensity.Name].Value);
                            com.Parameters.Add("@taxation_isolated", NpgsqlDbType.Uuid).Value = new Guid(id);
                            // The formula is rebuilt with the same slot rule as on insert.
                            string formula = dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].FormattedValue.ToString();
                            if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value.ToString() != "")
                                formula += "," + dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].FormattedValue.ToString();
                            if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value.ToString() != "")
                                formula += "," + dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].FormattedValue.ToString();
                            com.Parameters.Add("@formula", NpgsqlDbType.Varchar).Value = formula;
                            // type_floor and taxation_isolated are rewritten with the same values
                            // they were inserted with.
                            com.CommandText = "Update t_wood_floor set " +
                                " type_floor=@type_floor," +
                                "formula=@formula," +                               
                                "density=@density," +                                            
                                "taxation_isolated=@taxation_isolated " +
                                "  where primarykey=@primarykey";
                            com.ExecuteNonQuery();

                            // A keyless slot 1 is inserted only when it holds a real species.
                            if (dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk1.Name].Value == null || dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk1.Name].Value.ToString() == "")
                            {
                                if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value.ToString() != "")
                                {
                                    Guid g1 = Guid.NewGuid();
                                    // The slot key goes back into the grid.
                                    dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk1.Name].Value = g1.ToString();

                                    com = new NpgsqlCommand("", con);
                                    com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = g1;
                                    // The existing floor key is the parent.
                                    com.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPrimarykey.Name].Value);
                                    com.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 1;
                                    com.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value);
                                    com.CommandText = "INSERT INTO public.t_breed_wood_floor(primarykey, forestspecies, wood_floor" +
                                        ", grade ) Values (@primarykey, " +

                                        " @forestspecies,@wood_floor,@grade)";
                                    com.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                // Setting slot 1 to empty or to the "no species" value deletes
                                // that stored breed row.
                                if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value.ToString() != "")
                                {                                    

                                    com = new NpgsqlCommand("", con);
                                    // A stored slot 1 holding a real species is updated in place.
                                    com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk1.Name].Value);
                                    com.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPrimarykey.Name].Value);
                                    com.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 1;
                                    // The new species replaces the stored one.
                                    com.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value);
                                    // Only species, floor and grade are set; underwood breeds
                                    // carry no rate.
                                    com.CommandText = "Update  public.t_breed_wood_floor set " +
                                        
                                        "forestspecies=@forestspecies," +
                                        "wood_floor=@wood_floor," +
                                        "grade=@grade" +
                                        "   where primarykey=@primarykey";
                                    com.ExecuteNonQuery();
                                }
                                else
                                {
                                    // A stored slot 1 that was cleared, or set to the no-species
                                    // value, is deleted.
                                    com = new NpgsqlCommand("", con);
                                    com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk1.Name].Value);
                                    com.CommandText = "delete from  public.t_breed_wood_floor  where primarykey=@primarykey";
                                    com.ExecuteNonQuery();
                                }
                            }
                            //insert or update породы 2
                            if (dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk2.Name].Value == null || dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk2.Name].Value.ToString() == "")
                            {
                                // Slot 2 follows the same rules as slot 1, with grade 2.
                                if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value.ToString() != "")
                                {
                                    Guid g1 = Guid.NewGuid();
                                    dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk2.Name].Value = g1.ToString();

                                    com = new NpgsqlCommand("", con);
                                    com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = g1;
                                    // The existing floor key is the parent.
                                    com.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPrimarykey.Name].Value);
                                    com.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 2;
                                    com.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value);
                                    com.CommandText = "INSERT INTO public.t_breed_wood_floor(primarykey, forestspecies, wood_floor" +
                                        ", grade ) Values (@primarykey, " +

                                        " @forestspecies,@wood_floor,@grade)";
                                    com.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                // A stored slot 2 holding a real species is updated.
                                if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value.ToString() != "")
                                {                                    

                                    com = new NpgsqlCommand("", con);
                                    com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk2.Name].Value);
                                    com.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPrimarykey.Name].Value);
                                    com.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 2;
                                    com.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value);
                                    com.CommandText = "Update  public.t_breed_wood_floor set " +
                                        
                                        "forestspecies=@forestspecies," +
                                        "wood_floor=@wood_floor," +
                                        "grade=@grade" +
                                        "   where primarykey=@primarykey";
                                    com.ExecuteNonQuery();
                                }
                                else
                                {
                                    // A stored slot 2 without a real species is deleted.
                                    com = new NpgsqlCommand("", con);
                                    com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk2.Name].Value);
                                    com.CommandText = "delete from  public.t_breed_wood_floor  where primarykey=@primarykey";
                                    com.ExecuteNonQuery();
                                }
                            }
                            // Slot 3 follows the same rules, with grade 3.
                            if (dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk3.Name].Value == null || dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk3.Name].Value.ToString() == "")
                            {
                                if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value.ToString() != "")
                                {
                                    Guid g1 = Guid.NewGuid();
                                    dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk3.Name].Value = g1.ToString();

                                    com = new NpgsqlCommand("", con);
                                    com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = g1;
                                    // The existing floor key is the parent.
                                    com.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPrimarykey.Name].Value);
                                    com.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 3;
                                    com.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value);
                                    com.CommandText = "INSERT INTO public.t_breed_wood_floor(primarykey, forestspecies, wood_floor" +
                                        ", grade ) Values (@primarykey, " +

                                        " @forestspecies,@wood_floor,@grade)";
                                    com.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                // A stored slot 3 holding a real species is updated.
                                if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value.ToString() != "")
                                {                                    

                                    com = new NpgsqlCommand("", con);
                                    com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk3.Name].Value);
                                    com.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPrimarykey.Name].Value);
                                    com.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 3;
                                    com.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value);
                                    com.CommandText = "Update  public.t_breed_wood_floor set " +

                                        "forestspecies=@forestspecies," +
                                        "wood_floor=@wood_floor," +
                                        "grade=@grade" +
                                        "   where primarykey=@primarykey";
                                    com.ExecuteNonQuery();
                                }
                                else
                                {
                                    // A stored slot 3 without a real species is deleted.
                                    com = new NpgsqlCommand("", con);
                                    com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk3.Name].Value);
                                    com.CommandText = "delete from  public.t_breed_wood_floor  where primarykey=@primarykey";
                                    com.ExecuteNonQuery();
                                }
                            }
                        }
                        else
                        {
                            //delete form t_wood_floor,delete from t_breed_wood_flor
                            com = new NpgsqlCommand("", con);
                            // The stored floor key is bound once for both deletes.
                            com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPrimarykey.Name].Value);
                            // The species rows go before the floor they point to.
                            com.CommandText = "delete from  public.t_breed_wood_floor  where wood_floor=@primarykey ;";
                            com.ExecuteNonQuery();
                            // The same command is reused for the floor delete.
                            com.CommandText = "delete from  public.t_wood_floor  where primarykey=@primarykey ;";
                            com.ExecuteNonQuery();
                        }
                    }
                    //Сохранение меры 1
                    if (dgvMeasure1.Rows[0].Cells[dgvtbMeasPrimarykey1.Name].Value != null && dgvMeasure1.Rows[0].Cells[dgvtbMeasPrimarykey1.Name].Value.ToString() != "")
                    {// если существующия ключ
                        // Measure 1 already has a stored row, so it is updated or deleted.
                        com = new NpgsqlCommand("", con);
                        com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMeasure1.Rows[0].Cells[dgvtbMeasPrimarykey1.Name].Value);
                        // A cleared measure kind deletes the stored measure row; otherwise the row
                        // is updated with the fixed order 1.
                        if (dgvMeasure1.Rows[0].Cells[dgvcbMeasure1.Name].Value != null && dgvMeasure1.Rows[0].Cells[dgvcbMeasure1.Name].Value.ToString() != "")
                        {
                            // The measure is linked to the plot through isolated.
                            com.Parameters.Add("@isolated", NpgsqlDbType.Uuid).Value = new Guid(id);
                            com.Parameters.Add("@Kind", NpgsqlDbType.Uuid).Value = ToUuid(dgvMeasure1.Rows[0].Cells[dgvcbMeasure1.Name].Value);
                            // Order 1 marks this as the first measure.
                            com.Parameters.Add("@order", NpgsqlDbType.Integer).Value = 1;
                            // An empty percent is stored as 0, not NULL.
                            if (dgvMeasure1.Rows[0].Cells[dgvtbPercent1.Name].Value != null && dgvMeasure1.Rows[0].Cells[dgvtbPercent1.Name].Value.ToString() != "")
                                com.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = ToInt(dgvMeasure1.Rows[0].Cells[dgvtbPercent1.Name].Value);
                            else
                                com.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = 0;
                            // kind, plot, order and percent are all rewritten.
                            com.CommandText = "UPDATE public.t_economicmeasuresisolated SET " +
                                " kind=@Kind, isolated=@isolated, " +
                                "\"order\"=@order, percent=@percent  " +
                                " WHERE primarykey=@primarykey ";
                            com.ExecuteNonQuery();
                        }
                        else
                        {
                            // The delete reuses the command that already holds @primarykey.
                            com.CommandText = "delete from public.t_economicmeasuresisolated   "+
                                " WHERE primarykey=@primarykey ";
                            com.ExecuteNonQuery();

                        }
                    }
                    else // если не существующий ключ
                    {
                        // With no key and no kind, nothing is written for measure 1.
                        if (dgvMeasure1.Rows[0].Cells[dgvcbMeasure1.Name].Value != null && dgvMeasure1.Rows[0].Cells[dgvcbMeasure1.Name].Value.ToString() != "")
                        {
                            // The new key goes into the grid first and is read back for the
                            // parameter, so the next save takes the update path.
                            Guid g = Guid.NewGuid();
                            com = new NpgsqlCommand("", con);
                            dgvMeasure1.Rows[0].Cells[dgvtbMeasPrimarykey1.Name].Value = g.ToString();
                            // ToUuid reads back the string that was just stored.
                            com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMeasure1.Rows[0].Cells[dgvtbMeasPrimarykey1.Name].Value);
                            com.Parameters.Add("@isolated", NpgsqlDbType.Uuid).Value = new Guid(id);
                            com.Parameters.Add("@Kind", NpgsqlDbType.Uuid).Value = ToUuid(dgvMeasure1.Rows[0].Cells[dgvcbMeasure1.Name].Value);
                            com.Parameters.Add("@order", NpgsqlDbType.Integer).Value = 1;
                            if (dgvMeasure1.Rows[0].Cells[dgvtbPercent1.Name].Value != null && dgvMeasure1.Rows[0].Cells[dgvtbPercent1.Name].Value.ToString() != "")
                                com.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = ToInt(dgvMeasure1.Rows[0].Cells[dgvtbPercent1.Name].Value);
                            else
                                com.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = 0;
                            // actual is set to bit 1 only on insert. Updates leave it unchanged.
                            com.CommandText = "INSERT INTO public.t_economicmeasuresisolated( " +
                                "primarykey, " +
                                "kind, " +
                                "isolated, " +
                                "actual, " +
                                "\"order\", " +
                                "percent)" +
                                "VALUES (@primarykey, @Kind, @isolated, '1'::bit, @order, @percent); ";
                            // After this the grid holds the key of a stored measure row.
                            com.ExecuteNonQuery();
                        }
                    }
                    //Мера 2
                    if (dgvMeasure2.Rows[0].Cells[dgvtbMeasPrimarykey2.Name].Value != null && dgvMeasure2.Rows[0].Cells[dgvtbMeasPrimarykey2.Name].Value.ToString() != "")
                    {// если существующия ключ
                        // Measure 2 follows the same update-or-delete rule, with order 2.
                        com = new NpgsqlCommand("", con);
                        com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMeasure2.Rows[0].Cells[dgvtbMeasPrimarykey2.Name].Value);
                        // A cleared kind deletes the stored measure 2 row.
                        if (dgvMeasure2.Rows[0].Cells[dgvcbMeasure2.Name].Value != null && dgvMeasure2.Rows[0].Cells[dgvcbMeasure2.Name].Value.ToString() != "")
                        {
                            com.Parameters.Add("@isolated", NpgsqlDbType.Uuid).Value = new Guid(id);
                            com.Parameters.Add("@Kind", NpgsqlDbType.Uuid).Value = ToUuid(dgvMeasure2.Rows[0].Cells[dgvcbMeasure2.Name].Value);
                            // Order 2.
                            com.Parameters.Add("@order", NpgsqlDbType.Integer).Value = 2;
                            // An empty percent is stored as 0.
                            if (dgvMeasure2.Rows[0].Cells[dgvtbPercent2.Name].Value != null && dgvMeasure2.Rows[0].Cells[dgvtbPercent2.Name].Value.ToString() != "")
                                com.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = ToInt(dgvMeasure2.Rows[0].Cells[dgvtbPercent2.Name].Value);
                            else
                                com.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = 0;
                            com.CommandText = "UPDATE public.t_economicmeasuresisolated SET " +
                                " kind=@Kind, isolated=@isolated, " +
                                "\"order\"=@order, percent=@percent  " +
                                " WHERE primarykey=@primarykey ";
                            com.ExecuteNonQuery();
                        }
                        else
                        {
                            // The delete reuses the command that holds the key.
                            com.CommandText = "delete from public.t_economicmeasuresisolated   " +
                                " WHERE primarykey=@primarykey ";
                            com.ExecuteNonQuery();

                        }
                    }
                    else // если не существующий ключ
                    {
                        // With no key and no kind, nothing is written for measure 2.
                        if (dgvMeasure2.Rows[0].Cells[dgvcbMeasure2.Name].Value != null && dgvMeasure2.Rows[0].Cells[dgvcbMeasure2.Name].Value.ToString() != "")
                        {
                            Guid g = Guid.NewGuid();
                            com = new NpgsqlCommand("", con);
                            // The new key goes into the grid first.
                            dgvMeasure2.Rows[0].Cells[dgvtbMeasPrimarykey2.Name].Value = g.ToString();
                            com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMeasure2.Rows[0].Cells[dgvtbMeasPrimarykey2.Name].Value);
                            com.Parameters.Add("@isolated", NpgsqlDbType.Uuid).Value = new Guid(id);
                            com.Parameters.Add("@Kind", NpgsqlDbType.Uuid).Value = ToUuid(dgvMeasure2.Rows[0].Cells[dgvcbMeasure2.Name].Value);
                            // Order 2 on insert as well.
                            com.Parameters.Add("@order", NpgsqlDbType.Integer).Value = 2;
                            if (dgvMeasure2.Rows[0].Cells[dgvtbPercent2.Name].Value != null && dgvMeasure2.Rows[0].Cells[dgvtbPercent2.Name].Value.ToString() != "")
                                com.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = ToInt(dgvMeasure2.Rows[0].Cells[dgvtbPercent2.Name].Value);
                            else
                                com.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = 0;
                            com.CommandText = "INSERT INTO public.t_economicmeasuresisolated( " +
                                "primarykey, " +
                                "kind, " +
                                "isolated, " +
                                "actual, " +
                                "\"order\", " +
                                "percent)" +
                                "VALUES (@primarykey, @Kind, @isolated, '1'::bit, @order, @percent); ";
                            com.ExecuteNonQuery();
                        }
                    }
                    //Мера 3
                    if (dgvMeasure3.Rows[0].Cells[dgvtbMeasPrimarykey3.Name].Value != null && dgvMeasure3.Rows[0].Cells[dgvtbMeasPrimarykey3.Name].Value.ToString() != "")
                    {// если существующия ключ
                        // Measure 3 follows the same rule, with order 3.
                        com = new NpgsqlCommand("", con);
                        com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMeasure3.Rows[0].Cells[dgvtbMeasPrimarykey3.Name].Value);
                        // A cleared kind deletes the stored measure 3 row.
                        if (dgvMeasure3.Rows[0].Cells[dgvcbMeasure3.Name].Value != null && dgvMeasure3.Rows[0].Cells[dgvcbMeasure3.Name].Value.ToString() != "")
                        {
                            com.Parameters.Add("@isolated", NpgsqlDbType.Uuid).Value = new Guid(id);
                            com.Parameters.Add("@Kind", NpgsqlDbType.Uuid).Value = ToUuid(dgvMeasure3.Rows[0].Cells[dgvcbMeasure3.Name].Value);
                            // Order 3.
                            com.Parameters.Add("@order", NpgsqlDbType.Integer).Value = 3;
                            if (dgvMeasure3.Rows[0].Cells[dgvtbPercent3.Name].Value != null && dgvMeasure3.Rows[0].Cells[dgvtbPercent3.Name].Value.ToString() != "")
                                com.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = ToInt(dgvMeasure3.Rows[0].Cells[dgvtbPercent3.Name].Value);
                            else
                                com.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = 0;
                            com.CommandText = "UPDATE public.t_economicmeasuresisolated SET " +
                                " kind=@Kind, isolated=@isolated, " +
                                "\"order\"=@order, percent=@percent  " +
                                " WHERE primarykey=@primarykey ";
                            com.ExecuteNonQuery();
                        }
                        else
                        {
                            // The delete reuses the command that holds the key.
                            com.CommandText = "delete from public.t_economicmeasuresisolated   " +
                                " WHERE primarykey=@primarykey ";
                            com.ExecuteNonQuery();

                        }
                    }
                    else // если не существующий ключ
                    {
                        // With no key and no kind, nothing is written for measure 3.
                        if (dgvMeasure3.Rows[0].Cells[dgvcbMeasure3.Name].Value != null && dgvMeasure3.Rows[0].Cells[dgvcbMeasure3.Name].Value.ToString() != "")
                        {
                            Guid g = Guid.NewGuid();
                            com = new NpgsqlCommand("", con);
                            // The new key goes into the grid first.
                            dgvMeasure3.Rows[0].Cells[dgvtbMeasPrimarykey3.Name].Value = g.ToString();
                            com.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = ToUuid(dgvMeasure3.Rows[0].Cells[dgvtbMeasPrimarykey3.Name].Value);
                            com.Parameters.Add("@isolated", NpgsqlDbType.Uuid).Value = new Guid(id);
                            com.Parameters.Add("@Kind", NpgsqlDbType.Uuid).Value = ToUuid(dgvMeasure3.Rows[0].Cells[dgvcbMeasure3.Name].Value);
                            // Order 3 on insert as well.
                            com.Parameters.Add("@order", NpgsqlDbType.Integer).Value = 3;
                            if (dgvMeasure3.Rows[0].Cells[dgvtbPercent3.Name].Value != null && dgvMeasure3.Rows[0].Cells[dgvtbPercent3.Name].Value.ToString() != "")
                                com.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = ToInt(dgvMeasure3.Rows[0].Cells[dgvtbPercent3.Name].Value);
                            else
                                com.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = 0;
                            com.CommandText = "INSERT INTO public.t_economicmeasuresisolated( " +
                                "primarykey, " +
                                "kind, " +
                                "isolated, " +
                                "actual, " +
                                "\"order\", " +
                                "percent)" +
                                "VALUES (@primarykey, @Kind, @isolated, '1'::bit, @order, @percent); ";
                            com.ExecuteNonQuery();
                        }
                    }

                }
                //Сохранение дополнительной таблицы
                for (int i = 0; i<dgvDopMaket.Rows.Count-1;i++)
                {
                    // An error in one row shows its message and moves to the next row. Such errors
                    // never stop the success message at the end.
                    try
                    {
                        // The main connection has closed by now; each row below opens its own
                        // connection inside the try.
                        if (dgvDopMaket.IsCurrentCellDirty)
                        {
                            // Ending the edit makes a value still being typed appear in
                            // Cells[].Value before the row is read.
                            dgvDopMaket.EndEdit();
                        }
                        // A null cell 0 throws here and is reported by the catch below.
                        switch (dgvDopMaket.Rows[i].Cells[0].Value.ToString())
                        {
                            // Case 11: cells 1 to 8 hold year, tillage code, creation code,
                            // distance between rows, distance in row, amount, condition code and
                            // cause code.
                            case "11": //обработка закладки 11
                                // The connection is disposed when the case ends, even if a command
                                // throws.
                                using (var conex = new NpgsqlConnection(ConnectionString))
                                {
                                    conex.Open();
                                    // All rows of this table for the plot are deleted before the
                                    // insert. If two grid rows carry the same code, only the last
                                    // one is kept.
                                    var tomb3 = new NpgsqlCommand("Delete  from t_11_forest_plantations where isolat=@isolat ", conex);
                                    tomb3.Parameters.Add("@isolat", NpgsqlDbType.Uuid).Value = new Guid(id);
                                    // The DELETE runs before any cell of the row is parsed.
                                    tomb3.ExecuteNonQuery();
                                    // unnest(ARRAY['a']) yields exactly one row, so the insert
                                    // always happens. Any code that matches nothing leaves its
                                    // lookup column NULL. limit 1 keeps it to a single row even if
                                    // a code matches several lookup rows.
                                    tomb3 = new NpgsqlCommand(" INSERT INTO public.t_11_forest_plantations(primarykey,  "+
                                        " year, "+
                                        "way_of_tillage, "+
                                        "way_of_creating,  "+
                                        "dist_between_rows, "+
                                        "dist_in_row, "+
                                        "amount, "+
                                        "condition, "+
                                        "cause_of_death_poor_st,  "+
                                        "isolat) "+

	  " SELECT uuid_generate_v4(),  "+
       " @year, "+
      "  t_kindofwork.primarykey,"+
      "  t_way_of_creating.primarykey,  "+
      "  @dist_between_rows,  "+
      "  @dist_in_row,"+
      "  @amount,  "+
     "   t_forest_plantations_condition.primarykey,  "+
     "   t_cause_of_death_poor_st.primarykey, "+
     " @isolat  "+
     "  FROM unnest(ARRAY['a']) "+
     "  left join t_kindofwork on  t_kindofwork.kod=@t_kindofwork"+
     " left join t_way_of_creating on  t_way_of_creating.code=@t_way_of_creating "+
     " left join t_forest_plantations_condition on  t_forest_plantations_condition.code=@t_forest_plantations_condition"+
     " left join t_cause_of_death_poor_st on  t_cause_of_death_poor_st.code=@t_cause_of_death_poor_st limit 1",conex);
                                    // Parameters are matched by name, so the order of the Add
                                    // calls does not matter.
                                    tomb3.Parameters.Add("@isolat", NpgsqlDbType.Uuid).Value = new Guid(id);                                 

                                    // Convert.ToInt32 throws on non-numeric text. Because the
                                    // DELETE has already run, the plot is left with no row in this
                                    // table.
                                    if (dgvDopMaket.Rows[i].Cells[2].Value != null && dgvDopMaket.Rows[i].Cells[2].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@t_kindofwork", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[2].Value.ToString().Trim(' '));
                                    else
                                        tomb3.Parameters.Add("@t_kindofwork", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    // t_kindofwork is matched on its kod column; the other lookups
                                    // use code.
                                    if (dgvDopMaket.Rows[i].Cells[3].Value != null && dgvDopMaket.Rows[i].Cells[3].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@t_way_of_creating", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[3].Value.ToString().Trim(' '));
                                    else
                                        tomb3.Parameters.Add("@t_way_of_creating", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    // The condition code is looked up in
                                    // t_forest_plantations_condition.
                                    if (dgvDopMaket.Rows[i].Cells[7].Value != null && dgvDopMaket.Rows[i].Cells[7].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@t_forest_plantations_condition", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[7].Value.ToString().Trim(' '));
                                    else
                                        tomb3.Parameters.Add("@t_forest_plantations_condition", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    // The cause code is looked up in t_cause_of_death_poor_st.
                                    if (dgvDopMaket.Rows[i].Cells[8].Value != null && dgvDopMaket.Rows[i].Cells[8].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@t_cause_of_death_poor_st", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[8].Value.ToString().Trim(' '));
                                    else
                                        tomb3.Parameters.Add("@t_cause_of_death_poor_st", NpgsqlDbType.Unknown).Value = System.DBNull.Value;


                                    //Parameters
                                    if (dgvDopMaket.Rows[i].Cells[1].Value != null && dgvDopMaket.Rows[i].Cells[1].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@year", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[1].Value.ToString().Trim(' '));
                                    else
                                        tomb3.Parameters.Add("@year", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                    // The distances and amount use the same test-then-parse
                                    // decimal rule as the main section; anything unparsable
                                    // becomes NULL.
                                    try
                                    {
                                        decimal.Parse(dgvDopMaket.Rows[i].Cells[4].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                        tomb3.Parameters.Add("@dist_between_rows", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvDopMaket.Rows[i].Cells[4].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                    }
                                    catch
                                    {
                                        tomb3.Parameters.Add("@dist_between_rows", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                    }
                                    try
                                    {
                                        decimal.Parse(dgvDopMaket.Rows[i].Cells[5].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                        tomb3.Parameters.Add("@dist_in_row", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvDopMaket.Rows[i].Cells[5].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                    }
                                    catch
                                    {
                                        tomb3.Parameters.Add("@dist_in_row", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                    }
                                    try
                                    {
                                        decimal.Parse(dgvDopMaket.Rows[i].Cells[6].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                        tomb3.Parameters.Add("@amount", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvDopMaket.Rows[i].Cells[6].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                    }
                                    catch
                                    {
                                        tomb3.Parameters.Add("@amount", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                    }

                                    // The row count is ignored; the single-row SELECT means
                                    // exactly one row is written per grid row.
                                    tomb3.ExecuteNonQuery();
                                }
                                break;
                            // Case 12: cell 1 cause code, 2 year, 3 species short title, and 4 to
                            // 7 two pairs of damage kind and grade codes.
                            case "12": //обработка закладки 12
                                using (var conex = new NpgsqlConnection(ConnectionString))
                                {
                                    conex.Open();
                                    var tomb3 = new NpgsqlCommand("Delete  from t_12_damage_of_plantations where isolat=@isolat ", conex);
                                    tomb3.Parameters.Add("@isolat", NpgsqlDbType.Uuid).Value = new Guid(id);
                                    tomb3.ExecuteNonQuery();
                                    // The damage kind and grade tables are each joined twice under
                                    // aliases, so each pair resolves separately.
                                    tomb3 = new NpgsqlCommand(" INSERT INTO public.t_12_damage_of_plantations("+
                                            "primarykey," +
                                            "year," +
                                                "breed,"+
                                            "type_of_damage,"+
                                            "kind_of_damage1,"+
                                            "grade_of_damage1,"+
                                            "kind_of_damage2,"+
                                            "grade_of_dagame2, " +
                                            " isolat) "+

	  " SELECT uuid_generate_v4(), " +
      "@year, "+
      " t_forestspecies.primarykey,"+
      " t_cause_of_death_poor_st.primarykey,"+
      " kind1.primarykey,"+
      " grad1.primarykey,"+
      "    kind2.primarykey,"+
      "    grad2.primarykey,"+
      " @isolat  "+
     " FROM unnest(ARRAY['a']) "+
     " left join t_forestspecies on  t_forestspecies.shorttitle=@t_forestspecies "+
     "  left join t_cause_of_death_poor_st on t_cause_of_death_poor_st.code=@t_cause_of_death_poor_st "+
     "  left join t_kind_of_damage as kind1 on  kind1.code=@kind1 "+
     "  left join t_grade_of_damage as grad1 on  grad1.code=@grad1 "+
     "  left join t_kind_of_damage as kind2 on  kind2.code=@kind2 "+
     "  left join t_grade_of_damage as grad2 on  grad2.code=@grad2"+
     
      " limit 1",conex);
                                    // The plot id is bound as a Uuid.
                                    tomb3.Parameters.Add("@isolat", NpgsqlDbType.Uuid).Value = new Guid(id);

                                    // Species are matched on their short title, upper-cased after
                                    // trimming spaces.
                                    if (dgvDopMaket.Rows[i].Cells[3].Value != null && dgvDopMaket.Rows[i].Cells[3].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@t_forestspecies", NpgsqlDbType.Varchar).Value = dgvDopMaket.Rows[i].Cells[3].Value.ToString().Trim(' ').ToUpper();

                                    else
                                        tomb3.Parameters.Add("@t_forestspecies", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                   
                                    // The cause code is in cell 1 here, not cell 8 as in case 11.
                                    if (dgvDopMaket.Rows[i].Cells[1].Value != null && dgvDopMaket.Rows[i].Cells[1].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@t_cause_of_death_poor_st", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[1].Value.ToString().Trim(' '));                                  
                                    else
                                        tomb3.Parameters.Add("@t_cause_of_death_poor_st", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    // First damage kind code.
                                    if (dgvDopMaket.Rows[i].Cells[4].Value != null && dgvDopMaket.Rows[i].Cells[4].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@kind1", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[4].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@kind1", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    // First damage grade code.
                                    if (dgvDopMaket.Rows[i].Cells[5].Value != null && dgvDopMaket.Rows[i].Cells[5].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@grad1", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[5].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@grad1", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    // Second damage kind code.
                                    if (dgvDopMaket.Rows[i].Cells[6].Value != null && dgvDopMaket.Rows[i].Cells[6].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@kind2", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[6].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@kind2", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                    // Second damage grade code.
                                    if (dgvDopMaket.Rows[i].Cells[7].Value != null && dgvDopMaket.Rows[i].Cells[7].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@grad2", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[7].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@grad2", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    //Parameters
                                    if (dgvDopMaket.Rows[i].Cells[2].Value != null && dgvDopMaket.Rows[i].Cells[2].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@year", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[2].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@year", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    // One row is written whether or not the codes matched.
                                    tomb3.ExecuteNonQuery();
                                }
                                break;
                            // Case 13: cells 1 width, 2 length, 3 condition code, 4 road use code,
                            // 5 cover code, 6 roadway width, 7 season code, 8 measure length.
                            case "13": //обработка закладки 13
                                using (var conex = new NpgsqlConnection(ConnectionString))
                                {
                                    conex.Open();
                                    var tomb3 = new NpgsqlCommand("Delete  from t_13_linar_objects where isolat=@isolat ", conex);
                                    tomb3.Parameters.Add("@isolat", NpgsqlDbType.Uuid).Value = new Guid(id);
                                    tomb3.ExecuteNonQuery();
                                    // The condition column is filled from t_features_of_isolated.
                                    tomb3 = new NpgsqlCommand(" INSERT INTO public.t_13_linar_objects(" +
                                        " primarykey, "+
                                        "width, "+
                                        "length, "+
                                        "condition, "+
                                        "use_of_road, "+
                                        "cover_type, "+
                                        "width_road_way, "+
                                        "season_action, "+
                                        "length_economic_measure, "+
                                        "isolat) "+

	  " SELECT uuid_generate_v4(), "+
       "@width,"+
       " @length,"+
       "  t_features_of_isolated.primarykey,"+
       "  t_use_of_road.primarykey,  "+
       "  t_cover_type.primarykey,  "+
       "  @width_road_way,  "+
       "  t_season_action.primarykey,"+
       "  @length_economic_measure,"+
       " @isolat  "+
     "  FROM unnest(ARRAY['a'])"+
    "   left join t_features_of_isolated on t_features_of_isolated.code=@t_features_of_isolated"+
     "  left join t_use_of_road on t_use_of_road.code=@t_use_of_road"+
     "  left join t_cover_type on t_cover_type.code=@t_cover_type"+
     "  left join t_season_action on t_season_action.code=@t_season_action"+
     " limit 1", conex);

                                    // The plot id is bound as a Uuid.
                                    tomb3.Parameters.Add("@isolat", NpgsqlDbType.Uuid).Value = new Guid(id);
                              
                                    // The condition code in cell 3 is looked up in
                                    // t_features_of_isolated.
                                    if (dgvDopMaket.Rows[i].Cells[3].Value != null && dgvDopMaket.Rows[i].Cells[3].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@t_features_of_isolated", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[3].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@t_features_of_isolated", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    // Road use code.
                                    if (dgvDopMaket.Rows[i].Cells[4].Value != null && dgvDopMaket.Rows[i].Cells[4].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@t_use_of_road", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[4].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@t_use_of_road", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    // Cover type code.
                                    if (dgvDopMaket.Rows[i].Cells[5].Value != null && dgvDopMaket.Rows[i].Cells[5].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@t_cover_type", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[5].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@t_cover_type", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    // Season code.
                                    if (dgvDopMaket.Rows[i].Cells[7].Value != null && dgvDopMaket.Rows[i].Cells[7].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@t_season_action", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[7].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@t_season_action", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    //Parameters
                                    try
                                    {
                                        // Width and length go through the decimal rule; their
                                        // parameters are read back below to compute the area.
                                        decimal.Parse(dgvDopMaket.Rows[i].Cells[1].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                        tomb3.Parameters.Add("@width", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvDopMaket.Rows[i].Cells[1].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                    }
                                    catch
                                    {
                                        tomb3.Parameters.Add("@width", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                    }
                                    try
                                    {
                                        // Length is parsed the same way as width.
                                        decimal.Parse(dgvDopMaket.Rows[i].Cells[2].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                        tomb3.Parameters.Add("@length", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvDopMaket.Rows[i].Cells[2].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                    }
                                    catch
                                    {
                                        tomb3.Parameters.Add("@length", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                    }
                                    try
                                    {
                                        // Roadway width is parsed the same way.
                                        decimal.Parse(dgvDopMaket.Rows[i].Cells[6].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                        tomb3.Parameters.Add("@width_road_way", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvDopMaket.Rows[i].Cells[6].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                    }
                                    catch
                                    {
                                        tomb3.Parameters.Add("@width_road_way", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                    }
                                    try
                                    {
                                        // The measure length is parsed the same way.
                                        decimal.Parse(dgvDopMaket.Rows[i].Cells[8].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                        tomb3.Parameters.Add("@length_economic_measure", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvDopMaket.Rows[i].Cells[8].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                    }
                                    catch
                                    {
                                        tomb3.Parameters.Add("@length_economic_measure", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                    }

                                    // The row is inserted before the area is recomputed.
                                    tomb3.ExecuteNonQuery();
                                    // For this table the plot area is recomputed from length and
                                    // width once the row is saved. This replaces the area written
                                    // by the main UPDATE and also the value in the grid.
                                    if(tomb3.Parameters["@length"].Value!=DBNull.Value && tomb3.Parameters["@width"].Value != DBNull.Value)
                                    { 
                                    // The parameter values are already decimals; they are turned
                                    // into text and parsed again with the same separator rule.
                                    decimal Length = decimal.Parse(tomb3.Parameters["@length"].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                    decimal Width = decimal.Parse(tomb3.Parameters["@width"].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                    // area = Length × Width / 10, rounded to one decimal, with a
                                    // floor of 0.1. For example, 250 and 6 give 150.0, while 0.5
                                    // and 1 give 0.05, which is stored as 0.1. A product of
                                    // exactly 0.1 takes the else branch and also gives 0.1.
                                    if(Length*Width/10>0.1m)
                                    {
                                        // This UPDATE runs on the case's own connection, after the
                                        // main UPDATE has already written the area from the grid.
                                        tomb3 = new NpgsqlCommand("UPDATE t_taxationisolated SET area=@area  WHERE t_taxationisolated.primarykey=@isolat ", conex);
                                        tomb3.Parameters.Add("@isolat", NpgsqlDbType.Uuid).Value = new Guid(id);
                                        // Math.Round with no mode rounds half to even, so 12.25
                                        // becomes 12.2 and 12.35 becomes 12.4.
                                        tomb3.Parameters.Add("@area", NpgsqlDbType.Numeric).Value = Math.Round(Length*Width/10,1);
                                        // The grid gets the same value, so the area cell shows the
                                        // new figure without a reload.
                                        dgvMaket1.Rows[0].Cells[dgvtbArea.Name].Value = Math.Round(Length * Width / 10, 1);
                                        tomb3.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        tomb3 = new NpgsqlCommand("UPDATE t_taxationisolated SET area=@area  WHERE t_taxationisolated.primarykey=@isolat ", conex);
                                        tomb3.Parameters.Add("@isolat", NpgsqlDbType.Uuid).Value = new Guid(id);
                                        // The floor 0.1 is a double literal bound to a Numeric
                                        // parameter.
                                        tomb3.Parameters.Add("@area", NpgsqlDbType.Numeric).Value = 0.1;
                                            dgvMaket1.Rows[0].Cells[dgvtbArea.Name].Value =0.1;
                                        tomb3.ExecuteNonQuery();
                                    }
                                    }
                                }
                                break;
                            // Case 17: cells 1 to 4 user type, land quality, pasture type and
                            // farmland condition codes, 5 species short title, 6 percent, 7
                            // productivity.
                            case "17": //обработка закладки 17
                                using (var conex = new NpgsqlConnection(ConnectionString))
                                {
                                    conex.Open();
                                    var tomb3 = new NpgsqlCommand("Delete  from t_17_farmland where isolat=@isolat ", conex);
                                    tomb3.Parameters.Add("@isolat", NpgsqlDbType.Uuid).Value = new Guid(id);
                                    tomb3.ExecuteNonQuery();
                                    tomb3 = new NpgsqlCommand(" INSERT INTO public.t_17_farmland( primarykey,"+
                                        " user_type,  "+
                                        "quality_of_land,  "+
                                        "type_of_pasture,  "+
                                        "farmland_condition,"+
                                        " breed,  "+
                                        "percent,  "+
                                        "productivity,  "+
                                        "isolat) "+

	  " SELECT uuid_generate_v4(),"+
      " t_user_type.primarykey,"+
     " t_quality_of_land.primarykey," +
      " t_type_of_pasture.primarykey, "+
     "  t_farmland_condition.primarykey, "+
     " t_forestspecies.primarykey,"+
      " @percent, " +
      " @productivity," +
      " @isolat  "+
     " FROM unnest(ARRAY['a']) "+
     " left join t_user_type on t_user_type.code=@t_user_type"+
     " left join t_quality_of_land on t_quality_of_land.code=@t_quality_of_land"+
     " left join t_type_of_pasture on t_type_of_pasture.code=@t_type_of_pasture"+
     " left join t_farmland_condition on t_farmland_condition.code=@t_farmland_condition"+
     " left join t_forestspecies on t_forestspecies.shorttitle=@t_forestspecies"+
     " limit 1", conex);
                                    tomb3.Parameters.Add("@isolat", NpgsqlDbType.Uuid).Value = new Guid(id);

                                    // User type code.
                                    if (dgvDopMaket.Rows[i].Cells[1].Value != null && dgvDopMaket.Rows[i].Cells[1].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@t_user_type", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[1].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@t_user_type", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    // Land quality code.
                                    if (dgvDopMaket.Rows[i].Cells[2].Value != null && dgvDopMaket.Rows[i].Cells[2].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@t_quality_of_land", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[2].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@t_quality_of_land", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    // Pasture type code.
                                    if (dgvDopMaket.Rows[i].Cells[3].Value != null && dgvDopMaket.Rows[i].Cells[3].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@t_type_of_pasture", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[3].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@t_type_of_pasture", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    // Farmland condition code.
                                    if (dgvDopMaket.Rows[i].Cells[4].Value != null && dgvDopMaket.Rows[i].Cells[4].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@t_farmland_condition", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[4].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@t_farmland_condition", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    // The species short title is trimmed and upper-cased before
                                    // matching, as in case 12.
                                    if (dgvDopMaket.Rows[i].Cells[5].Value != null && dgvDopMaket.Rows[i].Cells[5].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@t_forestspecies", NpgsqlDbType.Varchar).Value = dgvDopMaket.Rows[i].Cells[5].Value.ToString().Trim(' ').ToUpper();

                                    else
                                        tomb3.Parameters.Add("@t_forestspecies", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    //Parameters
                                    if (dgvDopMaket.Rows[i].Cells[6].Value != null && dgvDopMaket.Rows[i].Cells[6].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[6].Value.ToString().Trim(' '));
                                    else
                                        tomb3.Parameters.Add("@percent", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                    // Productivity uses the decimal rule.
                                    try
                                    {
                                        decimal.Parse(dgvDopMaket.Rows[i].Cells[7].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                        tomb3.Parameters.Add("@productivity", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvDopMaket.Rows[i].Cells[7].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                    }
                                    catch
                                    {
                                        tomb3.Parameters.Add("@productivity", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                    }



                                    // One row is written per grid row.
                                    tomb3.ExecuteNonQuery();
                                }
                                break;
                            // Case 19: cells 1 swamp type code, 2 vegetation type code, 3 peat
                            // layer, 4 species short title, 5 percent.
                            case "19": //обработка закладки 19
                                using (var conex = new NpgsqlConnection(ConnectionString))
                                {
                                    conex.Open();
                                    var tomb3 = new NpgsqlCommand("Delete  from t_19_swamp where isolat=@isolat ", conex);
                                    tomb3.Parameters.Add("@isolat", NpgsqlDbType.Uuid).Value = new Guid(id);
                                    tomb3.ExecuteNonQuery();
                                    tomb3 = new NpgsqlCommand(" INSERT INTO public.t_19_swamp( primarykey, "+
                                        "type_of_swamp,  "+
                                        "type_of_vegetation,  "+
                                        "peat_layer_power,  "+
                                        "breed, "+
                                        "percent,  "+
                                        "isolat) " +

	  " SELECT uuid_generate_v4(),  "+
      " t_type_of_swamp.primarykey,  "+
     "  t_type_of_vegetation.primarykey,  "+
     "  @peat_layer_power,  "+
     "  t_forestspecies.primarykey,  "+
     "  @percent, " +
    "   @isolat  "+
     " FROM unnest(ARRAY['a']) "+
     " left join t_type_of_swamp on t_type_of_swamp.code=@t_type_of_swamp"+
     " left join t_type_of_vegetation on t_type_of_vegetation.code=@t_type_of_vegetation"+
     " left join t_forestspecies on t_forestspecies.shorttitle=@t_forestspecies "+
     " limit 1", conex);
                                    tomb3.Parameters.Add("@isolat", NpgsqlDbType.Uuid).Value = new Guid(id);

                                    // Swamp type code.
                                    if (dgvDopMaket.Rows[i].Cells[1].Value != null && dgvDopMaket.Rows[i].Cells[1].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@t_type_of_swamp", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[1].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@t_type_of_swamp", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    // Vegetation type code.
                                    if (dgvDopMaket.Rows[i].Cells[2].Value != null && dgvDopMaket.Rows[i].Cells[2].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@t_type_of_vegetation", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[2].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@t_type_of_vegetation", NpgsqlDbType.Unknown).Value = System.DBNull.Value;



                                    // The species short title is trimmed and upper-cased before
                                    // matching.
                                    if (dgvDopMaket.Rows[i].Cells[4].Value != null && dgvDopMaket.Rows[i].Cells[4].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@t_forestspecies", NpgsqlDbType.Varchar).Value = dgvDopMaket.Rows[i].Cells[4].Value.ToString().Trim(' ').ToUpper(); 

                                    else
                                        tomb3.Parameters.Add("@t_forestspecies", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    //Parameters
                                    if (dgvDopMaket.Rows[i].Cells[5].Value != null && dgvDopMaket.Rows[i].Cells[5].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[5].Value.ToString().Trim(' '));
                                    else
                                        tomb3.Parameters.Add("@percent", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                    // The peat layer in cell 3 uses the decimal rule.
                                    try
                                    {
                                        decimal.Parse(dgvDopMaket.Rows[i].Cells[3].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                        tomb3.Parameters.Add("@peat_layer_power", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvDopMaket.Rows[i].Cells[3].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                    }
                                    catch
                                    {
                                        tomb3.Parameters.Add("@peat_layer_power", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                    }

                                    // One row is written per grid row.
                                    tomb3.ExecuteNonQuery();
                                }
                                break;
                           
                            // Case 23: cells 1 to 8 each hold one feature code.
                            case "23": //обработка закладки 23
                                using (var conex = new NpgsqlConnection(ConnectionString))
                                {
                                    conex.Open();
                                    var tomb3 = new NpgsqlCommand("Delete  from t_23_features_of_isolated where isolat=@isolat ", conex);
                                    tomb3.Parameters.Add("@isolat", NpgsqlDbType.Uuid).Value = new Guid(id);
                                    tomb3.ExecuteNonQuery();
                                    // One row is inserted per lookup entry whose code equals any
                                    // of the eight cells. NULL codes match nothing, and a code
                                    // entered twice still adds its row only once.
                                    tomb3 = new NpgsqlCommand(" INSERT INTO public.t_23_features_of_isolated(primarykey, "+
                                        "features_of_isolated,  "+
                                        "isolat)  "+

	  " SELECT uuid_generate_v4(), "+
      " t_features_of_isolated.primarykey,"+
      " @isolat  "+
     " FROM t_features_of_isolated where "+
      " t_features_of_isolated.code=@code1 " +
      " or t_features_of_isolated.code=@code2 " +
      " or t_features_of_isolated.code=@code3 "+
      "or t_features_of_isolated.code=@code3 "+
     "  or t_features_of_isolated.code=@code4 " +
      " or t_features_of_isolated.code=@code5 "+
       "or t_features_of_isolated.code=@code6 "+
       "or t_features_of_isolated.code=@code7 "+
       "or t_features_of_isolated.code=@code8 ", conex);
                                    // The plot id is bound as a Uuid.
                                    tomb3.Parameters.Add("@isolat", NpgsqlDbType.Uuid).Value = new Guid(id);

                                    // Each code cell becomes one integer parameter, or an untyped
                                    // NULL when empty.
                                    if (dgvDopMaket.Rows[i].Cells[1].Value != null && dgvDopMaket.Rows[i].Cells[1].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@code1", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[1].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@code1", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    if (dgvDopMaket.Rows[i].Cells[2].Value != null && dgvDopMaket.Rows[i].Cells[2].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@code2", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[2].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@code2", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    if (dgvDopMaket.Rows[i].Cells[3].Value != null && dgvDopMaket.Rows[i].Cells[3].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@code3", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[3].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@code3", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    if (dgvDopMaket.Rows[i].Cells[4].Value != null && dgvDopMaket.Rows[i].Cells[4].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@code4", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[4].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@code4", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    if (dgvDopMaket.Rows[i].Cells[5].Value != null && dgvDopMaket.Rows[i].Cells[5].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@code5", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[5].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@code5", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                    if (dgvDopMaket.Rows[i].Cells[6].Value != null && dgvDopMaket.Rows[i].Cells[6].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@code6", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[6].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@code6", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                    if (dgvDopMaket.Rows[i].Cells[7].Value != null && dgvDopMaket.Rows[i].Cells[7].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@code7", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[7].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@code7", NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                    if (dgvDopMaket.Rows[i].Cells[8].Value != null && dgvDopMaket.Rows[i].Cells[8].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@code8", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[8].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@code8", NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                                    // The number of rows inserted equals the number of distinct
                                    // lookup entries matched, and can be zero.
                                    tomb3.ExecuteNonQuery();
                                }
                                break;
                                // Case 26: cell 1 holds the evaluation code.
                                case "26": //обработка закладки 26
                                using (var conex = new NpgsqlConnection(ConnectionString))
                                {
                                    conex.Open();
                                    var tomb3 = new NpgsqlCommand("Delete  from t_26_breeding_evaluation where isolat=@isolat ", conex);
                                    tomb3.Parameters.Add("@isolat", NpgsqlDbType.Uuid).Value = new Guid(id);
                                    tomb3.ExecuteNonQuery();
                                    // At most one row is inserted. If the code is empty or not
                                    // found, the table is left empty for this plot.
                                    tomb3 = new NpgsqlCommand(" INSERT INTO public.t_26_breeding_evaluation( primarykey,"+
                                        " breeding_evaluation,  "+
                                        "isolat) "+

	  " SELECT uuid_generate_v4(), "+
      " t_breeding_evaluation.primarykey,  "+
      "@isolat  "+
     " FROM t_breeding_evaluation where "+
     " t_breeding_evaluation.code=@code1" +
     " limit 1", conex);
                                    tomb3.Parameters.Add("@isolat", NpgsqlDbType.Uuid).Value = new Guid(id);
                                    // A null or empty code gives a NULL parameter, which matches
                                    // nothing.
                                    if (dgvDopMaket.Rows[i].Cells[1].Value != null && dgvDopMaket.Rows[i].Cells[1].Value.ToString().Trim(' ') != "")
                                        tomb3.Parameters.Add("@code1", NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[i].Cells[1].Value.ToString().Trim(' '));

                                    else
                                        tomb3.Parameters.Add("@code1", NpgsqlDbType.Unknown).Value = System.DBNull.Value;



                                    // Zero or one row is inserted.
                                    tomb3.ExecuteNonQuery();
                                }
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only ex.Message is shown; the row and its code are not part of the
                        // message.
                        MessageBox.Show(ex.Message);
                    }


                }
                try
                {
                    UpdateEventArgs newEventArgs = new UpdateEventArgs("");
                }
                catch
                {
                }
                // Reached whenever validation passed and no exception escaped the main part, even
                // if some extra-table rows reported errors.
                MessageBox.Show("Данные успешно сохранены", "Сохранение");
                // The tracking lists are cleared only on this path. If an exception escapes
                // earlier, they keep their contents into the next save.
                FlorsPk.Clear();
                NewFlorsPk.Clear();
                changedFloors.Clear();
                // deletedFloors and deletedBreeds are filled by the grid's row-deletion handler.
                // Clearing them here keeps a key that was already deleted from being sent again on
                // the next save.
                deletedFloors.Clear();
                deletedBreeds.Clear();
            }

            else
            {
                // ErrMess holds the text of the failed checks.
                MessageBox.Show(ErrMess,"Предупреждение");
            }
        }
    }
}
