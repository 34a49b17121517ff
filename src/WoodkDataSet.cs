/*
 * Declares the report tables of WoodkDataSet and one adapter per table. Each adapter builds a
 * single SQL query string at construction and passes it through WoodkTableAdapter to
 * ReportTableAdapter together with Woodk. Most queries come from By or Cut, which receive join
 * text, condition text and column expressions. The rest are assembled by hand from PlotList,
 * Plots, extra joins, the {0} placeholder and PlotOrder. The SQL relies on PostgreSQL syntax such
 * as aggregate filter, string_agg and :: casts.
 */
using System.Data;

namespace ZaldeTro
{
    /// <summary>Таблицы отчётов: формы ГЛР, приложения, распределения, рубки, выгрузка</summary>
    public class WoodkDataSet : ReportDataSet
    {
        /// <summary>
        /// Every table starts empty, with its field name as TableName.
        /// </summary>
        public readonly DataTable glr_1_1 = new DataTable("glr_1_1");
        public readonly DataTable glr_1_2 = new DataTable("glr_1_2");
        public readonly DataTable glr_1_4 = new DataTable("glr_1_4");
        public readonly DataTable glr_1_5 = new DataTable("glr_1_5");
        public readonly DataTable glr_1_6 = new DataTable("glr_1_6");
        public readonly DataTable new_glr_1_8 = new DataTable("new_glr_1_8");
        public readonly DataTable glr_1_9 = new DataTable("glr_1_9");
        public readonly DataTable glr_4_1 = new DataTable("glr_4_1");
        public readonly DataTable taxation = new DataTable("taxation");
        public readonly DataTable taxation1 = new DataTable("taxation1");
        public readonly DataTable tax_charaсt = new DataTable("tax_charaсt");
        public readonly DataTable Application_3 = new DataTable("Application_3");
        public readonly DataTable Application_4 = new DataTable("Application_4");
        public readonly DataTable Application_12 = new DataTable("Application_12");
        public readonly DataTable App_14 = new DataTable("App_14");
        public readonly DataTable App_20 = new DataTable("App_20");
        public readonly DataTable App_21 = new DataTable("App_21");
        public readonly DataTable App_22 = new DataTable("App_22");
        public readonly DataTable App_24 = new DataTable("App_24");
        public readonly DataTable Aplication_27 = new DataTable("Aplication_27");
        public readonly DataTable Kat_zem = new DataTable("Kat_zem");
        public readonly DataTable Category_zem = new DataTable("Category_zem");
        public readonly DataTable Bonitet = new DataTable("Bonitet");
        public readonly DataTable Polnota = new DataTable("Polnota");
        public readonly DataTable Fire_class = new DataTable("Fire_class");
        public readonly DataTable Zapas_SP = new DataTable("Zapas_SP");
        public readonly DataTable Zapas_Kvr_itog = new DataTable("Zapas_Kvr_itog");
        public readonly DataTable Itogi_Kvr_zapas_group = new DataTable("Itogi_Kvr_zapas_group");
        public readonly DataTable Rasp_Zapas_Expl_Fond_po_Por = new DataTable("Rasp_Zapas_Expl_Fond_po_Por");
        public readonly DataTable Rasp_cat_zem_i_zel_nazn = new DataTable("Rasp_cat_zem_i_zel_nazn");
        public readonly DataTable Rasp_po_gruppam_vozr = new DataTable("Rasp_po_gruppam_vozr");
        public readonly DataTable Ezegod_dopust_obiem_pri_uhode = new DataTable("Ezegod_dopust_obiem_pri_uhode");
        public readonly DataTable tovari_sposh_rubki = new DataTable("tovari_sposh_rubki");
        public readonly DataTable tovari_vibor_rubki = new DataTable("tovari_vibor_rubki");
        public readonly DataTable tovari_rubki_uhod = new DataTable("tovari_rubki_uhod");
        public readonly DataTable OZU_project_form = new DataTable("OZU_project_form");
        public readonly DataTable Analytics = new DataTable("Analytics");
        public readonly DataTable Cuting_blank = new DataTable("Cuting_blank");
        public readonly DataTable Cuting_blank_v2 = new DataTable("Cuting_blank_v2");
        public readonly DataTable Forest_land_palnt_char = new DataTable("Forest_land_palnt_char");
        public readonly DataTable Forest_charackterist_v2 = new DataTable("Forest_charackterist_v2");
        public readonly DataTable Forest_Char_v3 = new DataTable("Forest_Char_v3");
        public readonly DataTable all_cut_clearcut = new DataTable("all_cut_clearcut");
        public readonly DataTable all_cut_sel_log = new DataTable("all_cut_sel_log");
        public readonly DataTable MDO = new DataTable("MDO");
        public readonly DataTable declaration = new DataTable("declaration");
        public readonly DataTable Excel = new DataTable("Excel");
        public readonly DataTable CutSostav = new DataTable("CutSostav");
        public readonly DataTable CutKvart = new DataTable("CutKvart");
    }
}

