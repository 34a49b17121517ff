/*
 * Loads the main grid with the active rows of whichever table the grid's Tag names, and handles
 * the delete, add, edit, tree-collapse and report-menu actions around it. updateDataGrid stores
 * the parent key from its event args in Data.PatId, runs one query chosen by the Tag, expands the
 * matching tree nodes, and then reselects the previously selected row by its key. The delete
 * handler marks the selected row inactive and calls updateDataGrid again with the same Data.PatId.
 * The add and edit handlers pass context to FormChose only through Data.IsEdit and Data.CurId. The
 * report menu items set Data.ReportId before opening a selection form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;

namespace ZaldeTro
{
    public partial class fMain : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit between single quotes in SQL text, for
        /// example a'b becomes a''b. A null input comes back as null, and C# string concatenation
        /// turns that into nothing between the quotes.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Queries are built from the Tag and Data.PatId, so both must be set before this runs.
        /// Only NpgsqlException is caught here. A null Tag or a failed tree lookup throws other
        /// exceptions that reach the caller; when the caller is the delete handler, its catch-all
        /// handles them.
        /// </summary>
        void updateDataGrid(object sender, UpdateEventArgs e)
        {
            try
            {

                // Stays empty when no row is selected or the first cell of the selected row is
                // null.
                string CurrentlyValueTaxIsol = "";
                // Remembered so that the same tree node can be put back as selected after the
                // reload and the node expansions below.
                TreeNode selectedNode = tvForestyObjects.SelectedNode;
                // Must be assigned before the switch, because several cases put Data.PatId into
                // their WHERE clause and use it as a tree node key.
                Data.PatId = e.Patid;
                if (dgvForestData.SelectedRows.Count > 0)
                {
                    // Guards the ToString call below against a null cell value.
                    if (dgvForestData.SelectedRows[0].Cells[0].Value != null)
                    {
                        CurrentlyValueTaxIsol = dgvForestData.SelectedRows[0].Cells[0].Value.ToString();
                    }
                }

                // The Tag must hold the table name, and matching is exact and case-sensitive. A
                // Tag that matches no case runs no query and leaves the grid as it was. Every
                // query returns a key column first, so column 0 is the key that the reselection
                // loop and the buttons read.
                switch (dgvForestData.Tag.ToString())
                {
                    // The plain lookup tables share one pattern. The code is cast to integer so
                    // that sorting is numeric (2 comes before 10, where text sorting would put
                    // '10' first). The actual='1' filter hides rows that the delete handler has
                    // set to '0'.
                    case "t_type_of_pasture"://тип пастбища
                        GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_type_of_pasture  where actual='1' order by code::integer;");
                        break;
                    case "t_quality_of_land"://качество
                        GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_quality_of_land   where actual='1' order by code::integer;");
                        break;
                    case "t_user_type"://тип пользователя
                        GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_user_type  where actual='1' order by code::integer;");
                        break;
                    case "t_use_of_road"://езда
                        GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_use_of_road  where actual='1' order by code::integer;");
                        break;
                    case "t_season_action"://сезон
                        GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_season_action  where actual='1' order by code::integer;");
                        break;
                    case "t_way_of_creating": //способы создания
                        GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_way_of_creating  where actual='1' order by code::integer;");
                        break;
                    case "t_forest_plantations_condition": //состояние лесных насаждений
                        GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_forest_plantations_condition  where actual='1' order by code::integer;");
                        break;
                    case "t_type_of_swamp":// тип болота
                        GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_type_of_swamp  where actual='1' order by code::integer;");
                        break;
                    case "t_type_of_vegetation"://тип растительности
                        GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_type_of_vegetation  where actual='1' order by code::integer;");
                        break;
                    case "t_kind_of_damage": //вид нарушения
                        GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_kind_of_damage  where actual='1' order by code::integer;");
                        break;
                    case "t_grade_of_damage":// степень повреждения
                        GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_grade_of_damage  where actual='1' order by code::integer;");
                        break;
                    case "t_land_category":// категории земель
                        // In this case and the next one, code is shown under the "КЛ" header and a
                        // separate kod column takes the "Код" header.
                        GetData("SELECT primarykey,code::integer as \"КЛ\", name as \"Наименование\",kod as \"Код\" FROM public.t_land_category  where actual='1' order by code::integer;");
                        break;
                    case "t_special_protect_area":// ООПТ
                        GetData("SELECT primarykey,code::integer as \"КЛ\", name as \"Наименование\",kod as \"Код\" FROM public.t_special_protect_area  where actual='1' order by code::integer;");
                        break;
                    case "t_accessibility":// доступность
                        GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_accessibility  where actual='1' order by code::integer;");
                        break;
                    case "t_aesthetic_evaluation":// эст.оценка
                        GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_aesthetic_evaluation  where actual='1' order by code::integer;");
                        break;
                    case "t_analisys_fulfillment":// анализ выполнения
                        GetData("SELECT primarykey,code::integer as \"Код\", name as \"Наименование\" FROM public.t_analisys_fulfillment  where actual='1' order by code::integer;");
                        break;
                    case "t_appraiser":// оценщик
                        // This table has no code column, so rows are sorted by name.
                        GetData("SELECT primarykey,name as \"Имя\" FROM public.t_appraiser  where actual='1' order by name;");
                        break;
                    case "t_availability_indication":// наличие показателя
                        // Sorted by name rather than by code, and the next case is sorted the same
                        // way.
                        GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_availability_indication  where actual='1' order by name;");
                        break;
                    case "t_breeding_evaluation":// породный состав
                        GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_breeding_evaluation  where actual='1' order by name;");
                        break;
                    case "t_category_accounting":// г.качество
                        GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_category_accounting  where actual='1' order by code::integer;");
                        break;
                    case "t_category_of_loss":// категории потерь
                        GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_category_of_loss  where actual='1' order by code::integer;");
                        break;
                    case "t_category_of_raw":// категории сырья
                        GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_category_of_raw  where actual='1' order by code::integer;");
                        break;
                    case "t_cause_of_death_poor_st":// причина отсутствия
                        GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_cause_of_death_poor_st  where actual='1' order by code::integer;");
                        break;
                    case "t_chemical_stimulant":// Хим. улучшения
                        GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_chemical_stimulant  where actual='1' order by code::integer;");
                        break;
                    case "t_cover_type":// почва
                        GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_cover_type  where actual='1' order by code::integer;");
                        break;
                    case "t_degree_of_swarding":// степень задернения
                        GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_degree_of_swarding  where actual='1' order by code::integer;");
                        break;
                    case "t_digression_stage": //стадия деградации
                        GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_digression_stage  where actual='1' order by code::integer;");
                        break;
                    case "t_econimic_mes_evaluation":// эконом. классы
                        GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_econimic_mes_evaluation  where actual='1' order by code::integer;");
                        break;
                    case "t_economic_category":// эконом. категории
                        GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_economic_category  where actual='1' order by code::integer;");
                        break;
                    case "t_economic_section":// эконом. разделы
                        GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_economic_section  where actual='1' order by code::integer;");
                        break;
                    case "t_evaluation":// оценка
                        GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_evaluation  where actual='1' order by code::integer;");
                        break;
                    case "t_farmland_condition":// состояние пашни
                        GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_farmland_condition  where actual='1' order by code::integer;");
                        break;
                    case "t_features_of_isolated":// особенности выделов
                        GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_features_of_isolated  where actual='1' order by code::integer;");
                        break;
                    case "t_forest_inventory_org":// учреждения, осуществляющие лесоустр.
                        GetData("SELECT primarykey,code::integer as \"Код\",name as \"Наименование\" FROM public.t_forest_inventory_org  where actual='1' order by code::integer;");
                        break;
                    case "t_TypeOfPlot": // тип участка
                        // Also returns shorttitle as a fourth column.
                        GetData("Select primarykey, code::integer as \"Код\", Name as \"Наименование\", shorttitle as \"Краткое наименование\" from t_TypeOfPlot where actual='1' order by code::integer");
                        break;
                    case "t_FirePreventionClass": 
                        GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\" from t_FirePreventionClass where actual='1' order by code::integer");
                        break;
                    case "t_TypeOfLVPC": 
                        // Self-join in which abc is the listed row and the unaliased copy is the
                        // row its hierarchy points to, which supplies the parent's name. The left
                        // join keeps rows without a parent and gives them a null name. Only abc is
                        // filtered on actual, so a parent that has been marked inactive still
                        // supplies its name.
                        GetData("Select abc.primarykey, abc.code::integer as \"Код\", abc.name as \"Наименование\", t_typeoflvpc.name as \"Принадлежность\" from t_typeoflvpc as abc left join t_typeoflvpc on abc.hierarchy=t_typeoflvpc.primarykey where abc.actual='1' order by abc.code::integer");
                        break;
                    case "t_ForOfIncorporation":
                        GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\", shorttitle as \"Аббревиатура\" from t_ForOfIncorporation where actual='1' order by code::integer");
                        break;
                    case "t_Organization": 
                        // The left join keeps organizations whose FormOfIncorporation has no match
                        // and shows an empty form column for them.
                        GetData("Select t_organization.primarykey, t_organization.code::integer as \"Код\", t_organization.name as \"Наименование\", t_ForOfIncorporation.name as \"Организационно-правовая форма\", director as \"Директор\", phone as \"Телефон\",  fax as \"Факс\", address as \"Юридический адрес\", email as \"Электронная почта\" from t_Organization left join t_ForOfIncorporation on t_Organization.FormOfIncorporation=t_ForOfIncorporation.primarykey where t_organization.actual='1' order by t_organization.code::integer");
                        break;
                    case "t_KindOfUseForest":
                        GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\" from t_KindOfUseForest where actual='1' order by code::integer");
                        break;
                    case "t_TypeIndicatorRLEZ":
                        GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\" from t_TypeIndicatorRLEZ where actual='1' order by code::integer");
                        break;
                    case "t_TypeIndicatorSS": 
                        GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\" from t_TypeIndicatorSS where actual='1' order by code::integer");
                        break;
                    case "t_TypeOfWork": 
                        GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\" from t_TypeOfWork where actual='1' order by code::integer");
                        break;
                    case "t_KindOfWork": 
                        // The left join keeps kinds of work that have no type and adds the type's
                        // name beside each one.
                        GetData("Select t_kindofwork.primarykey, t_KindOfWork.code::integer as \"КЛ\", t_KindOfWork.name as \"Наименование\", t_typeOfWork.name as \"Тип работы\", t_KindOfWork.shorttitle as \"Аббревиатура\",  t_KindOfWork.schemeofwork as \"Схема работы\",kod as \"Код\" from t_KindOfWork left join t_typeofwork on t_kindofwork.typeofwork=t_typeofwork.primarykey where t_kindofwork.actual='1' order by t_kindofwork.code::integer");
                        break;
                    case "t_CategoryOfProtection": 
                        // The join condition uses the column forestgroup without a table prefix.
                        GetData("Select t_categoryofprotection.primarykey, t_CategoryOfProtection.code::integer as \"Код\", t_CategoryOfProtection.name as \"Наименование\", t_forestgroup.name as \"Лесная группа\" from t_CategoryOfProtection left join t_forestgroup  on forestgroup=t_forestgroup.primarykey where t_categoryofprotection.actual='1' order by t_categoryofprotection.code::integer");
                        break;
                    case "t_ForestSpecies": 
                        GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\", type as \"Тип\", shorttitle as \"Аббревиатура\" from t_ForestSpecies where actual='1' order by code::integer");
                        break;
                    case "t_ForestGroup": 
                        GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\" from t_ForestGroup where actual='1' order by code::integer");
                        break;
                    case "t_TypeOfWaterBody":
                        GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\" from t_TypeOfWaterBody where actual='1' order by code::integer");
                        break;
                    case "t_TypeOOPT": 
                        GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\" from t_TypeOOPT where actual='1' order by code::integer");
                        break;
                    case "t_Species": 
                        // This table's code column is cod, and it is used both for display and for
                        // ordering.
                        GetData("Select primarykey, cod::integer as \"Код\", name as \"Наименование\", description as \"Примечание\" from t_Species where actual='1' order by cod::integer");
                        break;
                    case "t_IntactForestLandscapes": 
                        // There is no name column here: type and description are shown instead.
                        GetData("Select primarykey, code::integer as \"Код\", type as \"Тип\", description as \"Примечание\" from t_IntactForestLandscapes where actual='1' order by code::integer");
                        break;
                    case "t_Department": 
                        GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\", fullname as \"Полное наименование\", cabinet as \"Кабинет\" from t_Department where actual='1' order by code::integer");
                        break;
                    case "t_Post": 
                        GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\" from t_Post where actual='1' order by code::integer");
                        break;
                    case "t_TypeOfCommercialActivity": 
                        GetData("Select primarykey, code::integer as \"Код\", name as \"Наименование\", description as \"Примечание\" from t_TypeOfCommercialActivity where actual='1' order by code::integer");
                        break;

                    case "t_OOPT":
                        // No ORDER BY, so the row order is whatever the database returns.
                        GetData("Select t_OOPT.primarykey, t_OOPT.name as \"Наименование\", t_typeOOPT.name as \"Тип ООПТ\" from t_OOPT left join t_TypeOOPT on t_OOPT.Type=t_TypeOOPT.primaryKey where t_OOPT.actual='1'");
                        break;
                    case "t_TypeOfForest": 
                        // Name is shown as the abbreviation and description as the full name.
                        GetData("Select primarykey, code::integer as \"Код\", Name as \"Аббревиатура\", description as \"Полное наименование\" from t_TypeOfForest where actual='1' order by code::integer");
                        break;
                    case "t_TypeOfForestConditions": 
                        GetData("Select primarykey, code::integer as \"Код\", Name as \"Наименование\", description as \"Описание\" from t_TypeOfForestConditions where actual='1' order by code::integer");
                        break;
                    case "t_LeaseContract":
                        // Lists every active lease contract, joined with renter, forestry and
                        // development project. Because the project join matches on LeaseContract,
                        // a contract with two projects appears in two rows.
                        GetData("select t_LeaseContract.primaryKey, number as \"Номер договора\", t_LeaseContract.DateOfSigning as \"Дата подписания\",t_LeaseContract.StartDate as \"Дата начала действия\",t_LeaseContract.ExpirationDate as \"Дата конца действия\",t_Organization.Name as \"Арендатор\",t_foresty.Name as \"Лесничество\",t_ForestDevelopmentProject.NumberOfTheOrder as \"Номер приказа проекта освоения леса\",  t_ForestDevelopmentProject.DateOfTheOrder as \"Дата подписания приказа\", t_ForestDevelopmentProject.StartDate as \"Дата начала проекта освоения\", t_ForestDevelopmentProject.ExpirationDate as \"Дата окончания проектаосвоения\" from  t_LeaseContract left join t_Organization on t_Organization.primaryKey=t_LeaseContract.Renter  left join t_foresty on t_foresty.primaryKey=t_LeaseContract.Foresty  left join t_ForestDevelopmentProject on t_ForestDevelopmentProject.LeaseContract=t_LeaseContract.primarykey  where t_LeaseContract.actual='1' order by number");

                        // Calls the tree's BeforeExpand handler directly with built event args,
                        // first for the parent of the found node and then for the node itself.
                        // Nodes.Find with true searches every level by node Name. Indexing [0]
                        // throws IndexOutOfRangeException if no node has that name.
                        tvForestyObjects_BeforeExpand(tvForestyObjects, new TreeViewCancelEventArgs(tvForestyObjects.Nodes.Find("t_LeaseContract", true)[0].Parent, true, TreeViewAction.Expand));
                        tvForestyObjects_BeforeExpand(tvForestyObjects, new TreeViewCancelEventArgs(tvForestyObjects.Nodes.Find("t_LeaseContract", true)[0], true, TreeViewAction.Expand));
                        // Expands the development-project branch in the same parent-then-node
                        // order.
                        tvForestyObjects_BeforeExpand(tvForestyObjects, new TreeViewCancelEventArgs(tvForestyObjects.Nodes.Find("t_ForestDevelopmentProject", true)[0].Parent, true, TreeViewAction.Expand));
                        tvForestyObjects_BeforeExpand(tvForestyObjects, new TreeViewCancelEventArgs(tvForestyObjects.Nodes.Find("t_ForestDevelopmentProject", true)[0], true, TreeViewAction.Expand));
                        break;
                    case "t_Foresty":
                        // A null Data.PatId lists the top-level forestries (those whose Hierarchy
                        // is NULL). Otherwise it lists the children whose Hierarchy equals that
                        // key.
                        if (Data.PatId == null)
                        {
                            GetData("select primaryKey,name as \"Наименование\", YearForestRegulation as \"Год лесоустройства\", YearOfGraduationRelevance as \"Год окончания лесоустройства\" from t_foresty where Hierarchy is NULL and actual='1'");

                            tvForestyObjects_BeforeExpand(tvForestyObjects, new TreeViewCancelEventArgs(tvForestyObjects.Nodes.Find("t_Foresty", true)[0].Parent, true, TreeViewAction.Expand));
                            tvForestyObjects_BeforeExpand(tvForestyObjects, new TreeViewCancelEventArgs(tvForestyObjects.Nodes.Find("t_Foresty", true)[0], true, TreeViewAction.Expand));
                        }
                        else
                        {
                            // The key is escaped and wrapped in quotes, and this query lists the
                            // child forestries of Data.PatId.
                            GetData("select primaryKey, name as \"Наименование\", YearForestRegulation as \"Год лесоустройства\", YearOfGraduationRelevance as \"Год окончания лесоустройства\" from t_foresty where Hierarchy='" + EscapeSqlLiteral(Data.PatId) + "' and actual='1'");

                            tvForestyObjects_BeforeExpand(tvForestyObjects, new TreeViewCancelEventArgs(tvForestyObjects.Nodes.Find("t_Foresty", true)[0], true, TreeViewAction.Expand));
                            // Requires a tree node whose Name equals Data.PatId; otherwise the [0]
                            // index throws.
                            tvForestyObjects_BeforeExpand(tvForestyObjects, new TreeViewCancelEventArgs(tvForestyObjects.Nodes.Find(Data.PatId, true)[0], true, TreeViewAction.Expand));
                        }
                        break;
                    case "t_ForestQuarter":
                        // Lists the quarters of the forest district in Data.PatId, sorted
                        // numerically by quarter number. PossibilityOfRenting is cast to int and
                        // then to boolean. Unlike the forestry case, there is no null branch here,
                        // so this case relies on Data.PatId naming an existing tree node.
                        GetData("select t_ForestQuarter.primaryKey, t_ForestQuarter.Number::integer as  \"Номер квартала\", t_ForestQuarter.Area as \"Площадь\",t_forestQuarter.MaturingArea as \"Площадь приспевающих\",t_forestQuarter.AreaRipe as \"Площадь спелых\",Cast(t_forestQuarter.PossibilityOfRenting as int)::boolean  as \"Возможность аренды\",t_FirePreventionClass.Name as \"Класс пожарной опасности\",t_TypeOfLVPC.Name as \"Тип ЛВПЦ\"from t_ForestQuarter left join t_FirePreventionClass on t_ForestQuarter.FireHazard=t_FirePreventionClass.primaryKey left join  t_TypeOfLVPC on t_ForestQuarter.TypeOfLVPC=t_TypeOfLVPC.primaryKey where ForestDistrict='" + EscapeSqlLiteral(Data.PatId) + "' and t_ForestQuarter.actual='1' order by Number::integer");
                        tvForestyObjects_BeforeExpand(tvForestyObjects, new TreeViewCancelEventArgs(tvForestyObjects.Nodes.Find(Data.PatId, true)[0].Parent, true, TreeViewAction.Expand));
                        tvForestyObjects_BeforeExpand(tvForestyObjects, new TreeViewCancelEventArgs(tvForestyObjects.Nodes.Find(Data.PatId, true)[0], true, TreeViewAction.Expand));
                        break;
                    case "t_RentedQuarter":
                        // Returns two keys: column 0 is the forest quarter key and column 1 is the
                        // rented-quarter key. t_Foresty is joined twice, once for the quarter's
                        // district and once, as PatForesty, for that district's parent through
                        // hierarchy. Rows are filtered by the lease contract in Data.PatId.
                        GetData("Select t_forestQuarter.primaryKey,t_RentedQuarter.primaryKey, t_forestQuarter.Number as \"Номер квартала\", t_LeaseContract.number as \"Номер договора аренды\", t_organization.name as \"Арендатор\", t_foresty.name as \" Участковое Лесничество\", PatForesty.name as \"Лесничество\",  DateOfCommencementOfTheLease as \"Дата начала аренды\",ExpiryDateOfTheLease as \"Дата окончания аренды\", LeaseArea as \"Арендованная площадь\"  from t_RentedQuarter left join t_Organization on t_Organization.primaryKey=t_RentedQuarter.Renter left join t_ForestQuarter on t_ForestQuarter.primaryKey=t_RentedQuarter.ForestQuarter left join t_LeaseContract on t_LeaseContract.primaryKey=t_RentedQuarter.LeaseContract left join t_Foresty on t_foresty.primaryKey=t_ForestQuarter.ForestDistrict left join t_Foresty as PatForesty on t_foresty.hierarchy=PatForesty.PrimaryKey where LeaseContract='" + EscapeSqlLiteral(Data.PatId) + "' and t_RentedQuarter.actual='1' order by t_ForestQuarter.Number");
                        // Hides the rented-quarter key from view. The column stays in the grid, so
                        // the delete and edit handlers can still read it through Cells[1].
                        dgvForestData.Columns[1].Visible = false;
                        tvForestyObjects_BeforeExpand(tvForestyObjects, new TreeViewCancelEventArgs(tvForestyObjects.Nodes.Find(Data.PatId, true)[0].Parent, true, TreeViewAction.Expand));
                        tvForestyObjects_BeforeExpand(tvForestyObjects, new TreeViewCancelEventArgs(tvForestyObjects.Nodes.Find(Data.PatId, true)[0], true, TreeViewAction.Expand));
                        break;
                    case "t_SaleContract": 
                        // Not filtered by Data.PatId, and no tree nodes are expanded.
                        GetData("SELECT  t_salecontract.primaryKey ,t_salecontract.Number as \"Номер контракта\",DateOfSigning as \"Дата подписания\" ,StartDate as \"Дата начала\",ExpirationDate as \"Дата окончания\",t_Organization.Name as \"Покупатель\" FROM t_salecontract left join t_Organization on t_Organization.primaryKey=t_salecontract.Customer  where t_salecontract.Actual='1'");
                        break;
                    case "t_ContractLogging": 
                        // Left joins keep contracts that have no matching harvesting organization
                        // or declaration.
                        GetData("SELECT  t_ContractLogging.primaryKey ,t_ContractLogging.Number as \"Номер контракта\",t_ContractLogging.Date as \"Дата подписания\" ,t_ContractLogging.StartDate as \"Дата начала\",t_ContractLogging.ExpirationDate as \"Дата окончания\",t_Organization.Name as \"Лесозаготовитель\",t_Declaration.Number as \"Номер декларации\",ScopeOfWork as \"Объем работ\"  FROM t_ContractLogging left join t_Organization on t_Organization.primaryKey=t_ContractLogging.HarvestingOrganization left join t_Declaration on t_Declaration.primaryKey=t_ContractLogging.Declaration where t_ContractLogging.Actual='1'");
                        break;
                    case "t_ForestDevelopmentProject":
                        // Follows the same pattern as the forestry case. A null Data.PatId lists
                        // every active project. Otherwise only projects whose LeaseContract equals
                        // that key are listed.
                        if (Data.PatId == null)
                        {
                            GetData("SELECT  t_ForestDevelopmentProject.primaryKey,NumberOfTheOrder as \"Номер приказа\",DateOfTheOrder as  \"Дата приказа\",t_ForestDevelopmentProject.StartDate as  \"Дата начала\",t_ForestDevelopmentProject.ExpirationDate as  \"Дата окончания\",t_LeaseContract.Number \"Договор аренды\" FROM t_ForestDevelopmentProject left join t_LeaseContract on t_ForestDevelopmentProject.LeaseContract=t_LeaseContract.primaryKey where t_ForestDevelopmentProject.actual='1'");

                            tvForestyObjects_BeforeExpand(tvForestyObjects, new TreeViewCancelEventArgs(tvForestyObjects.Nodes.Find("t_ForestDevelopmentProject", true)[0].Parent, true, TreeViewAction.Expand));
                            tvForestyObjects_BeforeExpand(tvForestyObjects, new TreeViewCancelEventArgs(tvForestyObjects.Nodes.Find("t_ForestDevelopmentProject", true)[0], true, TreeViewAction.Expand));
                        }
                        else
                        {
                            // Same columns and joins as the unfiltered query above, plus the
                            // LeaseContract filter.
                            GetData("SELECT  t_ForestDevelopmentProject.primaryKey,NumberOfTheOrder as \"Номер приказа\",DateOfTheOrder as  \"Дата приказа\",t_ForestDevelopmentProject.StartDate as  \"Дата начала\",t_ForestDevelopmentProject.ExpirationDate as  \"Дата окончания\",t_LeaseContract.Number \"Договор аренды\" FROM t_ForestDevelopmentProject left join t_LeaseContract on t_ForestDevelopmentProject.LeaseContract=t_LeaseContract.primaryKey where t_ForestDevelopmentProject.actual='1' and t_ForestDevelopmentProject.LeaseContract='" + EscapeSqlLiteral(Data.PatId) + "'");
                            tvForestyObjects_BeforeExpand(tvForestyObjects, new TreeViewCancelEventArgs(tvForestyObjects.Nodes.Find("t_ForestDevelopmentProject", true)[0], true, TreeViewAction.Expand));
                            // The node named Data.PatId here is the lease contract whose projects
                            // are being listed.
                            tvForestyObjects_BeforeExpand(tvForestyObjects, new TreeViewCancelEventArgs(tvForestyObjects.Nodes.Find(Data.PatId, true)[0], true, TreeViewAction.Expand));
                        }
                        break;
                    case "t_Declaration":
                        // Lists the declarations of the development project in Data.PatId, with
                        // the kind of forest use and the project's order number.
                        GetData("SELECT t_Declaration.primaryKey,t_Declaration.Number as \"Номер декларации\",t_Declaration.Date  as \"Дата подписания\",t_Declaration.StartDate as \"Дата начала\",t_Declaration.ExpirationDate as \"Дата Окончания\",t_KindOfUseForest.Name as \"Вид использования леса\",t_ForestDevelopmentProject.NumberOfTheOrder as \"Приказ проекта освоения леса\" FROM t_Declaration left join t_KindOfUseForest on t_Declaration.KindOfUseForest=t_KindOfUseForest.primaryKey left join t_ForestDevelopmentProject on t_Declaration.ForestDevelopentProject=t_ForestDevelopmentProject.primaryKey where t_Declaration.actual='1' and t_Declaration.ForestDevelopentProject='" + EscapeSqlLiteral(Data.PatId) + "'");
                        tvForestyObjects_BeforeExpand(tvForestyObjects, new TreeViewCancelEventArgs(tvForestyObjects.Nodes.Find(Data.PatId, true)[0].Parent, true, TreeViewAction.Expand));
                        tvForestyObjects_BeforeExpand(tvForestyObjects, new TreeViewCancelEventArgs(tvForestyObjects.Nodes.Find(Data.PatId, true)[0], true, TreeViewAction.Expand));
                        break;
                }
                // Restores the row selection by key. For example, if the key in the selected row
                // was k1 before the reload and k1 is now in row 3, only row 3 ends up selected.
                // ClearSelection runs only on a match, so with no match the grid keeps whatever
                // selection the reload left. For rented quarters this compares column 0, the
                // quarter key.
                for (int i = 0; i < dgvForestData.Rows.Count; i++)
                {
                    if (dgvForestData.Rows[i].Cells[0].Value != null)
                        if (CurrentlyValueTaxIsol == dgvForestData.Rows[i].Cells[0].Value.ToString())
                        {
                            dgvForestData.ClearSelection();
                            dgvForestData.Rows[i].Selected = true;
                        }
                }
                // Puts back the tree node captured before the switch.
                tvForestyObjects.SelectedNode = selectedNode;


            }
            catch (NpgsqlException er)
            {
                // Only database errors are shown to the user here.
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Deletes softly by setting actual to '0' on the selected row. Every query in
        /// updateDataGrid filters on actual='1', so the row then drops out of the listing. The bare
        /// catch turns any failure into the same error on bDelete: no selected row (SelectedRows[0]
        /// throws), a null Tag, a connection error, or an exception from the reload.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                // The using block keeps the connection open through both the update and the grid
                // reload, and closes it when the block ends.
                using (NpgsqlConnection ObjCon = new NpgsqlConnection(ConnectionString))
                {
                    ObjCon.Open();
                    // A fresh command is stored in the form field each time, so it starts with no
                    // parameters from earlier calls.
                    NpgSqlCmd = new NpgsqlCommand();
                    NpgSqlCmd.Connection = ObjCon;

                    string CurrentlyTag = dgvForestData.Tag.ToString();

                    // The key is sent as a Uuid parameter, so the key cell must hold a value that
                    // Npgsql accepts as a UUID.
                    NpgSqlCmd.Parameters.Add("@Primarykey", NpgsqlTypes.NpgsqlDbType.Uuid).Value = dgvForestData.SelectedRows[0].Cells[0].Value;

                    // For rented quarters, column 1 holds the rented-quarter key.
                    if (dgvForestData.Tag.ToString() == "t_RentedQuarter")
                    {
                        // The table name in the SQL text comes from the Tag, so the Tag must be
                        // the exact table name. Only the key goes in as a parameter.
                        NpgSqlCmd.Parameters["@Primarykey"].Value = dgvForestData.SelectedRows[0].Cells[1].Value;
                        NpgSqlCmd.CommandText = "update " + dgvForestData.Tag.ToString() + " set actual = '0' where primarykey=@Primarykey";
                    }
                    else
                    {
                        NpgSqlCmd.CommandText = "update " + dgvForestData.Tag.ToString() + " set actual = '0' where primarykey=@Primarykey";
                    }


                    // The UPDATE returns no rows, so what matters is that the statement runs.
                    NpgSqlCmd.ExecuteScalar();

                    // Passing the current Data.PatId reloads the same filtered listing that was
                    // shown before the delete.
                    var eventArgs = new UpdateEventArgs(Data.PatId);

                    // Called inside this try block. The deleted key is no longer listed, so the
                    // reselection loop finds no match for it.
                    updateDataGrid(this, eventArgs);
                }
            }
            catch
            {
                errorProvider1.SetError(bDelete, "Не выбрана активная таблица");
            }


        }

        /// <summary>
        /// Add mode: Data.IsEdit is set to false before the try, so it holds even if reading the
        /// Tag fails. Data.CurId then carries the table name for FormChose.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Data.IsEdit = false;
            try
            {
                Data.CurId = dgvForestData.Tag.ToString();

                // Runs only if the Tag was read, because a null Tag throws first and goes to the
                // catch.
                FormChose();
            }
            catch
            {
                errorProvider1.SetError(bAdd, "Не выбрана активная таблица");

            }
        }

        /// <summary>
        /// Edit mode: Data.CurId carries the selected row's key instead of a table name, so its
        /// meaning depends on Data.IsEdit. Rented quarters take the key from column 1, matching the
        /// delete handler.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Data.IsEdit = true;
            try
            {
                if(dgvForestData.Tag.ToString()== "t_RentedQuarter")
                {
                    Data.CurId = dgvForestData.SelectedRows[0].Cells[1].Value.ToString();
                }
                else
                {
                    Data.CurId = dgvForestData.SelectedRows[0].Cells[0].Value.ToString();
                }


            // Not reached when no row is selected, because SelectedRows[0] throws into the catch
            // below.
            FormChose();
            }
            catch
            {
                errorProvider1.SetError(bUpdate, "Не выбрана активная таблица");
            }
        }

        /// <summary>
        /// After a node collapses, its StateImageIndex is reset to 0 if none of its children has
        /// StateImageIndex 1 and the node's own index is not -1. For example, children with 0 and 0
        /// set the node to 0, while children with 0 and 1 leave it unchanged. A node with no
        /// children counts as having none marked 1.
        /// </summary>
        private void tvForestyObjects_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            bool bHasCurNode = true;
            foreach (TreeNode tn in e.Node.Nodes)
            {
                if (tn.StateImageIndex == 1)
                {
                    bHasCurNode = false;
                    break;
                }
            }

            if (bHasCurNode && e.Node.StateImageIndex != -1)
            {
                e.Node.StateImageIndex = 0;
            }

            e.Node.Collapse();
        }

        private void отчетыToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears Data.Param when the reports menu is clicked.
            Data.Param = "";

        }

        private void вРазрезеЛесничествToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each report item sets Data.ReportId before creating its non-modal selection form.
            // Ids 100 to 102 go with the "Расчетная лесосеки" captions and 110 to 112 with the
            // "Эксплуатационный запас" captions. The last digit follows the form: 0 for
            // fSelectForesty, 1 for fSelectForestDistrict, 2 for fSelectForestQuarter.
            Data.ReportId = 100;
           Form f = new fSelectForesty();
            f.Text = "Расчетная лесосеки в разрезе лесничеств";
            f.Show();
        }

        private void вРазрезеЛесничествToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same forestry selection form as id 100, with the exploitable-stock caption.
            Data.ReportId = 110;
           Form f = new fSelectForesty();
            f.Text = "Эксплуатационный запас в разрезе лесничеств";
            f.Show();
        }

        private void вРазрезеУчастковыхЛесничествToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // District-level variant of id 100, opening fSelectForestDistrict.
            Data.ReportId = 101;
           Form f = new fSelectForestDistrict();
            f.Text = "Расчетная лесосеки в разрезе участковых лесничеств";
            f.Show();
        }

        private void вРазрезеУчастковыхЛесничествToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // District-level variant of id 110.
            Data.ReportId = 111;
           Form f = new fSelectForestDistrict();
            f.Text = "Эксплуатационный запас в разрезе участковых лесничеств";
            f.Show();
        }

        private void вРазрезеЛесныхКварталовToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Quarter-level variant of id 100, opening fSelectForestQuarter.
            Data.ReportId = 102;
           Form f = new fSelectForestQuarter();
            f.Text = "Расчетная лесосеки в разрезе лесных кварталов";
            f.Show();
        }

        private void вРазрезеЛесныхКварталовToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Quarter-level variant of id 110.
            Data.ReportId = 112;
           Form f = new fSelectForestQuarter();
            f.Text = "Эксплуатационный запас в разрезе лесных кварталов";
            f.Show();
        }

        private void выделToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Id 103 opens the fSearchTaxIsol search form instead of one of the three selection
            // forms.
            Data.ReportId = 103;
           Form f = new fSearchTaxIsol();
            f.Text = "Формирование данных для отчета в разрезе выделов";
            f.Show();
        }

        private void СменитьпользToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new authentication dialog is created on each click. Connection is subscribed to
            // onConnection before the modal ShowDialog call and removed after it returns, so the
            // handler is attached only while the dialog is open.
            f = new fAuthentication();
            f.onConnection += Connection;
            f.ShowDialog();
            f.onConnection -= Connection;
        }

        private void оПрограммеToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
    }
}
