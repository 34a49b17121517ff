/*
 * Handles the quarter-and-attribute search. The click handler first builds an OR list from the
 * quarters checked in listView1. It then adds one " and ..." fragment to natural_qery for each
 * enabled filter checkbox, and collects LEFT JOIN text for the optional attribute tables
 * (listmaket) and for each requested wood floor (LeftJoin). When no check has cleared the shared
 * validation flag, it runs a single distinct select over t_TaxationIsolated through Npgsql and
 * fills dgvSearchResult. It also writes the chosen forest group labels into Data.ForestGroup and
 * Data.Protection, and uses the form fields meas, count, ConnStr, SqlCmd, leftjoinkind and
 * leftjoinmaket.
 */
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


namespace ZaldeTro
{
    public partial class fSearchTaxIsol : Form
    {

        #region Поиск выделов
        /// <summary>
        /// Work happens in a fixed order: reset state, build the quarter filter, build the
        /// attribute filters, add the join text, check floors, trim brackets, then query. Each
        /// block appends to the same natural_qery string, so the text order follows the order of
        /// the checks in this method. Nothing reaches the database unless at least one quarter is
        /// checked and validation is still true after every check.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Reset for each click. Any failing input below sets it to false but building
            // continues, so all bad fields get their error marks in one pass; the query is then
            // skipped at the validation test near the end.
            validation = true;
            // Both join holders are form fields. Resetting them here keeps join text from an
            // earlier click out of this query, including a click that ended in an exception before
            // the reset after reading.
            listmaket.Clear();
            leftjoinmaket = "";
            // Switches to the results page before any validation, so the user sees the emptied
            // grid even when the search stops early.
            tabControl2.SelectTab(tabPage3);

            // Cleared unconditionally, so a click with no quarter checked leaves an empty grid and
            // shows no message.
            dgvSearchResult.Rows.Clear(); //чистим предыдущий результат

            // Holds one equality test per checked quarter, joined with "or"; an empty string means
            // no quarter is selected and the whole search is skipped.
            string sql_filtr = ""; //filtr по кварталам
            // Clears error marks left by the previous click. In this method only mtbNumberMeas,
            // mtbPercent and mtbCountMeas receive new marks, and only when their input fails
            // again.
            errorProvider1.SetError(mtbArea1, string.Empty);
            errorProvider1.SetError(mtbArea2, string.Empty);
            errorProvider1.SetError(mtbStock1H1, string.Empty);
            errorProvider1.SetError(mtbStock1H2, string.Empty);
            errorProvider1.SetError(mtbStockCom1, string.Empty);
            errorProvider1.SetError(mtbStockCom2, string.Empty);
            errorProvider1.SetError(mtbchbClassOfAge1, string.Empty);
            errorProvider1.SetError(mtbchbClassOfAge2, string.Empty);
            errorProvider1.SetError(mtbHeight1, string.Empty);
            errorProvider1.SetError(mtbHeight2, string.Empty);
            errorProvider1.SetError(mtbAge1, string.Empty);
            errorProvider1.SetError(mtbAge2, string.Empty);
            errorProvider1.SetError(mtbStockofCutter1, string.Empty);
            errorProvider1.SetError(mtbStockofCutter2, string.Empty);
            errorProvider1.SetError(mtbStockLic1, string.Empty);
            errorProvider1.SetError(mtbStockLic2, string.Empty);
            errorProvider1.SetError(mtbDeadtree1, string.Empty);
            errorProvider1.SetError(mtbDeadTree2, string.Empty);
            errorProvider1.SetError(mtbAgeOfCut1, string.Empty);
            errorProvider1.SetError(mtbAgeOfCut2, string.Empty);
            errorProvider1.SetError(mtbSlopeAngle1, string.Empty);
            errorProvider1.SetError(mtbSlopeAngle2, string.Empty);
            errorProvider1.SetError(mtbNumberMeas, string.Empty);
            errorProvider1.SetError(mtbPercent, string.Empty);
            errorProvider1.SetError(mtbCountMeas, string.Empty);
            errorProvider1.SetError(mtbYearCut, string.Empty);

            // Each checked item's Tag is compared with t_taxationisolated.forestquarter as a
            // quoted literal.
            foreach (ListViewItem item in listView1.CheckedItems) //генерация выбранных кварталов
            {
                // Every pass leaves a trailing " or". With Tags 5 and 7 the text becomes " ...='5'
                // or ...='7' or". The final query strips it with TrimEnd('r','o'), which removes
                // only the closing "or" letters and stops at the space before them.
                sql_filtr += " t_taxationisolated.forestquarter='" + item.Tag + "' or";
            }

