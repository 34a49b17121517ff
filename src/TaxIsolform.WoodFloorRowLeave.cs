/*
 * Saves a wood floor layer row to the t_wood_floor table whenever the user leaves that row in the
 * grid. The primary key cell decides the path: an empty key inserts a new record under a freshly
 * generated GUID linked to the current isolated taxation record, while a filled key updates the
 * existing record. Both paths read the same three cells, turn the completeness text into a decimal
 * and turn blanks into NULL. Each then runs one parameterised command on a connection opened just
 * for that save.
 */
using System;
using System.Windows.Forms;
using Npgsql;
using System.Globalization;

namespace ZaldeTro
{
    public partial class TaxIsolform : Form
    {
        /// <summary>
        /// Runs as the current cell moves off a row, and e.RowIndex names the row being left, so
        /// every cell read below comes from that row and not from the row being entered.
        /// </summary>
        private void dgvWoodFloor_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Only rows the user actually changed are written, and a new layer row the user
            // filled in (Mono ends the edit before RowLeave, so such a row no longer reads as
            // dirty). Leaving an untouched row does nothing.
            if (dgvWoodFloor.IsCurrentRowDirty || (!dgvWoodFloor.Rows[e.RowIndex].IsNewRow && dgvWoodFloor.Rows[e.RowIndex].Cells[dgvtbWoodFloorPrimarykey.Name].Value == null))
            {
                // Commits any pending cell edit first, so the values read below include what the
                // user just typed rather than the values from before the edit.
                dgvWoodFloor.EndEdit();
                if ((dgvWoodFloor.Rows[e.RowIndex].Cells[dgvtbWoodFloorPrimarykey.Name].Value == null))
                {
                    // The generated key is kept in the form's current-key field before the insert,
                    // so the same value can be written back into the grid after the record is
                    // stored.
                    СurWoodFloorPrimarykey = Guid.NewGuid();
                    using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
                    {
                        conn.Open();

                        NpgsqlCommand command = new NpgsqlCommand("", conn);
                        command.Parameters.Add("@primarykey", NpgsqlTypes.NpgsqlDbType.Uuid).Value = СurWoodFloorPrimarykey;
                        command.Parameters.Add("@type_floor", NpgsqlTypes.NpgsqlDbType.Uuid).Value = DbUuid(dgvWoodFloor.Rows[e.RowIndex].Cells[dgvcbWoodFloor.Name].Value);
                        try
                        {
                            // Both '.' and ',' are replaced by the current culture's decimal
                            // separator before parsing, so '0,7' and '0.7' both give 0.7. A value
                            // with grouping, such as '1,234.5', becomes '1.234.5' under a '.'
                            // culture and fails to parse.
                            decimal.Parse(dgvWoodFloor.Rows[e.RowIndex].Cells[dgvtbWoodFloorCompl.Name].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                            command.Parameters.Add("@completeness", NpgsqlTypes.NpgsqlDbType.Numeric).Value = decimal.Parse(dgvWoodFloor.Rows[e.RowIndex].Cells[dgvtbWoodFloorCompl.Name].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                        }
                        catch
                        {
                            // Any parse failure, including an empty cell whose Value is null and
                            // throws on ToString, stores completeness as NULL instead of stopping
                            // the save.
                            command.Parameters.Add("@completeness", NpgsqlTypes.NpgsqlDbType.Unknown).Value = DBNull.Value;
                        }
                        // A null or empty stock cell is stored as NULL. Any other value is
                        // converted to an integer.
                        if ((dgvWoodFloor.Rows[e.RowIndex].Cells[dgvtbWoodFloorStoch1h.Name].Value != null)
                            && (dgvWoodFloor.Rows[e.RowIndex].Cells[dgvtbWoodFloorStoch1h.Name].Value.ToString() != ""))
                            command.Parameters.Add("@stockof1hectare", NpgsqlTypes.NpgsqlDbType.Integer).Value = DbInt(dgvWoodFloor.Rows[e.RowIndex].Cells[dgvtbWoodFloorStoch1h.Name].Value);
                        else
                            command.Parameters.Add("@stockof1hectare", NpgsqlTypes.NpgsqlDbType.Unknown).Value = DBNull.Value;
                        // The form's id string becomes the link to the parent record. It is parsed
                        // with new Guid, which throws if the string is not a GUID.
                        command.Parameters.Add("@taxation_isolated", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);


                        command.CommandText = "INSERT INTO public.t_wood_floor(primarykey,  type_floor,  completeness,  stockof1hectare,  taxation_isolated ) Values (@primarykey,  @type_floor,  @completeness,  @stockof1hectare,  @taxation_isolated )";
                        command.ExecuteNonQuery();
                    }
                    // The new key is written back into the grid once the row is stored. The next
                    // time this row is left, it takes the update path instead of inserting again;
                    // after a failed insert it is inserted again.
                    dgvWoodFloor.Rows[e.RowIndex].Cells[dgvtbWoodFloorPrimarykey.Name].Value = СurWoodFloorPrimarykey.ToString();
                }
                else
                {
                    // The key, which the grid holds as text, is parsed back into a Guid to address
                    // the existing record.
                    СurWoodFloorPrimarykey = new Guid(dgvWoodFloor.Rows[e.RowIndex].Cells[dgvtbWoodFloorPrimarykey.Name].Value.ToString());
                    using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
                    {
                        conn.Open();

                        NpgsqlCommand command = new NpgsqlCommand("", conn);
                        command.Parameters.Add("@primarykey", NpgsqlTypes.NpgsqlDbType.Uuid).Value = СurWoodFloorPrimarykey;
                        command.Parameters.Add("@type_floor", NpgsqlTypes.NpgsqlDbType.Uuid).Value = DbUuid(dgvWoodFloor.Rows[e.RowIndex].Cells[dgvcbWoodFloor.Name].Value);
                        try
                        {
                            decimal.Parse(dgvWoodFloor.Rows[e.RowIndex].Cells[dgvtbWoodFloorCompl.Name].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                            command.Parameters.Add("@completeness", NpgsqlTypes.NpgsqlDbType.Numeric).Value = decimal.Parse(dgvWoodFloor.Rows[e.RowIndex].Cells[dgvtbWoodFloorCompl.Name].Value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                        }
                        catch
                        {
                            command.Parameters.Add("@completeness", NpgsqlTypes.NpgsqlDbType.Unknown).Value = DBNull.Value;
                        }
                        if ((dgvWoodFloor.Rows[e.RowIndex].Cells[dgvtbWoodFloorStoch1h.Name].Value != null)
                            && (dgvWoodFloor.Rows[e.RowIndex].Cells[dgvtbWoodFloorStoch1h.Name].Value.ToString() != ""))
                            command.Parameters.Add("@stockof1hectare", NpgsqlTypes.NpgsqlDbType.Integer).Value = DbInt(dgvWoodFloor.Rows[e.RowIndex].Cells[dgvtbWoodFloorStoch1h.Name].Value);
                        else
                            command.Parameters.Add("@stockof1hectare", NpgsqlTypes.NpgsqlDbType.Unknown).Value = DBNull.Value;

                        // The update changes only the three columns the grid edits. The link to
                        // the isolated taxation record, set at insert time, stays as it is.
                        command.CommandText = "UPDATE t_wood_floor SET type_floor=@type_floor, completeness=@completeness, stockof1hectare=@stockof1hectare where primarykey=@primarykey ;";
                        command.ExecuteNonQuery();
                    }
                }

            }
        }
    }
}
