/*
 * Copies the public-schema tables of one PostgreSQL database into a DataSet and writes that
 * DataSet into another, keeping each row's primarykey. Read walks every table from Tables and
 * reads each column cast to text. When quarter keys are given, tables in QuarterTables are
 * filtered by their condition and document tables are skipped; every other table counts as a
 * reference table and is read whole. Write runs in one transaction. For each table it deletes
 * either all rows (reference tables) or the rows whose keys are in the DataSet, then inserts every
 * row, casting each text value back to the type Columns reports for the destination.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;
using NpgsqlTypes;

namespace ZaldeTro.DataBase
{
    /// <summary>Чтение таблиц базы (всех или только данных отмеченных кварталов) и запись их в базу с сохранением ключей</summary>
    internal static class DbCopy
    {
        const string Plots = "select primarykey from t_taxationisolated where forestquarter = any(@q)";

        /// <summary>Таблицы данных кварталов и условие отбора их строк по ключам кварталов @q</summary>
        static readonly Dictionary<string, string> QuarterTables = new Dictionary<string, string>
        {
            { "t_foresty", "primarykey in (select forestdistrict from t_forestquarter where primarykey = any(@q))" +
                           " or primarykey in (select d.hierarchy from t_foresty d join t_forestquarter q on q.forestdistrict = d.primarykey where q.primarykey = any(@q))" },
            { "t_forestquarter", "primarykey = any(@q)" },
            { "t_taxationisolated", "forestquarter = any(@q)" },
            { "t_economicmeasuresisolated", "isolated in (" + Plots + ")" },
            { "t_wood_floor", "taxation_isolated in (" + Plots + ")" },
            { "t_breed_wood_floor", "wood_floor in (select primarykey from t_wood_floor where taxation_isolated in (" + Plots + "))" },
            { "t_11_forest_plantations", "isolat in (" + Plots + ")" },
            { "t_12_damage_of_plantations", "isolat in (" + Plots + ")" },
            { "t_13_linar_objects", "isolat in (" + Plots + ")" },
            { "t_17_farmland", "isolat in (" + Plots + ")" },
            { "t_19_swamp", "isolat in (" + Plots + ")" },
            { "t_23_features_of_isolated", "isolat in (" + Plots + ")" },
            { "t_26_breeding_evaluation", "isolat in (" + Plots + ")" }
        };

        /// <summary>Аренда и документы: при выборке кварталов не переносятся</summary>
        static readonly string[] DocTables =
        {
            "t_leasecontract", "t_rentedquarter", "t_forestdevelopmentproject", "t_declaration", "t_salecontract", "t_contractlogging"
        };

        /// <summary>Справочник (таблица не из данных кварталов и документов) переносится целиком</summary>
        static bool IsReference(string table)
        {
            // Document tables are not reference tables either, so Write deletes their rows only by
            // key, even though Read skips them when quarters are chosen.
            return !QuarterTables.ContainsKey(table) && !DocTables.Contains(table);
        }

        /// <summary>
        /// Wraps an identifier in double quotes and doubles any inner quote, e.g. a"b becomes
        /// "a""b". Names with capitals or odd characters then reach SQL exactly as stored.
        /// </summary>
        static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>Таблицы схемы public с ключом primarykey</summary>
        static List<string> Tables(NpgsqlConnection con)
        {
            List<string> tables = new List<string>();
            // Only base tables (not views) of schema public that have a primarykey column are
            // returned, sorted by name. This list decides what Read copies and, through the
            // DataSet, the order in which Write handles the tables.
            NpgsqlCommand command = new NpgsqlCommand(
                "select c.table_name from information_schema.columns c join information_schema.tables t " +
                "on t.table_schema = c.table_schema and t.table_name = c.table_name " +
                "where c.table_schema = 'public' and c.column_name = 'primarykey' and t.table_type = 'BASE TABLE' order by 1", con);
            using (NpgsqlDataReader reader = command.ExecuteReader())
                while (reader.Read()) tables.Add(reader.GetString(0));
            return tables;
        }

        /// <summary>Столбцы таблицы и их типы</summary>
        static List<KeyValuePair<string, string>> Columns(NpgsqlConnection con, string table)
        {
            List<KeyValuePair<string, string>> columns = new List<KeyValuePair<string, string>>();
            // pg_attribute yields columns in declared order, skipping system columns (attnum not
            // above 0) and dropped ones. format_type keeps type modifiers, e.g. character
            // varying(50), and Write uses that text as the cast for each inserted value.
            NpgsqlCommand command = new NpgsqlCommand(
                "select attname::text, format_type(atttypid, atttypmod) from pg_attribute " +
                "where attrelid = @t::regclass and attnum > 0 and not attisdropped order by attnum", con);
            // The name is quoted before the ::regclass cast so that a name with capitals resolves
            // to that exact table; a table absent from the database makes this query fail.
            command.Parameters.Add("t", NpgsqlDbType.Text).Value = Quote(table);
            using (NpgsqlDataReader reader = command.ExecuteReader())
                while (reader.Read()) columns.Add(new KeyValuePair<string, string>(reader.GetString(0), reader.GetString(1)));
            return columns;
        }

        /// <summary>Читает все таблицы базы; если кварталы заданы - только их данные, справочники целиком</summary>
        public static DataSet Read(string conStr, List<Guid> quarters)
        {
            DataSet ds = new DataSet("ZaldeTro");
            using (NpgsqlConnection con = new NpgsqlConnection(conStr))
            {
                con.Open();
                foreach (string table in Tables(con))
                {
                    string where = "";
                    // An empty quarter list means a full copy: no table gets a condition and
                    // document tables are kept.
                    if (quarters.Count > 0)
                    {
                        if (QuarterTables.ContainsKey(table)) where = " where " + QuarterTables[table];
                        else if (DocTables.Contains(table)) continue;
                    }
                    // все значения читаются текстом: так переносятся и геометрия, и bit
                    string select = string.Join(", ", Columns(con, table).Select(c => Quote(c.Key) + "::text as " + Quote(c.Key)));
                    NpgsqlDataAdapter adapter = new NpgsqlDataAdapter("select " + select + " from " + Quote(table) + where, con);
                    // @q is added even when the statement has no condition. The keys go as a uuid
                    // array to match the = any(@q) tests.
                    adapter.SelectCommand.Parameters.Add("q", NpgsqlDbType.Array | NpgsqlDbType.Uuid).Value = quarters.ToArray();
                    // Each table lands in a DataTable of the same name with all columns as
                    // strings, which is why Write can cast primarykey to string.
                    adapter.Fill(ds, table);
                }
            }
            return ds;
        }

        /// <summary>Записывает таблицы в базу с их ключами: справочники заменяются целиком, в остальных заменяются строки с теми же ключами</summary>
        public static int Write(string conStr, DataSet ds)
        {
            int count = 0;
            using (NpgsqlConnection con = new NpgsqlConnection(conStr))
            {
                con.Open();
                // All deletes and inserts share one transaction; if any statement throws, Commit
                // is never reached and disposing the transaction undoes the whole copy.
                using (NpgsqlTransaction transaction = con.BeginTransaction())
                {
                    foreach (DataTable table in ds.Tables)
                    {
                        // Destination types are looked up per table; a DataSet column missing from
                        // the destination makes types[name] throw before commit.
                        Dictionary<string, string> types = Columns(con, table.TableName).ToDictionary(c => c.Key, c => c.Value);
                        NpgsqlCommand delete = new NpgsqlCommand("delete from " + Quote(table.TableName), con, transaction);
                        // Reference tables are emptied completely before their rows go in. Other
                        // tables lose only the rows whose primarykey is in the DataSet, so rows of
                        // other quarters stay. With zero rows, a reference table ends up empty
                        // while a data table is left untouched.
                        if (!IsReference(table.TableName))
                        {
                            // Keys travel as a text array and are cast to uuid[] in SQL, since
                            // Read left them as strings.
                            delete.CommandText += " where primarykey = any(@keys::uuid[])";
                            delete.Parameters.Add("keys", NpgsqlDbType.Array | NpgsqlDbType.Text).Value =
                                table.Rows.Cast<DataRow>().Select(r => (string)r["primarykey"]).ToArray();
                        }
                        delete.ExecuteNonQuery();

                        List<string> names = new List<string>();
                        List<string> values = new List<string>();
                        NpgsqlCommand insert = new NpgsqlCommand("", con, transaction);
                        // One insert command is prepared per table and reused for every row;
                        // column i becomes @p<i> cast to that column's destination type.
                        for (int i = 0; i < table.Columns.Count; i++)
                        {
                            string name = table.Columns[i].ColumnName;
                            names.Add(Quote(name));
                            values.Add("@p" + i + "::" + types[name]);
                            insert.Parameters.Add("p" + i, NpgsqlDbType.Text);
                        }
                        insert.CommandText = "insert into " + Quote(table.TableName) + " (" + string.Join(", ", names) + ") values (" + string.Join(", ", values) + ")";
                        foreach (DataRow row in table.Rows)
                        {
                            for (int i = 0; i < table.Columns.Count; i++)
                                insert.Parameters[i].Value = row[i];
                            // count adds the rows each insert reports, so the result is the total
                            // across all tables.
                            count += insert.ExecuteNonQuery();
                        }
                    }
                    transaction.Commit();
                }
            }
            return count;
        }
    }
}
