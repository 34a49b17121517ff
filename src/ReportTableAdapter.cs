using System;
using System.Data;
using System.Linq;
using System.Reflection;
using Npgsql;

namespace ZaldeTro
{
    /// <summary>
    /// Общее всех адаптеров таблиц отчётов: строка подключения из настроек, очистка перед заполнением
    /// и запрос по выделам с отбором, заданным в Data.Param.
    /// </summary>
    public abstract class ReportTableAdapter
    {
        protected const string Wood = "WoodConnectionString";
        protected const string Woodk = "WoodkConnectionString";

        /// <summary>
        /// Выделы с кварталом (t_forestquarter), участковым лесничеством (t_foresty), лесничеством
        /// (pat_foresty, его ключ текстом - "код_лес") и категорией защитности (t_categoryofprotection, code).
        /// </summary>
        protected const string Plots = @" from t_taxationisolated
 join t_forestquarter on t_forestquarter.primarykey = t_taxationisolated.forestquarter
 join t_foresty on t_foresty.primarykey = t_forestquarter.forestdistrict
 join (select primarykey, name, primarykey::text as ""код_лес"" from t_foresty) pat_foresty on pat_foresty.primarykey = t_foresty.hierarchy
 left join t_categoryofprotection on t_categoryofprotection.primarykey = t_taxationisolated.categoryofprotection ";

        protected const string Totals = @"count(*) as ""Выделов"", sum(t_taxationisolated.area) as ""Площадь"", sum(t_taxationisolated.stockofcommon) as ""Запас""";

        /// <summary>Запланированные на выделе мероприятия (t_economicmeasuresisolated) с их видом (t_kindofwork)</summary>
        protected const string Measures = @" join t_economicmeasuresisolated on t_economicmeasuresisolated.isolated = t_taxationisolated.primarykey and t_economicmeasuresisolated.actual = '1'
 join (select primarykey, name from t_kindofwork) t_kindofwork on t_kindofwork.primarykey = t_economicmeasuresisolated.kind ";

        /// <summary>Вырубаемый запас выдела по проценту выборки мероприятия</summary>
        protected const string CutRow = "t_taxationisolated.stockofcommon * t_economicmeasuresisolated.percent / 100.0";
        protected const string CutStock = "sum(" + CutRow + @") as ""Вырубаемый запас""";
        protected const string KindName = @"t_kindofwork.name as ""Мероприятие""";

        /// <summary>Образцы названий видов рубок (t_kindofwork.name)</summary>
        public const string ClearCut = "сплошн", SelectiveCut = "выборочн", CareCut = "(проходн|прорежив|осветл|прочист)", AnyCut = "(рубк|прорежив|осветл|прочист)";

        protected const string Forestry = @"pat_foresty.name as ""Лесничество""";
        protected const string District = @"t_foresty.name as ""Участковое лесничество""";
        protected const string Quarter = @"t_forestquarter.number as ""Квартал""";
        protected const string Species = @"t_forestspecies.name as ""Порода""";
        protected const string AgeGroup = @"t_taxationisolated.groupofage as ""Группа возраста""";
        protected const string Ripe = " and t_taxationisolated.groupofage in ('Спелые', 'Перестойные')";
        protected const string Exploitation = Ripe + " and t_categoryofprotection.code::varchar(6) like '2%'";

        /// <summary>Столбцы списка выделов</summary>
        protected const string PlotList = @"select t_taxationisolated.primarykey, pat_foresty.name as ""Лесничество"", t_foresty.name as ""Участковое лесничество"",
 t_forestquarter.number as ""Квартал"", t_taxationisolated.number as ""Выдел"", t_taxationisolated.area as ""Площадь"",
 t_taxationisolated.forestformula as ""Состав"", t_taxationisolated.groupofage as ""Группа возраста"", t_taxationisolated.bondability as ""Бонитет"",
 t_taxationisolated.completeness as ""Полнота"", t_taxationisolated.stockofcommon as ""Запас""";

        protected const string PlotOrder = " order by 2, 3, 4, 5";

        private readonly string setting;
        private readonly string select;

        /// <param name="setting">имя настройки со строкой подключения</param>
        /// <param name="select">запрос; {0} - место условия отбора (where ...)</param>
        protected ReportTableAdapter(string setting, string select)
        {
            this.setting = setting;
            this.select = select;
        }

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Справочник, присоединённый к выделу по столбцу column; видны только его primarykey и name,
        /// чтобы его code не спорил с code категории защитности в условии отбора.
        /// </summary>
        protected static string Lookup(string table, string column)
        {
            return " left join (select primarykey, name from " + table + ") " + table + " on " + table + ".primarykey = t_taxationisolated." + column + " ";
        }

        /// <summary>Условие на вид мероприятия: его название содержит образец pattern</summary>
        public static string Kind(string pattern)
        {
            return "t_kindofwork.name ~* '" + pattern + "'";
        }

        /// <summary>Распределение по измерениям dims: число выделов, площадь и запас; cond - добавочное условие (" and ...")</summary>
        protected static string By(string joins, string cond, params string[] dims)
        {
            return Group(Totals, joins, cond, dims);
        }

        /// <summary>То же по запланированным мероприятиям, с вырубаемым запасом</summary>
        protected static string Cut(string joins, string cond, params string[] dims)
        {
            return Group(Totals + ", " + CutStock, Measures + joins, cond, dims);
        }

        private static string Group(string aggregates, string joins, string cond, string[] dims)
        {
            string g = string.Join(", ", Enumerable.Range(1, dims.Length));
            return "select " + string.Join(", ", dims) + ", " + aggregates + Plots + joins + " {0}" + cond + " group by " + g + " order by " + g;
        }

        /// <summary>
        /// Заполняет таблицу запросом с отбором filter в одном из трёх видов Data.Param:
        /// "where условие" (формы ГЛР), список ключей выделов "('k1','k2')" или условие без where
        /// (выбор кварталов, лесничеств). Пустой отбор - все выделы.
        /// </summary>
        public int Fill(DataTable table, string filter)
        {
            if (ClearBeforeFill)
                table.Clear();
            string connection = (string)Properties.Settings.Default[setting];
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(string.Format(select, Where(filter)), connection))
                return adapter.Fill(table);
        }

        private static string Where(string filter)
        {
            string cond = (filter ?? "").Trim();
            if (cond.StartsWith("where", StringComparison.OrdinalIgnoreCase))
                cond = cond.Substring(5);
            else if (cond.StartsWith("('"))
                cond = "t_taxationisolated.primarykey in " + cond;
            return "where t_taxationisolated.actual = '1'" + (cond.Trim() == "" ? "" : " and (" + cond + ")");
        }
    }

    /// <summary>Набор таблиц отчётов: все поля-таблицы производного класса входят в Tables</summary>
    public abstract class ReportDataSet : DataSet
    {
        protected ReportDataSet()
        {
            foreach (FieldInfo f in GetType().GetFields().Where(f => f.FieldType == typeof(DataTable)))
                Tables.Add((DataTable)f.GetValue(this));
        }
    }
}
