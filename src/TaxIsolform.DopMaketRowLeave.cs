/*
 * Saves the row the user leaves in the dgvDopMaket grid to PostgreSQL. The code in column 0 picks
 * a section table. The handler then deletes that table's rows whose isolat equals the form's id
 * and inserts what the row's cells describe. Entered codes are turned into lookup-table keys
 * inside each INSERT ... SELECT. The form fields ConnectionString and id are read on each save,
 * and for section 13 a computed area is written back into the first row of dgvMaket1.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using System.Globalization;
#pragma warning disable CS1591
namespace ZaldeTro
{
    public partial class TaxIsolform : Form
    {
        /// <summary>
        /// e.RowIndex names the row being left, and every cell read below comes from that row. A
        /// save replaces the section record for id, so leaving a row that was not changed still
        /// deletes and rewrites it.
        /// </summary>
        private void dgvDopMaket_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // A failure in this handler, a bad number or a lookup or database error, is shown
            // as its message. The row is left as it was on screen.
            try
            {
                #region 
                // Commits an edit still in progress so that Value below holds what the user typed.
                // Without EndEdit, the cell being edited would still report its old value when the
                // row is saved.
                if (dgvDopMaket.IsCurrentCellDirty)
                { dgvDopMaket.EndEdit(); }
                // Column 0 holds the section code, and it picks the table that gets rewritten.
                // Codes not listed here write nothing, and neither does a null cell, such as that
                // of the new row.
                switch (Convert.ToString(dgvDopMaket.Rows[e.RowIndex].Cells[0].Value))
                {
                    // Section 11 reads year from cell 1, codes for four lookup tables from cells
                    // 2, 3, 7 and 8, and decimal distances and amount from cells 4 to 6.
                    case "11":
                        // Each section opens its own connection, and the using block closes it
                        // even when the outer catch takes an exception.
                        using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
                        {
                            connection.Open();
                            NpgsqlTransaction tr = connection.BeginTransaction();
                            // Clearing every row for this id first makes the save a replacement.
                            // After a successful commit exactly one row remains for this section,
                            // however many were there before.
                            NpgsqlCommand command = new NpgsqlCommand("Delete  from t_11_forest_plantations where isolat=@isolat ", connection);
                            // new Guid(id) throws if id cannot be read as a GUID. The outer catch
                            // then reports it before the delete has run.
                            command.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                            // The delete and the insert run in one transaction. If anything below
                            // throws, it is rolled back and the old record stays.
                            command.ExecuteNonQuery();

                            // Selecting from the one-row (select 1) with LEFT JOINs makes the
                            // insert produce a row even when a code matches nothing. For a
                            // kind-of-work code of 99 that no t_kindofwork row has, way_of_tillage
                            // is stored as NULL and the other values still go in. A NULL parameter
                            // matches no code, so blank cells give NULL keys the same way. LIMIT 1
                            // keeps one row if a lookup table holds the same code twice.
                            command = new NpgsqlCommand(@" INSERT INTO public.t_11_forest_plantations" +
                            "(primarykey, year, way_of_tillage, way_of_creating, dist_between_rows, dist_in_row, amount, condition, cause_of_death_poor_st, isolat) " +

                            "SELECT uuid_generate_v4(), @year, t_kindofwork.primarykey, t_way_of_creating.primarykey, @dist_between_rows, @dist_in_row, @amount, t_forest_plantations_condition.primarykey, t_cause_of_death_poor_st.primarykey,  @isolat " +
                             "FROM (select 1) s left join " +
                             @" t_kindofwork on  t_kindofwork.code=@t_kindofwork " +
                             @" left join t_way_of_creating on  t_way_of_creating.code=@t_way_of_creating " +
                             @" left join t_forest_plantations_condition on  t_forest_plantations_condition.code=@t_forest_plantations_condition" +
                             @" left join t_cause_of_death_poor_st on  t_cause_of_death_poor_st.code=@t_cause_of_death_poor_st limit 1", connection);
                            // The insert is a new command, so it needs its own @isolat. The
                            // delete's parameters belong to the previous command object.
                            command.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                            // Code cells are trimmed of spaces only. An empty or blank cell
                            // becomes NULL. Any other text must be a whole number, or
                            // Convert.ToInt32 throws and the outer catch ends the save, with the
                            // delete rolled back.
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[2].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[2].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@t_kindofwork", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[2].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@t_kindofwork", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            // Same rule for cell 3. Text such as 3000000000 passes the blank check
                            // but overflows Int32, so Convert.ToInt32 throws and the whole save is
                            // abandoned.
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[3].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[3].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@t_way_of_creating", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[3].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@t_way_of_creating", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                            // Cells 4 to 6 hold decimals, read further down, so the code cells
                            // jump from 3 to 7 here.
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[7].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[7].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@t_forest_plantations_condition", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[7].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@t_forest_plantations_condition", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            // Cell 8 is the last code cell of this section. A value of 0 is still
                            // sent as the number 0 and looked up like any other code.
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[8].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[8].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@t_cause_of_death_poor_st", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[8].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@t_cause_of_death_poor_st", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                            // Year follows the whole-number rule of the code cells. A blank cell
                            // stores NULL, and text containing letters ends the save.
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[1].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[1].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@year", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[1].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@year", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            // Decimal cells are lenient, unlike the codes. Both '.' and ',' are
                            // replaced by the current culture's decimal separator, so 2.5 and 2,5
                            // both parse as 2.5. A null cell (its ToString throws), a blank cell
                            // or any unparsable text lands in the catch and stores NULL instead of
                            // stopping the save.
                            try
                            {
                                // This first Parse only checks the text. If it throws, the line
                                // below never adds the parameter and the catch adds it as NULL
                                // instead, so each parameter is added exactly once.
                                decimal.Parse(dgvDopMaket.Rows[e.RowIndex].Cells[4].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                command.Parameters.Add("@dist_between_rows", NpgsqlTypes.NpgsqlDbType.Numeric).Value = decimal.Parse(dgvDopMaket.Rows[e.RowIndex].Cells[4].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                            }
                            catch
                            { command.Parameters.Add("@dist_between_rows", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value; }
                            // Cell 5 is read the same way, so an entry of 1,5 is stored as 1.5.
                            try
                            {
                                decimal.Parse(dgvDopMaket.Rows[e.RowIndex].Cells[5].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                command.Parameters.Add("@dist_in_row", NpgsqlTypes.NpgsqlDbType.Numeric).Value = decimal.Parse(dgvDopMaket.Rows[e.RowIndex].Cells[5].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                            }
                            catch
                            { command.Parameters.Add("@dist_in_row", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value; }
                            // Cell 6 follows the same rule. With a cell holding abc, the amount
                            // goes in as NULL and the rest of the row is still saved.
                            try
                            {
                                decimal.Parse(dgvDopMaket.Rows[e.RowIndex].Cells[6].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                command.Parameters.Add("@amount", NpgsqlTypes.NpgsqlDbType.Numeric).Value = decimal.Parse(dgvDopMaket.Rows[e.RowIndex].Cells[6].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                            }
                            catch
                            { command.Parameters.Add("@amount", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value; }

                            command.ExecuteNonQuery();
                            // Commit is reached only when both the delete and the insert have run.
                            // The using block then closes the connection.
                            tr.Commit();
                        }
                        break;
                    // Section 12 reads year from cell 1 and species from cell 2. Cell 3 is looked
                    // up in t_cause_of_death_poor_st and cells 4 to 7 hold two kind and grade
                    // pairs. Every value other than year becomes a lookup key.
                    case "12":
                        using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
                        {
                            connection.Open();
                            NpgsqlTransaction tr = connection.BeginTransaction();
                            // Same replace-by-id step as section 11, on this section's table.
                            NpgsqlCommand command = new NpgsqlCommand("Delete  from t_12_damage_of_plantations where isolat=@isolat ", connection);
                            command.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                            command.ExecuteNonQuery();

                            // The two damage pairs join the same lookup tables twice, under the
                            // aliases kind1/grad1 and kind2/grad2, so cells 4 and 6 can carry
                            // different codes from one table. With kind codes 2 and 5 that both
                            // exist, kind_of_damage1 and kind_of_damage2 get the two different
                            // keys. The one-row (select 1) still keeps the result to a single
                            // inserted row.
                            command = new NpgsqlCommand(@" INSERT INTO public.t_12_damage_of_plantations(" +
                            " primarykey, year, breed, type_of_damage, kind_of_damage1, grade_of_damage1, kind_of_damage2, grade_of_dagame2,  isolat) " +

                            "SELECT uuid_generate_v4(), @year, t_forestspecies.primarykey, t_cause_of_death_poor_st.primarykey, kind1.primarykey, grad1.primarykey, "+ 
                            "      kind2.primarykey, grad2.primarykey, @isolat " +
                            "  FROM (select 1) s left join t_forestspecies on  t_forestspecies.code=@t_forestspecies " +
                            "  left join t_cause_of_death_poor_st on t_cause_of_death_poor_st.code=@t_cause_of_death_poor_st " + 
                            "  left join t_kind_of_damage as kind1 on  kind1.code=@kind1 " +
                            "  left join t_grade_of_damage as grad1 on  grad1.code=@grad1 " + 
                            "  left join t_kind_of_damage as kind2 on  kind2.code=@kind2 "+
                            "  left join t_grade_of_damage as grad2 on  grad2.code=@grad2 limit 1", connection);
                            command.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                            // This section parses each of its cells as a whole number and has no
                            // decimal cells, so non-number text in any of cells 1 to 7 aborts the
                            // save.
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[2].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[2].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@t_forestspecies", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[2].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@t_forestspecies", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[3].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[3].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@t_cause_of_death_poor_st", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[3].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@t_cause_of_death_poor_st", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                            if (dgvDopMaket.Rows[e.RowIndex].Cells[4].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[4].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@kind1", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[4].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@kind1", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            // Cells 5 and 7 are both looked up in t_grade_of_damage. Blank grades
                            // store NULL independently of whether their kind is filled.
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[5].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[5].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@grad1", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[5].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@grad1", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[6].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[6].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@kind2", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[6].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@kind2", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[7].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[7].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@grad2", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[7].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@grad2", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                           
                           
                            // Year is added last here. Npgsql binds named parameters by name, so
                            // the order in which they are added does not matter.
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[1].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[1].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@year", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[1].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@year", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                           

                            command.ExecuteNonQuery();
                            // Same commit point as the other sections; nothing is written back to
                            // the form for this section.
                            tr.Commit();
                        }
                        break;
                    // Section 13 reads width and length from cells 1 and 2, codes from cells 3, 4,
                    // 5 and 7, and further decimals from cells 6 and 8.
                    case "13":
                        using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
                        {
                            connection.Open();
                            NpgsqlTransaction tr = connection.BeginTransaction();
                            // Replace-by-id again: the section's rows for this id go first, inside
                            // the transaction.
                            NpgsqlCommand command = new NpgsqlCommand("Delete  from t_13_linar_objects where isolat=@isolat ", connection);
                            command.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                            command.ExecuteNonQuery();

                            // Cell 3's code is looked up in t_features_of_isolated, the same table
                            // section 23 draws from. Four LEFT JOINs on the one-row (select 1)
                            // keep the insert to one row, with NULL for codes that match nothing.
                            command = new NpgsqlCommand(@" INSERT INTO public.t_13_linar_objects" +
                            "(  primarykey, width, length, condition, use_of_road, cover_type, width_road_way, season_action, length_economic_measure, isolat) " +
                            "SELECT uuid_generate_v4(), @width, @length, t_features_of_isolated.primarykey, t_use_of_road.primarykey, t_cover_type.primarykey,  "+ 
                            "@width_road_way, t_season_action.primarykey, @length_economic_measure,@isolat " +
                            "  FROM (select 1) s left join t_features_of_isolated on t_features_of_isolated.code=@t_features_of_isolated " +
                            "  left join t_use_of_road on t_use_of_road.code=@t_use_of_road " +
                            "  left join t_cover_type on t_cover_type.code=@t_cover_type "+
                            " left join t_season_action on t_season_action.code=@t_season_action limit 1", connection);
                            command.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                            // The code cells here are 3, 4, 5 and 7. Cell 6 between them is a
                            // decimal and is read further down.
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[3].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[3].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@t_features_of_isolated", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[3].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@t_features_of_isolated", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[4].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[4].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@t_use_of_road", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[4].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@t_use_of_road", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                            if (dgvDopMaket.Rows[e.RowIndex].Cells[5].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[5].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@t_cover_type", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[5].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@t_cover_type", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                          
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[7].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[7].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@t_season_action", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[7].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@t_season_action", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                                                      
                            // Width and length are decimals. A blank or unparsable value stores
                            // NULL, and that DBNull also keeps it out of the area step after the
                            // commit.
                            try
                            {
                                 decimal.Parse(dgvDopMaket.Rows[e.RowIndex].Cells[1].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                command.Parameters.Add("@width", NpgsqlTypes.NpgsqlDbType.Numeric).Value = decimal.Parse(dgvDopMaket.Rows[e.RowIndex].Cells[1].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                            }
                            catch 
                            { command.Parameters.Add("@width", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value; }
                            try
                            {
                                decimal.Parse(dgvDopMaket.Rows[e.RowIndex].Cells[2].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                command.Parameters.Add("@length", NpgsqlTypes.NpgsqlDbType.Numeric).Value = decimal.Parse(dgvDopMaket.Rows[e.RowIndex].Cells[2].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                            }
                            catch 
                            { command.Parameters.Add("@length", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value; }
                            // Cell 6, the road way width, follows the lenient decimal rule, so 3,5
                            // and 3.5 both store 3.5.
                            try
                            {
                                decimal.Parse(dgvDopMaket.Rows[e.RowIndex].Cells[6].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                command.Parameters.Add("@width_road_way", NpgsqlTypes.NpgsqlDbType.Numeric).Value = decimal.Parse(dgvDopMaket.Rows[e.RowIndex].Cells[6].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                            }
                            catch 
                            { command.Parameters.Add("@width_road_way", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value; }
                            // Cell 8 is the last decimal of this section; bad text here also
                            // stores NULL rather than stopping the save.
                            try
                            {
                                decimal.Parse(dgvDopMaket.Rows[e.RowIndex].Cells[8].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                command.Parameters.Add("@length_economic_measure", NpgsqlTypes.NpgsqlDbType.Numeric).Value = decimal.Parse(dgvDopMaket.Rows[e.RowIndex].Cells[8].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                            }
                            catch 
                            { command.Parameters.Add("@length_economic_measure", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value; }
                            command.ExecuteNonQuery();
                            // The area below is computed after Commit. A failure while showing it,
                            // such as dgvMaket1 having no row 0, is reported by the outer catch,
                            // but the saved record stays.
                            tr.Commit();
                            // A zero start stands for a missing value. An absent width or length
                            // leaves 0, and the check below then skips the area.
                            decimal widthValue=0;
                            decimal lengthValue = 0;
                            // -1 marks that no area was computed. It fails the > 0.1 test, so
                            // nothing is written.
                            decimal area = -1;
                            // The parameter already holds a decimal. Its ToString uses the current
                            // culture, so 2.5 may print as 2,5. Swapping both separators back to
                            // that culture's separator lets decimal.Parse read the same 2.5.
                            if (command.Parameters["@width"].Value != DBNull.Value)
                                 widthValue = decimal.Parse(command.Parameters["@width"].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                           
                            if (command.Parameters["@length"].Value != DBNull.Value)
                                 lengthValue = decimal.Parse(command.Parameters["@length"].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                            
                            // Example: width 4 and length 250 give 4 * 250 / 10 = 100. If either
                            // is zero or missing, area stays at -1.
                            if (widthValue!=0 && lengthValue!=0)
                                area = (widthValue * lengthValue / 10);
                            // Only areas above 0.1 are shown, rounded to one decimal place. Width
                            // 0.3 and length 3 give 0.09 and write nothing. Width 0.5 and length 7
                            // give 0.35, shown as 0.4, because Math.Round on a decimal rounds
                            // halves to the even digit (0.25 would show 0.2). The value goes into
                            // the first row of dgvMaket1, in the column named by dgvtbArea.
                            if (area > 0.1M)
                            { dgvMaket1.Rows[0].Cells[dgvtbArea.Name].Value = Math.Round(area,1); }
                         
                        }
                    
                        break;
                    // Section 17 reads lookup codes from cells 1 to 5, a whole-number percent from
                    // cell 6 and a decimal productivity from cell 7.
                    case "17":
                        using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
                        {
                            connection.Open();
                            NpgsqlTransaction tr = connection.BeginTransaction();
                            NpgsqlCommand command = new NpgsqlCommand("Delete  from t_17_farmland where isolat=@isolat ", connection);
                            command.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                            command.ExecuteNonQuery();

                            // The five lookups again hang off the one-row (select 1), so one row
                            // is inserted per save. An unknown user type code, for example, stores
                            // NULL in user_type while the rest is kept.
                            command = new NpgsqlCommand(@" INSERT INTO public.t_17_farmland( primarykey, user_type, quality_of_land, type_of_pasture, farmland_condition, breed, percent, productivity, isolat) " +
                           @"SELECT uuid_generate_v4(), t_user_type.primarykey, t_quality_of_land.primarykey, t_type_of_pasture.primarykey, t_farmland_condition.primarykey, " +
                           @" t_forestspecies.primarykey, @percent, @productivity, @isolat " +
                            @"FROM (select 1) s left join t_user_type on t_user_type.code=@t_user_type " +
                            @" left join t_quality_of_land on t_quality_of_land.code=@t_quality_of_land " +
                            @" left join t_type_of_pasture on t_type_of_pasture.code=@t_type_of_pasture " +
                            @" left join t_farmland_condition on t_farmland_condition.code=@t_farmland_condition " +
                            @" left join t_forestspecies on t_forestspecies.code=@t_forestspecies " +                            
                            @" limit 1"
                            , connection);
                            command.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[1].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[1].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@t_user_type", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[1].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@t_user_type", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[2].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[2].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@t_quality_of_land", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[2].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@t_quality_of_land", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                            if (dgvDopMaket.Rows[e.RowIndex].Cells[3].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[3].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@t_type_of_pasture", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[3].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@t_type_of_pasture", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[4].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[4].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@t_farmland_condition", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[4].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@t_farmland_condition", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                            // Cell 5 is looked up in t_forestspecies, the same table sections 12
                            // and 19 use for species.
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[5].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[5].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@t_forestspecies", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[5].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@t_forestspecies", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            
                            // Percent is parsed as an integer, not a decimal. So 12 in cell 6 is
                            // stored, but 12.5 throws and aborts the save.
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[6].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[6].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@percent", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[6].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@percent", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                          
                            // Productivity is the only decimal of this section. 1,2 or 1.2 both
                            // store 1.2, and unparsable text stores NULL.
                            try
                            {
                                decimal.Parse(dgvDopMaket.Rows[e.RowIndex].Cells[7].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                command.Parameters.Add("@productivity", NpgsqlTypes.NpgsqlDbType.Numeric).Value = decimal.Parse(dgvDopMaket.Rows[e.RowIndex].Cells[7].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                            }
                            catch 
                            { command.Parameters.Add("@productivity", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value; }
                            command.ExecuteNonQuery();
                            // Commit ends section 17's save; no value is shown back on the form.
                            tr.Commit();
                        }
                        break;
                    // Section 19 reads codes from cells 1, 2 and 4, a decimal peat_layer_power
                    // from cell 3 and a whole-number percent from cell 5.
                    case "19":
                        using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
                        {
                            connection.Open();
                            NpgsqlTransaction tr = connection.BeginTransaction();
                            NpgsqlCommand command = new NpgsqlCommand("Delete  from t_19_swamp where isolat=@isolat ", connection);
                            command.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                            command.ExecuteNonQuery();

                            // Three LEFT JOINs on the one-row (select 1) give exactly one inserted
                            // row, with NULL for any code the lookups lack.
                            command = new NpgsqlCommand(@" INSERT INTO public.t_19_swamp( primarykey, type_of_swamp, type_of_vegetation, peat_layer_power, breed, percent, "  +
                            @" isolat) " +
                           @" SELECT uuid_generate_v4(), t_type_of_swamp.primarykey, t_type_of_vegetation.primarykey, @peat_layer_power, t_forestspecies.primarykey, @percent, " +
                            @" @isolat " +
                            @" FROM (select 1) s left join t_type_of_swamp on t_type_of_swamp.code=@t_type_of_swamp "+
                            @" left join t_type_of_vegetation on t_type_of_vegetation.code=@t_type_of_vegetation "+
                            @" left join t_forestspecies on t_forestspecies.code=@t_forestspecies " +
                            @" limit 1"
                            , connection);

                            command.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[1].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[1].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@t_type_of_swamp", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[1].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@t_type_of_swamp", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[2].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[2].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@t_type_of_vegetation", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[2].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@t_type_of_vegetation", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[4].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[4].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@t_forestspecies", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[4].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@t_forestspecies", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            // As in section 17, percent must be a whole number. A decimal entry
                            // here aborts the save instead of becoming NULL.
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[5].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[5].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@percent", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[5].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@percent", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;

                            
                            // Cell 3 sits between the code cells but is read as a decimal, so 0,8
                            // or 0.8 both store 0.8.
                            try
                            {
                                decimal.Parse(dgvDopMaket.Rows[e.RowIndex].Cells[3].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                command.Parameters.Add("@peat_layer_power", NpgsqlTypes.NpgsqlDbType.Numeric).Value = decimal.Parse(dgvDopMaket.Rows[e.RowIndex].Cells[3].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                            }
                            catch 
                            { command.Parameters.Add("@peat_layer_power", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value; }
                            command.ExecuteNonQuery();
                            // Commit makes the delete and the new swamp row visible together.
                            tr.Commit();
                        }
                        break;
                    // Section 23 turns up to eight code cells, 1 to 8, into rows of
                    // t_23_features_of_isolated.
                    case "23":
                        using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
                        {
                            connection.Open();
                            NpgsqlTransaction tr = connection.BeginTransaction();
                            // After this delete, a row whose code cells are all blank leaves the
                            // section with no rows, since the insert then matches nothing.
                            NpgsqlCommand command = new NpgsqlCommand("Delete  from t_23_features_of_isolated where isolat=@isolat ", connection);
                            command.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                            command.ExecuteNonQuery();

                            // Unlike the sections above, this INSERT selects straight from the
                            // lookup table with no LIMIT. It adds one row for each
                            // t_features_of_isolated row whose code equals any parameter. Cells
                            // holding 3, 3 and 7 insert two rows when each code has one lookup
                            // row, because code 3 matches its lookup row once. A code with no
                            // lookup row adds nothing, and NULL parameters match nothing.
                            command = new NpgsqlCommand(@" INSERT INTO public.t_23_features_of_isolated(primarykey, features_of_isolated,  isolat) " + @" SELECT uuid_generate_v4(), t_features_of_isolated.primarykey, @isolat " +
                            @" FROM t_features_of_isolated where  t_features_of_isolated.code=@code1 " +
                            @" or t_features_of_isolated.code=@code2 "+
                            @" or t_features_of_isolated.code=@code3 "+
                            @" or t_features_of_isolated.code=@code3 "+
                            @" or t_features_of_isolated.code=@code4 "+
                            @" or t_features_of_isolated.code=@code5 "+
                            @" or t_features_of_isolated.code=@code6 "+
                            @" or t_features_of_isolated.code=@code7 "+
                            @" or t_features_of_isolated.code=@code8 "
                            , connection);
                            command.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                            // All eight cells follow the whole-number rule, so one bad entry
                            // aborts the save of the whole set and the old rows stay.
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[1].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[1].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@code1", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[1].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@code1", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[2].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[2].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@code2", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[2].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@code2", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[3].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[3].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@code3", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[3].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@code3", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[4].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[4].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@code4", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[4].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@code4", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[5].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[5].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@code5", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[5].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@code5", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[6].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[6].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@code6", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[6].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@code6", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[7].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[7].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@code7", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[7].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@code7", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            // Cell 8 is the last code; with cells 1 to 7 blank and 8 holding a
                            // known code, one row is inserted.
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[8].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[8].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@code8", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[8].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@code8", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                            
                            
                            command.ExecuteNonQuery();
                            // Commit replaces the old set of feature rows with the new one in a
                            // single step.
                            tr.Commit();

                        }
                        break;
                    // Section 26 keeps a single evaluation code from cell 1.
                    case "26":
                        using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
                        {
                            connection.Open();
                            NpgsqlTransaction tr = connection.BeginTransaction();
                            NpgsqlCommand command = new NpgsqlCommand("Delete  from t_26_breeding_evaluation where isolat=@isolat ", connection);
                            command.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                            command.ExecuteNonQuery();

                            // This insert reads the lookup table directly with LIMIT 1. A matching
                            // code adds one row, while a blank or unknown code adds none. The
                            // delete above then leaves the section empty rather than storing a
                            // NULL key.
                            command = new NpgsqlCommand(@" INSERT INTO public.t_26_breeding_evaluation(primarykey, breeding_evaluation,  isolat) " + @" SELECT uuid_generate_v4(), t_breeding_evaluation.primarykey, @isolat " +
                            @" FROM t_breeding_evaluation where  t_breeding_evaluation.code=@code1 limit 1"                            
                            , connection);
                            command.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                            // A blank cell sends NULL, which matches no code, so the section is
                            // cleared for this id.
                            if (dgvDopMaket.Rows[e.RowIndex].Cells[1].Value != null && dgvDopMaket.Rows[e.RowIndex].Cells[1].Value.ToString().Trim(' ') != "")
                                command.Parameters.Add("@code1", NpgsqlTypes.NpgsqlDbType.Integer).Value = Convert.ToInt32(dgvDopMaket.Rows[e.RowIndex].Cells[1].Value.ToString().Trim(' '));
                            else
                                command.Parameters.Add("@code1", NpgsqlTypes.NpgsqlDbType.Unknown).Value = System.DBNull.Value;
                          
                            command.ExecuteNonQuery();
                            tr.Commit();

                        }
                        break;

                }
                #endregion
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, so which section or cell failed must be
                // read from that text; nothing is logged here.
                MessageBox.Show(ex.Message);
            }
        }
    }



}
