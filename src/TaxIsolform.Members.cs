/*
 * Loads lookup tables from PostgreSQL into dsComboBoxes, binds them to the form's combo boxes and
 * grid combo columns, sizes their drop-downs to fit the longest text, records that the user has
 * edited data, and turns cell values into database parameter values. The constructor takes the
 * record key and connection string from Data before any lookup query runs. Each lookup table is
 * cached under its name, so every control filled under the same name shares one DataTable.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using ZaldeTro.Properties;

namespace ZaldeTro
{
    public partial class TaxIsolform : Form
    {
        public delegate void Updater(object sender, UpdateEventArgs e);
        /// <summary>Данные выдела записаны в базу</summary>
        public event Updater OnUpdater;

        /// <summary>Ключ выдела (t_taxationisolated.primarykey)</summary>
        private string id;
        private string ConnectionString;
        /// <summary>Текст ошибок последней проверки формы</summary>
        private string ErrMess;
        /// <summary>Следующее нажатие bCodeValue покажет коды</summary>
        private bool IsCode = true;
        private bool isValid;
        private bool isDataChange;
        private string LongName;
        private string ShirtName;
        /// <summary>Код категории земель</summary>
        private int LandCode;
        private Guid EconomicSection;
        private int ClassOfAge;
        private int AgeofCut;
        /// <summary>Ключ текущего яруса</summary>
        private Guid СurWoodFloorPrimarykey;

        public TaxIsolform()
        {
            InitializeComponent();
            id = Data.CurId;
            // This must be assigned before the FillCombobox calls below, because ComboTable opens
            // its connection with ConnectionString.
            ConnectionString = Data.ConStr;
            Location = Settings.Default.fTaxCardLoca;
            Size = Settings.Default.fTaxCardSize;

            // Справочники заполняются до загрузки выдела: она выбирает в них значения
            FillCombobox(cbCatProt, "select primarykey::text as PRIMARYKEY, name as VALUE, code::text as CODE from t_categoryofprotection order by code", "t_CategoryOfProtection");
            FillCombobox(cbForestGroup, "select primarykey::text as PRIMARYKEY, name as VALUE, code::text as CODE from t_forestgroup order by code", "t_forestgroup");
            FillCombobox(dgvcbLandCategory, LookupSql("t_land_category"), "t_land_category");
            FillCombobox(dgvcbSpecProAr, LookupSql("t_special_protect_area"), "t_special_protect_area");
            FillCombobox(dgvcbTypeOfForest, LookupSql("t_typeofforest"), "t_typeofforest");
            FillCombobox(dgvcbTypeOfForestCond, LookupSql("t_typeofforestconditions"), "t_typeofforestconditions");
            FillCombobox(dgvcbTypeOfCut, LookupSql("t_type_of_cutting"), "t_type_of_cutting");
            FillCombobox(dgvcbWoodFloor, LookupSql("t_type_of_wood_floor"), "t_type_of_wood_floor");
            FillCombobox(dgvcbOrigin, LookupSql("t_origin"), "t_origin");
            FillCombobox(dgvcbDensity, LookupSql("t_density"), "t_density");
            // The three measure columns share one t_kindofwork table. Only the first call queries
            // the database; the next two get the cached DataTable.
            FillCombobox(dgvcbMeasure1, LookupSql("t_kindofwork"), "t_kindofwork");
            FillCombobox(dgvcbMeasure2, LookupSql("t_kindofwork"), "t_kindofwork");
            FillCombobox(dgvcbMeasure3, LookupSql("t_kindofwork"), "t_kindofwork");
            // У пород кодом служит краткое обозначение (С, Е, Б ...), TYPE - группа пород
            string breeds = "select '' as PRIMARYKEY, '' as VALUE, '' as CODE, '' as TYPE union all " +
                "(select primarykey::text, name, shorttitle, type from t_forestspecies order by name)";
            // All eight breed columns bind to one t_forestspecies table, which is read once. The
            // TYPE column stays in the table but is not bound to any member.
            foreach (DataGridViewComboBoxColumn col in new[] { dgvcbPredomBreed, dgvcbBreed, dgvcbUndergBreed1, dgvcbUndergBreed2, dgvcbUndergBreed3, dgvcbUndeWoodBreed1, dgvcbUndeWoodBreed2, dgvcbUndeWoodBreed3 })
                FillCombobox(col, breeds, "t_forestspecies");
            // Unlike LookupSql tables, the template list gets no leading empty row.
            FillCombobox(cbTemplate,
                "select primarykey as PRIMARYKEY, name as VALUE, 0 as CODE from template_taxationisolated order by name",
                "template_taxationisolated");
        }

        /// <summary>Запрос справочника с пустой первой строкой (значение не выбрано)</summary>
        private static string LookupSql(string table)
        {
            // For example, LookupSql("t_origin") gives a blank row with empty key, name and code,
            // followed by the t_origin rows ordered by code.
            return "select '' as PRIMARYKEY, '' as VALUE, '' as CODE union all " +
                "(select primarykey::text, name, code::text from " + table + " order by " + table + ".code)";
        }

        /// <summary>
        /// Таблица справочника из dsComboBoxes; если ее там нет, она читается запросом sql.
        /// Имена столбцов приводятся к PRIMARYKEY/VALUE/CODE/TYPE, как они написаны в запросах.
        /// </summary>
        private DataTable ComboTable(string sql, string tableName)
        {
            // The cache is keyed only by tableName. A later call with the same name gets the
            // stored table, and its sql is ignored.
            if (!dsComboBoxes.Tables.Contains(tableName))
            {
                DataTable table = new DataTable(tableName);
                using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
                using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(sql, conn))
                {
                    // Fill opens the closed connection itself and closes it again when it
                    // finishes.
                    da.Fill(table);
                }
                // PostgreSQL folds unquoted aliases such as PRIMARYKEY to lower case. Upper-casing
                // the names lets ValueMember, DisplayMember and TextWidth find the columns.
                foreach (DataColumn column in table.Columns)
                    column.ColumnName = column.ColumnName.ToUpperInvariant();
                dsComboBoxes.Tables.Add(table);
            }
            return dsComboBoxes.Tables[tableName];
        }

        private void FillCombobox(ComboBox cb, string sql, string tableName)
        {
            // Controls filled under the same tableName bind to the same DataTable instance.
            cb.DataSource = ComboTable(sql, tableName);
            cb.ValueMember = "PRIMARYKEY";
            cb.DisplayMember = "VALUE";
        }

        private void FillCombobox(DataGridViewComboBoxColumn col, string sql, string tableName)
        {
            col.DataSource = ComboTable(sql, tableName);
            col.ValueMember = "PRIMARYKEY";
            col.DisplayMember = "VALUE";
        }

        /// <summary>Ширина выпадающего списка по самому длинному тексту столбца column</summary>
        private void CalcCbwidth(ComboBox cb, string column, string tableName)
        {
            // The drop-down is never narrower than the control. For example, with cb.Width 120 and
            // longest text 200 plus a 17-pixel scrollbar, DropDownWidth becomes 217.
            cb.DropDownWidth = Math.Max(cb.Width, TextWidth(column, tableName, cb.Font));
        }

        private void CalcCbwidth(DataGridViewComboBoxColumn col, string column, string tableName)
        {
            // The column width is measured in the form's Font.
            col.DropDownWidth = Math.Max(col.Width, TextWidth(column, tableName, Font));
        }

        private int TextWidth(string column, string tableName, Font font)
        {
            int width = 0;
            // tableName must already be loaded through ComboTable, because the Rows of a table
            // missing from dsComboBoxes cannot be read.
            foreach (DataRow row in dsComboBoxes.Tables[tableName].Rows)
                width = Math.Max(width, TextRenderer.MeasureText(row[column].ToString(), font).Width);
            // The scrollbar width is added so the longest item is not clipped when the list shows
            // a scrollbar.
            return width + SystemInformation.VerticalScrollBarWidth;
        }

        /// <summary>Правка данных, которые записывает bSave (виды и доп. макеты пишутся сами при уходе со строки)</summary>
        private void Data_Changed(object sender, EventArgs e)
        {
            isDataChange = true;
        }

        /// <summary>Значение для параметра Uuid: пустое - NULL</summary>
        private static object DbUuid(object value)
        {
            // Null, DBNull and an empty string all become NULL. Any other text must parse as a
            // Guid, otherwise new Guid throws.
            if (value == null || value == DBNull.Value || value.ToString() == "")
                return DBNull.Value;
            return new Guid(value.ToString());
        }

        /// <summary>Значение для параметра Integer: пустое - NULL</summary>
        private static object DbInt(object value)
        {
            if (value == null || value == DBNull.Value || value.ToString() == "")
                return DBNull.Value;
            // For example, the string "12" becomes 12. Text that is not numeric makes
            // Convert.ToInt32 throw.
            return Convert.ToInt32(value);
        }

        /// <summary>Значение для текстового параметра: null - NULL</summary>
        private static object DbText(object value)
        {
            // An empty string is passed through as an empty string, unlike in DbUuid and DbInt.
            return value ?? DBNull.Value;
        }
    }
}
