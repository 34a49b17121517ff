// Stand-in for System.Data.OleDb with the Jet provider (Microsoft.Jet.OLEDB.4.0), which Mono lacks
// (it throws NotImplementedException) and which runs on Windows only. It reads .mdb files through
// Debian's mdbtools: mdb-schema gives a table's column types, mdb-export its rows as CSV. Only
// "SELECT * FROM t" and "SELECT c1, c2 FROM t" are understood, as the Access import sends them.
// The program's own types win over those of System.Data (warning CS0436, silenced in the csproj).
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        /// <summary>The .mdb file of "Data Source=", with Windows '\' turned into '/'.</summary>
        internal string FileName
        {
            get
            {
                foreach (string part in ConnectionString.Split(';'))
                {
                    int eq = part.IndexOf('=');
                    if (eq > 0 && string.Equals(part.Substring(0, eq).Trim(), "Data Source", StringComparison.OrdinalIgnoreCase))
                        return part.Substring(eq + 1).Trim().Replace('\\', '/');
                }
                return "";
            }
        }

        /// <summary>
        /// Only checks that the file exists and throws FileNotFoundException if not, keeping no
        /// open state; the OleDb class opens a provider session here and reports a missing database
        /// as an OleDbException.
        /// </summary>
        public void Open()
        {
            if (!File.Exists(FileName))
                throw new FileNotFoundException("Не найден файл базы Access '" + FileName + "'", FileName);
        }

        public void Dispose()
        {
        }
    }

    public sealed class OleDbCommand
    {
        private static readonly Regex select = new Regex(@"^\s*select\s+(?<cols>.+?)\s+from\s+\[?(?<table>[^\]\s;]+)\]?\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        /// <summary>
        /// Runs on any connection, opened or not, since each call starts mdbtools afresh and reads
        /// the whole table; the OleDb command throws InvalidOperationException unless its
        /// connection is open.
        /// </summary>
        public OleDbDataReader ExecuteReader()
        {
            Match m = select.Match(CommandText);
            if (!m.Success)
                throw new NotSupportedException("Запрос не поддерживается: " + CommandText);
            string file = Connection.FileName;
            string table = m.Groups["table"].Value;

            // Column names and CLR types from the table's schema
            List<string> names = new List<string>();
            List<Type> types = new List<Type>();
            Regex column = new Regex(@"^\s*\[(?<name>[^\]]+)\]\s+(?<type>.+)$");
            foreach (string line in MdbTools.Run("mdb-schema", "-T " + MdbTools.Quote(table) + " " + MdbTools.Quote(file) + " access").Split('\n'))
            {
                Match c = column.Match(line);
                if (!c.Success) continue;
                names.Add(c.Groups["name"].Value);
                types.Add(MdbTools.ClrType(c.Groups["type"].Value));
            }

            // Rows as CSV: a header line, then one record per row; an unquoted empty field is NULL
            List<List<string>> records = MdbTools.ParseCsv(MdbTools.Run("mdb-export",
                "-D \"%Y-%m-%d %H:%M:%S\" -T \"%Y-%m-%d %H:%M:%S\" " + MdbTools.Quote(file) + " " + MdbTools.Quote(table)));
            if (records.Count == 0)
                throw new InvalidOperationException("mdb-export не вернул заголовок таблицы " + table);
            List<string> header = records[0];

            // The selected columns, in the order asked for
            List<int> pick = new List<int>();
            string cols = m.Groups["cols"].Value.Trim();
            if (cols == "*")
                for (int i = 0; i < header.Count; i++) pick.Add(i);
            else
                foreach (string col in cols.Split(','))
                {
                    int i = header.IndexOf(col.Trim().Trim('[', ']'));
                    if (i < 0)
                        throw new InvalidOperationException("В таблице " + table + " нет столбца " + col.Trim());
                    pick.Add(i);
                }

            string[] fieldNames = new string[pick.Count];
            Type[] fieldTypes = new Type[pick.Count];
            for (int j = 0; j < pick.Count; j++)
            {
                fieldNames[j] = header[pick[j]];
                int s = names.IndexOf(fieldNames[j]);
                fieldTypes[j] = s < 0 ? typeof(string) : types[s];
            }
            List<object[]> rows = new List<object[]>();
            for (int r = 1; r < records.Count; r++)
            {
                object[] values = new object[pick.Count];
                for (int j = 0; j < pick.Count; j++)
                    values[j] = MdbTools.Convert(pick[j] < records[r].Count ? records[r][pick[j]] : null, fieldTypes[j]);
                rows.Add(values);
            }
            return new OleDbDataReader(fieldNames, rows);
        }
    }

    public sealed class OleDbDataReader
    {
        private readonly string[] names;
        private readonly List<object[]> rows;
        private int current = -1;

        internal OleDbDataReader(string[] names, List<object[]> rows)
        {
            this.names = names;
            this.rows = rows;
        }

        internal int FieldCount
        {
            get { return names.Length; }
        }

        public bool Read()
        {
            current++;
            return current < rows.Count;
        }

        internal string GetName(int ordinal)
        {
            return names[ordinal];
        }

        public int GetOrdinal(string name)
        {
            int i = Array.IndexOf(names, name);
            if (i < 0) i = Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0) throw new IndexOutOfRangeException(name);
            return i;
        }

        internal object GetValue(int ordinal)
        {
            return rows[current][ordinal];
        }

        /// <summary>No conversion, as in OleDb: the column must be a Long Integer and not NULL.</summary>
        public int GetInt32(int ordinal)
        {
            return (int)rows[current][ordinal];
        }

        public string GetString(int ordinal)
        {
            return (string)rows[current][ordinal];
        }

        /// <summary>
        /// Does nothing, as the rows are already in memory, so Read still moves on through them
        /// afterwards; the OleDb reader throws on Read once closed.
        /// </summary>
        public void Close()
        {
        }
    }

    public sealed class OleDbDataAdapter
    {
        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbCommand SelectCommand { get; set; }

        /// <summary>Adds the rows of SelectCommand to the table by column name; columns the table
        /// lacks are added to it, as a DataAdapter does by default.</summary>
        public int Fill(DataTable dataTable)
        {
            SelectCommand.Connection.Open();
            OleDbDataReader reader = SelectCommand.ExecuteReader();
            // Columns are added by name only, so they get type string and each value is stored as
            // text; the OleDb adapter gives new columns the reader's field types.
            for (int i = 0; i < reader.FieldCount; i++)
                if (!dataTable.Columns.Contains(reader.GetName(i)))
                    dataTable.Columns.Add(reader.GetName(i));
            int count = 0;
            while (reader.Read())
            {
                DataRow row = dataTable.NewRow();
                for (int i = 0; i < reader.FieldCount; i++)
                    row[reader.GetName(i)] = reader.GetValue(i);
                dataTable.Rows.Add(row);
                count++;
            }
            reader.Close();
            return count;
        }
    }

    /// <summary>Runs the mdbtools programs and reads what they print.</summary>
    internal static class MdbTools
    {
        internal static string Quote(string arg)
        {
            return "\"" + arg.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        internal static string Run(string program, string arguments)
        {
            ProcessStartInfo psi = new ProcessStartInfo(program, arguments);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            psi.StandardOutputEncoding = Encoding.UTF8;
            // Access 97 (Jet 3) files keep text in the Windows code page, Cyrillic here
            if (psi.EnvironmentVariables["MDB_JET3_CHARSET"] == null)
                psi.EnvironmentVariables["MDB_JET3_CHARSET"] = "CP1251";
            using (Process p = Process.Start(psi))
            {
                var error = p.StandardError.ReadToEndAsync();
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException(program + ": " + error.Result.Trim());
                return output;
            }
        }

        /// <summary>The CLR type of an Access column type as mdb-schema names it.</summary>
        internal static Type ClrType(string accessType)
        {
            if (accessType.StartsWith("Boolean")) return typeof(bool);
            if (accessType.StartsWith("Byte")) return typeof(byte);
            if (accessType.StartsWith("Integer")) return typeof(short);
            if (accessType.StartsWith("Long Integer")) return typeof(int);
            if (accessType.StartsWith("Currency") || accessType.StartsWith("Numeric")) return typeof(decimal);
            if (accessType.StartsWith("Single")) return typeof(float);
            if (accessType.StartsWith("Double")) return typeof(double);
            if (accessType.StartsWith("DateTime")) return typeof(DateTime);
            if (accessType.StartsWith("Replication ID")) return typeof(Guid);
            return typeof(string);
        }

        internal static object Convert(string text, Type type)
        {
            if (text == null) return DBNull.Value;
            if (type == typeof(string)) return text;
            if (text.Length == 0) return DBNull.Value;
            CultureInfo inv = CultureInfo.InvariantCulture;
            if (type == typeof(bool)) return text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase);
            if (type == typeof(DateTime)) return DateTime.Parse(text, inv);
            if (type == typeof(Guid)) return new Guid(text.Trim('{', '}'));
            return System.Convert.ChangeType(decimal.Parse(text, NumberStyles.Float, inv), type, inv);
        }

        /// <summary>Splits mdb-export's CSV: ',' between fields, '"' around text with '""' inside,
        /// '\n' between records. A quoted field keeps its text; an unquoted empty one is null.</summary>
        internal static List<List<string>> ParseCsv(string csv)
        {
            List<List<string>> records = new List<List<string>>();
            List<string> record = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false, inQuotes = false;
            for (int i = 0; i < csv.Length; i++)
            {
                char ch = csv[i];
                if (inQuotes)
                {
                    if (ch != '"') field.Append(ch);
                    else if (i + 1 < csv.Length && csv[i + 1] == '"') { field.Append('"'); i++; }
                    else inQuotes = false;
                }
                else if (ch == '"') { inQuotes = true; quoted = true; }
                else if (ch == ',' || ch == '\n')
                {
                    record.Add(quoted || field.Length > 0 ? field.ToString() : null);
                    field.Clear();
                    quoted = false;
                    if (ch == '\n') { records.Add(record); record = new List<string>(); }
                }
                else if (ch != '\r') field.Append(ch);
            }
            if (record.Count > 0 || field.Length > 0 || quoted)
            {
                record.Add(quoted || field.Length > 0 ? field.ToString() : null);
                records.Add(record);
            }
            return records;
        }
    }
}
