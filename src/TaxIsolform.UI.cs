/*
 * Saves the edited taxation record of one isolated stand from the form's grids and controls to
 * PostgreSQL when the save button is clicked. bSave_Click first commits pending cell edits and
 * runs validate(), and the user may choose to save even when that check fails. It then opens one
 * Npgsql connection and runs a chain of separate parameterized statements. These are an UPDATE of
 * the t_taxationisolated row keyed by id, an UPDATE for each wood-layer grid row, and insert,
 * update or delete of the undergrowth and underwood layers in t_wood_floor with their species rows
 * in t_breed_wood_floor. Up to three rows in t_economicmeasuresisolated are written the same way.
 * After the connection is disposed, OnUpdater is raised, a success message is shown and
 * isDataChange is cleared.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using GeoData;
using NpgsqlTypes;
using System.Data.SQLite;


namespace ZaldeTro
{
    public partial class TaxIsolform : Form
    {        
        /// <summary>
        /// Click handler of the save button. Values come mostly from row 0 of single-row grids
        /// (dgvMaket1, dgvMaket3, dgvMaket31, dgvMaket32, dgvMeasure1-3) and from every row but the
        /// last of dgvWoodFloor. No transaction is opened, so each ExecuteNonQuery takes effect on
        /// its own. If a later parse or statement throws, the statements already run stay applied,
        /// and the success message and OnUpdater are not reached.
        /// </summary>
        private void bSave_Click(object sender, EventArgs e)
        {
            // A cell still in edit mode holds its text in the editing control rather than in
            // Cell.Value. Committing it here makes the reads below see what the user typed last.
            // Without this, an edit in progress at the moment of the click would be saved as the
            // previous value or as NULL.
            if (dgvBreed.IsCurrentCellDirty)
                dgvBreed.CommitEdit(DataGridViewDataErrorContexts.Commit);

            // The same commit is repeated for each grid this method reads, so the order among them
            // does not matter. All of them must run before any Value is read further down.
            if (dgvWoodFloor.IsCurrentCellDirty)
                dgvWoodFloor.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (dgvDopMaket.IsCurrentCellDirty)
                dgvDopMaket.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (dgvMaket1.IsCurrentCellDirty)
                dgvMaket1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (dgvMaket3.IsCurrentCellDirty)
                dgvMaket3.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (dgvMaket31.IsCurrentCellDirty)
                dgvMaket31.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (dgvMaket32.IsCurrentCellDirty)
                dgvMaket32.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (dgvMeasure1.IsCurrentCellDirty)
                dgvMeasure1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (dgvMeasure2.IsCurrentCellDirty)
                dgvMeasure2.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (dgvMeasure3.IsCurrentCellDirty)
                dgvMeasure3.CommitEdit(DataGridViewDataErrorContexts.Commit);
            // Set to true when the data passes validate(), or when it fails and the user answers
            // Yes. Only then does the database work run.
            bool f = false;

            



            // When validate() returns false, ErrMess is shown with a question asking whether to
            // save anyway ("Хотите сохранить?", titled "Предупреждение", a warning). Yes is the
            // default button. Answering No leaves the method without touching the database or
            // isDataChange.
            if (!validate())
            {
                if (MessageBox.Show(ErrMess + Environment.NewLine + "Хотите сохранить?", "Предупреждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    f = true;
                }
            }
            else
                f = true;
            // Everything below runs only when saving was accepted. The success message at the end
            // sits inside this block as well.
            if (f)
            {
                // The using block disposes, and so closes, the connection even when a statement or
                // parse throws. The exception still leaves the method, because nothing inside
                // catches it around the statements.
                using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
                {

                    conn.Open();
                    // This command carries the main UPDATE. Later steps assign a new NpgsqlCommand
                    // to comm before each statement, so parameters bound for one statement are not
                    // carried into the next.
                    NpgsqlCommand comm = new NpgsqlCommand("", conn);
                    // Chooses whether the forest-stand columns are taken from the grids or written
                    // as NULL. For LandCode 1150 the flag is set; for 1100, 2000 or any code
                    // outside the open range 1101-1999 it stays false.
                    bool notLand = false;
                    if (LandCode > 1100 && LandCode < 2000)
                    {
                        notLand = true;
                    }
                    // new Guid(id) throws FormatException if id is not a GUID string. That happens
                    // before any statement runs.
                    comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = new Guid(id);
                    // Both branches bind the same twelve parameter names. The UPDATE text below
                    // therefore always finds every placeholder, whichever branch ran.
                    if (notLand)
                    {
                        // Bondability and the three forest-type keys come from row 0 of dgvMaket3.
                        // The formula, stock figures and area come from row 0 of dgvMaket1.
                        comm.Parameters.Add("@bondability", NpgsqlDbType.Varchar).Value = DbText(dgvMaket3.Rows[0].Cells[dgvcbBonability.Name].Value);
                        comm.Parameters.Add("@forestformula", NpgsqlDbType.Varchar).Value = DbText(dgvMaket1.Rows[0].Cells[dgvtbForFormula.Name].Value);

                        comm.Parameters.Add("@stockofcommon", NpgsqlDbType.Integer).Value = DbInt(dgvMaket1.Rows[0].Cells[dgvtbStockOfCom.Name].Value);
                        comm.Parameters.Add("@stockof1hectare", NpgsqlDbType.Integer).Value = DbInt(dgvMaket1.Rows[0].Cells[dgvtbStock1h.Name].Value);


                        // ClassOfAge, EconomicSection and AgeofCut are form members and are not
                        // read from any grid cell. They are bound as they stand.
                        comm.Parameters.Add("@classofage", NpgsqlDbType.Integer).Value = ClassOfAge;

                        // Group of age and completeness are read from row 0 of dgvWoodFloor. This
                        // happens before the grid is sorted further down, so it is the first row
                        // in its current display order.
                        if (dgvWoodFloor.Rows[0].Cells[dgvcbWoodFloorGroupAge.Name].Value == null)
                        {
                            comm.Parameters.Add("@groupofage", NpgsqlDbType.Unknown).Value = DBNull.Value;
                        }
                        else
                        {
                            comm.Parameters.Add("@groupofage", NpgsqlDbType.Varchar).Value = DbText(dgvWoodFloor.Rows[0].Cells[dgvcbWoodFloorGroupAge.Name].Value);
                        }




                        comm.Parameters.Add("@predominantbreed", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket3.Rows[0].Cells[dgvcbPredomBreed.Name].Value);

                        comm.Parameters.Add("@economic_section", NpgsqlDbType.Uuid).Value = EconomicSection;

                        comm.Parameters.Add("@typeofforest", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket3.Rows[0].Cells[dgvcbTypeOfForest.Name].Value);
                        comm.Parameters.Add("@typeofforestconditions", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket3.Rows[0].Cells[dgvcbTypeOfForestCond.Name].Value);
                        if (dgvWoodFloor.Rows[0].Cells[dgvtbWoodFloorCompl.Name].Value == null)
                        {
                            comm.Parameters.Add("@completeness", NpgsqlDbType.Unknown).Value = DBNull.Value;
                        }
                        else
                        {
                            // Decimal text may use either '.' or ','. Both are replaced with the
                            // current culture's separator before decimal.Parse, which uses the
                            // current culture. In a culture whose separator is ',', "0.7" becomes
                            // "0,7" and parses to 0.7. In a '.' culture, "0,7" becomes "0.7". A
                            // non-numeric value throws here, before the first statement.
                            comm.Parameters.Add("@completeness", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvWoodFloor.Rows[0].Cells[dgvtbWoodFloorCompl.Name].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                        }
                        comm.Parameters.Add("@age_of_cutt", NpgsqlDbType.Integer).Value = AgeofCut;
                    }
                    else
                    {
                        // In this branch the twelve stand columns are cleared to NULL in the
                        // database, not left as they were. Typing them as Unknown lets PostgreSQL
                        // infer the column type.
                        comm.Parameters.Add("@bondability", NpgsqlDbType.Unknown).Value = DBNull.Value;
                        comm.Parameters.Add("@forestformula", NpgsqlDbType.Unknown).Value = DBNull.Value;
                        comm.Parameters.Add("@stockofcommon", NpgsqlDbType.Unknown).Value = DBNull.Value;
                        comm.Parameters.Add("@stockof1hectare", NpgsqlDbType.Unknown).Value = DBNull.Value;
                        comm.Parameters.Add("@classofage", NpgsqlDbType.Unknown).Value = DBNull.Value;
                        comm.Parameters.Add("@groupofage", NpgsqlDbType.Unknown).Value = DBNull.Value;
                        comm.Parameters.Add("@predominantbreed", NpgsqlDbType.Unknown).Value = DBNull.Value;
                        comm.Parameters.Add("@economic_section", NpgsqlDbType.Unknown).Value = DBNull.Value;
                        comm.Parameters.Add("@typeofforest", NpgsqlDbType.Unknown).Value = DBNull.Value;
                        comm.Parameters.Add("@typeofforestconditions", NpgsqlDbType.Unknown).Value = DBNull.Value;
                        comm.Parameters.Add("@completeness", NpgsqlDbType.Unknown).Value = DBNull.Value;
                        comm.Parameters.Add("@age_of_cutt", NpgsqlDbType.Unknown).Value = DBNull.Value;
                    }


                    // Sorts the wood-layer rows by their sort-code column in ascending order. It
                    // comes after row 0 was read above and before the loop below, so the loop
                    // walks the rows in sort-code order.
                    dgvWoodFloor.Sort(dgvtbsortCodeWoodFloor, ListSortDirection.Ascending);
                    







                    // Category of protection always goes through DbUuid. Forest group, by
                    // contrast, gets an explicit NULL when the combo box has no selected value.
                    comm.Parameters.Add("@categoryofprotection", NpgsqlDbType.Uuid).Value = DbUuid(cbCatProt.SelectedValue);
                    if (cbForestGroup.SelectedValue == null)
                        comm.Parameters.Add("@forestgroup", NpgsqlDbType.Unknown).Value = DBNull.Value;
                    else
                        comm.Parameters.Add("@forestgroup", NpgsqlDbType.Uuid).Value = DbUuid(cbForestGroup.SelectedValue);
                    // Area has no NULL fallback. An empty or non-numeric cell makes decimal.Parse
                    // throw a FormatException, and since no statement has run yet, nothing is
                    // written. The same '.'/',' normalisation as for completeness applies.
                    comm.Parameters.Add("@area", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvMaket1.Rows[0].Cells[dgvtbArea.Name].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                    comm.Parameters.Add("@land_category", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket1.Rows[0].Cells[dgvcbLandCategory.Name].Value);
                    // Each optional cell from here to the type of cutting follows one rule. If its
                    // text is exactly "", the column becomes an Unknown-typed NULL. Otherwise it
                    // is converted with DbUuid or DbInt and bound with the column's type.
                    if (dgvMaket1.Rows[0].Cells[dgvcbSpecProAr.Name].Value.ToString() == "")
                        comm.Parameters.Add("@special_protect_area", NpgsqlDbType.Unknown).Value = DBNull.Value;
                    else
                        comm.Parameters.Add("@special_protect_area", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket1.Rows[0].Cells[dgvcbSpecProAr.Name].Value);
                    if (dgvMaket3.Rows[0].Cells[dgvtbYearCut.Name].Value.ToString() == "")
                        comm.Parameters.Add("@year_of_cutting", NpgsqlDbType.Unknown).Value = DBNull.Value;
                    else
                        comm.Parameters.Add("@year_of_cutting", NpgsqlDbType.Integer).Value = DbInt(dgvMaket3.Rows[0].Cells[dgvtbYearCut.Name].Value);
                    if (dgvMaket3.Rows[0].Cells[dgvtbCountStumpTotal.Name].Value.ToString() == "")
                        comm.Parameters.Add("@stump_amount_total", NpgsqlDbType.Unknown).Value = DBNull.Value;
                    else
                        comm.Parameters.Add("@stump_amount_total", NpgsqlDbType.Integer).Value = DbInt(dgvMaket3.Rows[0].Cells[dgvtbCountStumpTotal.Name].Value);
                    if (dgvMaket3.Rows[0].Cells[dgvtbCountStumpPine.Name].Value.ToString() == "")
                        comm.Parameters.Add("@stump_amount_pine", NpgsqlDbType.Unknown).Value = DBNull.Value;
                    else
                        comm.Parameters.Add("@stump_amount_pine", NpgsqlDbType.Integer).Value = DbInt(dgvMaket3.Rows[0].Cells[dgvtbCountStumpPine.Name].Value);
                    if (dgvMaket3.Rows[0].Cells[dgvtbStumpDiam.Name].Value.ToString() == "")
                        comm.Parameters.Add("@stump_diameter", NpgsqlDbType.Unknown).Value = DBNull.Value;
                    else
                        comm.Parameters.Add("@stump_diameter", NpgsqlDbType.Integer).Value = DbInt(dgvMaket3.Rows[0].Cells[dgvtbStumpDiam.Name].Value);
                    if (dgvMaket3.Rows[0].Cells[dgvcbTypeOfCut.Name].Value.ToString() == "")
                        comm.Parameters.Add("@type_of_cutting", NpgsqlDbType.Unknown).Value = DBNull.Value;
                    else
                        comm.Parameters.Add("@type_of_cutting", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket3.Rows[0].Cells[dgvcbTypeOfCut.Name].Value);


                    // The first Int32.Parse only tests the text. If it throws on empty,
                    // non-numeric or out-of-range input such as "12.5" or "99999999999", the catch
                    // binds NULL. Either way the parameter is added once, so the name never
                    // appears twice on the command.
                    try
                    {
                        Int32.Parse(tbStockOfClutter.Text);
                        comm.Parameters.Add("@stockofclutter", NpgsqlDbType.Integer).Value = Int32.Parse(tbStockOfClutter.Text);
                    }
                    catch
                    {
                        comm.Parameters.Add("@stockofclutter", NpgsqlDbType.Unknown).Value = DBNull.Value;
                    }
                    // The liquid clutter stock comes from tbStockOfClutterLi, and text that does
                    // not parse becomes NULL.
                    try
                    {
                        Int32.Parse(tbStockOfClutterLi.Text);
                        comm.Parameters.Add("@stockofclutterli", NpgsqlDbType.Integer).Value = Int32.Parse(tbStockOfClutterLi.Text);
                    }
                    catch
                    {
                        comm.Parameters.Add("@stockofclutterli", NpgsqlDbType.Unknown).Value = DBNull.Value;
                    }
                    // The dead-tree stock is read from tbStockOfDeadtree, with NULL when the text
                    // does not parse.
                    try
                    {
                        Int32.Parse(tbStockOfDeadtree.Text);
                        comm.Parameters.Add("@stockofdeadtree", NpgsqlDbType.Integer).Value = Int32.Parse(tbStockOfDeadtree.Text);
                    }
                    catch
                    {
                        comm.Parameters.Add("@stockofdeadtree", NpgsqlDbType.Unknown).Value = DBNull.Value;
                    }
                    // The record number comes from dgvMaket1 row 0 and is bound last. Parameter
                    // order does not matter here, because Npgsql matches the placeholders by name.
                    comm.Parameters.Add("@number", NpgsqlDbType.Integer).Value = DbInt(dgvMaket1.Rows[0].Cells[dgvtbTaxNumber.Name].Value);
                    // A single UPDATE writes all stand-level columns of the t_taxationisolated row
                    // whose primarykey equals id. If no row has that key, the statement changes
                    // nothing and no error is raised.
                    comm.CommandText = @"UPDATE public.t_taxationisolated SET  number=@number,bondability=@bondability, forestformula=@forestformula, stockofcommon=@stockofcommon, stockof1hectare=@stockof1hectare, classofage=@classofage, groupofage=@groupofage, 
predominantbreed=@predominantbreed, categoryofprotection=@categoryofprotection, forestgroup=@forestgroup, 
area=@area, completeness=@completeness, typeofforest=@typeofforest, typeofforestconditions=@typeofforestconditions, 
land_category=@land_category, special_protect_area=@special_protect_area, 
economic_section=@economic_section, year_of_cutting=@year_of_cutting, stump_amount_total=@stump_amount_total, stump_amount_pine=@stump_amount_pine, 
stump_diameter=@stump_diameter, type_of_cutting=@type_of_cutting, age_of_cutt=@age_of_cutt, stockofclutter=@stockofclutter, stockofclutterli=@stockofclutterli, stockofdeadtree=@stockofdeadtree WHERE primarykey=@primarykey ";
                    comm.ExecuteNonQuery();

                    // The last grid row is left out. In a DataGridView that allows adding rows,
                    // that row is the blank new-row placeholder. A new layer row that was not
                    // inserted when its row was left is inserted first, then every row is updated.
                    for (int i = 0; i < dgvWoodFloor.Rows.Count - 1; i++)//Сохраняем древостой 
                    {
                        // dgvWoodFloor_RowLeave is invoked as if focus had left row i, with column
                        // index 0. The key cell is read again on the next line, after this call,
                        // so any value the handler stores there is used by the UPDATE.
                        if (dgvWoodFloor.Rows[i].Cells[dgvtbWoodFloorPrimarykey.Name].Value == null)
                            dgvWoodFloor_RowLeave(dgvWoodFloor, new DataGridViewCellEventArgs(0, i));
                        // Each layer row gets its own command. The UPDATE matches the row by the
                        // key cell, so a row whose key cell is still empty here is bound through
                        // DbUuid as it stands.
                        comm = new NpgsqlCommand("", conn);
                        comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvWoodFloor.Rows[i].Cells[dgvtbWoodFloorPrimarykey.Name].Value);



                        comm.Parameters.Add("@type_floor", NpgsqlDbType.Uuid).Value = DbUuid(dgvWoodFloor.Rows[i].Cells[dgvcbWoodFloor.Name].Value);

                        // As with stockofclutter, the first parse is only a test. The bare catch
                        // also catches the NullReferenceException raised when the cell Value is
                        // null. So a null, empty or non-numeric completeness all become NULL
                        // instead of stopping the save.
                        try
                        {
                            decimal.Parse(dgvWoodFloor.Rows[i].Cells[dgvtbWoodFloorCompl.Name].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                            comm.Parameters.Add("@completeness", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvWoodFloor.Rows[i].Cells[dgvtbWoodFloorCompl.Name].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                        }
                        catch
                        {
                            comm.Parameters.Add("@completeness", NpgsqlDbType.Unknown).Value = DBNull.Value;
                        }
                        // Stock per hectare is saved as NULL when the cell is null or empty.
                        // Otherwise the cell value is converted to an integer.
                        if (dgvWoodFloor.Rows[i].Cells[dgvtbWoodFloorStoch1h.Name].Value != null && dgvWoodFloor.Rows[i].Cells[dgvtbWoodFloorStoch1h.Name].Value.ToString() != "")
                            comm.Parameters.Add("@stockof1hectare", NpgsqlDbType.Integer).Value = DbInt(dgvWoodFloor.Rows[i].Cells[dgvtbWoodFloorStoch1h.Name].Value);
                        else
                            comm.Parameters.Add("@stockof1hectare", NpgsqlDbType.Unknown).Value = DBNull.Value;


                        // Height follows the same test-parse pattern as completeness, with the
                        // same '.'/',' normalisation. A null or unparseable cell is saved as NULL.
                        try
                        {
                            decimal.Parse(dgvWoodFloor.Rows[i].Cells[dgvtbWoodFloorHeight.Name].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                            comm.Parameters.Add("@hight", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvWoodFloor.Rows[i].Cells[dgvtbWoodFloorHeight.Name].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                        }
                        catch
                        {
                            comm.Parameters.Add("@hight", NpgsqlDbType.Unknown).Value = DBNull.Value;
                        }

                        // Diameter and age have no try block or empty check here. Whatever DbInt
                        // returns for the cell is bound as an Integer.
                        comm.Parameters.Add("@diametr", NpgsqlDbType.Integer).Value = DbInt(dgvWoodFloor.Rows[i].Cells[dgvtbWoodFloorDiam.Name].Value);
                        comm.Parameters.Add("@age", NpgsqlDbType.Integer).Value = DbInt(dgvWoodFloor.Rows[i].Cells[dgvtbWoodFloorAge.Name].Value);

                        comm.Parameters.Add("@formula", NpgsqlDbType.Varchar).Value = DbText(dgvWoodFloor.Rows[i].Cells[dgvtbWoodFloorFormul.Name].Value);

                        // Group of age becomes NULL only for a null cell. Any other value,
                        // including an empty string, is passed through DbText.
                        if (dgvWoodFloor.Rows[i].Cells[dgvcbWoodFloorGroupAge.Name].Value != null)
                            comm.Parameters.Add("@group_of_age", NpgsqlDbType.Varchar).Value = DbText(dgvWoodFloor.Rows[i].Cells[dgvcbWoodFloorGroupAge.Name].Value);
                        else
                            comm.Parameters.Add("@group_of_age", NpgsqlDbType.Unknown).Value = DBNull.Value;





                        // "Age" is quoted because PostgreSQL folds unquoted identifiers to lower
                        // case. Without the quotes the statement would name a column age instead
                        // of Age.
                        comm.CommandText = @"UPDATE t_wood_floor SET type_floor=@type_floor, completeness=@completeness, stockof1hectare=@stockof1hectare, formula=@formula,""Age""=@age, hight=@hight, diametr=@diametr,group_of_age=@group_of_age  where primarykey=@primarykey ;";
                        comm.ExecuteNonQuery();
                    }


                    // The up to three undergrowth species coefficients from dgvMaket31 row 0 are
                    // added up. A null or empty cell counts as 0. Other text goes to int.Parse,
                    // which throws on non-integer input such as "2.5"; that stops the method after
                    // the statements already run.
                    int undercount = 0;
                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value != null && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value.ToString() != "")
                    {
                        undercount += int.Parse(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value.ToString());
                    }
                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value != null && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value.ToString() != "")
                    {
                        undercount += int.Parse(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value.ToString());
                    }
                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value != null && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value.ToString() != "")
                    {
                        undercount += int.Parse(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value.ToString());
                    }
                    // The undergrowth layer is written only when the coefficients add up to
                    // exactly 10. For example, 5 + 3 + 2 = 10 saves, while 6 + 3 = 9 or 7 + 4 = 11
                    // go to the warning branch further down.
                    if (undercount == 10)
                    {


                        // With no layer key in the grid, the undergrowth has no t_wood_floor row
                        // yet, so this branch inserts one. The else branch further down updates or
                        // deletes the existing row.
                        if (dgvMaket31.Rows[0].Cells[dgvtbUndergPrimarykey.Name].Value == null || dgvMaket31.Rows[0].Cells[dgvtbUndergPrimarykey.Name].Value.ToString()=="")
                        {
                            // Height, age and trunk count are joined as text only to see whether
                            // any of them holds something. For example, null height, age 25 and
                            // null trunk count give "25", whose length is 2, so the layer is
                            // written. If all three are null, nothing is inserted, even though the
                            // coefficients add up to 10.
                            string chek = "";
                            if (dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value != null)
                                chek += dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value.ToString();
                            if (dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].Value != null)
                                chek += dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].Value.ToString();
                            if (dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value != null)
                                chek += dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value.ToString();
                            if (chek.Length > 0)
                            {
                                // A new key is generated here. It is used both for the layer row
                                // and as the wood_floor reference of each species row inserted
                                // below, which ties them together. It is not written back into the
                                // grid's key cell.
                                Guid primary = System.Guid.NewGuid();
                                comm = new NpgsqlCommand("", conn);
                                comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = primary;

                                // The undergrowth layer always gets this fixed type_floor value.
                                // The underwood layer further down uses a different fixed value,
                                // so the two layer kinds stay apart in t_wood_floor.
                                comm.Parameters.Add("@type_floor", NpgsqlDbType.Uuid).Value = new Guid("52aebf9b-0d14-4979-89f9-97c3cba7e817");
                                // Trunk count and height follow the test-parse pattern. A null,
                                // empty or non-numeric cell binds NULL, and trunk count is stored
                                // as a Numeric, not as an Integer.
                                try
                                {
                                    decimal.Parse(dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                    comm.Parameters.Add("@trunk_count", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                }
                                catch
                                {
                                    comm.Parameters.Add("@trunk_count", NpgsqlDbType.Unknown).Value = DBNull.Value;
                                }
                                try
                                {
                                    decimal.Parse(dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                    comm.Parameters.Add("@hight", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                }
                                catch
                                {
                                    comm.Parameters.Add("@hight", NpgsqlDbType.Unknown).Value = DBNull.Value;
                                }

                                // Age has no NULL fallback of its own here. It is bound as
                                // whatever DbInt returns for the cell.
                                comm.Parameters.Add("@age", NpgsqlDbType.Integer).Value = DbInt(dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].Value);
                                comm.Parameters.Add("@taxation_isolated", NpgsqlDbType.Uuid).Value = new Guid(id);
                                // The evaluation column always gets this fixed value, both on
                                // insert and on the update path.
                                comm.Parameters.Add("@evaluation", NpgsqlDbType.Uuid).Value = new Guid("33aa4bb1-6eef-47e4-ab93-3d4bba810e78");
                                // The three species columns are switched to display their CODE
                                // member for a moment, so that FormattedValue yields the species
                                // code instead of the usual display text. All three are then reset
                                // to the display member the first column had.
                                string oldVal = dgvcbUndergBreed1.DisplayMember;
                                dgvcbUndergBreed1.DisplayMember = "CODE";
                                dgvcbUndergBreed2.DisplayMember = "CODE";
                                dgvcbUndergBreed3.DisplayMember = "CODE";
                                // The formula is each coefficient followed by its species code.
                                // With coefficients 7 and 3 and codes A and B it reads "7A3B". A
                                // null coefficient 2 or 3 leaves its pair out. A null first
                                // coefficient adds nothing before the first code, because string
                                // concatenation treats null as empty.
                                string underformula = dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value + dgvMaket31.Rows[0].Cells[dgvcbUndergBreed1.Name].FormattedValue.ToString();
                                if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value != null)
                                    underformula = underformula + dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value + dgvMaket31.Rows[0].Cells[dgvcbUndergBreed2.Name].FormattedValue.ToString();
                                if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value != null)
                                    underformula = underformula + dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value + dgvMaket31.Rows[0].Cells[dgvcbUndergBreed3.Name].FormattedValue.ToString();
                                dgvcbUndergBreed1.DisplayMember = oldVal;
                                dgvcbUndergBreed2.DisplayMember = oldVal;
                                dgvcbUndergBreed3.DisplayMember = oldVal;
                                comm.Parameters.Add("@formula", NpgsqlDbType.Varchar).Value = underformula;





                                // The new undergrowth layer row is linked to the stand through
                                // taxation_isolated, which is set to id. Completeness, stock and
                                // diameter are not part of this insert.
                                comm.CommandText = @"INSERT INTO public.t_wood_floor(primarykey,  type_floor,  trunk_count,  hight,""Age"",formula,  taxation_isolated ,evaluation) Values (@primarykey,  @type_floor,  @trunk_count,  @hight,@age,@formula,  @taxation_isolated,@evaluation )";
                                comm.ExecuteNonQuery();

                                // A species row is inserted for position 1 only when it has no
                                // stored key and a non-empty coefficient. grade records the
                                // position (1, 2 or 3), and rate holds the coefficient.
                                if (dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk1.Name].Value == null || dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk1.Name].Value.ToString() == "")
                                {
                                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value != null && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value.ToString() != "")
                                    {


                                        Guid primaryBreedWoodFloor = System.Guid.NewGuid();
                                        comm = new NpgsqlCommand("", conn);
                                        comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = primaryBreedWoodFloor;
                                        comm.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = primary;
                                        comm.Parameters.Add("@rate", NpgsqlDbType.Integer).Value = DbInt(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value);
                                        comm.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 1;
                                        comm.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvcbUndergBreed1.Name].Value);
                                        comm.CommandText = @"INSERT INTO public.t_breed_wood_floor(primarykey, rate,forestspecies, wood_floor, grade ) Values (@primarykey,  @rate,   @forestspecies,@wood_floor,@grade)";
                                        comm.ExecuteNonQuery();
                                    }
                                }
                                // Position 2 follows the same rule as position 1, with grade 2 and
                                // the second species and coefficient.
                                if (dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk2.Name].Value == null || dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk2.Name].Value.ToString() == "")
                                {
                                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value != null  && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value.ToString() != "")
                                    {


                                        Guid primaryBreedWoodFloor = System.Guid.NewGuid();
                                        comm = new NpgsqlCommand("", conn);
                                        comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = primaryBreedWoodFloor;
                                        comm.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = primary;
                                        comm.Parameters.Add("@rate", NpgsqlDbType.Integer).Value = DbInt(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value);
                                        comm.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 2;
                                        comm.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvcbUndergBreed2.Name].Value);
                                        comm.CommandText = @"INSERT INTO public.t_breed_wood_floor(primarykey, rate,forestspecies, wood_floor, grade ) Values (@primarykey,  @rate,   @forestspecies,@wood_floor,@grade)";
                                        comm.ExecuteNonQuery();
                                    }
                                }

                                // Position 3 follows the same rule, with grade 3.
                                if ( dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk3.Name].Value == null || dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk3.Name].Value.ToString() == "")
                                {
                                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value != null  && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value.ToString() != "")
                                    {


                                        Guid primaryBreedWoodFloor = System.Guid.NewGuid();
                                        comm = new NpgsqlCommand("", conn);
                                        comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = primaryBreedWoodFloor;
                                        comm.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = primary;
                                        comm.Parameters.Add("@rate", NpgsqlDbType.Integer).Value = DbInt(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value);
                                        comm.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 3;
                                        comm.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvcbUndergBreed3.Name].Value);
                                        comm.CommandText = @"INSERT INTO public.t_breed_wood_floor(primarykey, rate,forestspecies, wood_floor, grade ) Values (@primarykey,  @rate,   @forestspecies,@wood_floor,@grade)";
                                        comm.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The undergrowth already has a layer key. It is updated if any of
                            // height, age or trunk count has text. Otherwise the layer and its
                            // species rows are deleted.
                            string chek = "";
                            if (dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value != null)
                                chek += dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value.ToString();
                            if (dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].Value != null)
                                chek += dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].Value.ToString();
                            if (dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value != null)
                                chek += dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value.ToString();
                            if (chek.Length > 0)
                            {




                                comm = new NpgsqlCommand("", conn);
                                // Here the layer is addressed by the key stored in the grid,
                                // rather than by a new GUID, and the same key links the species
                                // rows below.
                                comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergPrimarykey.Name].Value);

                                comm.Parameters.Add("@type_floor", NpgsqlDbType.Uuid).Value = new Guid("52aebf9b-0d14-4979-89f9-97c3cba7e817");
                                try
                                {
                                    decimal.Parse(dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                    comm.Parameters.Add("@trunk_count", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                }
                                catch
                                {
                                    comm.Parameters.Add("@trunk_count", NpgsqlDbType.Unknown).Value = DBNull.Value;
                                }
                                try
                                {
                                    decimal.Parse(dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                    comm.Parameters.Add("@hight", NpgsqlDbType.Numeric).Value = decimal.Parse(dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                }
                                catch
                                {
                                    comm.Parameters.Add("@hight", NpgsqlDbType.Unknown).Value = DBNull.Value;
                                }

                                comm.Parameters.Add("@age", NpgsqlDbType.Integer).Value = DbInt(dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].Value);
                                comm.Parameters.Add("@taxation_isolated", NpgsqlDbType.Uuid).Value = new Guid(id);
                                comm.Parameters.Add("@evaluation", NpgsqlDbType.Uuid).Value = new Guid("33aa4bb1-6eef-47e4-ab93-3d4bba810e78");
                                string oldVal = dgvcbUndergBreed1.DisplayMember;
                                dgvcbUndergBreed1.DisplayMember = "CODE";
                                dgvcbUndergBreed2.DisplayMember = "CODE";
                                dgvcbUndergBreed3.DisplayMember = "CODE";
                                // The formula is rebuilt the same way as for a new layer, for
                                // example "5A3B2C" for coefficients 5, 3 and 2. It replaces the
                                // stored formula in full.
                                string underformula = dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value + dgvMaket31.Rows[0].Cells[dgvcbUndergBreed1.Name].FormattedValue.ToString();
                                if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value != null)
                                    underformula = underformula + dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value + dgvMaket31.Rows[0].Cells[dgvcbUndergBreed2.Name].FormattedValue.ToString();
                                if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value != null)
                                    underformula = underformula + dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value + dgvMaket31.Rows[0].Cells[dgvcbUndergBreed3.Name].FormattedValue.ToString();
                                dgvcbUndergBreed1.DisplayMember = oldVal;
                                dgvcbUndergBreed2.DisplayMember = oldVal;
                                dgvcbUndergBreed3.DisplayMember = oldVal;
                                comm.Parameters.Add("@formula", NpgsqlDbType.Varchar).Value = underformula;





                                // Every undergrowth column bound above is overwritten, including
                                // taxation_isolated, which is reset to id, and the fixed
                                // evaluation value.
                                comm.CommandText = @"Update t_wood_floor set  type_floor=@type_floor,trunk_count=@trunk_count,hight=@hight,""Age""=@age,formula=@formula,taxation_isolated=@taxation_isolated,evaluation=@evaluation   where primarykey=@primarykey";
                                comm.ExecuteNonQuery();


                                // For each species position there are three outcomes. With no
                                // stored key and a coefficient, a row is inserted. With a stored
                                // key and a coefficient, that row is updated. With a stored key
                                // and an empty coefficient, that row is deleted. No key and no
                                // coefficient does nothing. Unlike the insert path, the key cell
                                // here is read with ToString() directly.
                                if (dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk1.Name].Value.ToString() == "")
                                {
                                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value != null && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value.ToString() != "")
                                    {


                                        Guid primaryBreedWoodFloor = System.Guid.NewGuid();
                                        comm = new NpgsqlCommand("", conn);
                                        comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = primaryBreedWoodFloor;
                                        comm.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergPrimarykey.Name].Value);
                                        comm.Parameters.Add("@rate", NpgsqlDbType.Integer).Value = DbInt(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value);
                                        comm.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 1;
                                        comm.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvcbUndergBreed1.Name].Value);
                                        comm.CommandText = @"INSERT INTO public.t_breed_wood_floor(primarykey, rate,forestspecies, wood_floor, grade ) Values (@primarykey,  @rate,   @forestspecies,@wood_floor,@grade)";
                                        comm.ExecuteNonQuery();
                                    }
                                }
                                else
                                {
                                    // The update rewrites rate, species, layer link and grade on
                                    // the existing species row, which is found by its own key.
                                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value != null && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value.ToString() != "")
                                    {

                                        comm = new NpgsqlCommand("", conn);
                                        comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk1.Name].Value);
                                        comm.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergPrimarykey.Name].Value);
                                        comm.Parameters.Add("@rate", NpgsqlDbType.Integer).Value = DbInt(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff1.Name].Value);
                                        comm.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 1;
                                        comm.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvcbUndergBreed1.Name].Value);
                                        comm.CommandText = @"Update  public.t_breed_wood_floor set  rate=@rate,forestspecies=@forestspecies, wood_floor=@wood_floor, grade=@grade   where primarykey=@primarykey";
                                        comm.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        comm = new NpgsqlCommand("", conn);
                                        comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk1.Name].Value);
                                        comm.CommandText = @"delete from  public.t_breed_wood_floor  where primarykey=@primarykey";
                                        comm.ExecuteNonQuery();
                                    }
                                }
                                // Position 2 goes through the same insert, update or delete
                                // choice, with grade 2.
                                if (dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk2.Name].Value.ToString() == "")
                                {
                                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value != null && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value.ToString() != "")
                                    {


                                        Guid primaryBreedWoodFloor = System.Guid.NewGuid();
                                        comm = new NpgsqlCommand("", conn);
                                        comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = primaryBreedWoodFloor;
                                        comm.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergPrimarykey.Name].Value);
                                        comm.Parameters.Add("@rate", NpgsqlDbType.Integer).Value = DbInt(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value);
                                        comm.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 2;
                                        comm.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvcbUndergBreed2.Name].Value);
                                        comm.CommandText = @"INSERT INTO public.t_breed_wood_floor(primarykey, rate,forestspecies, wood_floor, grade ) Values (@primarykey,  @rate,   @forestspecies,@wood_floor,@grade)";
                                        comm.ExecuteNonQuery();
                                    }
                                }
                                else
                                {
                                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value != null && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value.ToString() != "")
                                    {


                                        comm = new NpgsqlCommand("", conn);
                                        comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk2.Name].Value);
                                        comm.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergPrimarykey.Name].Value);
                                        comm.Parameters.Add("@rate", NpgsqlDbType.Integer).Value = DbInt(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff2.Name].Value);
                                        comm.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 2;
                                        comm.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvcbUndergBreed2.Name].Value);
                                        comm.CommandText = @"Update  public.t_breed_wood_floor set  rate=@rate,forestspecies=@forestspecies, wood_floor=@wood_floor, grade=@grade   where primarykey=@primarykey";
                                        comm.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        comm = new NpgsqlCommand("", conn);
                                        comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk2.Name].Value);
                                        comm.CommandText = @"delete from  public.t_breed_wood_floor  where primarykey=@primarykey";
                                        comm.ExecuteNonQuery();
                                    }
                                }

                                // Position 3 goes through the same choice, with grade 3.
                                if (dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk3.Name].Value.ToString() == "")
                                {
                                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value != null  && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value.ToString() != "")
                                    {


                                        Guid primaryBreedWoodFloor = System.Guid.NewGuid();
                                        comm = new NpgsqlCommand("", conn);
                                        comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = primaryBreedWoodFloor;
                                        comm.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergPrimarykey.Name].Value);
                                        comm.Parameters.Add("@rate", NpgsqlDbType.Integer).Value = DbInt(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value);
                                        comm.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 3;
                                        comm.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvcbUndergBreed3.Name].Value);
                                        comm.CommandText = @"INSERT INTO public.t_breed_wood_floor(primarykey, rate,forestspecies, wood_floor, grade ) Values (@primarykey,  @rate,   @forestspecies,@wood_floor,@grade)";
                                        comm.ExecuteNonQuery();
                                    }
                                }
                                else
                                {
                                    if (dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value != null  && dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value.ToString() != "")
                                    {


                                        comm = new NpgsqlCommand("", conn);
                                        comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk3.Name].Value);
                                        comm.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergPrimarykey.Name].Value);
                                        comm.Parameters.Add("@rate", NpgsqlDbType.Integer).Value = DbInt(dgvMaket31.Rows[0].Cells[dgvtbUndergCoeff3.Name].Value);
                                        comm.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 3;
                                        comm.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvcbUndergBreed3.Name].Value);
                                        comm.CommandText = @"Update  public.t_breed_wood_floor set  rate=@rate,forestspecies=@forestspecies, wood_floor=@wood_floor, grade=@grade   where primarykey=@primarykey";
                                        comm.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        comm = new NpgsqlCommand("", conn);
                                        comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergBreedPk3.Name].Value);
                                        comm.CommandText = @"delete from  public.t_breed_wood_floor  where primarykey=@primarykey";
                                        comm.ExecuteNonQuery();
                                    }
                                }
                            }
                            else
                            {
                                // With height, age and trunk count all null, the undergrowth is
                                // removed. The species rows that point at the layer through
                                // wood_floor are deleted before the layer row itself, so none is
                                // left pointing at a removed layer. The same command and
                                // @primarykey serve both statements.
                                comm = new NpgsqlCommand("", conn);
                                comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket31.Rows[0].Cells[dgvtbUndergPrimarykey.Name].Value);
                                comm.CommandText = @"delete from  public.t_breed_wood_floor  where wood_floor=@primarykey ;";
                                comm.ExecuteNonQuery();
                                comm.CommandText = @"delete from  public.t_wood_floor  where primarykey=@primarykey ;";
                                comm.ExecuteNonQuery();

                            }
                        }
                    }
                    else
                    {
                        // If the coefficients do not add up to 10, the undergrowth is neither
                        // inserted, updated nor deleted. The warning ("Сумма Коэффицентов Подроста
                        // не равна 10": the undergrowth coefficients do not add up to 10) is shown
                        // only if height, age or trunk count has text. Saving then goes on with
                        // the underwood and measures.
                        string chek = "";
                        if (dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value != null)
                            chek += dgvMaket31.Rows[0].Cells[dgvtbUndergHeight.Name].Value.ToString();
                        if (dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].Value != null)
                            chek += dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].Value.ToString();
                        if (dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value != null)
                            chek += dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value.ToString();
                        if (chek.Length > 0)
                            MessageBox.Show("Сумма Коэффицентов Подроста не равна 10", "Предупреждение");

                    }



                    // The underwood layer comes from dgvMaket32 row 0. Unlike the undergrowth, it
                    // has no coefficient sum check, and its density value decides whether the
                    // layer exists.
                    if (dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPrimarykey.Name].Value == null || dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPrimarykey.Name].Value.ToString()=="")
                    {
                        // A layer is inserted only when density is non-null and differs from this
                        // one fixed density value. That value, like null, means no underwood row
                        // is created.
                        if (dgvMaket32.Rows[0].Cells[dgvcbDensity.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbDensity.Name].Value.ToString() != "b8b5876c-684b-4edf-b45c-613c853eac44")
                        {
                            Guid primary = System.Guid.NewGuid();
                            comm = new NpgsqlCommand("", conn);
                            comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = primary;

                            // This fixed type_floor value marks the row as the underwood layer. It
                            // differs from the value used for the undergrowth above.
                            comm.Parameters.Add("@type_floor", NpgsqlDbType.Uuid).Value = new Guid("f40da889-f34c-4f0d-88a6-bc29b2759d10");



                            comm.Parameters.Add("@density", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvcbDensity.Name].Value);

                            comm.Parameters.Add("@taxation_isolated", NpgsqlDbType.Uuid).Value = new Guid(id);
                            // The species columns are switched to CODE for a moment, as for the
                            // undergrowth, and then reset to the first column's previous display
                            // member.
                            string oldVal = dgvcbUndeWoodBreed1.DisplayMember;
                            dgvcbUndeWoodBreed1.DisplayMember = "CODE";
                            dgvcbUndeWoodBreed2.DisplayMember = "CODE";
                            dgvcbUndeWoodBreed3.DisplayMember = "CODE";
                            // The underwood formula lists species codes only, without
                            // coefficients, separated by commas. Species A, B and C give "A,B,C".
                            // Species 2 or 3 are skipped when null, empty or equal to the fixed
                            // species value that stands for no species. Species 1 is always
                            // included.
                            string underformula = dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].FormattedValue.ToString();


                            if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value.ToString() != "")
                                underformula = underformula + "," + dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].FormattedValue.ToString();
                            if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value.ToString() != "")
                                underformula = underformula + "," + dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].FormattedValue.ToString();
                            dgvcbUndeWoodBreed1.DisplayMember = oldVal;
                            dgvcbUndeWoodBreed2.DisplayMember = oldVal;
                            dgvcbUndeWoodBreed3.DisplayMember = oldVal;

                            comm.Parameters.Add("@formula", NpgsqlDbType.Varchar).Value = underformula;
                            // The underwood layer stores density and formula but no height, age or
                            // trunk count.
                            comm.CommandText = @"INSERT INTO public.t_wood_floor(primarykey,  type_floor,  density,formula, taxation_isolated ) Values (@primarykey,  @type_floor,  @density,@formula,  @taxation_isolated )";
                            comm.ExecuteNonQuery();




                            // Species rows for the new underwood are inserted for each position
                            // that has no stored key and holds a real species. A real species is
                            // non-null, non-empty and not the fixed no-species value. These rows
                            // carry a grade but no rate.
                            if (dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk1.Name].Value == null || dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk1.Name].Value.ToString()=="")
                            {
                                if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value.ToString() != "")
                                {


                                    Guid primaryBreedWoodFloor = System.Guid.NewGuid();
                                    comm = new NpgsqlCommand("", conn);
                                    comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = primaryBreedWoodFloor;
                                    comm.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = primary;
                                    comm.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 1;
                                    comm.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value);
                                    comm.CommandText = @"INSERT INTO public.t_breed_wood_floor(primarykey, forestspecies, wood_floor, grade ) Values (@primarykey,    @forestspecies,@wood_floor,@grade)";
                                    comm.ExecuteNonQuery();
                                }
                            }
                            if (dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk2.Name].Value == null || dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk2.Name].Value.ToString()=="")
                            {
                                if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value.ToString() != "")
                                {


                                    Guid primaryBreedWoodFloor = System.Guid.NewGuid();
                                    comm = new NpgsqlCommand("", conn);
                                    comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = primaryBreedWoodFloor;
                                    comm.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = primary;
                                    comm.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 2;
                                    comm.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value);
                                    comm.CommandText = @"INSERT INTO public.t_breed_wood_floor(primarykey, forestspecies, wood_floor, grade ) Values (@primarykey,    @forestspecies,@wood_floor,@grade)";
                                    comm.ExecuteNonQuery();
                                }
                            }

                            if (dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk3.Name].Value == null || dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk3.Name].Value.ToString()=="")
                            {
                                if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value.ToString() != "")
                                {


                                    Guid primaryBreedWoodFloor = System.Guid.NewGuid();
                                    comm = new NpgsqlCommand("", conn);
                                    comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = primaryBreedWoodFloor;
                                    comm.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = primary;
                                    comm.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 3;
                                    comm.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value);
                                    comm.CommandText = @"INSERT INTO public.t_breed_wood_floor(primarykey, forestspecies, wood_floor, grade ) Values (@primarykey,    @forestspecies,@wood_floor,@grade)";
                                    comm.ExecuteNonQuery();
                                }
                            }
                        }

                    }
                    else
                    {

                        // The underwood already has a key. A density other than the fixed value
                        // updates the layer. That fixed value deletes the layer and its species
                        // rows. The density cell is read with ToString() directly here.
                        if (dgvMaket32.Rows[0].Cells[dgvcbDensity.Name].Value.ToString()!= "b8b5876c-684b-4edf-b45c-613c853eac44")
                        {




                            // The existing underwood row is rewritten with the fixed type_floor,
                            // the rebuilt formula, the density and taxation_isolated set to id.
                            comm = new NpgsqlCommand("", conn);
                            comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPrimarykey.Name].Value);

                            comm.Parameters.Add("@type_floor", NpgsqlDbType.Uuid).Value = new Guid("f40da889-f34c-4f0d-88a6-bc29b2759d10");



                            comm.Parameters.Add("@density", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvcbDensity.Name].Value);

                            comm.Parameters.Add("@taxation_isolated", NpgsqlDbType.Uuid).Value = new Guid(id);
                            // The formula is rebuilt with the same code-and-comma rule as for a
                            // new underwood layer.
                            string oldVal = dgvcbUndeWoodBreed1.DisplayMember;
                            dgvcbUndeWoodBreed1.DisplayMember = "CODE";
                            dgvcbUndeWoodBreed2.DisplayMember = "CODE";
                            dgvcbUndeWoodBreed3.DisplayMember = "CODE";
                            string underformula = dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].FormattedValue.ToString();


                            if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value.ToString() != "")
                                underformula = underformula + "," + dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].FormattedValue.ToString();
                            if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value.ToString() != "")
                                underformula = underformula + "," + dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].FormattedValue.ToString();
                            dgvcbUndeWoodBreed1.DisplayMember = oldVal;
                            dgvcbUndeWoodBreed2.DisplayMember = oldVal;
                            dgvcbUndeWoodBreed3.DisplayMember = oldVal;

                            comm.Parameters.Add("@formula", NpgsqlDbType.Varchar).Value = underformula;





                            comm.CommandText = @"Update t_wood_floor set  type_floor=@type_floor,formula=@formula,density=@density,taxation_isolated=@taxation_isolated   where primarykey=@primarykey";
                            comm.ExecuteNonQuery();


                            // For each underwood species position there are three outcomes, as for
                            // the undergrowth. With no key and a real species, a row is inserted.
                            // With a key and a real species, that row is updated. With a key but
                            // no species, which includes the fixed no-species value, that row is
                            // deleted.
                            if (dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk1.Name].Value == null || dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk1.Name].Value.ToString()=="")
                            {
                                if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value.ToString() != "")
                                {


                                    Guid primaryBreedWoodFloor = System.Guid.NewGuid();
                                    comm = new NpgsqlCommand("", conn);
                                    comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = primaryBreedWoodFloor;
                                    comm.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPrimarykey.Name].Value);
                                    comm.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 1;
                                    comm.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value);
                                    comm.CommandText = @"INSERT INTO public.t_breed_wood_floor(primarykey, forestspecies, wood_floor, grade ) Values (@primarykey,    @forestspecies,@wood_floor,@grade)";
                                    comm.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value.ToString() != "")
                                {


                                    comm = new NpgsqlCommand("", conn);
                                    comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk1.Name].Value);
                                    comm.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPrimarykey.Name].Value);
                                    comm.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 1;
                                    comm.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed1.Name].Value);
                                    comm.CommandText = @"Update  public.t_breed_wood_floor set  forestspecies=@forestspecies, wood_floor=@wood_floor, grade=@grade   where primarykey=@primarykey";
                                    comm.ExecuteNonQuery();
                                }
                                else
                                {
                                    comm = new NpgsqlCommand("", conn);
                                    comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk1.Name].Value);
                                    comm.CommandText = @"delete from  public.t_breed_wood_floor  where primarykey=@primarykey";
                                    comm.ExecuteNonQuery();
                                }
                            }
                            // Position 2 goes through the same insert, update or delete choice,
                            // with grade 2.
                            if  (dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk2.Name].Value == null || dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk2.Name].Value.ToString()=="")
                            {
                                if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value.ToString() != "")
                                {


                                    Guid primaryBreedWoodFloor = System.Guid.NewGuid();
                                    comm = new NpgsqlCommand("", conn);
                                    comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = primaryBreedWoodFloor;
                                    comm.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPrimarykey.Name].Value);
                                    comm.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 2;
                                    comm.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value);
                                    comm.CommandText = @"INSERT INTO public.t_breed_wood_floor(primarykey, forestspecies, wood_floor, grade ) Values (@primarykey,    @forestspecies,@wood_floor,@grade)";
                                    comm.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value.ToString() != "")
                                {


                                    comm = new NpgsqlCommand("", conn);
                                    comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk2.Name].Value);
                                    comm.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPrimarykey.Name].Value);
                                    comm.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 2;
                                    comm.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed2.Name].Value);
                                    comm.CommandText = @"Update  public.t_breed_wood_floor set  forestspecies=@forestspecies, wood_floor=@wood_floor, grade=@grade   where primarykey=@primarykey";
                                    comm.ExecuteNonQuery();
                                }
                                else
                                {
                                    comm = new NpgsqlCommand("", conn);
                                    comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk2.Name].Value);
                                    comm.CommandText = @"delete from  public.t_breed_wood_floor  where primarykey=@primarykey";
                                    comm.ExecuteNonQuery();
                                }
                            }

                            // Position 3 goes through the same choice, with grade 3.
                            if (dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk3.Name].Value == null || dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk3.Name].Value.ToString()=="")
                            {
                                if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value.ToString() != "")
                                {


                                    Guid primaryBreedWoodFloor = System.Guid.NewGuid();
                                    comm = new NpgsqlCommand("", conn);
                                    comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = primaryBreedWoodFloor;
                                    comm.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPrimarykey.Name].Value);
                                    comm.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 3;
                                    comm.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value);
                                    comm.CommandText = @"INSERT INTO public.t_breed_wood_floor(primarykey, forestspecies, wood_floor, grade ) Values (@primarykey,    @forestspecies,@wood_floor,@grade)";
                                    comm.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                if (dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value != null && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value.ToString() != "7f412451-fa8e-430d-8f0e-e4975792b1b2" && dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value.ToString() != "")
                                {


                                    comm = new NpgsqlCommand("", conn);
                                    comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk3.Name].Value);
                                    comm.Parameters.Add("@wood_floor", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPrimarykey.Name].Value);
                                    comm.Parameters.Add("@grade", NpgsqlDbType.Integer).Value = 3;
                                    comm.Parameters.Add("@forestspecies", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvcbUndeWoodBreed3.Name].Value);
                                    comm.CommandText = @"Update  public.t_breed_wood_floor set  forestspecies=@forestspecies, wood_floor=@wood_floor, grade=@grade   where primarykey=@primarykey";
                                    comm.ExecuteNonQuery();
                                }
                                else
                                {
                                    comm = new NpgsqlCommand("", conn);
                                    comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPk3.Name].Value);
                                    comm.CommandText = @"delete from  public.t_breed_wood_floor  where primarykey=@primarykey";
                                    comm.ExecuteNonQuery();
                                }
                            }
                        }
                        else
                        {
                            // Density set back to the fixed value removes the underwood. Species
                            // rows are deleted first, then the layer row, with the same command
                            // and key for both statements.
                            comm = new NpgsqlCommand("", conn);
                            comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMaket32.Rows[0].Cells[dgvtbUnderWoodPrimarykey.Name].Value);
                            comm.CommandText = @"delete from  public.t_breed_wood_floor  where wood_floor=@primarykey ;";
                            comm.ExecuteNonQuery();
                            comm.CommandText = @"delete from  public.t_wood_floor  where primarykey=@primarykey ;";
                            comm.ExecuteNonQuery();
                        }

                    }






                    // Up to three economic measures are kept, each in its own one-row grid, and
                    // the "order" column records the slot (1, 2 or 3). With a stored key, a chosen
                    // kind updates the row and an empty kind deletes it. Without a key, a chosen
                    // kind inserts a new row.
                    if (dgvMeasure1.Rows[0].Cells[dgvtbMeasPrimarykey1.Name].Value != null && dgvMeasure1.Rows[0].Cells[dgvtbMeasPrimarykey1.Name].Value.ToString() != "")
                    {
                        comm = new NpgsqlCommand("", conn);
                        comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMeasure1.Rows[0].Cells[dgvtbMeasPrimarykey1.Name].Value);
                        if (dgvMeasure1.Rows[0].Cells[dgvcbMeasure1.Name].Value != null && dgvMeasure1.Rows[0].Cells[dgvcbMeasure1.Name].Value.ToString() != "")
                        {

                            comm.Parameters.Add("@isolated", NpgsqlDbType.Uuid).Value = new Guid(id);
                            comm.Parameters.Add("@Kind", NpgsqlDbType.Uuid).Value = DbUuid(dgvMeasure1.Rows[0].Cells[dgvcbMeasure1.Name].Value);
                            // "order" is quoted in the SQL because ORDER is a reserved word in
                            // PostgreSQL.
                            comm.Parameters.Add("@order", NpgsqlDbType.Integer).Value = 1;

                            // An empty or null percent is saved as 0, not as NULL.
                            if (dgvMeasure1.Rows[0].Cells[dgvtbPercent1.Name].Value != null && dgvMeasure1.Rows[0].Cells[dgvtbPercent1.Name].Value.ToString() != "")
                                comm.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = DbInt(dgvMeasure1.Rows[0].Cells[dgvtbPercent1.Name].Value);
                            else
                                comm.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = 0;



                            comm.CommandText = @"UPDATE public.t_economicmeasuresisolated SET  kind=@Kind, isolated=@isolated, ""order""=@order, percent=@percent   WHERE primarykey=@primarykey ";
                            comm.ExecuteNonQuery();
                        }
                        else
                        {
                            // The parameter list holds only @primarykey on this path, which is all
                            // the DELETE needs.
                            comm.CommandText = @"delete from public.t_economicmeasuresisolated    WHERE primarykey=@primarykey ";
                            comm.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        if (dgvMeasure1.Rows[0].Cells[dgvcbMeasure1.Name].Value != null && dgvMeasure1.Rows[0].Cells[dgvcbMeasure1.Name].Value.ToString() != "")
                        {
                            comm = new NpgsqlCommand("", conn);
                            // The new key is written into the grid cell before it is read back
                            // into the parameter. A second save without reloading then finds the
                            // key and takes the UPDATE path instead of inserting a duplicate row.
                            dgvMeasure1.Rows[0].Cells[dgvtbMeasPrimarykey1.Name].Value = System.Guid.NewGuid().ToString();
                            comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMeasure1.Rows[0].Cells[dgvtbMeasPrimarykey1.Name].Value);

                            comm.Parameters.Add("@isolated", NpgsqlDbType.Uuid).Value = new Guid(id);
                            comm.Parameters.Add("@Kind", NpgsqlDbType.Uuid).Value = DbUuid(dgvMeasure1.Rows[0].Cells[dgvcbMeasure1.Name].Value);
                            comm.Parameters.Add("@order", NpgsqlDbType.Integer).Value = 1;

                            if (dgvMeasure1.Rows[0].Cells[dgvtbPercent1.Name].Value != null && dgvMeasure1.Rows[0].Cells[dgvtbPercent1.Name].Value.ToString() != "")
                                comm.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = DbInt(dgvMeasure1.Rows[0].Cells[dgvtbPercent1.Name].Value);
                            else
                                comm.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = 0;



                            // New measure rows are created with actual set to bit 1. The UPDATE
                            // statement above does not touch actual.
                            comm.CommandText = @"INSERT INTO public.t_economicmeasuresisolated( primarykey, kind, isolated, actual, ""order"", percent) VALUES (@primarykey, @Kind, @isolated, '1'::bit, @order, @percent); ";
                            comm.ExecuteNonQuery();
                        }
                    }



                    // Slot 2 follows the same rules as slot 1, with order 2 and its own key, kind
                    // and percent cells.
                    if (dgvMeasure2.Rows[0].Cells[dgvtbMeasPrimarykey2.Name].Value != null && dgvMeasure2.Rows[0].Cells[dgvtbMeasPrimarykey2.Name].Value.ToString() != "")
                    {
                        comm = new NpgsqlCommand("", conn);
                        comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMeasure2.Rows[0].Cells[dgvtbMeasPrimarykey2.Name].Value);
                        if (dgvMeasure2.Rows[0].Cells[dgvcbMeasure2.Name].Value != null && dgvMeasure2.Rows[0].Cells[dgvcbMeasure2.Name].Value.ToString() != "")
                        {

                            comm.Parameters.Add("@isolated", NpgsqlDbType.Uuid).Value = new Guid(id);
                            comm.Parameters.Add("@Kind", NpgsqlDbType.Uuid).Value = DbUuid(dgvMeasure2.Rows[0].Cells[dgvcbMeasure2.Name].Value);
                            comm.Parameters.Add("@order", NpgsqlDbType.Integer).Value = 2;

                            if (dgvMeasure2.Rows[0].Cells[dgvtbPercent2.Name].Value != null && dgvMeasure2.Rows[0].Cells[dgvtbPercent2.Name].Value.ToString() != "")
                                comm.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = DbInt(dgvMeasure2.Rows[0].Cells[dgvtbPercent2.Name].Value);
                            else
                                comm.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = 0;



                            comm.CommandText = @"UPDATE public.t_economicmeasuresisolated SET  kind=@Kind, isolated=@isolated, ""order""=@order, percent=@percent   WHERE primarykey=@primarykey ";
                            comm.ExecuteNonQuery();
                        }
                        else
                        {
                            comm.CommandText = @"delete from public.t_economicmeasuresisolated    WHERE primarykey=@primarykey ";
                            comm.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        if (dgvMeasure2.Rows[0].Cells[dgvcbMeasure2.Name].Value != null && dgvMeasure2.Rows[0].Cells[dgvcbMeasure2.Name].Value.ToString() != "")
                        {
                            comm = new NpgsqlCommand("", conn);
                            dgvMeasure2.Rows[0].Cells[dgvtbMeasPrimarykey2.Name].Value = System.Guid.NewGuid().ToString();
                            comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMeasure2.Rows[0].Cells[dgvtbMeasPrimarykey2.Name].Value);

                            comm.Parameters.Add("@isolated", NpgsqlDbType.Uuid).Value = new Guid(id);
                            comm.Parameters.Add("@Kind", NpgsqlDbType.Uuid).Value = DbUuid(dgvMeasure2.Rows[0].Cells[dgvcbMeasure2.Name].Value);
                            comm.Parameters.Add("@order", NpgsqlDbType.Integer).Value = 2;

                            if (dgvMeasure2.Rows[0].Cells[dgvtbPercent2.Name].Value != null && dgvMeasure2.Rows[0].Cells[dgvtbPercent2.Name].Value.ToString() != "")
                                comm.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = DbInt(dgvMeasure2.Rows[0].Cells[dgvtbPercent2.Name].Value);
                            else
                                comm.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = 0;



                            comm.CommandText = @"INSERT INTO public.t_economicmeasuresisolated( primarykey, kind, isolated, actual, ""order"", percent) VALUES (@primarykey, @Kind, @isolated, '1'::bit, @order, @percent); ";
                            comm.ExecuteNonQuery();
                        }
                    }



                    // Slot 3 follows the same rules, with order 3.
                    if (dgvMeasure3.Rows[0].Cells[dgvtbMeasPrimarykey3.Name].Value != null && dgvMeasure3.Rows[0].Cells[dgvtbMeasPrimarykey3.Name].Value.ToString() != "")
                    {
                        comm = new NpgsqlCommand("", conn);
                        comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMeasure3.Rows[0].Cells[dgvtbMeasPrimarykey3.Name].Value);
                        if (dgvMeasure3.Rows[0].Cells[dgvcbMeasure3.Name].Value != null && dgvMeasure3.Rows[0].Cells[dgvcbMeasure3.Name].Value.ToString() != "")
                        {

                            comm.Parameters.Add("@isolated", NpgsqlDbType.Uuid).Value = new Guid(id);
                            comm.Parameters.Add("@Kind", NpgsqlDbType.Uuid).Value = DbUuid(dgvMeasure3.Rows[0].Cells[dgvcbMeasure3.Name].Value);
                            comm.Parameters.Add("@order", NpgsqlDbType.Integer).Value = 3;

                            if (dgvMeasure3.Rows[0].Cells[dgvtbPercent3.Name].Value != null && dgvMeasure3.Rows[0].Cells[dgvtbPercent3.Name].Value.ToString() != "")
                                comm.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = DbInt(dgvMeasure3.Rows[0].Cells[dgvtbPercent3.Name].Value);
                            else
                                comm.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = 0;



                            comm.CommandText = @"UPDATE public.t_economicmeasuresisolated SET  kind=@Kind, isolated=@isolated, ""order""=@order, percent=@percent   WHERE primarykey=@primarykey ";
                            comm.ExecuteNonQuery();
                        }
                        else
                        {
                            comm.CommandText = @"delete from public.t_economicmeasuresisolated    WHERE primarykey=@primarykey ";
                            comm.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        if (dgvMeasure3.Rows[0].Cells[dgvcbMeasure3.Name].Value != null && dgvMeasure3.Rows[0].Cells[dgvcbMeasure3.Name].Value.ToString() != "")
                        {
                            comm = new NpgsqlCommand("", conn);
                            dgvMeasure3.Rows[0].Cells[dgvtbMeasPrimarykey3.Name].Value = System.Guid.NewGuid().ToString();
                            comm.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = DbUuid(dgvMeasure3.Rows[0].Cells[dgvtbMeasPrimarykey3.Name].Value);

                            comm.Parameters.Add("@isolated", NpgsqlDbType.Uuid).Value = new Guid(id);
                            comm.Parameters.Add("@Kind", NpgsqlDbType.Uuid).Value = DbUuid(dgvMeasure3.Rows[0].Cells[dgvcbMeasure3.Name].Value);
                            comm.Parameters.Add("@order", NpgsqlDbType.Integer).Value = 3;

                            if (dgvMeasure3.Rows[0].Cells[dgvtbPercent3.Name].Value != null && dgvMeasure3.Rows[0].Cells[dgvtbPercent3.Name].Value.ToString() != "")
                                comm.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = DbInt(dgvMeasure3.Rows[0].Cells[dgvtbPercent3.Name].Value);
                            else
                                comm.Parameters.Add("@percent", NpgsqlDbType.Integer).Value = 0;



                            comm.CommandText = @"INSERT INTO public.t_economicmeasuresisolated( primarykey, kind, isolated, actual, ""order"", percent) VALUES (@primarykey, @Kind, @isolated, '1'::bit, @order, @percent); ";
                            comm.ExecuteNonQuery();
                        }
                    }
                }
                // OnUpdater is raised after the connection has been disposed, with an
                // UpdateEventArgs built from an empty string. Any exception thrown by it or its
                // handlers is swallowed, so the success message and the flag reset still happen.
                try
                {
                    UpdateEventArgs ev = new UpdateEventArgs("");
                    OnUpdater(this, ev);
                }
                catch
                {

                }
                // The message ("Данные успешно сохранены": the data were saved) is reached only if
                // every statement above ran without throwing. An exception from a parse or a
                // statement skips it.
                MessageBox.Show("Данные успешно сохранены", "Сохранение");
                // The form's unsaved-changes flag is cleared only after a save that was accepted
                // and ran to the end. Declining the validation question leaves it as it was.
                isDataChange = false;
            }
        }

        
    }
}