namespace ZaldeTro.WoodkDataSetTableAdapters
{
    /// <summary>Части запросов, общие для адаптеров WoodkDataSet</summary>
    public abstract class WoodkTableAdapter : ReportTableAdapter
    {
        /// <summary>
        /// Static readonly rather than const because the value comes from a Lookup call, which a
        /// constant cannot hold. Any query that reads t_forestspecies.name or t_land_category.name
        /// passes the matching join text alongside it.
        /// </summary>
        protected static readonly string SpeciesJoin = Lookup("t_forestspecies", "predominantbreed");
        protected static readonly string LandCatJoin = Lookup("t_land_category", "land_category");
        /// <summary>
        /// Aliases are in double quotes so names with Cyrillic letters and spaces survive as column
        /// names. Each "" inside a verbatim string yields one quote character.
        /// </summary>
        protected const string LandCat = @"t_land_category.name as ""Категория земель""";
        /// <summary>
        /// These three read columns that no join argument in this file ever accompanies, unlike
        /// LandCat and Species.
        /// </summary>
        protected const string Protection = @"t_categoryofprotection.name as ""Категория защитности""";
        protected const string Bondability = @"t_taxationisolated.bondability as ""Бонитет""";
        protected const string Completeness = @"t_taxationisolated.completeness as ""Полнота""";

        /// <summary>
        /// Subclasses supply only the query text; the Woodk argument is fixed here.
        /// </summary>
        protected WoodkTableAdapter(string select) : base(Woodk, select) { }
    }

