/*
 * Drives the criteria panel of a search form: each CheckedChanged handler shows or hides the
 * editor for one search criterion. Lookup criteria make a ComboBox visible and hand queryCombobox
 * a SQL string whose first column is name and whose second is primarykey. Range criteria pass a
 * caption label and two masked text boxes to displayMaskedTextBox, and hide those three controls
 * themselves when unchecked. Section checkboxes enable or disable their nested criterion
 * checkboxes and move the shared field count up or down by one. Hiding a control never clears its
 * text or selection.
 */
using Npgsql;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace ZaldeTro
{
  public partial class fSearchTaxIsol : Form
  {
    /// <summary>
    /// Lookup pattern: the combo is made visible before queryCombobox runs, and the query runs
    /// again on every check, so the list reflects the tables at that moment rather than at form
    /// load.
    /// </summary>
    private void chbEconomSection_CheckedChanged(object sender, EventArgs e)
    {
      if (chbEconomSection.Checked)
      {
        cbEconomSection.Visible = true;
        // The left join together with "economic_section is not null" keeps only sections
        // referenced by at least one t_TaxationIsolated row, so it acts as an inner join. Distinct
        // then collapses repeats: three isolated rows pointing at one section give three joined
        // rows but one list entry. A referenced section whose actual is not '1' is still left out.
        queryCombobox("select distinct t_economic_section.name,t_economic_section.primarykey from t_economic_section left join t_TaxationIsolated ON t_TaxationIsolated.economic_section = t_economic_section.primarykey where t_economic_section.actual='1'  and t_TaxationIsolated.economic_section  is not null  order by name", cbEconomSection);
      }
      else { cbEconomSection.Visible = false; }
    }

    private void chbFireclass_CheckedChanged(object sender, EventArgs e)
    {
      if (chbFireclass.Checked)
      {
        cbFireclass.Visible = true;
        // Same pattern as the section list, joined on the firezard column of t_TaxationIsolated,
        // so only fire classes used in that table are offered.
        queryCombobox("select distinct t_firepreventionclass.name,t_firepreventionclass.primarykey from t_firepreventionclass left join t_TaxationIsolated ON t_TaxationIsolated.firezard = t_firepreventionclass.primarykey where t_firepreventionclass.actual='1'  and t_TaxationIsolated.firezard  is not null  order by name", cbFireclass);
      }
      else { cbFireclass.Visible = false; }
    }

    private void chbMunicipal_CheckedChanged(object sender, EventArgs e)
    {
      if (chbMunicipal.Checked)
      {
        cbMunicipal.Visible = true;
        // Joined on municipal_area of t_TaxationIsolated; areas that no row references are left
        // out of the list.
        queryCombobox("select distinct t_municipal_area.name,t_municipal_area.primarykey from t_municipal_area left join t_TaxationIsolated ON t_TaxationIsolated.municipal_area = t_municipal_area.primarykey where t_municipal_area.actual='1'  and t_TaxationIsolated.municipal_area  is not null  order by name", cbMunicipal);
      }
      else { cbMunicipal.Visible = false; }
    }

    private void chbSlopeExp_CheckedChanged(object sender, EventArgs e)
    {
      if (chbSlopeExp.Checked)
      {
        cbSlopeExp.Visible = true;
        // Unlike the joined lookups above, this reads the whole reference table: every row with
        // actual = '1' is offered, whether or not any record uses it.
        queryCombobox("SELECT name, primarykey FROM public.t_slope_exposition where actual = '1' order by name;", cbSlopeExp);
      }
      else { cbSlopeExp.Visible = false; }
    }

    private void chbSlopeVid_CheckedChanged(object sender, EventArgs e)
    {
      if (chbSlopeVid.Checked)
      {
        cbSlopeVid.Visible = true;
        // Whole-table lookup of t_slope_erosion rows with actual = '1', sorted by name.
        queryCombobox("SELECT name, primarykey FROM public.t_slope_erosion where actual='1' order by name;", cbSlopeVid);
      }
      else { cbSlopeVid.Visible = false; }
    }

    /// <summary>
    /// The checkbox is chbSlopeGrad, but the combo it controls is cbSlopeGrade; both spellings must
    /// match the designer fields.
    /// </summary>
    private void chbSlopeGrad_CheckedChanged(object sender, EventArgs e)
    {
      if (chbSlopeGrad.Checked)
      {
        cbSlopeGrade.Visible = true;
        // Whole-table lookup of t_slope_erosion_grade rows with actual = '1'.
        queryCombobox("SELECT name, primarykey FROM public.t_slope_erosion_grade where actual='1' order by name;", cbSlopeGrade);
      }
      else { cbSlopeGrade.Visible = false; }
    }

    private void chbFunctionZone_CheckedChanged(object sender, EventArgs e)
    {
      if (chbFunctionZone.Checked)
      {
        cbFunctionZone.Visible = true;
        // Whole-table lookup of t_functional_area rows with actual = '1'.
        queryCombobox("SELECT name, primarykey FROM public.t_functional_area where actual='1' order by name;", cbFunctionZone);
      }
      else { cbFunctionZone.Visible = false; }
    }

    private void chbStockofCultter_CheckedChanged(object sender, EventArgs e)
    {
      if (chbStockofCultter.Checked)
      {
        // Range criterion: label3 is the caption, and mtbStockofCutter1 and mtbStockofCutter2 hold
        // the two bounds. displayMaskedTextBox takes them in that order, label first, then the
        // first and second box.
        displayMaskedTextBox(label3, mtbStockofCutter1, mtbStockofCutter2);
      }
      else
      {
        // The unchecked path hides the same three controls directly instead of calling a helper.
        // Their text stays in place, so checking again shows the earlier bounds.
        label3.Visible = false;
        mtbStockofCutter1.Visible = false;
        mtbStockofCutter2.Visible = false;
      }
    }

    private void chbStockLic_CheckedChanged(object sender, EventArgs e)
    {
      if (chbStockLic.Checked)
      {
        // label14 pairs with mtbStockLic1 and mtbStockLic2. Label numbers carry no meaning of
        // their own, so this handler and its else branch are the only record of which caption
        // belongs to which pair.
        displayMaskedTextBox(label14, mtbStockLic1, mtbStockLic2);
      }
      else
      {
        label14.Visible = false;
        mtbStockLic1.Visible = false;
        mtbStockLic2.Visible = false;
      }
    }

    private void chbStockofDeadTree_CheckedChanged(object sender, EventArgs e)
    {
      if (chbStockofDeadTree.Checked)
      {
        // mtbDeadtree1 and mtbDeadTree2 differ in casing; C# is case-sensitive, so each must be
        // written exactly as the designer field is named.
        displayMaskedTextBox(label15, mtbDeadtree1, mtbDeadTree2);
      }
      else
      {
        label15.Visible = false;
        mtbDeadtree1.Visible = false;
        mtbDeadTree2.Visible = false;
      }
    }

    private void chbAgeOfCut_CheckedChanged(object sender, EventArgs e)
    {
      if (chbAgeOfCut.Checked)
      {
        // label17 captions the mtbAgeOfCut1 and mtbAgeOfCut2 range.
        displayMaskedTextBox(label17, mtbAgeOfCut1, mtbAgeOfCut2);
      }
      else
      {
        label17.Visible = false;
        mtbAgeOfCut1.Visible = false;
        mtbAgeOfCut2.Visible = false;
      }
    }

    private void chbSlopeAngle_CheckedChanged(object sender, EventArgs e)
    {
      if (chbSlopeAngle.Checked)
      {
        // label57 captions the mtbSlopeAngle1 and mtbSlopeAngle2 range.
        displayMaskedTextBox(label57, mtbSlopeAngle1, mtbSlopeAngle2);
      }
      else
      {
        label57.Visible = false;
        mtbSlopeAngle1.Visible = false;
        mtbSlopeAngle2.Visible = false;
      }
    }

    private void chbDateActual_CheckedChanged(object sender, EventArgs e)
    {
      if (chbDateActual.Checked)
      {
        // A single picker; unlike the range criteria there is no second bound and no caption
        // label.
        dateTimePicker1.Visible = true;
        // CustomFormat is applied only while Format is Custom, so both are set. The pattern shows
        // a four-digit year, a two-digit month and a two-digit day joined by hyphens.
        dateTimePicker1.Format = DateTimePickerFormat.Custom;
        dateTimePicker1.CustomFormat = "yyyy-MM-dd";
      }
      else { dateTimePicker1.Visible = false; }
    }

    private void chbNumberMeas_CheckedChanged(object sender, EventArgs e)
    {
      if (chbNumberMeas.Checked)
      {
        // Single-value criterion: one masked box, no caption label and no second bound.
        mtbNumberMeas.Visible = true;
        // The foreground is set to the system gray text color each time the box is shown. Hiding
        // it does not change the color back.
        mtbNumberMeas.ForeColor = SystemColors.GrayText;
      }
      else { mtbNumberMeas.Visible = false; }
    }

    private void chbPercent_CheckedChanged(object sender, EventArgs e)
    {
      if (chbPercent.Checked)
      {
        mtbPercent.Visible = true;
        mtbPercent.ForeColor = SystemColors.GrayText;
      }
      else { mtbPercent.Visible = false; }
    }

    private void chbCountMeas_CheckedChanged(object sender, EventArgs e)
    {
      if (chbCountMeas.Checked)
      {
        mtbCountMeas.Visible = true;
        mtbCountMeas.ForeColor = SystemColors.GrayText;
      }
      else { mtbCountMeas.Visible = false; }
    }

    private void DiametrPine_CheckedChanged(object sender, EventArgs e)
    {
      if (DiametrPine.Checked)
      {
        // DiametrPine lacks the chb prefix but works like the other range checkboxes, with label58
        // as the caption.
        displayMaskedTextBox(label58, mtbDiametrPine1, mtbDiametrPine2);
      }
      else
      {
        label58.Visible = false;
        mtbDiametrPine1.Visible = false;
        mtbDiametrPine2.Visible = false;
      }
    }

    private void chbYearCut_CheckedChanged(object sender, EventArgs e)
    {
      if (chbYearCut.Checked)
      {
        // One masked box for the year; the same gray-foreground step as the other single-value
        // criteria.
        mtbYearCut.Visible = true;
        mtbYearCut.ForeColor = SystemColors.GrayText;
      }
      else { mtbYearCut.Visible = false; }
    }

    private void chbCountPine_CheckedChanged(object sender, EventArgs e)
    {
      if (chbCountPine.Checked)
      {
        // label35 captions the mtbCountPine1 and mtbCountPine2 range.
        displayMaskedTextBox(label35, mtbCountPine1, mtbCountPine2);
      }
      else
      {
        label35.Visible = false;
        mtbCountPine1.Visible = false;
        mtbCountPine2.Visible = false;
      }
    }

    private void chbTypeCut_CheckedChanged(object sender, EventArgs e)
    {
      if (chbTypeCut.Checked)
      {
        cbTypeCut.Visible = true;
        // Whole-table lookup of t_type_of_cutting rows with actual = '1'.
        queryCombobox("SELECT name, primarykey FROM public.t_type_of_cutting where actual='1' order by name;", cbTypeCut);
      }
      else
      {
        cbTypeCut.Visible = false;
      }
    }

    private void chbYearCreate_CheckedChanged(object sender, EventArgs e)
    {
      if (chbYearCreate.Checked)
      {
        mtbYearCreate.Visible = true;
        mtbYearCreate.ForeColor = SystemColors.GrayText;
      }
      else
      {
        mtbYearCreate.Visible = false;
      }
    }

    private void chbWayOfTillage_CheckedChanged(object sender, EventArgs e)
    {
      if (chbWayOfTillage.Checked)
      {
        cbWayTillage.Visible = true;
        // Lists only t_kindofwork rows referenced by t_11_forest_plantations.way_of_tillage. The
        // is-not-null test on the right-hand column drops the unmatched rows the left join would
        // otherwise keep.
        queryCombobox("SELECT  distinct t_kindofwork.name, t_kindofwork.primarykey  FROM t_kindofwork left join  public.t_11_forest_plantations ON t_11_forest_plantations.way_of_tillage = t_kindofwork.primarykey where t_kindofwork.actual = '1' and t_11_forest_plantations.way_of_tillage is not null order by name;", cbWayTillage);
      }
      else
      {
        cbWayTillage.Visible = false;
      }
    }

    private void chbWayOfCreating_CheckedChanged(object sender, EventArgs e)
    {
      if (chbWayOfCreating.Checked)
      {
        cbWayCreating.Visible = true;
        // Whole-table lookup of t_way_of_creating rows with actual = '1'.
        queryCombobox("SELECT name, primarykey FROM public.t_way_of_creating where actual='1' order by name;", cbWayCreating);
      }
      else { cbWayCreating.Visible = false; }
    }

    private void chbDistBeetweenRows_CheckedChanged(object sender, EventArgs e)
    {
      if (chbDistBeetweenRows.Checked)
      {
        // label63 captions mtbDistBeetween1 and mtbDistBeetween2.
        displayMaskedTextBox(label63, mtbDistBeetween1, mtbDistBeetween2);
      }
      else
      {
        label63.Visible = false;
        mtbDistBeetween1.Visible = false;
        mtbDistBeetween2.Visible = false;
      }
    }

    private void chbDistInRow_CheckedChanged(object sender, EventArgs e)
    {
      if (chbDistInRow.Checked)
      {
        // label61 captions mtbDistRows1 and mtbDistRows2, the in-row distance bounds despite the
        // box names.
        displayMaskedTextBox(label61, mtbDistRows1, mtbDistRows2);
      }
      else
      {
        label61.Visible = false;
        mtbDistRows1.Visible = false;
        mtbDistRows2.Visible = false;
      }
    }

    private void chbAmount_CheckedChanged(object sender, EventArgs e)
    {
      if (chbAmount.Checked)
      {
        // label62 captions mtbAmoutn1 and mtbAmoutn2; the field names must be kept as spelled.
        displayMaskedTextBox(label62, mtbAmoutn1, mtbAmoutn2);
      }
      else
      {
        label62.Visible = false;
        mtbAmoutn1.Visible = false;
        mtbAmoutn2.Visible = false;
      }
    }

    private void chbCondition_CheckedChanged(object sender, EventArgs e)
    {
      if (chbCondition.Checked)
      {
        cbCondition.Visible = true;
        // Whole-table lookup of t_forest_plantations_condition rows with actual = '1'.
        queryCombobox("SELECT name, primarykey FROM public.t_forest_plantations_condition where actual='1' order by name;", cbCondition);
      }
      else { cbCondition.Visible = false; }
    }

    private void chbCauseDeath_CheckedChanged(object sender, EventArgs e)
    {
      if (chbCauseDeath.Checked)
      {
        cbCauseDeath.Visible = true;
        // Same reference table as cbTypeDamage below, but joined on cause_of_death_poor_st of
        // t_11_forest_plantations, so the two lists can hold different entries.
        queryCombobox("SELECT  distinct t_cause_of_death_poor_st.name, t_cause_of_death_poor_st.primarykey  FROM t_cause_of_death_poor_st  left join  public.t_11_forest_plantations ON t_11_forest_plantations.cause_of_death_poor_st = t_cause_of_death_poor_st.primarykey where t_cause_of_death_poor_st.actual = '1' and t_11_forest_plantations.cause_of_death_poor_st is not null order by name;", cbCauseDeath);
      }
      else
      {
        cbCauseDeath.Visible = false;
      }
    }

    private void chbTypeDamage_CheckedChanged(object sender, EventArgs e)
    {
      if (chbTypeDamage.Checked)
      {
        cbTypeDamage.Visible = true;
        // Takes its entries from t_cause_of_death_poor_st too, filtered to the values that appear
        // in t_12_damage_of_plantations.type_of_damage.
        queryCombobox("SELECT  distinct t_cause_of_death_poor_st.name, t_cause_of_death_poor_st.primarykey  FROM t_cause_of_death_poor_st  left join  public.t_12_damage_of_plantations ON t_12_damage_of_plantations.type_of_damage = t_cause_of_death_poor_st.primarykey where t_cause_of_death_poor_st.actual = '1' and t_12_damage_of_plantations.type_of_damage is not null order by name;", cbTypeDamage);
      }
      else
      {
        cbTypeDamage.Visible = false;
      }
    }

    private void chbYearDamage_CheckedChanged(object sender, EventArgs e)
    {
      if (chbYearDamage.Checked)
      {
        // mtbYear is the single year box for the damage criterion; its name does not say so.
        mtbYear.Visible = true;
        mtbYear.ForeColor = SystemColors.GrayText;
      }
      else
      {
        mtbYear.Visible = false;
      }
    }

    private void chbDamageBreed_CheckedChanged(object sender, EventArgs e)
    {
      if (chbDamageBreed.Checked)
      {
        cbDamageBreed.Visible = true;
        // Species are filtered by t_12_damage_of_plantations.breed. cbFarmBreed and cbSwampBreed
        // read the same t_forestspecies table joined to other tables, so each list shows only
        // species recorded in its own table.
        queryCombobox("SELECT  distinct t_forestspecies.name, t_forestspecies.primarykey  FROM t_forestspecies  left join  public.t_12_damage_of_plantations ON t_12_damage_of_plantations.breed = t_forestspecies.primarykey where t_forestspecies.actual = '1' and t_12_damage_of_plantations.breed is not null order by name;", cbDamageBreed);
      }
      else
      {
        cbDamageBreed.Visible = false;
      }
    }

    private void chbGradeDamage_CheckedChanged(object sender, EventArgs e)
    {
      if (chbGradeDamage.Checked)
      {
        cbGradeDamage.Visible = true;
        // Whole-table lookup of t_grade_of_damage rows with actual = '1'.
        queryCombobox("SELECT name, primarykey FROM public.t_grade_of_damage where actual='1' order by name;", cbGradeDamage);
      }
      else
      {
        cbGradeDamage.Visible = false;
      }
    }

    private void chbSourceEffect_CheckedChanged(object sender, EventArgs e)
    {

    }

    private void chbWidthLine_CheckedChanged(object sender, EventArgs e)
    {
      if (chbWidthLine.Checked)
      {
        // label59 captions mtbWidthLine1 and mtbWidthLine2.
        displayMaskedTextBox(label59, mtbWidthLine1, mtbWidthLine2);
      }
      else
      {
        label59.Visible = false;
        mtbWidthLine1.Visible = false;
        mtbWidthLine2.Visible = false;
      }
    }

    private void chbLengthLine_CheckedChanged(object sender, EventArgs e)
    {
      if (chbLengthLine.Checked)
      {
        // label64 captions mtbLengthLine1 and mtbLengthLine2.
        displayMaskedTextBox(label64, mtbLengthLine1, mtbLengthLine2);
      }
      else
      {
        label64.Visible = false;
        mtbLengthLine1.Visible = false;
        mtbLengthLine2.Visible = false;
      }
    }

    private void chbConditionLine_CheckedChanged(object sender, EventArgs e)
    {
      if (chbConditionLine.Checked)
      {
        cbConditionLine.Visible = true;
        // Reads t_features_of_isolated, the same table as cbFeatures, but keeps only rows
        // referenced by t_13_linar_objects.condition.
        queryCombobox("SELECT  distinct t_features_of_isolated.name, t_features_of_isolated.primarykey  FROM t_features_of_isolated left join  public.t_13_linar_objects ON t_13_linar_objects.condition = t_features_of_isolated.primarykey  where t_features_of_isolated.actual = '1' and t_13_linar_objects.condition is not null order by name;", cbConditionLine);
      }
      else
      {
        cbConditionLine.Visible = false;
      }
    }

    private void chbUseRoad_CheckedChanged(object sender, EventArgs e)
    {
      if (chbUseRoad.Checked)
      {
        cbUseRoad.Visible = true;
        // Whole-table lookup of t_use_of_road rows with actual = '1'.
        queryCombobox("SELECT name, primarykey FROM public.t_use_of_road where actual='1' order by name;", cbUseRoad);
      }
      else
      {
        cbUseRoad.Visible = false;
      }
    }

    private void chbCoverType_CheckedChanged(object sender, EventArgs e)
    {
      if (chbCoverType.Checked)
      {
        cbCoverType.Visible = true;
        // Whole-table lookup of t_cover_type rows with actual = '1'.
        queryCombobox("SELECT name, primarykey FROM public.t_cover_type where actual='1' order by name;", cbCoverType);
      }
      else
      {
        cbCoverType.Visible = false;
      }
    }

    private void chbWidthRoadway_CheckedChanged(object sender, EventArgs e)
    {
      if (chbWidthRoadway.Checked)
      {
        // label60 captions the roadway bounds mtbRoadway1 and mtbRoadway2.
        displayMaskedTextBox(label60, mtbRoadway1, mtbRoadway2);
      }
      else
      {
        label60.Visible = false;
        mtbRoadway1.Visible = false;
        mtbRoadway2.Visible = false;
      }
    }

    private void chbSeasons_CheckedChanged(object sender, EventArgs e)
    {
      if (chbSeasons.Checked)
      {
        cbSeasons.Visible = true;
        // Whole-table lookup of t_season_action rows with actual = '1'.
        queryCombobox("SELECT name, primarykey FROM public.t_season_action where actual='1' order by name;", cbSeasons);
      }
      else
      {
        cbSeasons.Visible = false;
      }
    }

    private void chbLengthEcMes_CheckedChanged(object sender, EventArgs e)
    {
      if (chbLengthEcMes.Checked)
      {
        // label65 captions mtbLengthMes1 and mtbLengthMes2.
        displayMaskedTextBox(label65, mtbLengthMes1, mtbLengthMes2);
      }
      else
      {
        label65.Visible = false;
        mtbLengthMes1.Visible = false;
        mtbLengthMes2.Visible = false;
      }
    }

    private void chbUser_CheckedChanged(object sender, EventArgs e)
    {
      if (chbUser.Checked)
      {
        cbUser.Visible = true;
        // Whole-table lookup of t_user_type rows with actual = '1'.
        queryCombobox("SELECT name, primarykey FROM public.t_user_type where actual='1' order by name;", cbUser);
      }
      else
      {
        cbUser.Visible = false;
      }
    }

    private void chbQuality_CheckedChanged(object sender, EventArgs e)
    {
      if (chbQuality.Checked)
      {
        cbQuality.Visible = true;
        queryCombobox("SELECT name, primarykey FROM public.t_quality_of_land where actual='1' order by name;", cbQuality);
      }
      else
      {
        cbQuality.Visible = false;
      }
    }

    private void chbTypeLand_CheckedChanged(object sender, EventArgs e)
    {
      if (chbTypeLand.Checked)
      {
        cbTypeLand.Visible = true;
        // cbTypeLand is filled from t_type_of_pasture; the control name and the table name differ.
        queryCombobox("SELECT name, primarykey FROM public.t_type_of_pasture where actual='1' order by name;", cbTypeLand);
      }
      else
      {
        cbTypeLand.Visible = false;
      }
    }

    private void chbConditionFarm_CheckedChanged(object sender, EventArgs e)
    {
      if (chbConditionFarm.Checked)
      {
        cbConditionFarm.Visible = true;
        queryCombobox("SELECT name, primarykey FROM public.t_farmland_condition where actual='1' order by name;", cbConditionFarm);
      }
      else
      {
        cbConditionFarm.Visible = false;
      }
    }

    private void chbFarmBreed_CheckedChanged(object sender, EventArgs e)
    {
      if (chbFarmBreed.Checked)
      {
        cbFarmBreed.Visible = true;
        // Species filtered by t_17_farmland.breed.
        queryCombobox("SELECT  distinct t_forestspecies.name, t_forestspecies.primarykey  FROM t_forestspecies  left join  public.t_17_farmland ON t_17_farmland.breed = t_forestspecies.primarykey where t_forestspecies.actual = '1' and t_17_farmland.breed is not null order by name;", cbFarmBreed);
      }
      else { cbFarmBreed.Visible = false; }
    }

    private void chbFarmPercent_CheckedChanged(object sender, EventArgs e)
    {
      if (chbFarmPercent.Checked)
      {
        // label67 captions mtbPercentFarm1 and mtbPercentFarm2.
        displayMaskedTextBox(label67, mtbPercentFarm1, mtbPercentFarm2);
      }
      else
      {
        label67.Visible = false;
        mtbPercentFarm1.Visible = false;
        mtbPercentFarm2.Visible = false;
      }
    }

    private void chbProductivity_CheckedChanged(object sender, EventArgs e)
    {
      if (chbProductivity.Checked)
      {
        // label66 captions mtbProductivity1 and mtbProductivity2.
        displayMaskedTextBox(label66, mtbProductivity1, mtbProductivity2);
      }
      else
      {
        label66.Visible = false;
        mtbProductivity1.Visible = false;
        mtbProductivity2.Visible = false;
      }
    }

    private void chbTypeSwamp_CheckedChanged(object sender, EventArgs e)
    {
      if (chbTypeSwamp.Checked)
      {
        cbTypeSwamp.Visible = true;
        queryCombobox("SELECT name, primarykey FROM public.t_type_of_swamp where actual='1' order by name;", cbTypeSwamp);
      }
      else
      {
        cbTypeSwamp.Visible = false;
      }
    }

    private void chbVegetation_CheckedChanged(object sender, EventArgs e)
    {
      if (chbVegetation.Checked)
      {
        cbVegetation.Visible = true;
        queryCombobox("SELECT name, primarykey FROM public.t_type_of_vegetation where actual='1' order by name;", cbVegetation);
      }
      else
      {
        cbVegetation.Visible = false;
      }
    }

    private void chbPeatlayerPower_CheckedChanged(object sender, EventArgs e)
    {
      if (chbPeatlayerPower.Checked)
      {
        // label69 captions mtbPower1 and mtbPower2.
        displayMaskedTextBox(label69, mtbPower1, mtbPower2);
      }
      else
      {
        label69.Visible = false;
        mtbPower1.Visible = false;
        mtbPower2.Visible = false;
      }
    }

    private void chbSqampBreed_CheckedChanged(object sender, EventArgs e)
    {
      // The checkbox is spelled chbSqampBreed while the combo is cbSwampBreed.
      if (chbSqampBreed.Checked)
      {
        cbSwampBreed.Visible = true;
        // Species filtered by t_19_swamp.breed.
        queryCombobox("SELECT  distinct t_forestspecies.name, t_forestspecies.primarykey  FROM t_forestspecies  left join  public.t_19_swamp ON t_19_swamp.breed = t_forestspecies.primarykey where t_forestspecies.actual = '1' and t_19_swamp.breed is not null order by name;", cbSwampBreed);
      }
      else
      {
        cbSwampBreed.Visible = false;
      }
    }

    private void chbPercentSwamp_CheckedChanged(object sender, EventArgs e)
    {
      if (chbPercentSwamp.Checked)
      {
        // label68 captions mtbPercentSwamp1 and mtbPercentSwamp2.
        displayMaskedTextBox(label68, mtbPercentSwamp1, mtbPercentSwamp2);
      }
      else
      {
        label68.Visible = false;
        mtbPercentSwamp1.Visible = false;
        mtbPercentSwamp2.Visible = false;
      }
    }

    private void chbFeatures_CheckedChanged(object sender, EventArgs e)
    {
      if (chbFeatures.Checked)
      {
        cbFeatures.Visible = true;
        // Adds a second test, isolat is not null, so a feature is listed only when a
        // t_23_features_of_isolated row references it and also has isolat set.
        queryCombobox("SELECT  distinct t_features_of_isolated.name, t_features_of_isolated.primarykey  FROM t_features_of_isolated left join  public.t_23_features_of_isolated ON t_23_features_of_isolated.features_of_isolated = t_features_of_isolated.primarykey where t_features_of_isolated.actual = '1' and t_23_features_of_isolated.features_of_isolated is not null and t_23_features_of_isolated.isolat is not null order by name;", cbFeatures);
      }
      else
      {
        cbFeatures.Visible = false;
      }
    }

    private void chbFlowYes_CheckedChanged(object sender, EventArgs e)
    {
      if (chbFlowYes.Checked)
      {
        // Section toggle: enabling the eight first-layer child checkboxes lets the user pick
        // criteria inside that section; none of them is checked here.
        chbConsistFlow.Enabled = true;
        chbAge.Enabled = true;
        chbBreed1.Enabled = true;
        chbHeight.Enabled = true;
        chbDiametrFlow.Enabled = true;
        chbCompletness.Enabled = true;
        chbStock1H.Enabled = true;
        // count goes up by one on each check and down by one on each uncheck. Seven section
        // handlers in this file do this, so its net change equals how many of those seven boxes
        // are checked compared with when the handlers began firing.
        chbIGP.Enabled = true; count++;
      }
      else
      {
        // Disabling does not uncheck a child, so a child that was checked keeps its Checked state
        // and its editors stay visible with their values.
        chbConsistFlow.Enabled = false;
        chbAge.Enabled = false;
        chbBreed1.Enabled = false;
        chbHeight.Enabled = false;
        chbDiametrFlow.Enabled = false;
        chbCompletness.Enabled = false;
        chbStock1H.Enabled = false;
        chbIGP.Enabled = false; count--;
      }
    }

    private void chbFlowSecondYes_CheckedChanged(object sender, EventArgs e)
    {
      if (chbFlowSecondYes.Checked)
      {
        // Second-layer counterpart of chbFlowYes, toggling the eight controls whose names end in
        // 2.
        chbConsistFlow2.Enabled = true;
        chbAge2.Enabled = true;
        chbBreed2.Enabled = true;
        chbHeight2.Enabled = true;
        chbDiametrFlow2.Enabled = true;
        chbCompletness2.Enabled = true;
        chbStock1H2.Enabled = true;
        chbIGP2.Enabled = true; count++;
      }
      else
      {
        chbConsistFlow2.Enabled = false;
        chbAge2.Enabled = false;
        chbBreed2.Enabled = false;
        chbHeight2.Enabled = false;
        chbDiametrFlow2.Enabled = false;
        chbCompletness2.Enabled = false;
        chbStock1H2.Enabled = false;
        chbIGP2.Enabled = false; count--;
      }
    }

    private void chbUndercultYes_CheckedChanged(object sender, EventArgs e)
    {
      if (chbUndercultYes.Checked)
      {
        // Four children here; the uncheck branch disables the same four in a different order,
        // which has no effect on the result.
        chbConsits3.Enabled = true;
        chbAge3.Enabled = true;
        chbPercent_sur.Enabled = true;
        chbBreed3.Enabled = true; count++;
      }
      else
      {
        chbConsits3.Enabled = false;
        chbAge3.Enabled = false;
        chbBreed3.Enabled = false;
        chbPercent_sur.Enabled = false; count--;
      }
    }

    private void checkBox79_CheckedChanged(object sender, EventArgs e)
    {
      // This handler, named checkBox79, reads chbNaturalYes directly rather than sender, so it
      // acts on that box's state whichever control raised the event.
      if (chbNaturalYes.Checked)
      {
        chbConsistFlow4.Enabled = true;
        chbAge4.Enabled = true;
        chbBreed4.Enabled = true;
        chbHeigth4.Enabled = true;
        chbDiametr4.Enabled = true;
        chbCompleteness4.Enabled = true;
        chbStock1H4.Enabled = true; count++;
      }
      else
      {
        chbConsistFlow4.Enabled = false;
        chbAge4.Enabled = false;
        chbBreed4.Enabled = false;
        chbHeigth4.Enabled = false;
        chbDiametr4.Enabled = false;
        chbCompleteness4.Enabled = false;
        chbStock1H4.Enabled = false; count--;
      }
    }

    private void checkBox93_CheckedChanged(object sender, EventArgs e)
    {
      // checkBox93 likewise reads chbSingleYes; this section enables six children and has no
      // completeness checkbox.
      if (chbSingleYes.Checked)
      {
        chbConsistFlow5.Enabled = true;
        chbAge5.Enabled = true;
        chbBreed5.Enabled = true;
        chbHeigth5.Enabled = true;
        chbDiametr5.Enabled = true;
        chbStock1H5.Enabled = true; count++;
      }
      else
      {
        chbConsistFlow5.Enabled = false;
        chbAge5.Enabled = false;
        chbBreed5.Enabled = false;
        chbHeigth5.Enabled = false;
        chbDiametr5.Enabled = false;
        chbStock1H5.Enabled = false; count--;
      }
    }

    private void chbUbdergrowthYes_CheckedChanged(object sender, EventArgs e)
    {
      if (chbUbdergrowthYes.Checked)
      {
        // Six children, including chbEvaluation and chbCountTrunk, whose own handlers appear
        // further down.
        chbConsistFlow6.Enabled = true;
        chbAge6.Enabled = true;
        chbBreed6.Enabled = true;
        chbHeigth6.Enabled = true;
        chbEvaluation.Enabled = true;
        chbCountTrunk.Enabled = true; count++;
      }
      else
      {
        chbConsistFlow6.Enabled = false;
        chbAge6.Enabled = false;
        chbBreed6.Enabled = false;
        chbHeigth6.Enabled = false;
        chbEvaluation.Enabled = false;
        chbCountTrunk.Enabled = false; count--;
      }
    }

    private void chbUnderwoodYes_CheckedChanged(object sender, EventArgs e)
    {
      if (chbUnderwoodYes.Checked)
      {
        // Only two children; chbDensity's own handler is checkBox12_CheckedChanged below.
        chbBreed7.Enabled = true;
        chbDensity.Enabled = true; count++;
      }
      else
      {
        chbBreed7.Enabled = false;
        chbDensity.Enabled = false; count--;
      }
    }

    private void checkBox12_CheckedChanged(object sender, EventArgs e)
    {
      // Despite its name, this handler reads chbDensity and fills cbDensity from t_density.
      if (chbDensity.Checked)
      {
        cbDensity.Visible = true;
        queryCombobox("SELECT name, primarykey FROM public.t_density where actual = '1' order by name;", cbDensity);
      }
      else
      { cbDensity.Visible = false; }
    }

    private void checkBox13_CheckedChanged(object sender, EventArgs e)
    {
      // checkBox13 reads chbHeight; label9 captions the first-layer height bounds mtbHeight1 and
      // mtbHeight2.
      if (chbHeight.Checked)
      {
        displayMaskedTextBox(label9, mtbHeight1, mtbHeight2);
      }
      else
      {
        label9.Visible = false;
        mtbHeight1.Visible = false;
        mtbHeight2.Visible = false;
      }
    }

    private void checkBox14_CheckedChanged(object sender, EventArgs e)
    {
      // checkBox14 reads chbAge; label10 captions mtbAge1 and mtbAge2.
      if (chbAge.Checked)
      {
        displayMaskedTextBox(label10, mtbAge1, mtbAge2);
      }
      else
      {
        label10.Visible = false;
        mtbAge1.Visible = false;
        mtbAge2.Visible = false;
      }
    }

    private void checkBox3_CheckedChanged(object sender, EventArgs e)
    {
      if (chbCompletness.Checked)
      {
        // cbCompletness is not filled from the database, so its items come from the designer.
        cbCompletness.Visible = true;
        // Item 0 is selected on every check, replacing any earlier choice; an empty Items
        // collection would make the index throw ArgumentOutOfRangeException.
        cbCompletness.SelectedItem = cbCompletness.Items[0];
      }
      else { cbCompletness.Visible = false; }
    }

    private void checkBox4_CheckedChanged(object sender, EventArgs e)
    {
      if (chbStock1H.Checked)
      {
        // checkBox4 reads chbStock1H; label5 captions mtbStock1H1 and mtbStock1H2.
        displayMaskedTextBox(label5, mtbStock1H1, mtbStock1H2);
      }
      else
      {
        label5.Visible = false;
        mtbStock1H1.Visible = false;
        mtbStock1H2.Visible = false;
      }
    }

    private void chbDiametrFlow_CheckedChanged(object sender, EventArgs e)
    {
      if (chbDiametrFlow.Checked)
      {
        // label21 captions the first-layer diameter bounds mtbDiametrFlow1 and mtbDiametrFlow2.
        displayMaskedTextBox(label21, mtbDiametrFlow1, mtbDiametrFlow2);
      }
      else
      {
        label21.Visible = false;
        mtbDiametrFlow1.Visible = false;
        mtbDiametrFlow2.Visible = false;
      }
    }

    private void chbConsistFlow_CheckedChanged(object sender, EventArgs e)
    {
      if (chbConsistFlow.Checked)
      {
        // The composition criterion uses a masked formula box together with the cbIF combo, and
        // the else branch hides both.
        mtbFormula.Visible = true;
        mtbFormula.ForeColor = SystemColors.GrayText;
        cbIF.Visible = true;
        // cbIF is reset to its first designer item on every check, so an earlier choice is lost;
        // it needs at least one item.
        cbIF.SelectedItem = cbIF.Items[0];
      }
      else
      {
        mtbFormula.Visible = false;
        cbIF.Visible = false;
      }
    }

    private void chbConsistFlow2_CheckedChanged(object sender, EventArgs e)
    {
      if (chbConsistFlow2.Checked)
      {
        mtbFormula2.Visible = true;
        // Two statements share this line: the gray foreground for mtbFormula2 and showing
        // cbConsist2.
        mtbFormula2.ForeColor = SystemColors.GrayText; cbConsist2.Visible = true;
        // Resets cbConsist2 to item 0 on each check, with the same non-empty Items precondition as
        // cbIF.
        cbConsist2.SelectedItem = cbConsist2.Items[0];
      }
      else
      {
        mtbFormula2.Visible = false;
        cbConsist2.Visible = false;
      }
    }

    private void chbAge2_CheckedChanged(object sender, EventArgs e)
    {
      if (chbAge2.Checked)
      {
        // label27 captions mtbAgeFlow1 and mtbAgeflow2; the casing differs between the two field
        // names.
        displayMaskedTextBox(label27, mtbAgeFlow1, mtbAgeflow2);
      }
      else
      {
        label27.Visible = false;
        mtbAgeFlow1.Visible = false;
        mtbAgeflow2.Visible = false;
      }
    }

    private void chbHeight2_CheckedChanged(object sender, EventArgs e)
    {
      if (chbHeight2.Checked)
      {
        displayMaskedTextBox(label28, mtbHeightflow1, mtbHeightflow2);
      }
      else
      {
        label28.Visible = false;
        // The two boxes are hidden in reverse order; the order has no effect.
        mtbHeightflow2.Visible = false;
        mtbHeightflow1.Visible = false;
      }
    }

    private void chbDiametrFlow2_CheckedChanged(object sender, EventArgs e)
    {
      if (chbDiametrFlow2.Checked)
      {
        // label22 captions mtbDiametr1 and mtbDiametr2, the second-layer diameter bounds.
        displayMaskedTextBox(label22, mtbDiametr1, mtbDiametr2);
      }
      else
      {
        label22.Visible = false;
        mtbDiametr1.Visible = false;
        mtbDiametr2.Visible = false;
      }
    }

    private void chbCompletness2_CheckedChanged(object sender, EventArgs e)
    {
      if (chbCompletness2.Checked)
      {
        // comboBox6 is the second-layer completeness list, filled at design time like
        // cbCompletness.
        comboBox6.Visible = true;
        // Selecting item 0 needs at least one designer item and resets the choice on every check.
        comboBox6.SelectedItem = comboBox6.Items[0];
      }
      else
      { comboBox6.Visible = false; }
    }

    private void chbStock1H2_CheckedChanged(object sender, EventArgs e)
    {
      if (chbStock1H2.Checked)
      {
        // label26 captions mtbFlowStock1 and mtbFlowStock2.
        displayMaskedTextBox(label26, mtbFlowStock1, mtbFlowStock2);
      }
      else
      {
        label26.Visible = false;
        mtbFlowStock1.Visible = false;
        mtbFlowStock2.Visible = false;
      }
    }

    private void chbEvaluation_CheckedChanged(object sender, EventArgs e)
    {
      if (chbEvaluation.Checked)
      {
        cbEvaluation.Visible = true;
        // Whole-table lookup of t_evaluation rows with actual = '1'.
        queryCombobox("SELECT name, primarykey  FROM public.t_evaluation where actual='1' order by name;", cbEvaluation);
      }
      else
      {
        cbEvaluation.Visible = false;
      }
    }

    private void chbCountTrunk_CheckedChanged(object sender, EventArgs e)
    {
      if (chbCountTrunk.Checked)
      {
        // label48 captions mtbCountTrunk1 and mtbCountTrunk2.
        displayMaskedTextBox(label48, mtbCountTrunk1, mtbCountTrunk2);
      }
      else
      {
        label48.Visible = false;
        mtbCountTrunk1.Visible = false;
        mtbCountTrunk2.Visible = false;
      }
    }

    private void chbConsistFlow6_CheckedChanged(object sender, EventArgs e)
    {
      if (chbConsistFlow6.Checked)
      {
        // No ForeColor is set here, unlike for mtbFormula and mtbFormula2, so the box keeps
        // whatever color it already has.
        mtbFormulaPodrost.Visible = true;
        cbIFPodrost.Visible = true;
        // cbIFPodrost is reset to item 0 on every check and needs at least one designer item.
        cbIFPodrost.SelectedItem = cbIFPodrost.Items[0];
      }
      else
      {
        mtbFormulaPodrost.Visible = false;
        cbIFPodrost.Visible = false;
      }
    }

    private void chbAge6_CheckedChanged(object sender, EventArgs e)
    {
      if (chbAge6.Checked)
      {
        // label52 captions mtbAgePodrost1 and mtbAgePodrost2.
        displayMaskedTextBox(label52, mtbAgePodrost1, mtbAgePodrost2);
      }
      else
      {
        label52.Visible = false;
        mtbAgePodrost1.Visible = false;
        mtbAgePodrost2.Visible = false;
      }
    }

  }
}