            // Every filter, join and query step lives inside this block, so at least one checked
            // quarter is required for anything to run.
            if (sql_filtr != "")
            {
                // Each fragment appended here starts with " and". The string is placed straight
                // after the bracketed quarter clause in the WHERE, so it narrows that clause
                // rather than standing alone.
                string natural_qery = "";
                // Receives the wood-floor joins only when the floor section below adds them. Its
                // emptiness also decides how the closing bracket is trimmed after the floor
                // section.
                string LeftJoin = "";

                // Range checks go through validateDecimal or validateMtb. Each takes a lower box,
                // an upper box, the text built so far and a column prefix, and its return value
                // replaces natural_qery. The Decimal form is used for area, heights, distances,
                // lengths, widths and productivity; the other form is used for stocks, ages,
                // classes, percents and counts.
                if (chbArea.Checked) //Площадь выдела
                {
                    natural_qery = validateDecimal(mtbArea1, mtbArea2, natural_qery, " and t_taxationisolated.area");
                }
                if (chbBonability.Checked)
                {
                   // The first combo entry stands for "no value". It produces an IS NULL test
                   // instead of an equality, and the same pattern is used for group of age, land
                   // category and measure kind.
                   if(cbBonability.SelectedIndex==0)
                    {
                        natural_qery += " and t_taxationisolated.Bondability is null ";
                    }
                   else
                    {
                        // Bonability compares against the displayed item text (SelectedItem). Most
                        // other combo filters use the bound SelectedValue.
                        natural_qery += " and t_taxationisolated.Bondability='" + cbBonability.SelectedItem.ToString() + "'";
                    }
                }
                if (chbStockCom.Checked)
                {
                    // StockOfCommon is compared through the two-box range helper, just like the
                    // area above.
                    natural_qery = validateMtb(mtbStockCom1, mtbStockCom2, natural_qery, " and t_taxationisolated.StockOfCommon");
                }
                if(chbGroupOfAge.Checked)
                {
                    // Index 0 again means "no value" and becomes an IS NULL test; any other index
                    // compares the displayed item text.
                    if (cbGroupOfAge.SelectedIndex == 0)
                    {
                        natural_qery += " and t_taxationisolated.groupofage is null ";
                    }
                    else
                    {
                        natural_qery += " and t_taxationisolated.groupofage='" + cbGroupOfAge.SelectedItem.ToString() + "'";
                    }
                }
                if(chbPredominBreed.Checked)
                {
                    // Compares the bound SelectedValue as a quoted literal, so the combo must have
                    // a selection when the box is checked.
                    natural_qery += " and t_taxationisolated.PredominantBreed='" + cbPredominBreed.SelectedValue.ToString() + "'";
                }
                if(chbCatOfLand.Checked)
                {
                    // Land category uses the bound value for real categories; the first entry
                    // becomes an IS NULL test.
                    if(cbCatOfLand.SelectedIndex==0)
                    {
                        natural_qery += " and t_taxationisolated.land_category is null ";
                    }
                    else
                    {
                        natural_qery += " and t_taxationisolated.land_category='" + cbCatOfLand.SelectedValue.ToString() + "'";
                    }
                }
                if(chbForestGroup.Checked)
                {
                    Item selectFor;
                    // The combo items are Item objects. The switch below reads their ID as a
                    // string from "1" to "25", and the item at the current SelectedIndex is taken.
                    selectFor = (Item)cbForestGroup.Items[cbForestGroup.SelectedIndex];
                    // Each case sets the two Data labels and, except case "1", adds a test on
                    // t_categoryofprotection, which the final query always left-joins. There is no
                    // default branch: an ID outside "1"–"25" adds no filter and leaves the Data
                    // labels as they were.
                    switch(selectFor.ID)
                    {
                        case "1":
                            // Case "1" only sets the labels and adds no condition, so all
                            // protection categories stay in the result.
                            Data.ForestGroup = "ВСЕГО ЛЕСОВ";
                            Data.Protection = "-";
                            break;
                        case "2":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection = "-";
                            // Matches by the first digit of the code: the code is cast to text and
                            // compared with like '1%'. For example, 142800 becomes '142800' and
                            // matches, while 205000 does not.
                            natural_qery += " and  t_categoryofprotection.code::varchar(6) like '1%'";
                            break;
                        case "3":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection= "Леса, расположенные на особо охраняемых природных территориях";
                            // Single-code cases compare the integer column directly, with no text
                            // cast.
                            natural_qery += " and  t_categoryofprotection.code=142800";
                            break;
                        case "4":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection = "Леса, расположенные в водоохранных зонах";
                            natural_qery += " and  t_categoryofprotection.code=110201";
                            break;
                        case "5":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection = "Леса,выполняющие функции защиты природных и иных обьектов";
                            // This list is the union of the codes used by cases "6", "7", "8",
                            // "9", "18" and "19". A maintainer changing one of those cases needs
                            // to keep this list in step.
                            natural_qery += " and  t_categoryofprotection.code in (120800,131801, 131802,131800, 131900, 132000, 132200) ";
                            break;
                        case "6":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection = "Леса, расположенные в 1 и 2 поясах зон санитарной охраны источников питьевого и хозяйсвтенно-бытового водоснабжения";
                            natural_qery += " and  t_categoryofprotection.code=131900 ";
                            break;
                        case "7":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection = "Защитные полосы лесов,расположенные вдоль ж\\д и а\\д";
                            natural_qery += " and  t_categoryofprotection.code=120800";
                            break;
                        case "8":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection = "Лесопарковые зоны";
                            natural_qery += " and  t_categoryofprotection.code=131801";
                            break;
                        case "9":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection = "Леса, расположенные в 1,2 и 3 зонах округов санитарной(горно-санитарной) охраны лечебно-оздоровительных местностей и курортов";
                            natural_qery += " and  t_categoryofprotection.code=132000";
                            break;
                        case "10":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection = "Ценные леса";
                            // This list is the union of the codes used by cases "11" to "15" and
                            // "20" to "25", so changes there affect this broader choice too.
                            natural_qery += " and  t_categoryofprotection.code in (121000,121400,110100,143101, 110200, 120900, 142700, 142900,143000, 120600, 143200, 143300) ";
                            break;
                        case "11":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection = "Государственные защитные лесные полосы";
                            natural_qery += " and  t_categoryofprotection.code=121000";
                            break;
                        case "12":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection = "Запретные полосы лесов вдоль водных объектов";
                            // The brackets are required: without them the "or" would bind against
                            // the whole chain of " and" conditions before it and would widen the
                            // result.
                            natural_qery += " and(  t_categoryofprotection.code=110100 or  t_categoryofprotection.code=143101)";
                            break;
                        case "13":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection = "Нерестоохранные полосы лесов";
                            natural_qery += " and  t_categoryofprotection.code=110200";
                            break;
                        case "14":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection = "Леса,имеющие научное или историческое значение";
                            natural_qery += " and  t_categoryofprotection.code=143000";
                            break;
                        case "15":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection = "Леса, расположенные в пустынных, полупустынных, лесостепных, лесотундровых зонах, степях, горах";
                            natural_qery += " and  t_categoryofprotection.code=121400";
                            break;
                        case "16":
                            Data.ForestGroup = "Эксплуатационные леса";
                            Data.Protection = "-";
                            // The same text-prefix test as case "2", but on first digit 2: 205000
                            // would match and 142800 would not.
                            natural_qery += " and  t_categoryofprotection.code::varchar(6) like '2%'";
                            break;
                        case "17":
                            Data.ForestGroup = "Резервные леса";
                            Data.Protection = "-";
                            natural_qery += " and  t_categoryofprotection.code = 305000";
                            break;
                        case "18":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection = "Зеленые зоны";
                            // The two codes are bracketed so the "or" stays local to this
                            // condition.
                            natural_qery += " and ( t_categoryofprotection.code = 131802 or  t_categoryofprotection.code = 131800)";
                            break;
                        case "19":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection = "Городские леса";
                            natural_qery += " and  t_categoryofprotection.code = 132200";
                            break;
                        case "20":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection = "Противоэрозионные леса";
                            natural_qery += " and  t_categoryofprotection.code = 120600";
                            break;
                        case "21":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection = "Орехово-промысловые зоны";
                            natural_qery += " and  t_categoryofprotection.code = 143200";
                            break;
                        case "22":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection = "Лесные плодовые насаждения";
                            natural_qery += " and  t_categoryofprotection.code = 143300";
                            break;
                        case "23":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection = "Особо ценные леса";
                            natural_qery += " and  t_categoryofprotection.code = 120900";
                            break;
                        case "24":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection = "Заповедные лесные участки";
                            natural_qery += " and  t_categoryofprotection.code = 142900";
                            break;
                        case "25":
                            Data.ForestGroup = "Защитные леса";
                            Data.Protection = "Леса заповедников";
                            natural_qery += " and t_categoryofprotection.code = 142700";
                            break;
                    }
                }
                if(chbMeasure.Checked)
                {
                    if(cbMeasure.SelectedIndex==0)
                    {
                        // t_KindOfWork is not among the joins built in this method, so this
                        // condition depends on the join text that leftjoinkind receives from meas
                        // before the query runs.
                        natural_qery += " and t_KindOfWork.primarykey is null ";
                    }
                    else
                    {
                        natural_qery += " and t_KindOfWork.primarykey='" + cbMeasure.SelectedValue.ToString() + "'";
                    }
                }
                if(chbClassOfAge.Checked)
                {
                    // Age class range, passed through the same two-box helper as the other integer
                    // ranges.
                    natural_qery = validateMtb(mtbchbClassOfAge1, mtbchbClassOfAge2, natural_qery, " and t_taxationisolated.ClassOfAge");
                }
                if(chbStockofCultter.Checked)
                {
                    // StockOfClutter, stockofclutterli and stockofdeadtree (in the next blocks)
                    // each get their own pair of range boxes.
                    natural_qery = validateMtb(mtbStockofCutter1, mtbStockofCutter2, natural_qery, " and t_taxationisolated.StockOfClutter");
                }
                if(chbStockLic.Checked)
                {
                    natural_qery = validateMtb(mtbStockLic1, mtbStockLic2, natural_qery, " and t_taxationisolated.stockofclutterli");
                }
                if(chbStockofDeadTree.Checked)
                {
                    natural_qery = validateMtb(mtbDeadtree1, mtbDeadTree2, natural_qery, " and t_taxationisolated.stockofdeadtree");
                }
                if(chbAgeOfCut.Checked)
                {
                    natural_qery = validateMtb(mtbAgeOfCut1, mtbAgeOfCut2, natural_qery, " and t_taxationisolated.age_of_cutt");
                }
                if(chbSlopeAngle.Checked)
                {
                    natural_qery = validateMtb(mtbSlopeAngle1, mtbSlopeAngle2, natural_qery, " and t_taxationisolated.slope_angle ");
                }
                if(chbDateActual.Checked)
                {
                    // An exact day match: the picker value is formatted as yyyy-MM-dd and compared
                    // as a quoted literal, so its time part is ignored.
                    natural_qery += " and t_TaxationIsolated.year_of_actualization = '" + dateTimePicker1.Value.ToString("yyyy-MM-dd") + "'";
                }
                if(chbTypeOfForestCond.Checked)
                {
                    natural_qery += " and t_TaxationIsolated.TypeOfForestConditions='" + cbTypeOfForestCond.SelectedValue.ToString() + "'";
                }
                if(chbTypeOfForest.Checked)
                {
                    natural_qery += " and t_TaxationIsolated.TypeOfForest='" + cbTypeOfForest.SelectedValue.ToString() + "'";
                }
                if (chbOZY.Checked)
                {
                    if (cbOZY.SelectedIndex==0)
                    {
                        // Index 0 means "any protected area". The test on the joined
                        // t_special_protect_area row drops isolates without a matching area, and
                        // the name test excludes the area whose name is '-'. The table is always
                        // left-joined in the final query.
                        natural_qery += " and t_special_protect_area is not null and t_special_protect_area.name != '-' ";
                    }
                    else
                    {
                        // Any other entry filters by the area key stored on the isolate itself,
                        // not by the joined name.
                        natural_qery += " and t_TaxationIsolated.Special_protect_area='" + cbOZY.SelectedValue.ToString() + "'";
                    }
                }
                if (chbEconomCat.Checked)
                {
                    natural_qery += " and t_TaxationIsolated.economic_category ='" + cbEconomCat.SelectedValue.ToString() + "'";
                }
                if(chbEconomSection.Checked)
                {
                    natural_qery += " and t_TaxationIsolated.economic_section ='" + cbEconomSection.SelectedValue.ToString() + "'";
                }
                if(chbMunicipal.Checked)
                {
                    natural_qery += " and t_TaxationIsolated.municipal_area ='" + cbMunicipal.SelectedValue.ToString() + "'";
                }
                if(chbFireclass.Checked)
                {
                    natural_qery += " and t_TaxationIsolated.firezard ='" + cbFireclass.SelectedValue.ToString() + "'";
                }
                if(chbSlopeExp.Checked)
                {
                    natural_qery += " and t_TaxationIsolated.slope_exposition ='" + cbSlopeExp.SelectedValue.ToString() + "'";
                }
                if(chbSlopeGrad.Checked)
                {
                    natural_qery += " and t_TaxationIsolated.slope_erosion_grade ='" + cbSlopeGrade.SelectedValue.ToString() + "'";
                }
                if(chbSlopeVid.Checked)
                {
                    natural_qery += " and t_TaxationIsolated.slope_erosion ='" + cbSlopeVid.SelectedValue.ToString() + "'";
                }
                if(chbFunctionZone.Checked)
                {
                    natural_qery += " and t_TaxationIsolated.functional_area ='" + cbFunctionZone.SelectedValue.ToString() + "'";
                }
                if(chbYearCut.Checked)
                {
                    // This single-box helper form takes the comparison operator inside the prefix
                    // (" = "), so it yields an equality rather than a range.
                    natural_qery = validateMtb(mtbYearCut, natural_qery, " and t_taxationisolated.year_of_cutting = ");
                }
                if(chbCountPine.Checked)
                {
                    // Stump count and stump diameter (below) are ranges on columns of
                    // t_taxationisolated, so they need no extra join.
                    natural_qery = validateMtb(mtbCountPine1, mtbCountPine2, natural_qery, " and t_taxationisolated.stump_amount_total");
                }
                if(DiametrPine.Checked)
                {
                    natural_qery = validateMtb(mtbDiametrPine1, mtbDiametrPine2, natural_qery, " and t_taxationisolated.stump_diameter");
                }
                if(chbTypeCut.Checked)
                {
                    natural_qery += " and t_taxationisolated.type_of_cutting = '" + cbTypeCut.SelectedValue.ToString() + "'";
                }
                if(chbYearCreate.Checked)
                {
                    // This and the following t_11_forest_plantations filters name columns of a
                    // table that enters the FROM clause only through the chbMaket11 join added
                    // further down.
                    natural_qery = validateMtb(mtbYearCreate, natural_qery, " and t_11_forest_plantations.year = ");
                }
                if(chbWayOfTillage.Checked)
                {
                    natural_qery += " and t_11_forest_plantations.way_of_tillage = '" + cbWayTillage.SelectedValue.ToString() + "'";
                }
                if (chbWayOfCreating.Checked)
                {
                    natural_qery += " and t_11_forest_plantations.way_of_creating = '" + cbWayCreating.SelectedValue.ToString() + "'";
                }
                if(chbDistBeetweenRows.Checked)
                {
                    // Row spacing and in-row spacing are decimal ranges, so they use
                    // validateDecimal rather than the integer helper.
                    natural_qery = validateDecimal(mtbDistBeetween1, mtbDistBeetween2, natural_qery, " and t_11_forest_plantations.dist_between_rows");
                }
                if (chbDistInRow.Checked)
                {
                    natural_qery = validateDecimal(mtbDistRows1, mtbDistRows2, natural_qery, " and t_11_forest_plantations.dist_in_row");
                }
                if(chbAmount.Checked)
                {
                    natural_qery = validateDecimal(mtbAmoutn1, mtbAmoutn2, natural_qery, " and t_11_forest_plantations.amount");
                }
                if(chbCondition.Checked)
                {
                    natural_qery += " and t_11_forest_plantations.condition = '" + cbCondition.SelectedValue.ToString() + "'";
                }
                if(chbCauseDeath.Checked)
                {
                    natural_qery += " and t_11_forest_plantations.cause_of_death_poor_st = '" + cbCauseDeath.SelectedValue.ToString() + "'";
                }
                if(chbTypeDamage.Checked)
                {
                    // The t_12_damage_of_plantations filters depend on the chbMaket12 join in the
                    // same way.
                    natural_qery += " and t_12_damage_of_plantations.type_of_damage = '" + cbTypeDamage.SelectedValue.ToString() + "'";
                }
                if(chbYearDamage.Checked)
                {
                    // Damage year uses the single-box equality form of the helper.
                    natural_qery = validateMtb(mtbYear, natural_qery, " and t_12_damage_of_plantations.year = ");
                }
                if(chbDamageBreed.Checked)
                {
                    natural_qery += " and t_12_damage_of_plantations.breed = '" + cbDamageBreed.SelectedValue.ToString() + "'";
                }
                if(chbGradeDamage.Checked)
                {
                    natural_qery += " and t_12_damage_of_plantations.grade_of_damage1 = '" + cbGradeDamage.SelectedValue.ToString() + "'";
                }
                if(chbWidthLine.Checked)
                {
                    // The t_13_linar_objects filters (width, length, condition, road use, cover,
                    // roadway, season, measure length) rely on the chbMaket13 join.
                    natural_qery = validateDecimal(mtbWidthLine1, mtbWidthLine2, natural_qery, " and t_13_linar_objects.width");
                }
                if (chbLengthLine.Checked)
                {
                    natural_qery = validateDecimal(mtbLengthLine1, mtbLengthLine2, natural_qery, " and t_13_linar_objects.length");
                }
                if(chbConditionLine.Checked)
                {
                    natural_qery += " and t_13_linar_objects.condition = '" + cbConditionLine.SelectedValue.ToString() + "'";
                }
                if(chbUseRoad.Checked)
                {
                    natural_qery += " and t_13_linar_objects.use_of_road = '" + cbUseRoad.SelectedValue.ToString() + "'";
                }
                if(chbCoverType.Checked)
                {
                    natural_qery += " and t_13_linar_objects.cover_type = '" + cbCoverType.SelectedValue.ToString() + "'";
                }
                if(chbWidthRoadway.Checked)
                {
                    natural_qery = validateDecimal(mtbRoadway1, mtbRoadway2, natural_qery, " and t_13_linar_objects.width_road_way");
                }
                if (chbSeasons.Checked)
                {
                    natural_qery += " and t_13_linar_objects.season_action = '" + cbSeasons.SelectedValue.ToString() + "'";
                }
                if(chbLengthEcMes.Checked)
                {
                    natural_qery = validateDecimal(mtbLengthMes1, mtbLengthMes2, natural_qery, " and t_13_linar_objects.length_economic_measure");
                }
                if(chbTypeLand.Checked)
                {
                    // The t_17_farmland filters rely on the chbMaket17 join.
                    natural_qery += " and t_17_farmland.type_of_pasture = '" + cbTypeLand.SelectedValue.ToString() + "'";
                }
                if(chbUser.Checked)
                {
                    natural_qery += " and t_17_farmland.user_type = '" + cbUser.SelectedValue.ToString() + "'";
                }
                if(chbQuality.Checked)
                {
                    natural_qery += " and t_17_farmland.quality_of_land = '" + cbQuality.SelectedValue.ToString() + "'";
                }
                if(chbConditionFarm.Checked)
                {
                    natural_qery += " and t_17_farmland.farmland_condition = '" + cbConditionFarm.SelectedValue.ToString() + "'";
                }
                if (chbFarmBreed.Checked)
                {
                    natural_qery += " and t_17_farmland.breed = '" + cbFarmBreed.SelectedValue.ToString() + "'";
                }
                if(chbFarmPercent.Checked)
                {
                    // Farmland percent is an integer range, while productivity below is a decimal
                    // range.
                    natural_qery = validateMtb(mtbPercentFarm1, mtbPercentFarm2, natural_qery, " and t_17_farmland.percent");
                }
                if(chbProductivity.Checked)
                {
                    natural_qery = validateDecimal(mtbProductivity1, mtbProductivity2, natural_qery, " and t_17_farmland.productivity");
                }
                if(chbTypeSwamp.Checked)
                {
                    // The t_19_swamp filters rely on the chbMaket19 join.
                    natural_qery += " and t_19_swamp.type_of_swamp = '" + cbTypeSwamp.SelectedValue.ToString() + "'";
                }
                if (chbVegetation.Checked)
                {
                    natural_qery += " and t_19_swamp.type_of_vegetation = '" + cbVegetation.SelectedValue.ToString() + "'";
                }
                if(chbSqampBreed.Checked)
                {
                    natural_qery += " and t_19_swamp.breed = '" + cbSwampBreed.SelectedValue.ToString() + "'";
                }
                if(chbPeatlayerPower.Checked)
                {
                    natural_qery = validateDecimal(mtbPower1, mtbPower2, natural_qery, " and t_19_swamp.peat_layer_power");
                }
                if(chbPercentSwamp.Checked)
                {
                    natural_qery = validateMtb(mtbPercentSwamp1, mtbPercentSwamp2, natural_qery, " and t_19_swamp.percent");
                }
                if(chbFeatures.Checked)
                {
                    // Feature filter on t_23_features_of_isolated, which enters the query only
                    // through the chbMaket23 join.
                    natural_qery += " and t_23_features_of_isolated.features_of_isolated = '" + cbFeatures.SelectedValue.ToString() + "'";
                }
                if(chbMaket11.Checked)
                {
                    // Each checked box adds its LEFT JOIN text to listmaket. The order of these
                    // blocks fixes the order of the joins, which are later concatenated into
                    // leftjoinmaket and placed before the floor joins.
                    listmaket.Add(" LEFT JOIN t_11_forest_plantations ON t_11_forest_plantations.isolat = t_taxationisolated.primarykey ");
                }
                else
                {
                    listmaket.Remove(" LEFT JOIN t_11_forest_plantations ON t_11_forest_plantations.isolat = t_taxationisolated.primarykey ");
                }
                if(chbMaket12.Checked)
                {
                    listmaket.Add(" LEFT JOIN t_12_damage_of_plantations ON t_12_damage_of_plantations.isolat = t_taxationisolated.primarykey ");
                }
                else
                {
                    listmaket.Remove(" LEFT JOIN t_12_damage_of_plantations ON t_12_damage_of_plantations.isolat = t_taxationisolated.primarykey ");
                }
                if(chbMaket13.Checked)
                {
                    listmaket.Add(" LEFT JOIN t_13_linar_objects ON t_13_linar_objects.isolat = t_taxationisolated.primarykey ");
                }
                else
                {
                    listmaket.Remove(" LEFT JOIN t_13_linar_objects ON t_13_linar_objects.isolat = t_taxationisolated.primarykey ");
                }
                if(chbMaket17.Checked)
                {
                    listmaket.Add(" LEFT JOIN t_17_farmland ON t_17_farmland.isolat = t_taxationisolated.primarykey ");
                }
                else
                {
                    listmaket.Remove(" LEFT JOIN t_17_farmland ON t_17_farmland.isolat = t_taxationisolated.primarykey ");
                }
                if(chbMaket19.Checked)
                {
                    listmaket.Add(" LEFT JOIN t_19_swamp ON t_19_swamp.isolat = t_taxationisolated.primarykey ");
                }
                else
                {
                    listmaket.Remove(" LEFT JOIN t_19_swamp ON t_19_swamp.isolat = t_taxationisolated.primarykey ");
                }
                if(chbMaket23.Checked)
                {
                    listmaket.Add(" LEFT JOIN t_23_features_of_isolated ON t_23_features_of_isolated.isolat = t_taxationisolated.primarykey ");
                }
                else
                {
                    listmaket.Remove(" LEFT JOIN t_23_features_of_isolated ON t_23_features_of_isolated.isolat = t_taxationisolated.primarykey ");
                }
                // An empty box adds nothing even when its checkbox is set. The trimmed text goes
                // to validMeasure; on success the untrimmed text is appended as a bare number.
                if(chbNumberMeas.Checked)
                {
                    if(mtbNumberMeas.TextLength>0)
                    {
                        if(validMeasure(mtbNumberMeas.Text.Trim()))
                        {
                            // "order" is double-quoted because ORDER is a reserved word in SQL.
                            // The table comes from leftjoinkind, which receives a fallback join
                            // when meas is empty.
                            natural_qery += " and t_EconomicMeasuresIsolated.\"order\" = " + mtbNumberMeas.Text;
                        }
                        else
                        {
                            errorProvider1.SetError(mtbNumberMeas, "Введите корректный номер мероприятия!");
                            validation = false;
                        }
                    }
                }
                if(chbPercent.Checked)
                {
                    if (mtbPercent.TextLength > 0)
                    {
                        // uint.TryParse rejects negatives, fractions and non-digits. On failure
                        // the field is marked and validation turns false, but the text is still
                        // appended below; the query is then never run.
                        if (!uint.TryParse(mtbPercent.Text, out _))
                        {
                            errorProvider1.SetError(mtbPercent, "Введите целое число");
                            validation = false;
                        }
                        // A minimum: for example, 30 keeps isolates that have any measure row with
                        // percent of at least 30.
                        natural_qery += " and t_EconomicMeasuresIsolated.percent >=" + mtbPercent.Text;
                    }
                }
                if(chbCountMeas.Checked)
                {
                    if (mtbCountMeas.TextLength > 0)
                    {
                        // Same uint check as the percent box. The count is parsed again as int
                        // below for the upper-limit test.
                        if (!uint.TryParse(mtbCountMeas.Text, out _))
                        {
                            errorProvider1.SetError(mtbCountMeas, "Введите целое число");
                            validation = false;
                        }
                        int.TryParse(mtbCountMeas.Text, out int countmeas);

                        // Counts above 3 are refused. For example, 4 sets the error and clears
                        // validation; 0 to 3 pass.
                        if(countmeas>3)
                        {
                            errorProvider1.SetError(mtbCountMeas, "Введите корректное количество мероприятий!");
                            validation = false;
                        }
                        // The subquery has its own FROM and left join, so it needs no join in the
                        // outer query. Because count(isolated) skips nulls, an isolate with no
                        // measures counts 0. Entering 0 therefore finds isolates without any
                        // measure, and 2 finds those with exactly two.
                        natural_qery += " and t_taxationisolated.primarykey IN (SELECT t_taxationisolated.primarykey FROM t_taxationisolated left join t_economicmeasuresisolated on t_taxationisolated.primarykey=isolated GROUP BY t_taxationisolated.primarykey HAVING count(isolated)= " + mtbCountMeas.Text + ")";
                    }
                }
                if(chbFlow.Checked)
                {
                    // Opens a bracket that the code after the floor section closes or trims. The
                    // floor type tests for the checked floors go inside it.
                    natural_qery += " and (";
                    // Starts empty so the first floor type test follows "(" directly. Every later
                    // test is prefixed with " AND ", so several checked floors must all be
                    // present. For example, floors 1 and 2 give "( t_type_of_wood_floor.code = 1
                    // AND  type_secondflow.code = 2 ".
                    string wFilter = "";
                    string natural_LeftJoin = "";
                    string natural_LeftJoin2 = "";
                    string natural_LeftJoin3 = "";
                    string natural_LeftJoin4 = "";
                    string natural_LeftJoin5 = "";
                    string natural_LeftJoin6 = "";
                    string natural_LeftJoin7 = "";


                    #region Заполнение левого джоина и фильтра

                    if (chbFirstFlow.Checked)
                    {
                        if(chbFlowYes.Checked)
                        {
                            // The first floor's type is matched with code 1. Its joins use the
                            // plain table names, while the other floors use aliases.
                            natural_qery += wFilter + " t_type_of_wood_floor.code = 1  ";
                            wFilter = " AND ";
                            // Joins the floor, its type, its breeds, species and origin. Each
                            // floor row joins once per breed, which is why the final select is
                            // distinct.
                            natural_LeftJoin = " left join t_wood_floor ON t_wood_floor.taxation_isolated = t_taxationisolated.primarykey " +
                                "left join t_type_of_wood_floor ON t_type_of_wood_floor.primarykey = t_wood_floor.type_floor " +
                                " left join t_breed_wood_floor ON t_breed_wood_floor.wood_floor = t_wood_floor.primarykey " +
                                " left join t_forestspecies ON t_forestspecies.primarykey = t_breed_wood_floor.forestspecies " +
                                " left join t_origin ON t_origin.primarykey = t_breed_wood_floor.origin ";
                        }
                        else
                        {
                            natural_LeftJoin = "";
                        }
                        #region Проверка состава, возраста, диаметра и высоты первого яруса
                        // Formula matching reads the text of the matching mode combo. An empty
                        // formula box adds nothing.
                        if(chbConsistFlow.Checked)
                        {
                            if (mtbFormula.TextLength > 0)
                            {
                                // Compares with the combo's item text character for character, so
                                // renaming an item in the combo silently sends that mode to the
                                // final else branch.
                                if (cbIF.SelectedItem.ToString() == "Начинатся с")
                                {
                                    // "Starts with" puts % after the text. Single quotes are
                                    // doubled so they stay inside the literal: typing A'B produces
                                    // like 'A''B%'.
                                    natural_qery += "and t_wood_floor.formula like '" + mtbFormula.Text.Trim().Replace("'", "''") + "%'";
                                }
                                else if (cbIF.SelectedItem.ToString() == "Заканчивается на")
                                {
                                    // "Ends with" puts % before the text: AB becomes like '%AB'.
                                    natural_qery += "and t_wood_floor.formula like '%" + mtbFormula.Text.Trim().Replace("'", "''") + "'";
                                }
                                else if (cbIF.SelectedItem.ToString() == "Содержит")
                                {
                                    // "Contains" wraps the text in % on both sides: AB becomes
                                    // like '%AB%'.
                                    natural_qery += " and t_wood_floor.formula like '%" + mtbFormula.Text.Trim().Replace("'", "''") + "%'";
                                }
                                else
                                {
                                    // Any other mode adds no % at all. Like without wildcards acts
                                    // as an exact match, except that _ or % typed by the user
                                    // still act as wildcards.
                                    natural_qery += "and  t_wood_floor.formula like '" + mtbFormula.Text.Trim().Replace("'", "''") + "'";
                                }
                            }
                        }
                        if (chbAge.Checked)
                        {
                            // "Age" is double-quoted because PostgreSQL folds unquoted names to
                            // lower case, so only the quoted form reaches a column stored with a
                            // capital letter.
                            natural_qery = validateMtb(mtbAge1, mtbAge2, natural_qery, " and t_wood_floor.\"Age\"");
                        }
                        if (chbDiametrFlow.Checked)
                        {
                            natural_qery = validateMtb(mtbDiametrFlow1, mtbDiametrFlow2, natural_qery, " and t_wood_floor.diametr");
                        }
                        if (chbHeight.Checked)
                        {
                            // Height is a decimal range; the floor's age, diameter and stock per
                            // hectare use the integer helper.
                            natural_qery = validateDecimal(mtbHeight1, mtbHeight2, natural_qery, " and t_wood_floor.hight");
                        }
                        if(chbStock1H.Checked)
                        {
                            natural_qery = validateMtb(mtbStock1H1, mtbStock1H2, natural_qery, " and t_wood_floor.stockof1hectare");
                        }
                        if(chbCompletness.Checked)
                        {
                            // Completeness is appended without quotes, so the combo's item text is
                            // read as a bare SQL value.
                            natural_qery += " and t_wood_floor.Completeness=" + cbCompletness.SelectedItem.ToString();
                        }
                        if(chbNumberBreed.Checked)
                        {
                            // Breed grade, rate and commerciality class use the single-box helper
                            // with "=" inside the prefix, so each is an exact value.
                            natural_qery = validateMtb(mtbNumberBreed, natural_qery, " and t_breed_wood_floor.grade=");
                        }
                        if(chbRateFormula.Checked)
                        {
                            natural_qery = validateMtb(mtbRateFormula, natural_qery, " and t_breed_wood_floor.rate=");
                        }
                        if(chbBreed.Checked)
                        {
                            // Filters by species key on the breed rows of this floor; combined
                            // with the other breed tests, all of them apply to the same joined
                            // breed row.
                            natural_qery += " and t_breed_wood_floor.forestspecies ='" + cbBreed.SelectedValue.ToString() + "'";
                        }
                        if(chbAgeBreed.Checked)
                        {
                            natural_qery = validateMtb(mtbAgeBreed1, mtbAgeBreed2, natural_qery, " and t_breed_wood_floor.age");
                        }
                        if(chbHeightBreed.Checked)
                        {
                            natural_qery = validateMtb(mtbHeightBreed1, mtbHeightBree2, natural_qery, " and t_breed_wood_floor.height");
                        }
                        if (chbDiametrBreed.Checked)
                        {
                            natural_qery = validateMtb(mtbDiametrBreed1, mtbDiametrBreed2, natural_qery, " and t_breed_wood_floor.diameter");
                        }
                        if(chbClassMarket.Checked)
                        {
                            natural_qery = validateMtb(mtbClassMarket, natural_qery, " and t_breed_wood_floor.classofcommerchantability=");
                        }
                        if (chbOrigin.Checked)
                        {
                            natural_qery += " and t_breed_wood_floor.origin ='" + cbOrigin.SelectedValue.ToString() + "'";
                        }
                        #endregion
                    }

                    if (chbSecondFlow.Checked)
                    {
                        if (chbFlowSecondYes.Checked)
                        {
                            // The second floor is matched with type code 2 through the alias
                            // type_secondflow.
                            natural_qery += wFilter + " type_secondflow.code = 2 ";
                            wFilter = " AND ";
                            // The same five joins as for the first floor, but under aliases. The
                            // aliases let t_wood_floor and its related tables appear again without
                            // a name clash, and keep each floor's conditions bound to its own
                            // rows.
                            natural_LeftJoin2 = " left join t_wood_floor as secondflow ON secondflow.taxation_isolated = t_taxationisolated.primarykey " +
                                "left join t_type_of_wood_floor as type_secondflow ON type_secondflow.primarykey = secondflow.type_floor" +
                                " left join t_breed_wood_floor as breed_secondflow ON breed_secondflow.wood_floor = secondflow.primarykey" +
                                " left join t_forestspecies as forest_secondflow ON forest_secondflow.primarykey = breed_secondflow.forestspecies" +
                                " left join t_origin as original_secondflow ON original_secondflow.primarykey = breed_secondflow.origin ";
                        }
                        else
                        {
                            natural_LeftJoin2 = "";
                        }

                        #region Проверка состава, возраста, диаметра и высоты второго яруса
                        // The same four matching modes as the first floor, applied to
                        // secondflow.formula with cbConsist2 as the mode selector.
                        if (chbConsistFlow2.Checked)
                        {
                            if (mtbFormula2.TextLength > 0)
                            {
                                if (cbConsist2.SelectedItem.ToString() == "Начинатся с")
                                {
                                    natural_qery += "and secondflow.formula like '" + mtbFormula2.Text.Trim().Replace("'", "''") + "%'";
                                }
                                else if (cbConsist2.SelectedItem.ToString() == "Заканчивается на")
                                {
                                    natural_qery += "and secondflow.formula like '%" + mtbFormula2.Text.Trim().Replace("'", "''") + "'";
                                }
                                else if (cbConsist2.SelectedItem.ToString() == "Содержит")
                                {
                                    natural_qery += " and secondflow.formula like '%" + mtbFormula2.Text.Trim().Replace("'", "''") + "%'";
                                }
                                else
                                {
                                    natural_qery += "and  secondflow.formula like '" + mtbFormula2.Text.Trim().Replace("'", "''") + "'";
                                }
                            }
                        }
                        if (chbAge2.Checked)
                        {
                            natural_qery = validateMtb(mtbAgeFlow1, mtbAgeflow2, natural_qery, " and secondflow.\"Age\"");
                        }
                        if (chbDiametrFlow2.Checked)
                        {
                            natural_qery = validateMtb(mtbDiametr1, mtbDiametr2, natural_qery, " and secondflow.diametr");
                        }
                        if (chbHeight2.Checked)
                        {
                            natural_qery = validateDecimal(mtbHeightflow1, mtbHeightflow2, natural_qery, " and secondflow.hight");
                        }
                        if (chbStock1H2.Checked)
                        {
                            natural_qery = validateMtb(mtbFlowStock1, mtbFlowStock2, natural_qery, " and secondflow.stockof1hectare");
                        }
                        if (chbCompletness2.Checked)
                        {
                            // Completeness for the second floor comes from comboBox6 and is
                            // likewise unquoted.
                            natural_qery += " and secondflow.Completeness=" + comboBox6.SelectedItem.ToString();
                        }
                        if (chbNumberBreed2.Checked)
                        {
                            // The breed grade, rate and class of the second floor read
                            // maskedTextBox32, maskedTextBox31 and maskedTextBox24 through the
                            // single-value helper.
                            natural_qery = validateMtb(maskedTextBox32, natural_qery, " and breed_secondflow.grade=");
                        }
                        if (chbRate2.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox31, natural_qery, " and breed_secondflow.rate=");
                        }
                        if (chbBreedflow2.Checked)
                        {
                            natural_qery += " and breed_secondflow.forestspecies ='" + comboBox5.SelectedValue.ToString() + "'";
                        }
                        if (chbAgeBreed2.Checked)
                        {
                            // The breed age, height and diameter ranges of the second floor use
                            // the box pairs 30/29, 28/26 and 27/25.
                            natural_qery = validateMtb(maskedTextBox30, maskedTextBox29, natural_qery, " and breed_secondflow.age");
                        }
                        if (chbHeigthBreed2.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox28, maskedTextBox26, natural_qery, " and breed_secondflow.height");
                        }
                        if (chbDiametrBreed2.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox27, maskedTextBox25, natural_qery, " and breed_secondflow.diameter");
                        }
                        if (chbClassMarket2.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox24, natural_qery, " and breed_secondflow.classofcommerchantability=");
                        }
                        if (chbOrigin2.Checked)
                        {
                            natural_qery += " and breed_secondflow.origin ='" + comboBox4.SelectedValue.ToString() + "'";
                        }
                        #endregion

                    }
                    if (chbUncoredcult.Checked)
                    {
                        if (chbUndercultYes.Checked)
                        {
                            // This block is matched with type code 4 under the thirdflow aliases;
                            // it has no diameter, height or stock range but adds survival_percent.
                            natural_qery += wFilter + " type_thirdflow.code = 4 ";
                            wFilter = " AND ";
                            natural_LeftJoin3 = " left join t_wood_floor as thirdflow ON thirdflow.taxation_isolated = t_taxationisolated.primarykey " +
                                "left join t_type_of_wood_floor as type_thirdflow ON type_thirdflow.primarykey = thirdflow.type_floor" +
                                " left join t_breed_wood_floor as breed_thirdflow ON breed_thirdflow.wood_floor = thirdflow.primarykey" +
                                " left join t_forestspecies as forest_thirdflow ON forest_thirdflow.primarykey = breed_thirdflow.forestspecies" +
                                " left join t_origin as original_thirdflow ON original_thirdflow.primarykey = breed_thirdflow.origin ";
                        }
                        else
                        {
                            natural_LeftJoin3 = "";
                        }
                        #region Поиск по составу, возрасту, диаметру и высоте на неосвоенной лесосеке
                        // Formula matching for thirdflow follows the same mode rules, read from
                        // cbIFRate3.
                        if (chbConsits3.Checked)
                        {
                            if (mtbFormulaRate3.TextLength > 0)
                            {
                                if (cbIFRate3.SelectedItem.ToString() == "Начинатся с")
                                {
                                    natural_qery += "and thirdflow.formula like '" + mtbFormulaRate3.Text.Trim().Replace("'", "''") + "%'";
                                }
                                else if (cbIFRate3.SelectedItem.ToString() == "Заканчивается на")
                                {
                                    natural_qery += "and thirdflow.formula like '%" + mtbFormulaRate3.Text.Trim().Replace("'", "''") + "'";
                                }
                                else if (cbIFRate3.SelectedItem.ToString() == "Содержит")
                                {
                                    natural_qery += " and thirdflow.formula like '%" + mtbFormulaRate3.Text.Trim().Replace("'", "''") + "%'";
                                }
                                else
                                {
                                    natural_qery += "and  thirdflow.formula like '" + mtbFormulaRate3.Text.Trim().Replace("'", "''") + "'";
                                }
                            }
                        }
                        if (chbAge3.Checked)
                        {
                            natural_qery = validateMtb(mtb1Ageflow3, mtb2Ageflow3, natural_qery, " and thirdflow.\"Age\"");
                        }
                        if (chbPercent_sur.Checked)
                        {
                            // survival_percent is filtered as an integer range only for this
                            // floor.
                            natural_qery = validateMtb(mtbPercentSur1, mtbPercentSur2, natural_qery, " and thirdflow.survival_percent");
                        }
                        if (chbNumberBreed3.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox51, natural_qery, " and breed_thirdflow.grade=");
                        }
                        if (chbRate3.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox50, natural_qery, " and breed_thirdflow.rate=");
                        }
                        if (chbBreedFlow3.Checked)
                        {
                            natural_qery += " and breed_thirdflow.forestspecies ='" + comboBox8.SelectedValue.ToString() + "'";
                        }
                        if (chbAgeBreed3.Checked)
                        {
                            // The breed ranges for thirdflow use the box pairs 49/48, 47/45 and
                            // 46/44.
                            natural_qery = validateMtb(maskedTextBox49, maskedTextBox48, natural_qery, " and breed_thirdflow.age");
                        }
                        if (chbHeightBreed3.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox47, maskedTextBox45, natural_qery, " and breed_thirdflow.height");
                        }
                        if (chbDiametrBreed3.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox46, maskedTextBox44, natural_qery, " and breed_thirdflow.diameter");
                        }
                        if (chbClassMarket3.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox43, natural_qery, " and breed_thirdflow.classofcommerchantability=");
                        }
                        if (chbOrigin3.Checked)
                        {
                            natural_qery += " and breed_thirdflow.origin ='" + comboBox7.SelectedValue.ToString() + "'";
                        }
                        #endregion
                    }
                    if (chbNatural.Checked)
                    {
                        if (chbNaturalYes.Checked)
                        {
                            // This block is matched with type code 5 under the fourthflow aliases.
                            natural_qery += wFilter + " type_fourthflow.code = 5 ";
                            wFilter = " AND ";
                            natural_LeftJoin4 = " left join t_wood_floor as fourthflow ON fourthflow.taxation_isolated = t_taxationisolated.primarykey " +
                                "left join t_type_of_wood_floor as type_fourthflow ON type_fourthflow.primarykey = fourthflow.type_floor" +
                                " left join t_breed_wood_floor as breed_fourthflow ON breed_fourthflow.wood_floor = fourthflow.primarykey" +
                                " left join t_forestspecies as forest_fourthflow ON forest_fourthflow.primarykey = breed_fourthflow.forestspecies" +
                                " left join t_origin as original_fourthflow ON original_fourthflow.primarykey = breed_fourthflow.origin ";
                        }
                        else
                        {
                            natural_LeftJoin4 = "";
                        }

                        #region Поиск по составу, возрасту, диаметру и высоте естественного возобновления
                        // Formula matching for fourthflow reads its text from mtbRate4 and its
                        // mode from cbIFRate4.
                        if (chbConsistFlow4.Checked)
                        {
                            if (mtbRate4.TextLength > 0)
                            {
                                if (cbIFRate4.SelectedItem.ToString() == "Начинатся с")
                                {
                                    natural_qery += "and fourthflow.formula like '" + mtbRate4.Text.Trim().Replace("'", "''") + "%'";
                                }
                                else if (cbIFRate4.SelectedItem.ToString() == "Заканчивается на")
                                {
                                    natural_qery += "and fourthflow.formula like '%" + mtbRate4.Text.Trim().Replace("'", "''") + "'";
                                }
                                else if (cbIFRate4.SelectedItem.ToString() == "Содержит")
                                {
                                    natural_qery += " and fourthflow.formula like '%" + mtbRate4.Text.Trim().Replace("'", "''") + "%'";
                                }
                                else
                                {
                                    natural_qery += "and  fourthflow.formula like '" + mtbRate4.Text.Trim().Replace("'", "''") + "'";
                                }
                            }
                        }
                        if (chbAge4.Checked)
                        {
                            natural_qery = validateMtb(mtb4Age1, mtb2Age4, natural_qery, " and fourthflow.\"Age\"");
                        }
                        if (chbDiametr4.Checked)
                        {
                            natural_qery = validateMtb(mtb1Diametr4, mtb2Diametr4, natural_qery, " and fourthflow.diametr");
                        }
                        if (chbHeigth4.Checked)
                        {
                            natural_qery = validateDecimal(mtb1Height4, mtb2Height4, natural_qery, " and fourthflow.hight");
                        }
                        if (chbStock1H4.Checked)
                        {
                            natural_qery = validateMtb(mtb1Stock1H, mtb2Stock1H, natural_qery, " and fourthflow.stockof1hectare");
                        }
                        if (chbCompleteness4.Checked)
                        {
                            // Completeness for fourthflow comes from cbPolnota4, unquoted.
                            natural_qery += " and fourthflow.Completeness=" + cbPolnota4.SelectedItem.ToString();
                        }
                        // Checkboxes 73 down to 67 and 58 drive the breed filters on
                        // breed_fourthflow in the same pattern as the earlier floors.
                        if (checkBox73.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox70, natural_qery, " and breed_fourthflow.grade=");
                        }
                        if (checkBox72.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox69, natural_qery, " and breed_fourthflow.rate=");
                        }
                        if (checkBox71.Checked)
                        {
                            natural_qery += " and breed_fourthflow.forestspecies ='" + comboBox11.SelectedValue.ToString() + "'";
                        }
                        if (checkBox70.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox68, maskedTextBox67, natural_qery, " and breed_fourthflow.age");
                        }
                        if (checkBox69.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox66, maskedTextBox64, natural_qery, " and breed_fourthflow.height");
                        }
                        if (checkBox68.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox65, maskedTextBox63, natural_qery, " and breed_fourthflow.diameter");
                        }
                        if (checkBox67.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox62, natural_qery, " and breed_fourthflow.classofcommerchantability=");
                        }
                        if (checkBox58.Checked)
                        {
                            natural_qery += " and breed_fourthflow.origin ='" + comboBox10.SelectedValue.ToString() + "'";
                        }
                        #endregion
                    }
                    if (chbSingleTress.Checked)
                    {
                        if (chbSingleYes.Checked)
                        {
                            // This block is matched with type code 9 under the fifthflow aliases;
                            // it has no completeness filter.
                            natural_qery += wFilter + " type_fifthflow.code = 9 ";
                            wFilter = " AND ";
                            natural_LeftJoin5 = " left join t_wood_floor as fifthflow ON fifthflow.taxation_isolated = t_taxationisolated.primarykey " +
                                "left join t_type_of_wood_floor as type_fifthflow ON type_fifthflow.primarykey = fifthflow.type_floor" +
                                " left join t_breed_wood_floor as breed_fifthflow ON breed_fifthflow.wood_floor = fifthflow.primarykey" +
                                " left join t_forestspecies as forest_fifthflow ON forest_fifthflow.primarykey = breed_fifthflow.forestspecies" +
                                " left join t_origin as original_fifthflow ON original_fifthflow.primarykey = breed_fifthflow.origin ";
                        }
                        else
                        {
                            natural_LeftJoin5 = "";
                        }

                        #region Поиск по составу, возрасту, диаметру и высоте единичных деревьев
                        // Formula matching for fifthflow reads mtbRate5 and cbIFRate5.
                        if (chbConsistFlow5.Checked)
                        {
                            if (mtbRate5.TextLength > 0)
                            {
                                if (cbIFRate5.SelectedItem.ToString() == "Начинатся с")
                                {
                                    natural_qery += "and fifthflow.formula like '" + mtbRate5.Text.Trim().Replace("'", "''") + "%'";
                                }
                                else if (cbIFRate5.SelectedItem.ToString() == "Заканчивается на")
                                {
                                    natural_qery += "and fifthflow.formula like '%" + mtbRate5.Text.Trim().Replace("'", "''") + "'";
                                }
                                else if (cbIFRate5.SelectedItem.ToString() == "Содержит")
                                {
                                    natural_qery += " and fifthflow.formula like '%" + mtbRate5.Text.Trim().Replace("'", "''") + "%'";
                                }
                                else
                                {
                                    natural_qery += "and  fifthflow.formula like '" + mtbRate5.Text.Trim().Replace("'", "''") + "'";
                                }
                            }
                        }
                        if (chbAge5.Checked)
                        {
                            natural_qery = validateMtb(mtb1Age5, mtb2Age5, natural_qery, " and fifthflow.\"Age\"");
                        }
                        if (chbDiametr5.Checked)
                        {
                            natural_qery = validateMtb(mtb1Diametr5, mtb2Diametr5, natural_qery, " and fifthflow.diametr");
                        }
                        if (chbHeigth5.Checked)
                        {
                            natural_qery = validateDecimal(mtb1Height5, mtb2Height5, natural_qery, " and fifthflow.hight");
                        }
                        if (chbStock1H5.Checked)
                        {
                            natural_qery = validateMtb(mtb1Stock1H5, mtb2Stock1H5, natural_qery, " and fifthflow.stockof1hectare");
                        }
                        // Checkboxes 88 down to 76 and 60 drive the breed filters on
                        // breed_fifthflow.
                        if (checkBox88.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox85, natural_qery, " and breed_fifthflow.grade=");
                        }
                        if (checkBox87.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox84, natural_qery, " and breed_fifthflow.rate=");
                        }
                        if (checkBox86.Checked)
                        {
                            natural_qery += " and breed_fifthflow.forestspecies ='" + comboBox14.SelectedValue.ToString() + "'";
                        }
                        if (checkBox85.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox83, maskedTextBox82, natural_qery, " and breed_fifthflow.age");
                        }
                        if (checkBox84.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox81, maskedTextBox79, natural_qery, " and breed_fifthflow.height");
                        }
                        if (checkBox83.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox80, maskedTextBox74, natural_qery, " and breed_fifthflow.diameter");
                        }
                        if (checkBox76.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox73, natural_qery, " and breed_fifthflow.classofcommerchantability=");
                        }
                        if (checkBox60.Checked)
                        {
                            natural_qery += " and breed_fifthflow.origin ='" + comboBox13.SelectedValue.ToString() + "'";
                        }
                        #endregion

                    }
                    if (chbUndergrowth.Checked)
                    {
                        if (chbUbdergrowthYes.Checked)
                        {
                            // Undergrowth is matched with type code 17 under the podrost aliases.
                            // Unlike the other floors it adds no t_origin join; the origin filter
                            // below reads the origin column of breed_podrost directly.
                            natural_qery += wFilter + " type_podrost.code = 17 ";
                            wFilter = " AND ";
                            // Four joins only: floor, type, breed and species.
                            natural_LeftJoin6 = " left join t_wood_floor as podrost ON podrost.taxation_isolated = t_taxationisolated.primarykey " +
                                "left join t_type_of_wood_floor as type_podrost ON type_podrost.primarykey = podrost.type_floor " +
                                " left join t_breed_wood_floor as breed_podrost ON breed_podrost.wood_floor = podrost.primarykey " +
                                " left join t_forestspecies as forest_podrost ON forest_podrost.primarykey = breed_podrost.forestspecies ";
                        }
                        else
                        {
                            natural_LeftJoin6 = "";
                        }

                        #region Поиск по составу, возрасту, высоте, количеству стволов, оценке и породному составу подроста

                        // Formula matching for podrost uses the same mode strings; every branch
                        // here begins with a space.
                        if (chbConsistFlow6.Checked)
                        {
                            if (mtbFormulaPodrost.TextLength > 0)
                            {
                                if (cbIFPodrost.SelectedItem.ToString() == "Начинатся с")
                                {
                                    natural_qery += " and podrost.formula like '" + mtbFormulaPodrost.Text.Trim().Replace("'", "''") + "%'";
                                }
                                else if (cbIFPodrost.SelectedItem.ToString() == "Заканчивается на")
                                {
                                    natural_qery += " and podrost.formula like '%" + mtbFormulaPodrost.Text.Trim().Replace("'", "''") + "'";
                                }
                                else if (cbIFPodrost.SelectedItem.ToString() == "Содержит")
                                {
                                    natural_qery += " and podrost.formula like '%" + mtbFormulaPodrost.Text.Trim().Replace("'", "''") + "%'";
                                }
                                else
                                {
                                    natural_qery += " and  podrost.formula like '" + mtbFormulaPodrost.Text.Trim().Replace("'", "''") + "'";
                                }
                            }
                        }
                        if (chbAge6.Checked)
                        {
                            natural_qery = validateMtb(mtbAgePodrost1, mtbAgePodrost2, natural_qery, " and podrost.\"Age\"");
                        }
                        if (chbHeigth6.Checked)
                        {
                            natural_qery = validateDecimal(mtbHeigthPodrost1, mtbHeigthPodrost2, natural_qery, " and podrost.hight");
                        }
                        // Trunk count is built from two single-box calls with >= and <= in the
                        // prefixes. For example, 100 and 500 yield trunk_count>=100 and
                        // trunk_count<=500, when the helper accepts both boxes.
                        if (chbCountTrunk.Checked)
                        {
                            natural_qery = validateMtb(mtbCountTrunk1, natural_qery, " and podrost.trunk_count>=");
                            natural_qery = validateMtb(mtbCountTrunk2, natural_qery, " and podrost.trunk_count<=");
                        }
                        if (chbEvaluation.Checked)
                        {
                            // Evaluation compares the bound value of cbEvaluation as a quoted
                            // literal.
                            natural_qery += " and podrost.evaluation ='" + cbEvaluation.SelectedValue.ToString() + "'";
                        }
                        if (checkBox105.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox104, natural_qery, " and breed_podrost.grade=");
                        }
                        if (checkBox104.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox103, natural_qery, " and breed_podrost.rate=");
                        }
                        if (checkBox103.Checked)
                        {
                            natural_qery += " and breed_podrost.forestspecies ='" + comboBox17.SelectedValue.ToString() + "'";
                        }
                        if (checkBox102.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox102, maskedTextBox101, natural_qery, " and breed_podrost.age");
                        }
                        if (checkBox101.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox100, maskedTextBox98, natural_qery, " and breed_podrost.height");
                        }
                        if (checkBox100.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox99, maskedTextBox97, natural_qery, " and breed_podrost.diameter");
                        }
                        if (checkBox99.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox96, natural_qery, " and breed_podrost.classofcommerchantability=");
                        }
                        if (checkBox90.Checked)
                        {
                            natural_qery += " and breed_podrost.origin ='" + comboBox16.SelectedValue.ToString() + "'";
                        }

                        #endregion
                    }
                    if (chbUnderwood.Checked)
                    {
                        if (chbUnderwoodYes.Checked)
                        {
                            // Underwood is matched with type code 19 under the podles aliases.
                            // Instead of t_origin it joins t_density on podles.density.
                            natural_qery += wFilter + " type_podles.code = 19 ";
                            wFilter = " AND ";
                            natural_LeftJoin7 = " left join t_wood_floor as podles ON podles.taxation_isolated = t_taxationisolated.primarykey " +
                                "left join t_type_of_wood_floor as type_podles ON type_podles.primarykey = podles.type_floor " +
                                " left join t_breed_wood_floor as breed_podles ON breed_podles.wood_floor = podles.primarykey " +
                                " left join t_forestspecies as forest_podles ON forest_podles.primarykey = breed_podles.forestspecies " +
                                " left join t_density ON t_density.primarykey = podles.density ";
                        }
                        else
                        {
                            natural_LeftJoin7 = "";
                        }


                        #region Поиск по полноте, составу, возрасту, высоте и диаметру подлеска
                        if (chbDensity.Checked)
                        {
                            // Density filters the key stored on the podles row; the t_density join
                            // is not needed for this comparison.
                            natural_qery += " and podles.density = '" + cbDensity.SelectedValue.ToString() + "'";
                        }
                        // Checkboxes 122 down to 115 drive the breed filters on breed_podles.
                        if (checkBox122.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox119, natural_qery, " and breed_podles.grade=");
                        }
                        if (checkBox121.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox118, natural_qery, " and breed_podles.rate=");
                        }
                        if (checkBox120.Checked)
                        {
                            natural_qery += " and breed_podles.forestspecies ='" + comboBox20.SelectedValue.ToString() + "'";
                        }
                        if (checkBox119.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox117, maskedTextBox116, natural_qery, " and breed_podles.age");
                        }
                        if (checkBox118.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox115, maskedTextBox113, natural_qery, " and breed_podles.height");
                        }
                        if (checkBox117.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox114, maskedTextBox112, natural_qery, " and breed_podles.diameter");
                        }
                        if (checkBox116.Checked)
                        {
                            natural_qery = validateMtb(maskedTextBox111, natural_qery, " and breed_podles.classofcommerchantability=");
                        }
                        if (checkBox115.Checked)
                        {
                            natural_qery += " and breed_podles.origin ='" + comboBox19.SelectedValue.ToString() + "'";
                        }
                        #endregion

                    }

                    // count is not changed in this method. When it exceeds 3, the search stops
                    // before any query with a notice that at most three floors can be chosen; the
                    // grid stays cleared and the results tab stays selected.
                    if (count > 3)
                    {
                        MessageBox.Show("Количество выбранных ярусов \n не соответсвует параметрам поиска \n (максимум 3).", "Внимание!");
                        return;
                    }
                    // Only floors whose "Yes" box was checked contribute joins. Their order
                    // follows the floor blocks above.
                    LeftJoin = natural_LeftJoin + natural_LeftJoin2 + natural_LeftJoin3 + natural_LeftJoin4 + natural_LeftJoin5 + natural_LeftJoin6 + natural_LeftJoin7;

                    #endregion
                }
                

                // Always appends a closing bracket, meant to close the " and (" that the floor
                // section opens.
                natural_qery = natural_qery + ")";

                if(LeftJoin=="")
                {
                    // With no floor joins, the bracket is undone. If the text ends with " and ()"
                    // (floor section on but nothing added), all 7 characters are cut. Otherwise
                    // only the ")" just added is removed; for example, without the floor section,
                    // " and t_taxationisolated.area..." + ")" loses its final ")".
                    natural_qery = natural_qery.EndsWith(" and ()") ? natural_qery.Remove(natural_qery.Length - 7) : natural_qery.Remove(natural_qery.Length - 1);
                }
                // False when any validation above failed, so no query runs and the error marks
                // stay visible.
                if(validation)
                {
                    try
                    {
                        // The using block closes the connection when the block ends, including
                        // when an NpgsqlException leaves it.
                        using (NpgsqlConnection conn = new NpgsqlConnection(ConnStr))
                        {
                            conn.Open();

                            // leftjoinkind takes the join text held in meas. When meas is empty
                            // but the measure-number or percent filter is on, it gets a join to
                            // t_EconomicMeasuresIsolated, because both of those filters name that
                            // table.
                            leftjoinkind = meas;
                            if (meas == "" && (chbNumberMeas.Checked || chbPercent.Checked))
                                leftjoinkind = " left join t_EconomicMeasuresIsolated on t_EconomicMeasuresIsolated.Isolated=t_TaxationIsolated.primaryKey ";

                            listmaket.ForEach(delegate (string maket)
                           {
                               // Concatenates the attribute-table joins in list order into the
                               // field leftjoinmaket, which is placed in the FROM clause before
                               // the floor joins.
                               leftjoinmaket += maket;
                           });
                            // Joins come in a fixed order: quarter, measure join, forest district,
                            // protection category, protected area, attribute tables, then floors.
                            // Only rows with actual='1' are kept. Distinct removes duplicates
                            // caused by one row per breed or per measure. The five columns are
                            // isolate key, quarter number, isolate number, quarter key and
                            // district key, ordered by quarter number and then isolate number.
                            SqlCmd = new NpgsqlCommand("select distinct t_taxationisolated.primarykey, t_forestquarter.number, t_taxationisolated.number," +
                                "t_forestquarter.primarykey,t_foresty.primarykey from t_TaxationIsolated" +
                                " left join t_forestquarter on t_forestquarter.primarykey=t_taxationisolated.forestquarter " +
                                leftjoinkind + " left join  t_Foresty on t_foresty.primarykey=t_forestquarter.forestdistrict " +
                                " Left join  t_categoryofprotection on t_taxationisolated.categoryofprotection=t_categoryofprotection.primarykey " +
                                " left join t_special_protect_area ON t_TaxationIsolated.special_protect_area = t_special_protect_area.primarykey " + leftjoinmaket + LeftJoin +
                                " where t_taxationisolated.actual='1' and (" + sql_filtr.TrimEnd('r', 'o') + ") " + natural_qery + " order by t_forestquarter.number, t_TaxationIsolated.Number", conn);
                            // Reads the rows in the order set by the ORDER BY.
                            NpgsqlDataReader dr = SqlCmd.ExecuteReader();
                            while (dr.Read())
                            {
                                // Grid columns: isolate key, quarter key, district key, the text
                                // of cbDistForesty, then quarter and isolate numbers as integers.
                                // The key columns are trimmed of spaces.
                                dgvSearchResult.Rows.Add(dr[0].ToString().Trim(' '), dr[3].ToString().Trim(' '), dr[4].ToString().Trim(' '), cbDistForesty.Text,
                                    dr.GetInt32(1), dr.GetInt32(2));
                            }
                            dr.Close();
                            // Resets the join holders after reading. Together with the reset at
                            // the start of the handler, no join text carries into the next search.
                            LeftJoin = "";
                            leftjoinmaket = "";
                            listmaket.Clear();
                        }
                    }
                    catch (NpgsqlException ex)
                    {
                        // Only NpgsqlException is caught, and its message is shown in a box. Other
                        // exception types leave the handler uncaught.
                        if (ex != null) MessageBox.Show(ex.Message);
                    }
                }
            }    
        }
        #endregion

    }
}
