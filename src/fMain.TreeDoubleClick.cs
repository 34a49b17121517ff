/*
 * Handles a double-click on the forestry tree: it clears earlier error marks, rebinds the grid,
 * then picks one branch by the prefix of the selected node's full path. Inside that branch it
 * chooses by the node's Tag, Level or Name. Most branches run a fixed PostgreSQL query through
 * GetData, store the source table name in the grid's Tag and show a caption in the status bar.
 * Deeper levels instead put the node's Name into Data.CurId and open a card form, while list
 * branches put the node's Name into Data.PatId or clear it. The prefixes are tested as an else-if
 * chain, so only the first match runs, and any exception ends in a message box.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Diagnostics;
using Npgsql;
using System.Data.SQLite;

namespace ZaldeTro
{
    public partial class fMain : Form
    {
        //НАЖАТИЕ НА ЭЛЕМЕНТ ДЕРЕВА
        private void tvForestyObjects_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Everything, including reading SelectedNode, sits inside the try. A null
            // SelectedNode, a null Tag, a rejected query or a bad column index all land in the
            // catch below, which shows the exception message; the handler stops at the step that
            // failed, and the steps before it keep their effect.
            try
            {
                // Add is re-enabled on every double-click, so the one view that disables it (the
                // full project list under Документы) only affects itself until the next
                // double-click.
                bAdd.Enabled = true;
                // Error icons left on the Add, Update and Delete buttons by earlier actions are
                // cleared before a new view is shown; SetError with an empty string removes the
                // icon.
                errorProvider1.SetError(bAdd, string.Empty);
                errorProvider1.SetError(bUpdate, string.Empty);
                errorProvider1.SetError(bDelete, string.Empty);
                // The grid is put on bindingSource1 before any branch runs, so it is on that
                // source whichever branch is taken, including branches that load nothing.
                dgvForestData.DataSource = bindingSource1;

                #region Открытие "документов"

                // Only direct children of the Проекты карт root (Level 1) are opened. The root
                // itself has a FullPath with no trailing backslash, so it fails the prefix. A
                // deeper node under this root matches none of the later prefixes either, so its
                // double-click does nothing beyond the resets above.
                if ((tvForestyObjects.SelectedNode.FullPath).StartsWith("Проекты карт\\") && (tvForestyObjects.SelectedNode.Level == 1))
                {
                    // The node's Tag holds the path handed to Process.Start; Path.Combine with a
                    // single argument returns that string unchanged. If the path cannot be
                    // started, Process.Start throws and the catch shows the message.
                    Process.Start(Path.Combine(tvForestyObjects.SelectedNode.Tag.ToString()));
                }
                
                #endregion
                else

                #region Работа со справочниками

                if ((tvForestyObjects.SelectedNode.FullPath).StartsWith("Справочники\\"))
                {
                    // Each reference-table node keeps its table name in Tag, and that exact,
                    // case-sensitive string picks the case. Every case does the same three steps:
                    // load only rows with actual='1' through GetData, store the table name in the
                    // grid's Tag, then set the status caption. A Tag that matches no case loads
                    // nothing and leaves the grid's Tag and the caption from the previous view.
                    switch (tvForestyObjects.SelectedNode.Tag.ToString())
                    {
                        // The ::integer cast on code makes the sort numeric, so codes 2, 10 and 11
                        // come out in that order instead of 10, 11, 2 as text would sort. A code
                        // that is not integer text makes PostgreSQL reject the whole query, which
                        // ends in the catch.
                        case "t_special_protect_area": //КЛ
                           
                            // The primary key is the first selected column in every query of this
                            // switch; the quoted aliases become the column names of the result.
                            GetData("SELECT primarykey,code::integer as \"КЛ\", name as \"Наименование\",kod as \"Код\" FROM public.t_special_protect_area  where actual='1' order by code::integer;");
                            // The grid's Tag is written only after GetData returns, so if the
                            // query throws, the Tag still names the table shown before.
                            dgvForestData.Tag = "t_special_protect_area";
                            toolStripStatusLabel1.Text = "Активная таблица: ОЗУ";
                            break;
                        case "t_land_category": //КЛ Категория земель
                            // Same layout as the case above: code shown under КЛ and the separate
                            // kod column shown under Код.
                            GetData("SELECT primarykey,code::integer as \"КЛ\", name as \"Наименование\",kod as\"Код\" FROM public.t_land_category  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_land_category";
                            toolStripStatusLabel1.Text = "Активная таблица: Категория земель";
                            break;
                        case "t_accessibility":// Доступность Макет 16
                            GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_accessibility  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_accessibility";
                            toolStripStatusLabel1.Text = "Активная таблица: Доступность доп. макет 16";
                            break;
                        case "t_aesthetic_evaluation": //Эстетическая оценка Макет 21
                            GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_aesthetic_evaluation  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_aesthetic_evaluation";
                            toolStripStatusLabel1.Text = "Активная таблица: Эстетическая оценка доп. макет 21";
                            break;
                        case "t_analisys_fulfillment": //Доступность 15
                            GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_analisys_fulfillment  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_analisys_fulfillment";
                            toolStripStatusLabel1.Text = "Активная таблица: Доступность доп. макет 15";
                            break;
                        case "t_appraiser": //Таксатор
                            // Appraisers have no code column, so this list sorts alphabetically by
                            // name instead of numerically by code.
                            GetData("SELECT primarykey,name as \"Имя\" FROM public.t_appraiser  where actual='1' order by name;");
                            dgvForestData.Tag = "t_appraiser";
                            toolStripStatusLabel1.Text = "Активная таблица: Таксатор";
                            break;
                        case "t_availability_indication"://Доступность для хоз. воздействия Макет 28
                            GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_availability_indication  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_availability_indication";
                            toolStripStatusLabel1.Text = "Активная таблица: Доступность для хоз. воздействия доп.макет 28";
                            break;
                        case "t_breeding_evaluation"://Селекционная оценка Макет 26
                            GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_breeding_evaluation  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_breeding_evaluation";
                            toolStripStatusLabel1.Text = "Активная таблица: Селекционная оценка доп. макет 26";
                            break;
                        case "t_category_accounting"://Категория учета макет 14
                            GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_category_accounting  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_category_accounting";
                            toolStripStatusLabel1.Text = "Активная таблица: Категория учета доп. макет 14";
                            break;
                        case "t_category_of_loss"://Категория потерь макет 20
                            GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_category_of_loss  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_category_of_loss";
                            toolStripStatusLabel1.Text = "Активная таблица: Категория потерь доп. макет 20";
                            break;
                        case "t_category_of_raw": //Категория сырья Макет 16
                            GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_category_of_raw  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_category_of_raw";
                            toolStripStatusLabel1.Text = "Активная таблица: Категория сырья доп. макет 16";
                            break;
                        case "t_cause_of_death_poor_st": //Причина Макет 11, 15 (2 таблицы в одну сводим)
                            GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_cause_of_death_poor_st  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_cause_of_death_poor_st";
                            toolStripStatusLabel1.Text = "Активная таблица: Причина гибели или неудовлеворительного состояния доп. макет 11,15 тип повреждений доп. макет 12 ";
                            break;
                        case "t_chemical_stimulant":
                            GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_chemical_stimulant  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_chemical_stimulant";
                            toolStripStatusLabel1.Text = "Активная таблица: Химический стимулятор доп. макет 18 ";
                            break;
                        case "t_cover_type":
                            GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_cover_type  where actual='1' order by code::integer;"); ;
                            dgvForestData.Tag = "t_cover_type";
                            toolStripStatusLabel1.Text = "Активная таблица: Тип покрытия доп. макет 13";
                            break;
                        case "t_degree_of_swarding":
                            GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_degree_of_swarding  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_degree_of_swarding";
                            toolStripStatusLabel1.Text = "Активная таблица: Степень задерненения доп. макет 24";
                            break;
                        case "t_digression_stage":
                            GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_digression_stage  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_digression_stage";
                            toolStripStatusLabel1.Text = "Активная таблица: Cтадия дигресии доп. макет 21";
                            break;
                        case "t_econimic_mes_evaluation":
                            GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_econimic_mes_evaluation where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_econimic_mes_evaluation";
                            toolStripStatusLabel1.Text = "Активная таблица: Оценка доп. макет 15";
                            break;
                        case "t_economic_category":
                            GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_economic_category  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_economic_category";
                            toolStripStatusLabel1.Text = "Активная таблица:Хозяйственная категория";
                            break;
                        case "t_economic_section":
                            GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_economic_section  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_economic_section";
                            toolStripStatusLabel1.Text = "Активная таблица:Хозяйственная секция";
                            break;
                        case "t_evaluation":
                            GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_evaluation  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_evaluation";
                            toolStripStatusLabel1.Text = "Активная таблица: Подрост(оценка)";
                            break;
                        case "t_farmland_condition":
                            GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_farmland_condition  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_farmland_condition";
                            toolStripStatusLabel1.Text = "Активная таблица: Состояние макет 17";
                            break;
                        case "t_features_of_isolated":
                            GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_features_of_isolated  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_features_of_isolated";
                            toolStripStatusLabel1.Text = "Активная таблица: Особености выдела макет 23  состояние 13 макет";
                            break;
                        case "t_forest_inventory_org":
                            GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_forest_inventory_org  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_forest_inventory_org";
                            toolStripStatusLabel1.Text = "Активная таблица: Лесоустроительное предприятие";
                            break;
                        case "t_TypeOfPlot":
                            // From here on the queries drop the public. prefix and the trailing
                            // semicolon, so tables are found through the connection's search path.
                            // Unquoted mixed-case names such as t_TypeOfPlot are folded to lower
                            // case by PostgreSQL, but the case label must still match the node's
                            // Tag exactly.
                            GetData("Select primarykey, code::integer as \"Код\", Name as \"Наименование\", shorttitle as \"Краткое наименование\" from t_TypeOfPlot where actual='1' order by code::integer");
                            dgvForestData.Tag = "t_TypeOfPlot";
                            toolStripStatusLabel1.Text = "Активная таблица: Тип делянки";
                            break;
                        case "t_FirePreventionClass": //КПП
                            GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\" from t_FirePreventionClass where actual='1' order by code::integer");
                            dgvForestData.Tag = "t_FirePreventionClass";
                            toolStripStatusLabel1.Text = "Активная таблица: Класс пожарной опасности";
                            break;
                        case "t_TypeOfLVPC":
                            // The table is joined to itself: alias abc is the listed row, and the
                            // second copy is its parent reached through hierarchy, which fills
                            // Принадлежность. The left join keeps top-level rows, and their parent
                            // column comes back empty.
                            GetData("Select abc.primarykey, abc.code::integer as \"Код\", abc.name as \"Наименование\", t_typeoflvpc.name as \"Принадлежность\" from t_typeoflvpc as abc left join t_typeoflvpc on abc.hierarchy=t_typeoflvpc.primarykey where abc.actual='1' order by abc.code::integer");
                            dgvForestData.Tag = "t_TypeOfLVPC";
                            toolStripStatusLabel1.Text = "Активная таблица: Тип ЛВПЦ";
                            break;
                        case "t_ForOfIncorporation":
                            GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\", shorttitle as \"Аббревиатура\" from t_ForOfIncorporation where actual='1' order by code::integer");
                            dgvForestData.Tag = "t_ForOfIncorporation";
                            toolStripStatusLabel1.Text = "Активная таблица: Организационно правовая форма";
                            break;
                        case "t_Organization":
                            // Organizations are joined to their legal form through
                            // FormOfIncorporation, and the left join keeps organizations without
                            // one. Unqualified columns such as director, phone and email resolve
                            // to t_Organization only while t_ForOfIncorporation has no column of
                            // the same name; otherwise PostgreSQL reports an ambiguous column.
                            GetData("Select t_organization.primarykey, t_organization.code::integer as \"Код\", t_organization.name as \"Наименование\", t_ForOfIncorporation.name as \"Организационно-правовая форма\", director as \"Директор\", phone as \"Телефон\",  fax as \"Факс\", address as \"Юридический адрес\", email as \"Электронная почта\" from t_Organization left join t_ForOfIncorporation on t_Organization.FormOfIncorporation=t_ForOfIncorporation.primarykey where t_organization.actual='1' order by t_organization.code::integer");
                            dgvForestData.Tag = "t_Organization";
                            toolStripStatusLabel1.Text = "Активная таблица: Организация";
                            break;
                        case "t_KindOfUseForest":
                            GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\" from t_KindOfUseForest where actual='1' order by code::integer");
                            dgvForestData.Tag = "t_KindOfUseForest";
                            toolStripStatusLabel1.Text = "Активная таблица: Вид использования леса ";
                            break;
                        case "t_TypeIndicatorRLEZ":
                            GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\" from t_TypeIndicatorRLEZ where actual='1' order by code::integer");
                            dgvForestData.Tag = "t_TypeIndicatorRLEZ";
                            toolStripStatusLabel1.Text = "Активная таблица: Показатели РЛЭЗ";
                            break;
                        case "t_TypeIndicatorSS":
                            GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\" from t_TypeIndicatorSS where actual='1' order by code::integer");
                            dgvForestData.Tag = "t_TypeIndicatorSS";
                            toolStripStatusLabel1.Text = "Активная таблица: Показатели СС";
                            break;
                        case "t_TypeOfWork":
                            GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\" from t_TypeOfWork where actual='1' order by code::integer");
                            dgvForestData.Tag = "t_TypeOfWork";
                            toolStripStatusLabel1.Text = "Активная таблица: Тип работы";
                            break;
                        case "t_KindOfWork":
                            // As in the first two cases, code is shown under КЛ and kod under Код.
                            // The type of work name comes from t_typeofwork by a left join, so a
                            // kind of work with no type still appears.
                            GetData("Select t_kindofwork.primarykey, t_KindOfWork.code::integer as \"КЛ\", t_KindOfWork.name as \"Наименование\", t_typeOfWork.name as \"Тип работы\", t_KindOfWork.shorttitle as \"Аббревиатура\",  t_KindOfWork.schemeofwork as \"Схема работы\",t_KindOfWork.kod as \"Код\" from t_KindOfWork left join t_typeofwork on t_kindofwork.typeofwork=t_typeofwork.primarykey where t_kindofwork.actual='1' order by t_kindofwork.code::integer");
                            dgvForestData.Tag = "t_KindOfWork";
                            toolStripStatusLabel1.Text = "Активная таблица: Вид работы";
                            break;
                        case "t_CategoryOfProtection":
                            // The join condition uses forestgroup unqualified; it resolves to
                            // t_CategoryOfProtection only while t_forestgroup has no column with
                            // that name.
                            GetData("Select t_categoryofprotection.primarykey, t_CategoryOfProtection.code::integer as \"Код\", t_CategoryOfProtection.name as \"Наименование\", t_forestgroup.name as \"Лесная группа\" from t_CategoryOfProtection left join t_forestgroup  on forestgroup=t_forestgroup.primarykey where t_categoryofprotection.actual='1' order by t_categoryofprotection.code::integer");
                            dgvForestData.Tag = "t_CategoryOfProtection";
                            toolStripStatusLabel1.Text = "Активная таблица: Категория защитности";
                            break;
                        case "t_ForestSpecies":
                            // Forest species show a type and an abbreviation next to the usual
                            // code and name, still ordered numerically by code.
                            GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\", type as \"Тип\", shorttitle as \"Аббревиатура\" from t_ForestSpecies where actual='1' order by code::integer");
                            dgvForestData.Tag = "t_ForestSpecies";
                            toolStripStatusLabel1.Text = "Активная таблица: Порода леса";
                            break;
                        case "t_ForestGroup":
                            GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\" from t_ForestGroup where actual='1' order by code::integer");
                            dgvForestData.Tag = "t_ForestGroup";
                            toolStripStatusLabel1.Text = "Активная таблица: Группа леса";
                            break;
                        case "t_TypeOfWaterBody":
                            GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\" from t_TypeOfWaterBody where actual='1' order by code::integer");
                            dgvForestData.Tag = "t_TypeOfWaterBody";
                            toolStripStatusLabel1.Text = "Активная таблица: Тип водного объекта";
                            break;
                        case "t_TypeOOPT":
                            GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\" from t_TypeOOPT where actual='1' order by code::integer");
                            dgvForestData.Tag = "t_TypeOOPT";
                            toolStripStatusLabel1.Text = "Активная таблица: Тип ООПТ";
                            break;
                        case "t_Species":
                            // Species use a column named cod, sorted without the integer cast, so
                            // the row order follows that column's own type.
                            GetData("Select primarykey, cod as \"Код\", name as \"Наименование\", description as \"Примечание\" from t_Species where actual='1' order by cod");
                            dgvForestData.Tag = "t_Species";
                            toolStripStatusLabel1.Text = "Активная таблица: Биологический вид";
                            break;
                        case "t_IntactForestLandscapes":
                            // This table shows type and description in place of a name column,
                            // ordered numerically by code.
                            GetData("Select primarykey, code::integer as \"Код\", type as \"Тип\", description as \"Примечание\" from t_IntactForestLandscapes where actual='1' order by code::integer");
                            dgvForestData.Tag = "t_IntactForestLandscapes";
                            toolStripStatusLabel1.Text = "Активная таблица: Тип малонарушенной территории";
                            break;
                        case "t_Department":
                            GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\", fullname as \"Полное наименование\", cabinet as \"Кабинет\" from t_Department where actual='1' order by code::integer");
                            dgvForestData.Tag = "t_Department";
                            toolStripStatusLabel1.Text = "Активная таблица: Отдел";
                            break;
                        case "t_Post":
                            GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\" from t_Post where actual='1' order by code::integer");
                            dgvForestData.Tag = "t_Post";
                            toolStripStatusLabel1.Text = "Активная таблица: Должность";
                            break;
                        case "t_TypeOfCommercialActivity":
                            GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\", description as \"Примечание\" from t_TypeOfCommercialActivity where actual='1' order by code::integer");
                            dgvForestData.Tag = "t_TypeOfCommercialActivity";
                            toolStripStatusLabel1.Text = "Активная таблица: Вид хоз. дейтельности";
                            break;
                        case "t_OOPT":
                            // There is no ORDER BY here, so PostgreSQL returns the protected areas
                            // in no guaranteed order. The type name comes from t_TypeOOPT by a
                            // left join.
                            GetData("Select t_OOPT.primarykey, t_OOPT.name as \"Наименование\", t_typeOOPT.name as \"Тип ООПТ\" from t_OOPT left join t_TypeOOPT on t_OOPT.Type=t_TypeOOPT.primaryKey where t_OOPT.actual='1'");
                            dgvForestData.Tag = "t_OOPT";
                            toolStripStatusLabel1.Text = "Активная таблица: ООПТ";
                            break;
                        case "t_TypeOfForest":
                            // Here the Name column is shown under the abbreviation header, and
                            // description is shown as the full name.
                            GetData("Select primarykey, code::integer as \"Код\", Name as \"Аббревиатура\", description as \"Полное наименование\" from t_TypeOfForest where actual='1' order by code::integer");
                            dgvForestData.Tag = "t_TypeOfForest";
                            toolStripStatusLabel1.Text = "Активная таблица: Тип леса";
                            break;
                        case "t_TypeOfForestConditions":
                            GetData("Select primarykey, code::integer as \"Код\", Name as \"Наименование\", description as \"Описание\" from t_TypeOfForestConditions where actual='1' order by code::integer");
                            dgvForestData.Tag = "t_TypeOfForestConditions";
                            toolStripStatusLabel1.Text = "Активная таблица: Тип ТЛУ";
                            break;
                        case "t_type_of_pasture"://Тип сенокоса пастбища макет 17
                            GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_type_of_pasture  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_type_of_pasture";
                            toolStripStatusLabel1.Text = "Активная таблица: Тип сенокоса пастбища макет 17";
                            break;
                        case "t_quality_of_land":
                            GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_quality_of_land   where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_quality_of_land";
                            toolStripStatusLabel1.Text = "Активная таблица: Качество угодья макет 17";
                            break;
                        case "t_user_type":
                            GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_user_type  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_user_type";
                            toolStripStatusLabel1.Text = "Активная таблица: Пользователь макет 17";
                            break;
                        case "t_use_of_road":
                            GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_use_of_road  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_use_of_road";
                            toolStripStatusLabel1.Text = "Активная таблица: Назначение дороги макет 13 макет";
                            break;
                        case "t_season_action":
                            GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_season_action  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_season_action";
                            toolStripStatusLabel1.Text = "Активная таблица: Сезонность действий 13 макет";
                            break;
                        case "t_way_of_creating":
                            GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_way_of_creating  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_way_of_creating";
                            toolStripStatusLabel1.Text = "Активная таблица: Способ создания 11 макет";
                            break;
                        case "t_forest_plantations_condition":
                            GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_forest_plantations_condition  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_forest_plantations_condition";
                            toolStripStatusLabel1.Text = "Активная таблица: Состояние лесных культр Макет 11";
                            break;
                        case "t_type_of_swamp":
                            GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_type_of_swamp  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_type_of_swamp";
                            toolStripStatusLabel1.Text = "Активная таблица: Тип болот макет 19";
                            break;
                        case "t_type_of_vegetation":
                            GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_type_of_vegetation  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_type_of_vegetation";
                            toolStripStatusLabel1.Text = "Активная таблица: Тип растительности макет 19";
                            break;
                        case "t_kind_of_damage":
                            GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_kind_of_damage  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_kind_of_damage";
                            toolStripStatusLabel1.Text = "Активная таблица: Вид повреждения (макет 12)";
                            break;
                        case "t_grade_of_damage":
                            GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_grade_of_damage  where actual='1' order by code::integer;");
                            dgvForestData.Tag = "t_grade_of_damage";
                            toolStripStatusLabel1.Text = "Активная таблица: Степень повреждения  насаждений макет 12";
                            break;
                    }
                #endregion

                }
                else


                #region Отображение дерева ТП

                if ((tvForestyObjects.SelectedNode.FullPath).StartsWith("Лесное хозяйство\\Лесной фонд"))
                {
                    // The prefix has no trailing backslash, so the Лесной фонд node itself matches
                    // as Level 1. A Level 2 node is a forestry whose children are listed, Level 3
                    // is a district forestry whose quarters are listed, Level 4 opens a quarter
                    // card and Level 5 opens the taxation form. From Level 2 down, the node's Name
                    // is used as a record key.
                    switch (tvForestyObjects.SelectedNode.Level)
                    {
                        case 1:
                            // Top-level forestries are the rows with no Hierarchy parent.
                            // Data.PatId is cleared because this list has no parent record.
                            GetData("select primaryKey,name as \"Наименование\",  YearForestRegulation as \"Год лесоустройства\", YearOfGraduationRelevance as \"Год окончания лесоустройства\"  from t_foresty where Hierarchy is NULL and actual='1'");
                            Data.PatId = null;
                            dgvForestData.Tag = "t_Foresty";
                            toolStripStatusLabel1.Text = "Активная таблица: Лесничества";
                            break;
                        case 2:
                            // Lists the district forestries whose Hierarchy points at the clicked
                            // forestry, with their quarter areas summed. With quarters of 120 and
                            // 80 the column shows 200. With no quarters, the left join and GROUP
                            // BY still give one row, but the sum is empty because sum over only
                            // nulls is null. Doubling single quotes keeps the node Name inside one
                            // SQL string literal, so a'b is sent as 'a''b'.
                            GetData("select t_foresty.primaryKey, name as \"Наименование\",sum(area) as \"Площадь кварталов\",  YearForestRegulation as \"Год лесоустройства\", YearOfGraduationRelevance as \"Год окончания лесоустройства\" from t_foresty left join t_forestquarter on t_forestquarter.forestdistrict=t_foresty.primarykey where Hierarchy='" + tvForestyObjects.SelectedNode.Name.Replace("'", "''") + "' and t_foresty.actual='1'  group by t_foresty.primaryKey,name,YearForestRegulation,YearOfGraduationRelevance");
                            // The clicked forestry's key becomes the parent id of the rows now
                            // listed. The grid's Tag stays t_Foresty, the same table as the Level
                            // 1 list.
                            Data.PatId = tvForestyObjects.SelectedNode.Name.ToString();
                            dgvForestData.Tag = "t_Foresty";
                            toolStripStatusLabel1.Text = "Активная таблица: Участковые лесничества";
                            break;
                        case 3:
                            // Lists the quarters of the clicked district forestry, ordered
                            // numerically by number. PossibilityOfRenting is cast to int and then
                            // to boolean, so the grid gets a true/false column. Fire class and
                            // LVPC type names come from left joins and stay empty when a quarter
                            // has none.
                            GetData(" select t_ForestQuarter.primaryKey, t_ForestQuarter.Number::integer as  \"Номер квартала\", t_ForestQuarter.Area as \"Площадь\",t_forestQuarter.MaturingArea as \"Площадь приспевающих\", t_forestQuarter.AreaRipe as \"Площадь спелых\",Cast(t_forestQuarter.PossibilityOfRenting as int)::boolean  as \"Возможность аренды\", t_FirePreventionClass.Name as \"Класс пожарной опасности\",t_TypeOfLVPC.Name as \"Тип ЛВПЦ\" from t_ForestQuarter left join t_FirePreventionClass on t_ForestQuarter.FireHazard=t_FirePreventionClass.primaryKey  left join  t_TypeOfLVPC on t_ForestQuarter.TypeOfLVPC=t_TypeOfLVPC.primaryKey  where ForestDistrict='" + tvForestyObjects.SelectedNode.Name.Replace("'", "''") + "' and t_ForestQuarter.actual='1' order by Number::integer ");
                            // The district forestry's key becomes the parent id for the quarter
                            // list.
                            Data.PatId = tvForestyObjects.SelectedNode.Name.ToString();
                            dgvForestData.Tag = "t_ForestQuarter";
                            toolStripStatusLabel1.Text = "Активная таблица: Лесные кварталы";
                            break;
                        case 4:
                            // A quarter node opens its card instead of reloading the grid. The
                            // quarter key goes into Data.CurId before the card is constructed, and
                            // FormActivate receives the new form through the ftemp field.
                            Data.CurId = tvForestyObjects.SelectedNode.Name.ToString();
                            ftemp = new fForestQuarterCard();
                            FormActivate(ftemp);
                            break;
                        case 5:
                            Data.CurId = tvForestyObjects.SelectedNode.Name.ToString();
                            // The node under a quarter opens TaxIsolform directly with Show rather
                            // than through FormActivate, after its key is stored in Data.CurId.
                            // Each double-click creates a new form instance.
                            TaxIsolform TaxationForm = new TaxIsolform();
                            TaxationForm.Show();
                            break;
                    }
                }
                #endregion
                else

                #region Отображение дерева аренды
                    if ((tvForestyObjects.SelectedNode.FullPath).StartsWith("Лесное хозяйство\\Аренда\\Договор"))
                    {
                        // Levels count from the root Лесное хозяйство: the Договор node itself is
                        // Level 2, a contract is Level 3, and Levels 5 and 7 open cards. Levels 4
                        // and 6 have no case and do nothing. The prefix has no trailing backslash,
                        // so any sibling whose text begins with Договор also enters this branch.
                        switch (tvForestyObjects.SelectedNode.Level)
                        {
                            case 2:
                                // Lists all contracts, with tenant, forestry and development
                                // project added by left joins. Projects join on their
                                // LeaseContract, so a contract with two projects appears in two
                                // rows, and a contract with none shows empty project columns.
                                // Data.PatId is not set here and keeps its previous value.
                                GetData("select t_LeaseContract.primaryKey, number as \"Номер договора\", t_LeaseContract.DateOfSigning as \"Дата подписания\",t_LeaseContract.StartDate as \"Дата начала действия\",t_LeaseContract.ExpirationDate as \"Дата конца действия\",t_Organization.Name as \"Арендатор\",t_foresty.Name as \"Лесничество\",t_ForestDevelopmentProject.NumberOfTheOrder as \"Номер приказа проекта освоения леса\",  t_ForestDevelopmentProject.DateOfTheOrder as \"Дата подписания приказа\", t_ForestDevelopmentProject.StartDate as \"Дата начала проекта освоения\", t_ForestDevelopmentProject.ExpirationDate as \"Дата окончания проектаосвоения\" from  t_LeaseContract left join t_Organization on t_Organization.primaryKey=t_LeaseContract.Renter  left join t_foresty on t_foresty.primaryKey=t_LeaseContract.Foresty  left join t_ForestDevelopmentProject on t_ForestDevelopmentProject.LeaseContract=t_LeaseContract.primarykey   where t_LeaseContract.actual='1' order by number");
                                dgvForestData.Tag = "t_LeaseContract";
                                toolStripStatusLabel1.Text = "Активная таблица: Договоры аренды";
                                break;
                            case 3:
                                // Lists the rented quarters of the clicked contract. t_Foresty is
                                // joined twice: once for the district forestry owning the quarter,
                                // and once as PatForesty for that district's parent through
                                // hierarchy. Two keys come back: the quarter's first and the
                                // rented-quarter row's second.
                                GetData("Select t_forestQuarter.primaryKey,t_RentedQuarter.primaryKey, t_forestQuarter.Number as \"Номер квартала\", t_LeaseContract.number as \"Номер договора аренды\", t_organization.name as \"Арендатор\", t_foresty.name as \" Участковое Лесничество\", PatForesty.name as \"Лесничество\",  DateOfCommencementOfTheLease as \"Дата начала аренды\",ExpiryDateOfTheLease as \"Дата окончания аренды\", LeaseArea as \"Арендованная площадь\"  from t_RentedQuarter left join t_Organization on t_Organization.primaryKey=t_RentedQuarter.Renter left join t_ForestQuarter on t_ForestQuarter.primaryKey=t_RentedQuarter.ForestQuarter left join t_LeaseContract on t_LeaseContract.primaryKey=t_RentedQuarter.LeaseContract left join t_Foresty on t_foresty.primaryKey=t_ForestQuarter.ForestDistrict left join t_Foresty as PatForesty on t_foresty.hierarchy=PatForesty.PrimaryKey where LeaseContract='" + tvForestyObjects.SelectedNode.Name.Replace("'", "''") + "' and t_RentedQuarter.actual='1' order by t_ForestQuarter.Number");
                                // Column index 1 is the rented-quarter key, which is hidden here.
                                // This relies on the grid already holding the new result's columns
                                // when GetData returns; with fewer than two columns the indexer
                                // throws and the catch reports it.
                                dgvForestData.Columns[1].Visible = false;
                                // The contract key becomes the parent id for the rented-quarter
                                // list.
                                Data.PatId = tvForestyObjects.SelectedNode.Name;
                                dgvForestData.Tag = "t_RentedQuarter";
                                toolStripStatusLabel1.Text = "Активная таблица: Арендованные кварталы";
                                break;
                            case 5:
                                // A quarter reached through a contract opens the same quarter card
                                // as in the forest-fund tree, but from two levels deeper.
                                Data.CurId = tvForestyObjects.SelectedNode.Name.ToString();
                                ftemp = new fForestQuarterCard();
                                FormActivate(ftemp);
                                break;
                            case 7:
                                // At Level 7 the parent node's Name decides the card:
                                // t_TaxationIsolated opens the taxation form, and t_Plot opens the
                                // plot card. Any other parent does nothing. The two ifs are
                                // independent, but a Name can equal only one of them.
                                if (tvForestyObjects.SelectedNode.Parent.Name.ToString() == "t_TaxationIsolated")
                                {
                                    // In both Level 7 branches, Data.CurId is set before the form
                                    // is constructed.
                                    Data.CurId = tvForestyObjects.SelectedNode.Name.ToString();
                                    TaxIsolform TaxationForm = new TaxIsolform();
                                    TaxationForm.Show();
                                }
                                if (tvForestyObjects.SelectedNode.Parent.Name.ToString() == "t_Plot")
                                {
                                    Data.CurId = tvForestyObjects.SelectedNode.Name.ToString();
                                    ftemp = new fPlotCard();
                                    // The node's text is appended to the plot card's title after a
                                    // space, so a card titled X opened from node 12 reads "X 12".
                                    ftemp.Text = ftemp.Text + " " + tvForestyObjects.SelectedNode.Text.ToString();
                                    FormActivate(ftemp);
                                }
                                break;
                        }
                    }
                #endregion
                else

                #region Документы
                    if ((tvForestyObjects.SelectedNode.FullPath).StartsWith("Документы"))
                {
                    // The root Документы node is Level 0 and has no case, so double-clicking it
                    // only runs the resets at the top. Level 1 is chosen by the node's Name.
                    // Levels 2 and 3 use the node's Name as the key of a lease contract and of a
                    // development project.
                    switch (tvForestyObjects.SelectedNode.Level)
                    {
                        case 1:
                            // The three Name checks are separate ifs over exact, case-sensitive
                            // strings, and a Level 1 node with any other Name loads nothing. None
                            // of the Level 1 queries has an ORDER BY, so row order is left to
                            // PostgreSQL.
                            if (tvForestyObjects.SelectedNode.Name == "t_salecontract")
                            {
                                // Lists sale contracts with the buyer's name from t_Organization.
                                // The unqualified date columns resolve to t_salecontract only
                                // while t_Organization has no columns with those names.
                                GetData("SELECT  t_salecontract.primaryKey ,t_salecontract.Number as \"Номер контракта\",DateOfSigning as \"Дата подписания\" ,StartDate as \"Дата начала\",ExpirationDate as \"Дата окончания\",t_Organization.Name as \"Покупатель\" FROM t_salecontract left join t_Organization on t_Organization.primaryKey=t_salecontract.Customer  where t_salecontract.Actual='1'");
                                dgvForestData.Tag = "t_SaleContract";
                                toolStripStatusLabel1.Text = "Активная таблица: Договоры продажи";
                            }
                            if (tvForestyObjects.SelectedNode.Name == "t_contractlogging")
                            {
                                // Lists logging contracts joined to the harvesting organization
                                // and to their declaration, which supplies its number. The left
                                // joins keep contracts that lack either one.
                                GetData("SELECT  t_ContractLogging.primaryKey ,t_ContractLogging.Number as \"Номер контракта\",t_ContractLogging.Date as \"Дата подписания\" ,t_ContractLogging.StartDate as \"Дата начала\",t_ContractLogging.ExpirationDate as \"Дата окончания\",t_Organization.Name as \"Лесозаготовитель\",t_Declaration.Number as \"Номер декларации\",ScopeOfWork as \"Объем работ\"  FROM t_ContractLogging left join t_Organization on t_Organization.primaryKey=t_ContractLogging.HarvestingOrganization left join t_Declaration on t_Declaration.primaryKey=t_ContractLogging.Declaration where t_ContractLogging.Actual='1'");
                                dgvForestData.Tag = "t_ContractLogging";
                                toolStripStatusLabel1.Text = "Активная таблица: Договоры лесозаготовки";
                            }
                            if (tvForestyObjects.SelectedNode.Name == "t_ForestDevelopmentProject")
                            {
                                // The full project list has no parent contract, so Data.PatId is
                                // cleared and Add is disabled for this view. The reset at the top
                                // turns Add back on at the next double-click.
                                GetData("SELECT  t_ForestDevelopmentProject.primaryKey,NumberOfTheOrder as \"Номер приказа\",DateOfTheOrder as  \"Дата приказа\",t_ForestDevelopmentProject.StartDate as  \"Дата начала\",t_ForestDevelopmentProject.ExpirationDate as  \"Дата окончания\",t_LeaseContract.Number \"Договор аренды\" FROM t_ForestDevelopmentProject left join t_LeaseContract on t_ForestDevelopmentProject.LeaseContract=t_LeaseContract.primaryKey where t_ForestDevelopmentProject.actual='1'");
                                Data.PatId = null;
                                bAdd.Enabled = false;
                                dgvForestData.Tag = "t_ForestDevelopmentProject";
                                toolStripStatusLabel1.Text = "Активная таблица: Проекты освоения леса (все)";
                            }
                            break;
                        case 2:
                            // Same columns as the full project list, limited to projects whose
                            // LeaseContract equals the clicked node's Name. The Name is
                            // quote-doubled the same way as in the other filtered queries.
                            GetData("SELECT  t_ForestDevelopmentProject.primaryKey,NumberOfTheOrder as \"Номер приказа\",DateOfTheOrder as  \"Дата приказа\",t_ForestDevelopmentProject.StartDate as  \"Дата начала\",t_ForestDevelopmentProject.ExpirationDate as  \"Дата окончания\",t_LeaseContract.Number \"Договор аренды\" FROM t_ForestDevelopmentProject left join t_LeaseContract on t_ForestDevelopmentProject.LeaseContract=t_LeaseContract.primaryKey where t_ForestDevelopmentProject.actual='1' and t_ForestDevelopmentProject.LeaseContract='" + tvForestyObjects.SelectedNode.Name.Replace("'", "''") + "'");
                            // The lease contract's key becomes the parent id for this filtered
                            // project list.
                            Data.PatId = tvForestyObjects.SelectedNode.Name.ToString();
                            dgvForestData.Tag = "t_ForestDevelopmentProject";
                            toolStripStatusLabel1.Text = "Активная таблица: Проекты освоения леса (По договорам аренды)";
                            break;
                        case 3:
                            // Lists the declarations of the clicked development project, with the
                            // kind of forest use and the project's order number added by left
                            // joins. The node's Name filters on the declaration's project column.
                            GetData("SELECT t_Declaration.primaryKey,t_Declaration.Number as \"Номер декларации\",t_Declaration.Date  as \"Дата подписания\",t_Declaration.StartDate as \"Дата начала\",t_Declaration.ExpirationDate as \"Дата Окончания\",t_KindOfUseForest.Name as \"Вид использования леса\",t_ForestDevelopmentProject.NumberOfTheOrder as \"Приказ проекта освоения леса\" FROM t_Declaration left join t_KindOfUseForest on t_Declaration.KindOfUseForest=t_KindOfUseForest.primaryKey left join t_ForestDevelopmentProject on t_Declaration.ForestDevelopentProject=t_ForestDevelopmentProject.primaryKey where t_Declaration.actual='1' and t_Declaration.ForestDevelopentProject='" + tvForestyObjects.SelectedNode.Name.Replace("'", "''") + "'");
                            // The project's key becomes the parent id for the declaration list.
                            Data.PatId = tvForestyObjects.SelectedNode.Name.ToString();
                            dgvForestData.Tag = "t_Declaration";
                            toolStripStatusLabel1.Text = "Активная таблица: Декларации";
                            break;
                    }
                }

            }
            #endregion

            catch (Exception e1) { MessageBox.Show(e1.Message); }

        }

    }
}
