/*
 * Loads one record, selected by id, from PostgreSQL and spreads it over the form's grids, combo
 * boxes and text boxes. The Load handler calls loadTaxInfor. That method opens a single connection
 * and runs a fixed series of queries in turn, closing each reader before the next command starts,
 * because the connection carries one open reader at a time. The extra sections numbered 11, 12,
 * 13, 17, 19, 23 and 26 each add a row to dgvDopMaket, tagged with that number in the first cell.
 * The land code then decides whether the layer grids stay filled, and dgvWoodFloor_RowEnter later
 * refills dgvBreed for whichever layer row is entered.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Guardant;
using Npgsql;
using Microsoft.Reporting.WinForms;

namespace ZaldeTro
{
    public partial class TaxIsolform : Form
    {
        /// <summary>
        /// Fills the whole form for the record whose key is in id. It uses the shared
        /// ConnectionString and writes EconomicSection, ClassOfAge, AgeofCut, LongName, ShirtName,
        /// LandCode and isDataChange, along with the grids. It adds rows to the grids without
        /// clearing them first, so a second call would append a second set of rows.
        /// </summary>
        private void loadTaxInfor()
        {
            // The using block disposes the connection when the method leaves it, whether it
            // returns normally or an exception escapes from any of the queries below.
            using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
            {
                conn.Open();
                // The main query joins the record to its quarter, the quarter to its district, and
                // the district through its hierarchy column to a second t_foresty row aliased
                // patforesty. Every join is a left join, so a record with no quarter or district
                // still comes back, with those names null. areageom divides the geometry area by
                // 10000 and rounds it to one decimal: an area of 123456 becomes 12.3456, then
                // 12.3.
                NpgsqlCommand command = new NpgsqlCommand(
                    "SELECT patforesty.name as \"Foresty\" " +
	                    ",round((st_area(t_taxationisolated.shape)/10000)::numeric,1) as areageom" +
		                ",t_foresty.name as \"distForest\"" +
		                ",t_forestquarter.number as \"quarNumber\"" +
		                ", t_taxationisolated.number as \"taxNumber\", bondability, forestformula, stockofcommon" +
		                ",  stockof1hectare, classofage, groupofage, note, forestquarter" +
		                ",  predominantbreed, categoryofprotection, forestgroup, t_taxationisolated.area, completeness, typeofforest, typeofforestconditions" +
		                ", undergrowth" +
		                ",  destiny, height, age, fixed_area, land_category, functional_area" +
		                ", economic_category, special_protect_area, economic_section, year_of_actualization" +
		                ",  municipal_area, slope_exposition, slope_angle, slope_erosion, slope_erosion_grade" +
		                ", year_of_cutting, stump_amount_total" +
		                ",  stump_amount_pine, stump_diameter, type_of_cutting, firezard, age_of_cutt" +
		                ", stockofclutter, stockofclutterli, stockofdeadtree " +
                        "FROM public.t_taxationisolated " +
                        "left join t_forestquarter on t_taxationisolated.forestquarter=t_forestquarter.primarykey " +
                        "left join t_foresty on t_forestquarter.forestdistrict=t_foresty.primarykey " +
		                "left join t_foresty as patforesty on patforesty.primarykey=t_foresty.hierarchy " +
                        " where t_taxationisolated.primarykey=@id", conn);
                // id is turned into a Guid again for every query in this method, and each query
                // binds it as a Uuid parameter.
                command.Parameters.Add("@id", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                NpgsqlDataReader dr = command.ExecuteReader();
                // The filter is on the primary key, so this reads the single matching row.
                dr.Read();
                // A null economic_section turns into an empty string, so the Guid constructor
                // throws and the catch puts in the fixed key below. Text that is not in GUID
                // format takes the same path.
                try{
                    EconomicSection = new Guid(dr["economic_section"].ToString());
                }catch{
                    EconomicSection=new Guid("38051d1c-2c3d-4319-ba42-67ba181843ac");
                }
                try
                {
                    // int.Parse throws on an empty string (null column) or on non-integer text
                    // such as "3.5", and the catch then stores 0.
                    ClassOfAge = int.Parse(dr["classofage"].ToString());
                }catch
                {
                    ClassOfAge=0;
                }
                
                 try
                {
                    // Same fallback as ClassOfAge: a missing or unparsable age_of_cutt gives
                    // AgeofCut = 0.
                    AgeofCut = int.Parse(dr["age_of_cutt"].ToString());
                }catch
                {
                    AgeofCut=0;
                }
               
                // The full caption joins the parent forestry name, the district name, the quarter
                // number and the record number. A join that found nothing adds an empty string,
                // not null, because ToString is applied to each value.
                LongName = "Лесничество: " + dr["Foresty"].ToString() + " " + dr["distForest"].ToString() + " Кв. № " + dr["quarNumber"].ToString() + " Выд. № " + dr["taxNumber"].ToString();
                cbForestGroup.SelectedValue = dr["forestgroup"].ToString();
                Text = LongName;
                // A shorter label that carries only the quarter and record numbers.
                ShirtName = "ЛК№ " + dr["quarNumber"].ToString() + " В№ " + dr["taxNumber"].ToString();
                cbCatProt.SelectedValue = dr["categoryofprotection"].ToString();
                // The values are placed by position, so this array's order must match dgvMaket1's
                // column order. The sixth cell is left as an empty string, and the land-category
                // cell is later read back to get LandCode.
                dgvMaket1.Rows.Add(new object[] { dr["taxNumber"].ToString(), dr["area"].ToString(), dr["areageom"].ToString(), dr["land_category"].ToString(), dr["special_protect_area"].ToString(), "", dr["stockofcommon"].ToString(), dr["stockof1hectare"].ToString(), dr["forestformula"].ToString() });
                // One row for dgvMaket3, again placed by position against the grid's columns.
                dgvMaket3.Rows.Add(new object[] { dr["predominantbreed"].ToString(), dr["bondability"].ToString(), dr["typeofforest"].ToString(), dr["typeofforestconditions"].ToString(), dr["year_of_cutting"].ToString(), dr["stump_amount_total"].ToString(), dr["stump_amount_pine"].ToString(), dr["stump_diameter"].ToString(), dr["type_of_cutting"].ToString() });
                tbStockOfClutter.Text = dr["stockofclutter"].ToString();
                tbStockOfClutterLi.Text = dr["stockofclutterli"].ToString();
                tbStockOfDeadtree.Text = dr["stockofdeadtree"].ToString();
                // The reader is closed here so the next command can run on the same connection.
                dr.Close();
                // The three aliased left joins pick the measures with order 1, 2 and 3 and flatten
                // them into one row. A missing order gives null columns, which show as empty
                // strings in that measure grid.
                command = new NpgsqlCommand("SELECT "+
                 "meas1.primarykey as pk1 " +
                ",meas1.kind as kind1 " +
                ",meas1.percent as percent1 " +
		        ",meas2.primarykey as pk2 " +
		        ",meas2.kind as kind2 " +
		        ",meas2.percent as percent2 " +
		        ",meas3.primarykey as pk3 " +
		        ",meas3.kind as kind3 " +
		        ",meas3.percent as percent3 " +
                " FROM " +
                " t_taxationisolated " +
                " left join t_economicmeasuresisolated as meas1 on meas1.isolated=t_taxationisolated.primarykey and meas1.\"order\"=1" +
                " left join t_economicmeasuresisolated as meas2 on meas2.isolated=t_taxationisolated.primarykey and meas2.\"order\"=2" +
                " left join t_economicmeasuresisolated as meas3 on meas3.isolated=t_taxationisolated.primarykey and meas3.\"order\"=3" +
                " where t_taxationisolated.primarykey=@id", conn);
                command.Parameters.Add("@id", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                dr = command.ExecuteReader();
                // Read returns false only when the record itself is missing. Even then, each of
                // the three measure grids gets one empty row, so every grid always ends with
                // exactly one row.
                if (dr.Read())
                {
                    dgvMeasure1.Rows.Add(new object[] { dr["pk1"].ToString(), dr["kind1"].ToString(), dr["percent1"].ToString() });
                    dgvMeasure2.Rows.Add(new object[] { dr["pk2"].ToString(), dr["kind2"].ToString(), dr["percent2"].ToString() });
                    dgvMeasure3.Rows.Add(new object[] { dr["pk3"].ToString(), dr["kind3"].ToString(), dr["percent3"].ToString() });
                }
                else
                {
                    dgvMeasure1.Rows.Add();
                    dgvMeasure2.Rows.Add();
                    dgvMeasure3.Rows.Add();
                }
                dr.Close();

                    // Loads every layer of the record except the two layer types listed in the NOT
                    // IN clause. Those two keys are each loaded on their own by the next two
                    // queries, into dgvMaket31 and dgvMaket32.
                    command = new NpgsqlCommand("SELECT t_type_of_wood_floor.code, t_wood_floor.primarykey"+
		                ", formula, type_floor, \"Age\", hight, diametr, completeness, sum_sectional_area, sum_sectional_area_a, stockof1hectare" +
	                    ", origin, trunk_count, survival_percent, density, evaluation, taxation_isolated,group_of_age " +
                        "FROM public.t_wood_floor "+
	                        "left join t_type_of_wood_floor on t_type_of_wood_floor.primarykey=type_floor "+
                            "where type_floor not in ('52aebf9b-0d14-4979-89f9-97c3cba7e817','f40da889-f34c-4f0d-88a6-bc29b2759d10') and taxation_isolated=@id", conn);
                    command.Parameters.Add("@id", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                    dr = command.ExecuteReader();
                    while (dr.Read())
                    {
                        // The layer-type code is stored as an int rather than text. Every other
                        // cell holds ToString text, including the layer key that
                        // dgvWoodFloor_RowEnter later reads.
                        dgvWoodFloor.Rows.Add(new object[] { int.Parse(dr["code"].ToString()), dr["primarykey"].ToString(), dr["type_floor"].ToString(), dr["formula"].ToString(), dr["origin"].ToString(), dr["Age"].ToString(), dr["hight"].ToString(), dr["diametr"].ToString(), dr["completeness"].ToString(), dr["stockof1hectare"].ToString(), dr["group_of_age"].ToString() });
                    }
                    dr.Close();
                    // Loads the layer of the first type excluded above, with its grade 1, 2 and 3
                    // species flattened into one row through aliased left joins. Only the first
                    // returned row is used.
                    command = new NpgsqlCommand(
                        "SELECT t_wood_floor.primarykey as undergpk,\"Age\", hight,trunk_count, evaluation, breed1.primarykey as breedpk1" +
                        ",breed1.rate as rate1, breed1.forestspecies as undgbreed1" +
	                    ", breed2.primarykey as breedpk2,breed2.rate as rate2, breed2.forestspecies as undgbreed2" +
	                    ",breed3.primarykey as breedpk3,breed3.rate as rate3, breed3.forestspecies as undgbreed3" +
                        " FROM public.t_wood_floor left join t_breed_wood_floor as breed1 on breed1.wood_floor=t_wood_floor.primarykey and breed1.grade=1 " +
		                " left join t_breed_wood_floor as breed2 on breed2.wood_floor=t_wood_floor.primarykey and breed2.grade=2" +
		                " left join t_breed_wood_floor as breed3 on breed3.wood_floor=t_wood_floor.primarykey and breed3.grade=3" +
                        " where type_floor='52aebf9b-0d14-4979-89f9-97c3cba7e817' and taxation_isolated=@id", conn);
                    command.Parameters.Add("@id", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                    dr = command.ExecuteReader();
                    if (dr.Read())
                    {
                    // Thirteen values in dgvMaket31's column order: layer key, trunk count,
                    // height, age, and then a key, rate and species for each of the three grades.
                    dgvMaket31.Rows.Add(new object[] { dr["undergpk"].ToString(), dr["trunk_count"].ToString(), dr["hight"].ToString(), dr["Age"].ToString(), dr["breedpk1"].ToString(), dr["rate1"].ToString(), dr["undgbreed1"].ToString(), dr["breedpk2"].ToString(), dr["rate2"].ToString(), dr["undgbreed2"].ToString(),dr["breedpk3"].ToString(), dr["rate3"].ToString(), dr["undgbreed3"].ToString() });
                    }else
                    {
                        // With no such layer, an empty row is still added so dgvMaket31 always has
                        // a row to edit.
                        dgvMaket31.Rows.Add();
                    }
                    dr.Close();
                    // Same flattening for the second excluded layer type, but it carries density
                    // and the species per grade, with no rate, height or age.
                    command = new NpgsqlCommand("SELECT t_wood_floor.primarykey as underwpk,density, breed1.primarykey as breedpk1, breed1.forestspecies as undwbreed1" +
                        ", breed2.primarykey as breedpk2, breed2.forestspecies as undwbreed2,breed3.primarykey as breedpk3, breed3.forestspecies as undwbreed3" +
                        " FROM public.t_wood_floor left join t_breed_wood_floor as breed1 on breed1.wood_floor=t_wood_floor.primarykey and breed1.grade=1" +
		                        " left join t_breed_wood_floor as breed2 on breed2.wood_floor=t_wood_floor.primarykey and breed2.grade=2" +
		                        " left join t_breed_wood_floor as breed3 on breed3.wood_floor=t_wood_floor.primarykey and breed3.grade=3" +
                        " where type_floor='f40da889-f34c-4f0d-88a6-bc29b2759d10' and taxation_isolated=@id", conn);
                    command.Parameters.Add("@id", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                    dr = command.ExecuteReader();
                    if (dr.Read())
                    {
                        // Eight values: layer key, density, and then a key and species for each of
                        // the three grades. As with dgvMaket31, an empty row is added when nothing
                        // is found.
                        dgvMaket32.Rows.Add(new object[] { dr["underwpk"].ToString(),dr["density"].ToString(),  dr["breedpk1"].ToString(), dr["undwbreed1"].ToString(), dr["breedpk2"].ToString(), dr["undwbreed2"].ToString(), dr["breedpk3"].ToString(), dr["undwbreed3"].ToString() });
                    }
                    else dgvMaket32.Rows.Add();
                    dr.Close();

                    //11
                    command = new NpgsqlCommand(
                        "SELECT year, t_kindofwork.code, t_way_of_creating.code, dist_between_rows, dist_in_row, amount" +
	                        ", t_forest_plantations_condition.code, t_cause_of_death_poor_st.code " +
                            "FROM public.t_11_forest_plantations "+
	                            "left join t_kindofwork on t_kindofwork.primarykey=way_of_tillage "+
	                            "left join t_way_of_creating on t_way_of_creating.primarykey=way_of_creating "+
	                            "left join t_forest_plantations_condition on t_forest_plantations_condition.primarykey=condition " +
	                            "left join t_cause_of_death_poor_st on t_cause_of_death_poor_st.primarykey=cause_of_death_poor_st "+
                            "where isolat=@isolat", conn);
                    // Section 11 turns each lookup key into its code through left joins, so a key
                    // that has no lookup row gives an empty cell.
                    command.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);

                    dr = command.ExecuteReader();
                    // Only the first matching row is shown, and nothing is added for a record with
                    // no section 11 data.
                    if (dr.Read())
                    {
                        // The tag "11" fills the first cell and the eight selected columns follow
                        // it by index.
                        dgvDopMaket.Rows.Add(new object[] {"11",dr[0].ToString(),dr[1].ToString(),dr[2].ToString(),dr[3].ToString(),dr[4].ToString(),dr[5].ToString(),dr[6].ToString(),dr[7].ToString() });
                    }
                    dr.Close();

                    //12
                    command = new NpgsqlCommand("SELECT  year, t_forestspecies.code, t_cause_of_death_poor_st.code, kind1.code, grad1.code, kind2.code, grad2.code " +
                        "FROM public.t_12_damage_of_plantations " +
	                        "left join t_forestspecies on t_forestspecies.primarykey=breed " +
	                        "left join t_cause_of_death_poor_st on t_cause_of_death_poor_st.primarykey=type_of_damage " +
	                        "left join t_kind_of_damage as kind1 on kind1.primarykey=kind_of_damage1 " +
	                        "left join t_grade_of_damage as grad1 on grad1.primarykey=grade_of_damage1 " +
	                        "left join t_kind_of_damage as kind2 on kind2.primarykey=kind_of_damage2 " +
	                        "left join t_grade_of_damage as grad2 on grad2.primarykey = grade_of_dagame2 " +
                        "where isolat=@isolat", conn);
                     // Section 12 joins the kind and grade lookups twice under separate aliases,
                     // once for each of the two damage slots.
                     command.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);

                    dr = command.ExecuteReader();
                    if (dr.Read())
                    {
                        // The tag "12" plus seven values, so a ninth column in dgvDopMaket stays
                        // unset for this row.
                        dgvDopMaket.Rows.Add(new object[] { "12", dr[0].ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString(), dr[4].ToString(), dr[5].ToString(), dr[6].ToString()});
                    }
                    dr.Close();
                    //13
                    command = new NpgsqlCommand("SELECT  width, length, t_features_of_isolated.code, t_use_of_road.code, t_cover_type.code, " +
	                        "width_road_way, t_season_action.code, length_economic_measure " +
	                        "FROM public.t_13_linar_objects " +
	                        "  left join t_features_of_isolated on t_features_of_isolated.primarykey=condition " +
	                        "  left join t_use_of_road on t_use_of_road.primarykey=use_of_road " +
	                        "  left join t_cover_type on t_cover_type.primarykey=cover_type " +
	                        "  left join t_season_action on t_season_action.primarykey=season_action " +
	                        "  where isolat=@isolat", conn);
                    // Section 13 reads widths, length and the codes for road use, cover type and
                    // season.
                    command.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);

                    dr = command.ExecuteReader();
                    // Math.Round with no mode rounds halves to the even digit. So a length of
                    // 12.34 shows as 12.3, 12.25 shows as 12.2, and 12.35 shows as 12.4.
                    if (dr.Read())
                    {
                        // GetDecimal is used here instead of ToString as in the other sections. A
                        // NULL width or length is shown as an empty cell.
                        dgvDopMaket.Rows.Add(new object[] { "13", dr.IsDBNull(0) ? (object)"" : dr.GetDecimal(0), dr.IsDBNull(1) ? (object)"" : Math.Round(dr.GetDecimal(1), 1), dr[2].ToString(), dr[3].ToString(), dr[4].ToString(), dr[5].ToString(), dr[6].ToString(), dr[7].ToString()});
                    }
                    dr.Close();

                    //17
                    command = new NpgsqlCommand("SELECT t_user_type.code, t_quality_of_land.code, t_type_of_pasture.code, t_farmland_condition.code, t_forestspecies.code, percent, productivity" +
                        "  FROM public.t_17_farmland " +
                        "  left join t_user_type on t_user_type.primarykey=user_type " +
                        "  left join t_quality_of_land on t_quality_of_land.primarykey=quality_of_land " +
                        "  left join t_type_of_pasture on t_type_of_pasture.primarykey=type_of_pasture " +
                        "  left join t_farmland_condition on t_farmland_condition.primarykey=farmland_condition " +
                        "  left join t_forestspecies on t_forestspecies.primarykey=breed where isolat=@isolat", conn);
                    // Section 17 is one row of farmland codes, a species code, a percent and
                    // productivity.
                    command.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);

                    dr = command.ExecuteReader();
                    if (dr.Read())
                    {
                        // The tag "17" followed by the seven selected values.
                        dgvDopMaket.Rows.Add(new object[] { "17", dr[0].ToString(),dr[1].ToString(),dr[2].ToString(),dr[3].ToString(),dr[4].ToString(),dr[5].ToString(),dr[6].ToString() });
                    }
                    dr.Close();

                    //19
                    command = new NpgsqlCommand("SELECT  t_type_of_swamp.code, t_type_of_vegetation.code, peat_layer_power, t_forestspecies.code, percent " +
                        "  FROM public.t_19_swamp  " +
                        "  left join t_type_of_swamp on t_type_of_swamp.primarykey=type_of_swamp " +
                        "  left join t_type_of_vegetation on t_type_of_vegetation.primarykey=type_of_vegetation " +
                        "  left join t_forestspecies on t_forestspecies.primarykey=breed where isolat=@isolat", conn);
                    // Section 19 is swamp type and vegetation codes, peat layer power, and a
                    // species code with its percent.
                    command.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);

                    dr = command.ExecuteReader();
                    if (dr.Read())
                    {
                        // Only five values follow the tag "19", so the later columns of this row
                        // stay unset.
                        dgvDopMaket.Rows.Add(new object[] { "19", dr[0].ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString(), dr[4].ToString() });
                    }
                    dr.Close();

                    //23
                    command = new NpgsqlCommand(" select " +
	                    " array_to_string(array (SELECT  t_features_of_isolated.code" +
                        " FROM public.t_23_features_of_isolated  "+
                        " left join t_features_of_isolated on t_features_of_isolated.primarykey=features_of_isolated "+
                        " where  t_features_of_isolated.code is not null and isolat=@isolat "+
                        " order by  t_features_of_isolated.code),',')", conn);
                    // Section 23 gathers every feature code of the record into one comma-separated
                    // string sorted by code, leaving out rows with no code. The outer SELECT
                    // always returns one row; with no codes, it holds an empty string.
                    command.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);

                    dr = command.ExecuteReader();
                    if (dr.Read())
                    {
                        string f = dr[0].ToString();
                        // Because empty entries are dropped, an empty aggregate gives no items and
                        // no row is added. For example, "2,5,7" gives three items, written to
                        // cells 1, 2 and 3.
                        string[] ParamArr = dr[0].ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        if (ParamArr.Length>0)
                        {
                            // A clone of dgvDopMaket's first row provides a row object with that
                            // grid's cell layout. The codes can then be written by index before
                            // the row is added.
                            DataGridViewRow row = (DataGridViewRow)dgvDopMaket.Rows[0].Clone();
                            row.Cells[0].Value = "23";
                            for (int i = 0; i < ParamArr.Length; i++)
                                    row.Cells[i + 1].Value = ParamArr[i];
                            dgvDopMaket.Rows.Add(row);
                        }
                    }
                    dr.Close();

                    //26
                    try
                    {
                        // Any exception in this section is swallowed by the empty catch. Loading
                        // then goes on to the land check, just without a "26" row.
                        command = new NpgsqlCommand("SELECT  t_breeding_evaluation.code " +
                        "  FROM public.t_26_breeding_evaluation " +
                        "  left join t_breeding_evaluation on t_breeding_evaluation.primarykey=breeding_evaluation" +
                        " where isolat=@isolat", conn);
                        command.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);

                        dr = command.ExecuteReader();
                        if (dr.Read())
                        {
                            // Only the first evaluation code is shown, in the cell after the tag
                            // "26".
                            dgvDopMaket.Rows.Add(new object[] { "26", dr[0].ToString() });
                        }
                        dr.Close();
                    }
                    catch{ }
                        string s;
                        s = "";
                        s = dgvcbLandCategory.DisplayMember;
                        dgvcbLandCategory.DisplayMember = "CODE";
                        // LandCode is read from the formatted text of the land-category combo
                        // cell, so DisplayMember is switched to "CODE" just for this read and put
                        // back on the next line. Without the switch the formatted value would be
                        // the shown name, and it could not be parsed as a code. No land category
                        // gives code 0.
                        int.TryParse(dgvMaket1.Rows[0].Cells[dgvcbLandCategory.Name].FormattedValue.ToString(), out LandCode);
                        dgvcbLandCategory.DisplayMember = s;
                        // Only codes strictly between 1100 and 2000 keep the layer grids active,
                        // that is 1101 through 1999. A code of 1100 or 2000 goes to the else
                        // branch, and so does 0, which is what LandCode holds when the text could
                        // not be parsed.
                        if (LandCode > 1100 & LandCode < 2000)
                        {
                            dgvWoodFloor.Enabled = true;
                            dgvBreed.Enabled = true;
                        }
                        else
                        {
                            // For land outside that range, the stock, formula, predominant
                            // species, bondability and forest-type cells loaded above are cleared.
                            // Both layer grids are also disabled and emptied, so such records show
                            // no layer or species data.
                            dgvMaket1.Rows[0].Cells[dgvtbStock1h.Name].Value = null;
                            dgvMaket1.Rows[0].Cells[dgvtbStockOfCom.Name].Value = null;
                            dgvMaket1.Rows[0].Cells[dgvtbForFormula.Name].Value = null;
                            dgvMaket3.Rows[0].Cells[dgvcbPredomBreed.Name].Value = null;
                            dgvMaket3.Rows[0].Cells[dgvcbBonability.Name].Value = null;
                            dgvMaket3.Rows[0].Cells[dgvcbTypeOfForest.Name].Value = null;
                            dgvMaket3.Rows[0].Cells[dgvcbTypeOfForestCond.Name].Value = null;
                            dgvMaket3.Rows[0].Cells[dgvcbBonability.Name].Value = null;
                            dgvWoodFloor.Enabled = false;
                            dgvWoodFloor.Rows.Clear();
                            dgvBreed.Enabled = false;
                            dgvBreed.Rows.Clear();
                        }
            }
            // Reset only after every grid and combo value has been filled, so the form starts out
            // marked as unchanged.
            isDataChange = false;
        }
        /// <summary>
        /// The form's Load event runs the full load once, before the form is first shown.
        /// </summary>
        private void TaxIsolform_Load(object sender, EventArgs e)
        {
            loadTaxInfor();
        }

        /// <summary>
        /// Shows the species of the layer row being entered. dgvBreed is emptied first, so a row
        /// whose key cell is null, such as a blank row, leaves it empty and keeps the previous
        /// СurWoodFloorPrimarykey.
        /// </summary>
        private void dgvWoodFloor_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            dgvBreed.Rows.Clear();
                if (dgvWoodFloor.Rows[e.RowIndex].Cells[dgvtbWoodFloorPrimarykey.Name].Value != null)
                {
                    // The entered row's key is remembered in СurWoodFloorPrimarykey. Any text in
                    // that cell that is not in GUID format makes the Guid constructor throw here.
                    СurWoodFloorPrimarykey = new System.Guid(dgvWoodFloor.Rows[e.RowIndex].Cells[dgvtbWoodFloorPrimarykey.Name].Value.ToString());
                    using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
                    {
                        conn.Open();
                        // Each entry opens its own connection with the shared ConnectionString.
                        // The ORDER BY grade lists the species by grade, lowest first.
                        NpgsqlCommand command = new NpgsqlCommand("SELECT primarykey, rate, age, age_actual, age_afixed, height, height_actual, height_afixed, diameter, diameter_actual, diameter_afixed, classofcommerchantability" +
                                        ", origin, forestspecies, wood_floor, grade FROM t_breed_wood_floor where wood_floor=@wood_floor order by grade", conn);
                        // The key cell holds text; it is turned into a Guid for the Uuid parameter.
                        command.Parameters.Add("@wood_floor", NpgsqlTypes.NpgsqlDbType.Uuid).Value = DbUuid(dgvWoodFloor.Rows[e.RowIndex].Cells[dgvtbWoodFloorPrimarykey.Name].Value);
                        NpgsqlDataReader dr = command.ExecuteReader();
                        // Every species row of the layer is added, unlike the flattened
                        // three-grade queries in loadTaxInfor, so there is no limit of three.
                        while (dr.Read())
                        {
                            // Eight cells in dgvBreed's column order: key, grade, rate, species,
                            // age, height, diameter and the commerchantability class. The actual
                            // and afixed columns that the query also reads are not shown.
                            dgvBreed.Rows.Add(new object[] { dr["primarykey"].ToString(), dr["grade"].ToString(), dr["rate"].ToString(), dr["forestspecies"].ToString(), dr["Age"].ToString(), dr["height"].ToString(), dr["diameter"].ToString(), dr["classofcommerchantability"].ToString() });
                        }
                    }
            }
        }
    }
}