    /// <summary>ГЛР 1.1: площадь и запас по категориям земель в лесничествах</summary>
    public class glr_1_1TableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// LandCat reads t_land_category.name, so LandCatJoin goes in the first argument. The empty
        /// second argument adds no condition.
        /// </summary>
        public glr_1_1TableAdapter() : base(By(LandCatJoin, "", Forestry, LandCat)) { }
    }

    /// <summary>ГЛР 1.2: по целевому назначению (категориям защитности)</summary>
    public class glr_1_2TableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// Protection is passed with both the join and condition arguments empty.
        /// </summary>
        public glr_1_2TableAdapter() : base(By("", "", Protection)) { }
    }

    /// <summary>ГЛР 1.4: по преобладающим породам и группам возраста</summary>
    public class glr_1_4TableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// The order of the column arguments matters: Species comes before AgeGroup here, while
        /// Rasp_po_gruppam_vozr passes the same two reversed.
        /// </summary>
        public glr_1_4TableAdapter() : base(By(SpeciesJoin, "", Species, AgeGroup)) { }
    }

    /// <summary>ГЛР 1.5: по преобладающим породам и бонитетам</summary>
    public class glr_1_5TableAdapter : WoodkTableAdapter
    {
        public glr_1_5TableAdapter() : base(By(SpeciesJoin, "", Species, Bondability)) { }
    }

    /// <summary>ГЛР 1.6: по преобладающим породам и полнотам</summary>
    public class glr_1_6TableAdapter : WoodkTableAdapter
    {
        public glr_1_6TableAdapter() : base(By(SpeciesJoin, "", Species, Completeness)) { }
    }

    /// <summary>ГЛР 1.8: по категориям защитности, преобладающим породам и группам возраста (отбор по code)</summary>
    public class new_glr_1_8TableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// One SpeciesJoin covers Species; Protection and AgeGroup need no join text.
        /// </summary>
        public new_glr_1_8TableAdapter() : base(By(SpeciesJoin, "", Protection, Species, AgeGroup)) { }
    }

    /// <summary>ГЛР 1.9: по преобладающим породам и классам возраста</summary>
    public class glr_1_9TableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// An inline column expression takes the place of a shared constant and uses the same
        /// aliased form.
        /// </summary>
        public glr_1_9TableAdapter() : base(By(SpeciesJoin, "", Species, @"t_taxationisolated.classofage as ""Класс возраста""")) { }
    }

    /// <summary>ГЛР 4.1: по участковым лесничествам лесничества (отбор по pat_foresty.primarykey)</summary>
    public class glr_4_1TableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// Same columns as the district-level adapters of WoodDataSet, but with no condition
        /// argument and Woodk instead of Wood.
        /// </summary>
        public glr_4_1TableAdapter() : base(By("", "", Forestry, District)) { }
    }

    /// <summary>Таксация: список выделов с преобладающей породой и возрастом</summary>
    public class taxationTableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// A hand-built per-plot list: the extra columns follow PlotList, and SpeciesJoin must come
        /// after Plots and before the {0} placeholder so that t_forestspecies is available to the
        /// select list.
        /// </summary>
        public taxationTableAdapter() : base(PlotList + @", t_forestspecies.name as ""Порода"", t_taxationisolated.age as ""Возраст""" + Plots + SpeciesJoin + "{0}" + PlotOrder) { }
    }

    /// <summary>Средние таксационные показатели по преобладающим породам (таблица 3)</summary>
    public class taxation1TableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// group by 1 groups by the Species expression, and count(*) counts plots. Completeness is
        /// rounded to 2 places, the other averages to whole numbers. Example: completeness 0.6, 0.7
        /// and 0.75 average 0.683 and show as 0.68; ages 40 and 45 average 42.5 and show as 43.
        /// </summary>
        public taxation1TableAdapter() : base("select " + Species + @", count(*) as ""Выделов"", sum(t_taxationisolated.area) as ""Площадь"", round(avg(t_taxationisolated.age)) as ""Возраст"", round(avg(t_taxationisolated.completeness), 2) as ""Полнота"", round(avg(t_taxationisolated.stockof1hectare)) as ""Запас на 1 га""" + Plots + SpeciesJoin + "{0} group by 1 order by 1") { }
    }

    /// <summary>Таксационная характеристика: по лесничествам и преобладающим породам</summary>
    public class tax_charaсtTableAdapter : WoodkTableAdapter
    {
        public tax_charaсtTableAdapter() : base(By(SpeciesJoin, "", Forestry, Species)) { }
    }

    /// <summary>Приложение 3: по категориям защитности и категориям земель</summary>
    public class Application_3TableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// Only LandCat needs join text; Protection does not.
        /// </summary>
        public Application_3TableAdapter() : base(By(LandCatJoin, "", Protection, LandCat)) { }
    }

    /// <summary>Приложение 4: по хозяйственным секциям</summary>
    public class Application_4TableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// The table named in Lookup and in the column expression must be the same, here
        /// t_economic_section, or the column cannot resolve.
        /// </summary>
        public Application_4TableAdapter() : base(By(Lookup("t_economic_section", "economic_section"), "", @"t_economic_section.name as ""Хозяйственная секция""")) { }
    }

    /// <summary>Приложение 12: по особо защитным участкам</summary>
    public class Application_12TableAdapter : WoodkTableAdapter
    {
        public Application_12TableAdapter() : base(By(Lookup("t_special_protect_area", "special_protect_area"), "", @"t_special_protect_area.name as ""ОЗУ""")) { }
    }

    /// <summary>Приложение 14: по функциональным зонам</summary>
    public class App_14TableAdapter : WoodkTableAdapter
    {
        public App_14TableAdapter() : base(By(Lookup("t_functional_area", "functional_area"), "", @"t_functional_area.name as ""Функциональная зона""")) { }
    }

    /// <summary>Приложение 20: по хозяйственным категориям</summary>
    public class App_20TableAdapter : WoodkTableAdapter
    {
        public App_20TableAdapter() : base(By(Lookup("t_economic_category", "economic_category"), "", @"t_economic_category.name as ""Хозяйственная категория""")) { }
    }

    /// <summary>Приложение 21: по типам леса</summary>
    public class App_21TableAdapter : WoodkTableAdapter
    {
        public App_21TableAdapter() : base(By(Lookup("t_typeofforest", "typeofforest"), "", @"t_typeofforest.name as ""Тип леса""")) { }
    }

    /// <summary>Приложение 22: по типам лесорастительных условий</summary>
    public class App_22TableAdapter : WoodkTableAdapter
    {
        public App_22TableAdapter() : base(By(Lookup("t_typeofforestconditions", "typeofforestconditions"), "", @"t_typeofforestconditions.name as ""Тип лесорастительных условий""")) { }
    }

    /// <summary>Приложение 24: по видам запланированных мероприятий</summary>
    public class App_24TableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// Cut is given no join and no condition, so every kind of measure is counted under
        /// KindName.
        /// </summary>
        public App_24TableAdapter() : base(Cut("", "", KindName)) { }
    }

    /// <summary>Приложение 27: выделы, в которых проектируется заготовка древесины</summary>
    public class Aplication_27TableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// Lists one row per plot and measure pair produced by the Measures join. The text
        /// replacing {0} is followed directly by " and ", so it must end where a further condition
        /// can follow.
        /// </summary>
        public Aplication_27TableAdapter() : base(PlotList + ", " + KindName + ", " + CutRow + @" as ""Вырубаемый запас""" + Plots + Measures + "{0} and " + Kind(AnyCut) + PlotOrder) { }
    }

    /// <summary>Категории земель</summary>
    public class Kat_zemTableAdapter : WoodkTableAdapter
    {
        public Kat_zemTableAdapter() : base(By(LandCatJoin, "", LandCat)) { }
    }

    /// <summary>Запас по категориям земель, с запасом спелых и перестойных</summary>
    public class Category_zemTableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// The filter clause adds only rows whose groupofage equals one of the two Russian literals
        /// exactly. A land category with no such rows gets null rather than 0 in that column.
        /// </summary>
        public Category_zemTableAdapter() : base("select " + LandCat + ", " + Totals + @", sum(t_taxationisolated.stockofcommon) filter (where t_taxationisolated.groupofage in ('Спелые', 'Перестойные')) as ""Запас спелых и перестойных""" + Plots + LandCatJoin + "{0} group by 1 order by 1") { }
    }

    /// <summary>По бонитетам</summary>
    public class BonitetTableAdapter : WoodkTableAdapter
    {
        public BonitetTableAdapter() : base(By("", "", Bondability)) { }
    }

    /// <summary>По полнотам</summary>
    public class PolnotaTableAdapter : WoodkTableAdapter
    {
        public PolnotaTableAdapter() : base(By("", "", Completeness)) { }
    }

    /// <summary>По классам пожарной опасности</summary>
    public class Fire_classTableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// The column name firezard is passed to Lookup as it stands.
        /// </summary>
        public Fire_classTableAdapter() : base(By(Lookup("t_firepreventionclass", "firezard"), "", @"t_firepreventionclass.name as ""Класс пожарной опасности""")) { }
    }

    /// <summary>Запас спелых и перестойных по преобладающим породам</summary>
    public class Zapas_SPTableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// Ripe in the condition slot limits the sum; AgeGroup then splits the result within each
        /// species.
        /// </summary>
        public Zapas_SPTableAdapter() : base(By(SpeciesJoin, Ripe, Species, AgeGroup)) { }
    }

    /// <summary>Итоги запаса по кварталам</summary>
    public class Zapas_Kvr_itogTableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// No join text is needed, since Forestry, District and Quarter need none in any adapter.
        /// </summary>
        public Zapas_Kvr_itogTableAdapter() : base(By("", "", Forestry, District, Quarter)) { }
    }

    /// <summary>Итоги по кварталам и группам возраста</summary>
    public class Itogi_Kvr_zapas_groupTableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// Adds AgeGroup after Quarter, so each quarter appears once per age group present.
        /// </summary>
        public Itogi_Kvr_zapas_groupTableAdapter() : base(By("", "", Forestry, District, Quarter, AgeGroup)) { }
    }

    /// <summary>Запас эксплуатационного фонда по преобладающим породам</summary>
    public class Rasp_Zapas_Expl_Fond_po_PorTableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// Exploitation takes the place of Ripe as the condition text.
        /// </summary>
        public Rasp_Zapas_Expl_Fond_po_PorTableAdapter() : base(By(SpeciesJoin, Exploitation, Species)) { }
    }

    /// <summary>По категориям земель и целевому назначению (группам лесов)</summary>
    public class Rasp_cat_zem_i_zel_naznTableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// Two join texts are concatenated into one argument, so each Lookup result has to stand on
        /// its own as a join clause.
        /// </summary>
        public Rasp_cat_zem_i_zel_naznTableAdapter() : base(By(LandCatJoin + Lookup("t_forestgroup", "forestgroup"), "", LandCat, @"t_forestgroup.name as ""Целевое назначение""")) { }
    }

    /// <summary>По группам возраста и преобладающим породам</summary>
    public class Rasp_po_gruppam_vozrTableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// AgeGroup comes first here, the reverse of glr_1_4.
        /// </summary>
        public Rasp_po_gruppam_vozrTableAdapter() : base(By(SpeciesJoin, "", AgeGroup, Species)) { }
    }

    /// <summary>Ежегодный объём изъятия при рубках ухода, по видам рубок</summary>
    public class Ezegod_dopust_obiem_pri_uhodeTableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// The caller supplies the leading " and ", so Cut's condition argument must begin with its
        /// own connector. Kind(CareCut) keeps only care-cut measures.
        /// </summary>
        public Ezegod_dopust_obiem_pri_uhodeTableAdapter() : base(Cut("", " and " + Kind(CareCut), KindName)) { }
    }

    /// <summary>Сплошные рубки по преобладающим породам</summary>
    public class tovari_sposh_rubkiTableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// This and the next two adapters share one shape and differ only in the Kind argument.
        /// </summary>
        public tovari_sposh_rubkiTableAdapter() : base(Cut(SpeciesJoin, " and " + Kind(ClearCut), Species)) { }
    }

    /// <summary>Выборочные рубки по преобладающим породам</summary>
    public class tovari_vibor_rubkiTableAdapter : WoodkTableAdapter
    {
        public tovari_vibor_rubkiTableAdapter() : base(Cut(SpeciesJoin, " and " + Kind(SelectiveCut), Species)) { }
    }

    /// <summary>Рубки ухода по преобладающим породам</summary>
    public class tovari_rubki_uhodTableAdapter : WoodkTableAdapter
    {
        public tovari_rubki_uhodTableAdapter() : base(Cut(SpeciesJoin, " and " + Kind(CareCut), Species)) { }
    }

    /// <summary>Проектная ведомость ОЗУ: особо защитные участки по кварталам</summary>
    public class OZU_project_formTableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// The inner join to a filtered derived table drops plots whose special_protect_area has
        /// code 0 or 888, or has no match at all. The alias reuses the table name, so the column
        /// expression t_special_protect_area.name still resolves.
        /// </summary>
        public OZU_project_formTableAdapter() : base(By(" join (select primarykey, name from t_special_protect_area where code not in (0, 888)) t_special_protect_area on t_special_protect_area.primarykey = t_taxationisolated.special_protect_area", "", @"t_special_protect_area.name as ""ОЗУ""", Forestry, District, Quarter)) { }
    }

    /// <summary>Итоги по лесничествам</summary>
    public class AnalyticsTableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// Totals fills the columns between Forestry and the two averages; group by 1 groups by
        /// Forestry. The averages are taken per plot, not weighted by area.
        /// </summary>
        public AnalyticsTableAdapter() : base("select " + Forestry + ", " + Totals + @", round(avg(t_taxationisolated.stockof1hectare)) as ""Запас на 1 га"", round(avg(t_taxationisolated.age)) as ""Возраст""" + Plots + "{0} group by 1 order by 1") { }
    }

    /// <summary>Ведомость заготовки в спелых и перестойных насаждениях: выделы</summary>
    public class Cuting_blankTableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// Ripe is appended right after {0} with no connector, as in the condition slot of By and
        /// Cut. It is followed by " and " and the Kind(AnyCut) condition.
        /// </summary>
        public Cuting_blankTableAdapter() : base(PlotList + ", " + KindName + ", " + CutRow + @" as ""Вырубаемый запас""" + Plots + Measures + "{0}" + Ripe + " and " + Kind(AnyCut) + PlotOrder) { }
    }

    /// <summary>Поквартальная ведомость заготовки в спелых и перестойных насаждениях</summary>
    public class Cuting_blank_v2TableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// Two conditions are chained in one argument: Ripe brings its own connector and
        /// Kind(AnyCut) follows an explicit " and ".
        /// </summary>
        public Cuting_blank_v2TableAdapter() : base(Cut("", Ripe + " and " + Kind(AnyCut), Forestry, District, Quarter, KindName)) { }
    }

    /// <summary>Характеристика насаждений лесного участка: по кварталам и преобладающим породам</summary>
    public class Forest_land_palnt_charTableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// Quarter comes before Species, so rows are arranged by quarter rather than by forestry.
        /// </summary>
        public Forest_land_palnt_charTableAdapter() : base(By(SpeciesJoin, "", Quarter, Species)) { }
    }

    /// <summary>Характеристика насаждений В2: по кварталам, породам и группам возраста</summary>
    public class Forest_charackterist_v2TableAdapter : WoodkTableAdapter
    {
        public Forest_charackterist_v2TableAdapter() : base(By(SpeciesJoin, "", Quarter, Species, AgeGroup)) { }
    }

    /// <summary>Характеристика насаждений В3: по кварталам и группам возраста</summary>
    public class Forest_Char_v3TableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// Needs no join text because neither Quarter nor AgeGroup uses one.
        /// </summary>
        public Forest_Char_v3TableAdapter() : base(By("", "", Quarter, AgeGroup)) { }
    }

    /// <summary>Расчётная лесосека сплошных рубок по кварталам</summary>
    public class all_cut_clearcutTableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// Same columns as all_cut_sel_log; only the Kind argument differs.
        /// </summary>
        public all_cut_clearcutTableAdapter() : base(Cut("", " and " + Kind(ClearCut), Forestry, District, Quarter)) { }
    }

    /// <summary>Расчётная лесосека выборочных рубок по кварталам</summary>
    public class all_cut_sel_logTableAdapter : WoodkTableAdapter
    {
        public all_cut_sel_logTableAdapter() : base(Cut("", " and " + Kind(SelectiveCut), Forestry, District, Quarter)) { }
    }

    /// <summary>Местонахождение участка: лесничество, участковое лесничество, квартал и его выделы</summary>
    public class MDOTableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// Plot numbers are cast to text and joined with ", ", ordered by the column's own value
        /// rather than by the text. For example, plots 12, 3 and 1 give "1, 3, 12", and their areas
        /// are summed. Grouping and ordering use the first three columns.
        /// </summary>
        public MDOTableAdapter() : base("select " + Forestry + ", " + District + ", " + Quarter + @", string_agg(t_taxationisolated.number::text, ', ' order by t_taxationisolated.number) as ""Выделы"", sum(t_taxationisolated.area) as ""Площадь""" + Plots + "{0} group by 1, 2, 3 order by 1, 2, 3") { }
    }

    /// <summary>Декларация: выделы с их мероприятиями</summary>
    public class declarationTableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// No Kind condition is applied, so every measure of each plot in the filter is listed.
        /// </summary>
        public declarationTableAdapter() : base(PlotList + ", " + KindName + ", " + CutRow + @" as ""Вырубаемый запас""" + Plots + Measures + "{0}" + PlotOrder) { }
    }

    /// <summary>Выгрузка в Excel: выделы со всеми показателями</summary>
    public class ExcelTableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// Joins both LandCatJoin and SpeciesJoin for its name columns, while
        /// t_categoryofprotection.name is read without any join text here.
        /// </summary>
        public ExcelTableAdapter() : base(PlotList + @", t_land_category.name as ""Категория земель"", t_categoryofprotection.name as ""Категория защитности"", t_forestspecies.name as ""Порода"", t_taxationisolated.age as ""Возраст"", t_taxationisolated.stockof1hectare as ""Запас на 1 га""" + Plots + LandCatJoin + SpeciesJoin + "{0}" + PlotOrder) { }
    }

    /// <summary>Вырубаемый запас по составляющим породам первого яруса (вид рубки - в отборе)</summary>
    public class CutSostavTableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// Each tier species gets rate / 10.0 of the plot's stock, and likewise of the cut volume.
        /// Example: a rate of 6 on a plot with 200 of stock adds 120. The 10.0 literal keeps the
        /// division from being integer division. Only t_wood_floor rows with the one fixed
        /// type_floor key take part. The left join keeps tier species that have no match, grouping
        /// them under a null name.
        /// </summary>
        public CutSostavTableAdapter() : base(@"select t_forestspecies.name as ""Порода"", sum(t_taxationisolated.stockofcommon * t_breed_wood_floor.rate / 10.0) as ""Запас"", sum(" + CutRow + @" * t_breed_wood_floor.rate / 10.0) as ""Вырубаемый запас""" + Plots + Measures + @"
 join t_wood_floor on t_wood_floor.taxation_isolated = t_taxationisolated.primarykey and t_wood_floor.type_floor = 'cab413b1-36d4-447d-b360-1147c39d618c'
 join t_breed_wood_floor on t_breed_wood_floor.wood_floor = t_wood_floor.primarykey
 left join (select primarykey, name from t_forestspecies) t_forestspecies on t_forestspecies.primarykey = t_breed_wood_floor.forestspecies {0} group by 1 order by 1") { }
    }

    /// <summary>Вырубаемый запас поквартально (вид рубки - в отборе)</summary>
    public class CutKvartTableAdapter : WoodkTableAdapter
    {
        /// <summary>
        /// Neither a join nor a condition is passed, so all kinds of measures are summed per
        /// quarter unless the text that fills {0} narrows them.
        /// </summary>
        public CutKvartTableAdapter() : base(Cut("", "", Forestry, District, Quarter)) { }
    }
}
