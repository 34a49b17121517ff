/*
 * Builds a fixed-width taxation description of forest plots in a new Word document made from the
 * Taxation.dot template beside the executable. taxOps runs one PostgreSQL query, filtered by
 * Data.Param, that returns a row for each plot, layer and layer species, and reads it once with a
 * data reader. Each row becomes padded text; a plot's lines collect in buf4 and move into the page
 * text res when the next plot starts. Any change of district forestry, protection category or
 * quarter ends a section with subtotals and a page break, and a new header follows. Word is left
 * open and visible at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;
using Microsoft.Office.Interop.Word;

namespace ZaldeTro
{
    public partial class fSelectForestQuarter : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads Data.ConStr and Data.Param, both set elsewhere, and returns nothing: its output is
        /// the Word document shown at the end. Rows must arrive in the query's ORDER BY order,
        /// because every plot boundary, subtotal and page decision compares the current row with
        /// the previous one kept in values.
        /// </summary>
        private void taxOps()
        {
            // appWord is declared as the _Application interface, where Quit is plainly the method
            // taking three ref arguments; on the Application class the name Quit is also an event,
            // which makes the call ambiguous in C#.
            _Application appWord;
            _Document wordDoc = null;
            // Missing.Value stands for each optional COM argument left at Word's default. The
            // interop signatures take these arguments by ref, so they must live in object
            // variables, not literals.
            object oMissing = System.Reflection.Missing.Value;
            object readOnly = true;
            // isVisible is later passed as the SaveChanges argument of Close; its false value
            // makes Word discard the partial document instead of saving it or asking.
            object isVisible = false;
            // Starts a separate Word process for this report. It is quit only in the catch below;
            // a successful run leaves it running for the user with the filled document.
            appWord = new Microsoft.Office.Interop.Word.Application(); 
            // The template must be in the application's startup folder. If it is missing or
            // unreadable, Documents.Add throws and control goes to the catch block.
            object template = System.Windows.Forms.Application.StartupPath + "\\Taxation.dot";
            try
            {
                // Adding a document with the template path creates a new, unsaved document based
                // on Taxation.dot, so the template file itself is not written to by this method.
                wordDoc = appWord.Documents.Add(ref template, ref oMissing, ref oMissing, ref oMissing);
            }
            catch (Exception ex)
            {
                // wordDoc is still null when Add threw before returning, so the check keeps Close
                // from being called on a document that was never created.
                if (wordDoc != null)
                {
                    wordDoc.Close(ref isVisible, ref oMissing, ref oMissing);
                }
                // Word was started by automation and is not yet visible, so quitting it here keeps
                // a failed template load from leaving an invisible Word process behind; the
                // references are then dropped and the exception goes back to the caller.
                appWord.Quit(ref oMissing, ref oMissing, ref oMissing);
                wordDoc = null;
                appWord = null;
                throw ex;
            }
            // Page header of exactly 13 lines: district line, category-and-quarter line, a rule,
            // six lines of column captions, a rule, the column numbers 1 to 24, a rule and a blank
            // line. That count is why flines is set to 13 at each new page or section. The tokens
            // @004:60, @008:43 and @009:03 are placeholders; the number after the colon is the
            // field width passed to MakeBufferString when they are replaced with the district
            // name, category name and quarter number.
            string headline = 
"@004:60                                                                                " + "\n" +
"@008:43                                                                                 Квартал @009:03     \n" +
"--------------------------------------------------------------------------------------------------------------------------------------------" +"\n"+
": N :Пло- :Состав.Подр.Подл.:Я:Вы- :Эле-:Воз:Вы-:Ди:Кл.Гр.Бо: Тип  :Полн:Запас сырораст. :Кл. Запас на выделе, куб.м  :                    :"+"\n"+
":вы-:щадь,:Покров,почва, ре-:Р:со- :мент:   :   :ам:во:во:ни:      :ота : леса, куб. м   :то:-------------------------:                    :"+"\n"+
":де-:     :льеф,особ.выд.Про:У:та  :    :ра :со-:ет:зр:зр:те: леса :----:----------------:ва:су- :ре- :еди-:захламлен.:    Хозяйственные   :" + "\n" +
":ла : га  :исхожд.Кат.земель:С:Яр  :ле- :   :   :р :ас:ас:т :      :Сумм: на :общий:по   :рн:хо- :    :нич-:----------:                    :" + "\n" +
":   :     :Хар.лесн. культур: :ус  :са  :ст :та :  :та:та:  :      :а пл: 1  :на   :соста:ос:стоя:дин :ных :общий:лик-:     мероприятия    :" + "\n" +
":   :     :Кадастров.оценка : :а   :    :   :   :  :  :  :  : ТЛУ  :сеч.: га :выдел:вляющ:ти:стар.    :дер.:     :вида:                    :" + "\n" +
"--------------------------------------------------------------------------------------------------------------------------------------------"+ "\n" +
": 1 :  2  :         3       :4: 5  :  6 : 7 : 8 : 9:10:11:12:  13  : 14 : 15 :  16 : 17  :18: 19 : 20 : 21 : 22  : 23 :         24         :" + "\n" +
"--------------------------------------------------------------------------------------------------------------------------------------------" + "\n" +
"\n";
            // res holds the page text built so far that is not yet in Word. It is written to the
            // range and emptied at page breaks and section ends, and the rest is written after the
            // loop.
            string res = "";
            // The using block disposes the connection after the reader is closed and all text has
            // been put into Word, so the connection stays open for the whole reading loop.
            using (NpgsqlConnection cn = new NpgsqlConnection(Data.ConStr))
            {
                // The connection string comes from Data.ConStr; if opening fails, the exception
                // leaves the method after the Word document has already been created.
                cn.Open();
                // The main query starts from t_taxationisolated (a plot) and joins its quarter,
                // district forestry t_foresty and that forestry's parent pat_foresty, protection
                // category, land category, forest type, growing conditions, the economic measures
                // with order 1, 2 and 3, and its layers with their species. A plot with two layers
                // of three species each yields six rows; a plot with no layers still yields one
                // row with empty layer columns.
                NpgsqlCommand cmd = new NpgsqlCommand("", cn);
                // Most CASE lag(...) columns compare a value with the previous row of the same
                // plot partition and return '', null or 0 when it repeats. Example: area 4.2 on
                // three rows gives 4.2, 0, 0, so the area sums in the loop gain it once. Тип_яр,
                // ФормулаЯр and ВысотаЯр repeat per layer instead, so a layer's later species rows
                // get an empty type code. Clutter and dead wood are per-hectare values times area
                // cast to int: 1.6 × 3.0 = 4.8 gives 5. Хоз_Мем becomes null when its measure name
                // repeats, because null || text is null in PostgreSQL.
                cmd.CommandText = @"SELECT  dopparam.""Код_выд"",
	t_wood_floor.primarykey as ""Код_яр"",  
	dopparam.""Подрост"",
	dopparam.""Подлесок"", 
	dopparam.""ОсобВыд"",   
	dopparam.""Макет11"",
	dopparam.""Макет13"",    
	dopparam.""Макет12"",    
	dopparam.""Макет17"",    
	dopparam.""Макет19"",    
	dopparam.""Склон"",    
	dopparam.""ОЗУ"", 
	t_land_category.code AS ""Код_кат_зем"",    
	t_land_category.name AS ""Кат_земел"",    
	pat_foresty.name AS ""Лесн"",    
	t_foresty.name AS ""уч_лесн"", 
	t_forestquarter.number AS ""Ном_кв"",      
	t_taxationisolated.primarykey AS ""Код_выд"",     
	CASE 
	WHEN lag(t_taxationisolated.bondability) OVER (PARTITION BY t_taxationisolated.primarykey order by t_type_of_wood_floor.code,t_breed_wood_floor.grade)::text = t_taxationisolated.bondability::text THEN ''::character varying(2)         
	ELSE t_taxationisolated.bondability      
 END AS ""Бонитет"",    
	t_taxationisolated.forestformula AS ""Фор_леса"",     
	t_taxationisolated.stockofcommon AS ""Запас_общ"",     
	t_taxationisolated.stockof1hectare AS ""Запас_1га"",  
	t_wood_floor.stockof1hectare as ""Запас_1гаЯр"",     
	t_taxationisolated.number  AS ""Ном_выд"", 
	case when lag(stockofclutter) over (partition by  t_taxationisolated.primarykey)=t_taxationisolated.stockofclutter then ''::varchar else  ((stockofclutter*t_taxationisolated.area)::int)::varchar end as ""Захлам"",
	case when lag(stockofclutterli) over (partition by  t_taxationisolated.primarykey)=t_taxationisolated.stockofclutterli then ''::varchar else  ((stockofclutterli*t_taxationisolated.area)::int)::varchar end as ""ЗахламЛикв"",
	case when lag(stockofdeadtree) over (partition by  t_taxationisolated.primarykey)=t_taxationisolated.stockofdeadtree then ''::varchar else  ((stockofdeadtree*t_taxationisolated.area)::int)::varchar end as ""Сухостой"",    
	CASE       
	WHEN lag(t_taxationisolated.classofage) OVER (PARTITION BY t_taxationisolated.primarykey) = t_taxationisolated.classofage THEN ''::varchar         
	ELSE t_taxationisolated.classofage::varchar       
 END AS ""Класс_возр"",     
	CASE   
	WHEN lag(t_taxationisolated.groupofage) OVER (PARTITION BY t_taxationisolated.primarykey)::text = t_taxationisolated.groupofage::text THEN ''::text         
	WHEN t_taxationisolated.groupofage::text ~~ 'Молодняки I гр.'::text OR t_taxationisolated.groupofage::text ~~ 'Молодняки II гр.'::text THEN '1'::text         
	WHEN t_taxationisolated.groupofage::text ~~ 'Средневозрастные'::text OR t_taxationisolated.groupofage::text ~~ 'Средневозр. вкл. в расчет'::text THEN '2'::text         
	WHEN t_taxationisolated.groupofage::text ~~ 'Приспевающие'::text THEN '3'::text         
	WHEN t_taxationisolated.groupofage::text ~~ 'Спелые'::text OR t_taxationisolated.groupofage::text ~~ 'Перестойные'::text THEN '4'::text         
	ELSE ''::text      
 END AS ""Группа_возр"",   
	 t_forestquarter.number AS ""Ном_квар"",   
	 t_categoryofprotection.name AS ""Кат_защи"",
	t_categoryofprotection.code AS ""Код_защи"",      
	CASE        
	WHEN lag(t_typeofforest.name) OVER (PARTITION BY t_taxationisolated.primarykey) = t_typeofforest.name THEN ''         
	ELSE t_typeofforest.name     
 END AS ""Тип_леса"",     
	 CASE        
	 WHEN lag(t_typeofforestconditions.name) OVER (PARTITION BY t_taxationisolated.primarykey) = t_typeofforestconditions.name
	  THEN ''         
	  ELSE t_typeofforestconditions.name     
 END AS ""ТЛУ"",     
	 CASE        
	 WHEN lag(t_taxationisolated.area) OVER (PARTITION BY t_taxationisolated.primarykey) = t_taxationisolated.area THEN 0::numeric         
	 ELSE t_taxationisolated.area      
 END AS ""Площадь"",     
 CASE      WHEN lag(t_taxationisolated.completeness) OVER (PARTITION BY t_taxationisolated.primarykey) = t_taxationisolated.completeness
 THEN 0::numeric         ELSE t_taxationisolated.completeness       END AS ""Полнота"",  
 CASE  WHEN lag(t_kindofwork.name) OVER (PARTITION BY t_taxationisolated.primarykey)=t_kindofwork.name then null else t_kindofwork.name::text end ||   
 CASE      WHEN t_economicmeasuresisolated.percent > 0 THEN (' '::text || t_economicmeasuresisolated.percent::character varying::text) || '%'::text         
 ELSE ''::text     END AS ""Хоз_Мем"",    CASE  
 WHEN lag(kind2.name) OVER (PARTITION BY t_taxationisolated.primarykey)=kind2.name then '' 
 else kind2.name end  AS ""Хоз_Мем2"",  CASE  WHEN lag( kind3.name) OVER (PARTITION BY t_taxationisolated.primarykey)= kind3.name then '' else  kind3.name end   AS ""Хоз_Мем3"",     
 CASE      WHEN lag(t_type_of_wood_floor.code) OVER (PARTITION BY t_wood_floor.primarykey order by t_type_of_wood_floor.code,t_breed_wood_floor.grade) 
 = t_type_of_wood_floor.code THEN ''::character varying         
 ELSE t_type_of_wood_floor.code::character varying      
 END AS ""Тип_яр"",     
 CASE       WHEN lag(t_wood_floor.formula) OVER (PARTITION BY t_wood_floor.primarykey)::text = t_wood_floor.formula::text THEN ''::character varying         
 ELSE t_wood_floor.formula      END AS ""ФормулаЯр"",     
 CASE        WHEN lag(t_wood_floor.hight) OVER (PARTITION BY t_wood_floor.primarykey) = t_wood_floor.hight THEN 0::numeric         
 ELSE t_wood_floor.hight      END AS ""ВысотаЯр"",   
 t_breed_wood_floor.rate AS ""Коэффицент"",   t_breed_wood_floor.age AS ""ВозрастСост"", t_breed_wood_floor.height AS ""ВысотаСост"",   t_breed_wood_floor.diameter AS ""Диаметр"",   
 t_breed_wood_floor.classofcommerchantability AS ""КлассТоварности"", t_breed_wood_floor.grade AS ""ПорядокСост"",   comp_species.shorttitle AS ""Порода""    
 From t_taxationisolated 
 LEFT JOIN t_forestquarter ON t_taxationisolated.forestquarter = t_forestquarter.primarykey
 LEFT JOIN t_categoryofprotection ON t_taxationisolated.categoryofprotection = t_categoryofprotection.primarykey  
 LEFT JOIN t_forestspecies ON t_taxationisolated.predominantbreed = t_forestspecies.primarykey  
 LEFT JOIN t_typeofforest ON t_taxationisolated.typeofforest = t_typeofforest.primarykey  LEFT JOIN t_typeofforestconditions ON t_taxationisolated.typeofforestconditions = t_typeofforestconditions.primarykey  
 LEFT JOIN t_foresty ON t_forestquarter.forestdistrict = t_foresty.primarykey  LEFT JOIN t_economicmeasuresisolated ON t_taxationisolated.primarykey = t_economicmeasuresisolated.isolated AND t_economicmeasuresisolated.""order"" = 1  
 LEFT JOIN t_kindofwork ON t_economicmeasuresisolated.kind = t_kindofwork.primarykey  LEFT JOIN t_economicmeasuresisolated eco2 ON t_taxationisolated.primarykey = eco2.isolated AND eco2.""order"" = 2  LEFT JOIN t_kindofwork kind2 ON eco2.kind = kind2.primarykey  LEFT JOIN t_economicmeasuresisolated eco3 ON t_taxationisolated.primarykey = eco3.isolated AND eco3.""order"" = 3  LEFT JOIN t_kindofwork kind3 ON eco3.kind = kind3.primarykey 
 LEFT JOIN t_foresty pat_foresty ON pat_foresty.primarykey = t_foresty.hierarchy  
 LEFT JOIN t_wood_floor ON t_wood_floor.taxation_isolated = t_taxationisolated.primarykey and t_wood_floor.type_floor != '52aebf9b-0d14-4979-89f9-97c3cba7e817'::uuid and t_wood_floor.type_floor != 'f40da889-f34c-4f0d-88a6-bc29b2759d10' LEFT JOIN t_type_of_wood_floor ON t_type_of_wood_floor.primarykey = t_wood_floor.type_floor  LEFT JOIN t_breed_wood_floor ON t_breed_wood_floor.wood_floor = t_wood_floor.primarykey  LEFT JOIN t_forestspecies comp_species ON t_breed_wood_floor.forestspecies = comp_species.primarykey 
 LEFT JOIN t_land_category ON t_land_category.primarykey = t_taxationisolated.land_category  LEFT JOIN 
 ( SELECT t_taxationisolated_1.primarykey AS ""Код_выд"",             CASE    WHEN undergrth.formula IS NOT NULL THEN (((((((('подрост: '::text || undergrth.formula::text) || ' ('::text) || undergrth.""Age""::character varying::text) || ') '::text) || undergrth.hight) || ' м, '::text) || undergrth.trunk_count) || ' тыс.шт/га, '::text) || t_evaluation.name::text                 
 ELSE NULL::text     
 END AS ""Подрост"",             
 CASE     
 WHEN underwood.formula IS NOT NULL THEN (('подлесок: '::text || underwood.formula::text) || ' '::text) || t_density.name::text                 
 ELSE NULL::text    
 END AS ""Подлесок"",         
 string_agg(t_features_of_isolated.name::text, ', '::text) AS ""ОсобВыд"",         
 (((  CASE    
 WHEN t_11_forest_plantations.year IS NOT NULL THEN 'год создания л/к  '::text 
 || t_11_forest_plantations.year                 
 ELSE ''::text     END ||             
 CASE    
 WHEN cond11.name IS NOT NULL THEN ', состояние '::text || cond11.name::text                 
 ELSE ''::text     END) ||             
 CASE     
 WHEN t_way_of_tillage.name IS NOT NULL THEN ', '::text || t_way_of_tillage.name::text                 
 ELSE ''::text     END) ||             
 CASE    
 WHEN t_way_of_creating.name IS NOT NULL THEN ', '::text || t_way_of_creating.name::text                 
 ELSE ''::text     END) ||             
 CASE      
 WHEN t_cause_of_death_poor_st.name IS NOT NULL THEN ', '::text || t_cause_of_death_poor_st.name::text                 
 ELSE ''::text     END AS ""Макет11"",             
CASE    
WHEN t_13_linar_objects.primarykey IS NOT NULL THEN ((((((((('ширина '::text || t_13_linar_objects.width) || ' м, протяженность '::text) || t_13_linar_objects.length) || ' км'::text) ||                 CASE    WHEN ""13cond"".name IS NOT NULL THEN ', '::text || ""13cond"".name::text                     ELSE ''::text      END) ||                 CASE    WHEN t_use_of_road.name IS NOT NULL THEN ', '::text || t_use_of_road.name::text                     ELSE ''::text      END) ||                 CASE     WHEN t_cover_type.name IS NOT NULL THEN ', '::text || t_cover_type.name::text                     ELSE ''::text     END) ||                 CASE  WHEN t_13_linar_objects.width_road_way IS NOT NULL THEN (', '::text || t_13_linar_objects.width_road_way) || ' м'::text                     ELSE ''::text             END) ||                 CASE   WHEN t_season_action.name IS NOT NULL THEN ', сезонность '::text || t_season_action.name::text                     ELSE ''::text         END) ||                 CASE      WHEN t_13_linar_objects.length_economic_measure IS NOT NULL THEN (', '::text || t_13_linar_objects.length_economic_measure) || ' км'::text                     ELSE ''::text        END    ELSE NULL::text                 END AS ""Макет13"",         
((((  CASE WHEN t_12_damage_of_plantations.primarykey IS NOT NULL THEN 'Повреждения '::text                 
 ELSE ''::text                END ||            
 CASE WHEN t_12_damage_of_plantations.year IS NOT NULL AND ""12ТипПовр"".name IS NOT NULL THEN ((""12ТипПовр"".name::text || ', '::text) || t_12_damage_of_plantations.year) || ' г.'::text                 
 ELSE ''::text                END) ||             
 CASE WHEN t_12_damage_of_plantations.year IS NULL AND ""12ВидПовр1"".name IS NOT NULL THEN 'болезни леса'::text                ELSE ''::text               END) ||             
 CASE      WHEN ""12ПоврПорода"".name IS NOT NULL THEN ', '::text || ""12ПоврПорода"".name::text                 
 ELSE ''::text              END) ||             
 CASE     WHEN ""12ВидПовр1"".name IS NOT NULL THEN ', '::text || ""12ВидПовр1"".name::text                 
 ELSE ''::text             END) ||             
 CASE     WHEN ""12СтепПовр1"".name IS NOT NULL THEN ', '::text || ""12СтепПовр1"".name::text                 
 ELSE ''::text       END AS ""Макет12"",         
 (((( CASE      WHEN t_user_type.name IS NOT NULL THEN ('пользователь '::text || t_user_type.name::text) || ', '::text                 
 ELSE ''::text         END ||             
 CASE     WHEN t_quality_of_land.name IS NOT NULL THEN 'качество угодия '::text || t_quality_of_land.name::text                 
 ELSE ''::text        END) ||             
 CASE   WHEN t_type_of_pasture.name IS NOT NULL THEN ', тип '::text || t_type_of_pasture.name::text                 
 ELSE ''::text     END) ||             
 CASE   WHEN t_farmland_condition.name IS NOT NULL THEN ', '::text || t_farmland_condition.name::text                 
 ELSE ''::text  END) ||             
 CASE      WHEN t_17_farmland.productivity IS NOT NULL THEN (', урожайность '::text || t_17_farmland.productivity) || ' т/га'::text                 
 ELSE ''::text    END) ||             
 CASE      WHEN ""Порзар17"".name IS NOT NULL THEN ((', '::text || ""Порзар17"".name::text) || ' '::text) || t_17_farmland.percent                 
 ELSE ''::text     END AS ""Макет17"",         
 ((             
 CASE   WHEN t_type_of_swamp.name IS NOT NULL THEN t_type_of_swamp.name                 
 ELSE ''::character varying      END::text ||             
 CASE       WHEN t_type_of_vegetation.name IS NOT NULL THEN ' ,'::text || t_type_of_vegetation.name::text                 
 ELSE ''::text     END) ||             
 CASE     WHEN t_19_swamp.peat_layer_power IS NOT NULL THEN (', мощность торфа '::text || t_19_swamp.peat_layer_power) || ' м'::text                 
 ELSE ''::text  END) ||             
 CASE     WHEN ""Порзар19"".name IS NOT NULL THEN ((', '::text || ""Порзар19"".name::text) || ' '::text) || t_19_swamp.percent                 
 ELSE ''::text   END AS ""Макет19"",             
 CASE    WHEN t_slope_exposition.name IS NOT NULL THEN (('Склон '::text || t_slope_exposition.name::text) || ' - '::text) || t_taxationisolated_1.slope_angle                 
 ELSE ''::text    END AS ""Склон"",             
 CASE    WHEN t_special_protect_area.name IS NOT NULL THEN 'ОЗУ: '::text || t_special_protect_area.name::text                 
 ELSE ''::text     END AS ""ОЗУ""          
 From t_taxationisolated   t_taxationisolated_1          
 LEFT JOIN t_23_features_of_isolated ON t_23_features_of_isolated.isolat = t_taxationisolated_1.primarykey          LEFT JOIN t_features_of_isolated ON t_23_features_of_isolated.features_of_isolated = t_features_of_isolated.primarykey          LEFT JOIN t_13_linar_objects ON t_13_linar_objects.isolat = t_taxationisolated_1.primarykey          LEFT JOIN t_features_of_isolated ""13cond"" ON t_13_linar_objects.condition = ""13cond"".primarykey          LEFT JOIN t_season_action ON t_13_linar_objects.season_action = t_season_action.primarykey          LEFT JOIN t_cover_type ON t_13_linar_objects.cover_type = t_cover_type.primarykey          LEFT JOIN t_use_of_road ON t_13_linar_objects.use_of_road = t_use_of_road.primarykey          LEFT JOIN t_12_damage_of_plantations ON t_12_damage_of_plantations.isolat = t_taxationisolated_1.primarykey          LEFT JOIN t_forestspecies ""12ПоврПорода"" ON t_12_damage_of_plantations.breed = ""12ПоврПорода"".primarykey          LEFT JOIN t_cause_of_death_poor_st ""12ТипПовр"" ON t_12_damage_of_plantations.type_of_damage = ""12ТипПовр"".primarykey          LEFT JOIN t_grade_of_damage ""12СтепПовр1"" ON ""12СтепПовр1"".primarykey = t_12_damage_of_plantations.grade_of_damage1          LEFT JOIN t_grade_of_damage ""12СтепПовр2"" ON ""12СтепПовр2"".primarykey = t_12_damage_of_plantations.grade_of_dagame2          LEFT JOIN t_kind_of_damage ""12ВидПовр1"" ON ""12ВидПовр1"".primarykey = t_12_damage_of_plantations.kind_of_damage1          LEFT JOIN t_kind_of_damage ""12ВидПовр2"" ON ""12ВидПовр2"".primarykey = t_12_damage_of_plantations.kind_of_damage2          LEFT JOIN t_17_farmland ON t_17_farmland.isolat = t_taxationisolated_1.primarykey          LEFT JOIN t_user_type ON t_17_farmland.user_type = t_user_type.primarykey          LEFT JOIN t_quality_of_land ON t_quality_of_land.primarykey = t_17_farmland.quality_of_land          LEFT JOIN t_type_of_pasture ON t_type_of_pasture.primarykey = t_17_farmland.type_of_pasture          LEFT JOIN t_farmland_condition ON t_farmland_condition.primarykey = t_17_farmland.farmland_condition          LEFT JOIN t_forestspecies ""Порзар17"" ON t_17_farmland.breed = ""Порзар17"".primarykey          LEFT JOIN t_19_swamp ON t_19_swamp.isolat = t_taxationisolated_1.primarykey          LEFT JOIN t_type_of_swamp ON t_19_swamp.type_of_swamp = t_type_of_swamp.primarykey          LEFT JOIN t_type_of_vegetation ON t_type_of_vegetation.primarykey = t_19_swamp.type_of_vegetation          LEFT JOIN t_forestspecies ""Порзар19"" ON t_19_swamp.breed = ""Порзар19"".primarykey          LEFT JOIN t_slope_exposition ON t_slope_exposition.primarykey = t_taxationisolated_1.slope_exposition          LEFT JOIN t_wood_floor undergrth ON undergrth.taxation_isolated = t_taxationisolated_1.primarykey AND undergrth.type_floor = '52aebf9b-0d14-4979-89f9-97c3cba7e817'::uuid          LEFT JOIN t_evaluation ON undergrth.evaluation = t_evaluation.primarykey          LEFT JOIN t_wood_floor underwood ON underwood.taxation_isolated = t_taxationisolated_1.primarykey AND underwood.type_floor = 'f40da889-f34c-4f0d-88a6-bc29b2759d10'::uuid          LEFT JOIN t_density ON underwood.density = t_density.primarykey          LEFT JOIN t_11_forest_plantations ON t_11_forest_plantations.isolat = t_taxationisolated_1.primarykey          LEFT JOIN t_cause_of_death_poor_st ON t_cause_of_death_poor_st.primarykey = t_11_forest_plantations.cause_of_death_poor_st          LEFT JOIN t_forest_plantations_condition cond11 ON cond11.primarykey = t_11_forest_plantations.condition          LEFT JOIN t_way_of_creating ON t_way_of_creating.primarykey = t_11_forest_plantations.way_of_creating          LEFT JOIN t_kindofwork t_way_of_tillage ON t_way_of_tillage.primarykey = t_11_forest_plantations.way_of_tillage          LEFT JOIN t_special_protect_area ON t_taxationisolated_1.special_protect_area = t_special_protect_area.primarykey AND t_special_protect_area.code <> 0 AND t_special_protect_area.code <> 888 
 where t_taxationisolated_1.primarykey is not null         GROUP BY t_taxationisolated_1.primarykey,             CASE        WHEN undergrth.formula IS NOT NULL THEN (((((((('подрост: '::text || undergrth.formula::text) || ' ('::text) || undergrth.""Age""::character varying::text) || ') '::text) || undergrth.hight) || ' м, '::text) || undergrth.trunk_count) || ' тыс.шт/га, '::text) || t_evaluation.name::text                 ELSE NULL::text           END,             CASE     WHEN underwood.formula IS NOT NULL THEN (('подлесок: '::text || underwood.formula::text) || ' '::text) || t_density.name::text                 ELSE NULL::text      END, (((             CASE        WHEN t_11_forest_plantations.year IS NOT NULL THEN 'год создания л/к  '::text || t_11_forest_plantations.year                 ELSE ''::text          END ||             CASE      WHEN cond11.name IS NOT NULL THEN ', состояние '::text || cond11.name::text                 ELSE ''::text         END) ||             CASE       WHEN t_way_of_tillage.name IS NOT NULL THEN ', '::text || t_way_of_tillage.name::text                 ELSE ''::text         END) ||             CASE        WHEN t_way_of_creating.name IS NOT NULL THEN ', '::text || t_way_of_creating.name::text                 ELSE ''::text         END) ||             CASE        WHEN t_cause_of_death_poor_st.name IS NOT NULL THEN ', '::text || t_cause_of_death_poor_st.name::text                 ELSE ''::text         END,             CASE   WHEN t_13_linar_objects.primarykey IS NOT NULL THEN ((((((((('ширина '::text || t_13_linar_objects.width) || ' м, протяженность '::text) || t_13_linar_objects.length) || ' км'::text) ||                 CASE    WHEN ""13cond"".name IS NOT NULL THEN ', '::text || ""13cond"".name::text                     ELSE ''::text       END) ||                 CASE    WHEN t_use_of_road.name IS NOT NULL THEN ', '::text || t_use_of_road.name::text                     ELSE ''::text        END) ||                 CASE    WHEN t_cover_type.name IS NOT NULL THEN ', '::text || t_cover_type.name::text                     ELSE ''::text       END) ||                 CASE   WHEN t_13_linar_objects.width_road_way IS NOT NULL THEN (', '::text || t_13_linar_objects.width_road_way) || ' м'::text                     ELSE ''::text       END) ||                 CASE      WHEN t_season_action.name IS NOT NULL THEN ', сезонность '::text || t_season_action.name::text                     ELSE ''::text       END) ||                 CASE    WHEN t_13_linar_objects.length_economic_measure IS NOT NULL THEN (', '::text || t_13_linar_objects.length_economic_measure) || ' км'::text                     ELSE ''::text        END     ELSE NULL::text    END, ((((             CASE          WHEN t_12_damage_of_plantations.primarykey IS NOT NULL THEN 'Повреждения '::text                 ELSE ''::text    END ||             CASE        WHEN t_12_damage_of_plantations.year IS NOT NULL AND ""12ТипПовр"".name IS NOT NULL THEN ((""12ТипПовр"".name::text || ', '::text) || t_12_damage_of_plantations.year) || ' г.'::text                 ELSE ''::text    END) ||             CASE     WHEN t_12_damage_of_plantations.year IS NULL AND ""12ВидПовр1"".name IS NOT NULL THEN 'болезни леса'::text                 ELSE ''::text              END) ||             CASE          WHEN ""12ПоврПорода"".name IS NOT NULL THEN ', '::text || ""12ПоврПорода"".name::text                 ELSE ''::text    END) ||             CASE          WHEN ""12ВидПовр1"".name IS NOT NULL THEN ', '::text || ""12ВидПовр1"".name::text                 ELSE ''::text       END) ||             CASE        WHEN ""12СтепПовр1"".name IS NOT NULL THEN ', '::text || ""12СтепПовр1"".name::text                 ELSE ''::text       END, ((((             CASE       WHEN t_user_type.name IS NOT NULL THEN ('пользователь '::text || t_user_type.name::text) || ', '::text                 ELSE ''::text     END ||             CASE     WHEN t_quality_of_land.name IS NOT NULL THEN 'качество угодия '::text || t_quality_of_land.name::text                 ELSE ''::text    END) ||             CASE      WHEN t_type_of_pasture.name IS NOT NULL THEN ', тип '::text || t_type_of_pasture.name::text                 ELSE ''::text    END) ||             CASE     WHEN t_farmland_condition.name IS NOT NULL THEN ', '::text || t_farmland_condition.name::text                 ELSE ''::text     END) ||             CASE      WHEN t_17_farmland.productivity IS NOT NULL THEN (', урожайность '::text || t_17_farmland.productivity) || ' т/га'::text                 ELSE ''::text     END) ||             CASE    WHEN ""Порзар17"".name IS NOT NULL THEN ((', '::text || ""Порзар17"".name::text) || ' '::text) || t_17_farmland.percent                 ELSE ''::text       END, ((             CASE   WHEN t_type_of_swamp.name IS NOT NULL THEN t_type_of_swamp.name                 ELSE ''::character varying  END::text ||             CASE  WHEN t_type_of_vegetation.name IS NOT NULL THEN ' ,'::text || t_type_of_vegetation.name::text                 ELSE ''::text    END) ||             CASE     WHEN t_19_swamp.peat_layer_power IS NOT NULL THEN (', мощность торфа '::text || t_19_swamp.peat_layer_power) || ' м'::text                 ELSE ''::text     END) ||             CASE    WHEN ""Порзар19"".name IS NOT NULL THEN ((', '::text || ""Порзар19"".name::text) || ' '::text) || t_19_swamp.percent                 ELSE ''::text   END,             CASE    WHEN t_slope_exposition.name IS NOT NULL THEN (('Склон '::text || t_slope_exposition.name::text) || ' - '::text) || t_taxationisolated_1.slope_angle                 ELSE ''::text    END,             CASE   WHEN t_special_protect_area.name IS NOT NULL THEN 'ОЗУ: '::text || t_special_protect_area.name::text                 ELSE ''::text END) dopparam ON dopparam.""Код_выд"" = t_taxationisolated.primarykey  
 WHERE t_taxationisolated.actual = B'1'::""bit"" AND  t_taxationisolated.primarykey is not null  and " + Data.Param + @"  order by      t_foresty.name,    t_forestquarter.number, t_categoryofprotection.code,   t_taxationisolated.number ,t_type_of_wood_floor.code,t_breed_wood_floor.grade";
                // Rows come ordered by district name, quarter number, category code, plot number,
                // layer type code and species grade. Группа_возр maps exact age-group names to 1
                // (two young-stand names), 2 (two middle-aged names), 3 (Приспевающие) or 4
                // (Спелые, Перестойные), else empty. Data.Param is inserted into the WHERE clause
                // as raw SQL after 'and', so it must be a complete condition over the joined
                // tables.
                NpgsqlDataReader reader = cmd.ExecuteReader();
                // values holds the previous row after each pass, filled by GetValues at the end of
                // the loop body. Before the first Read every element is null, which the loop uses
                // as its first-row test: values[Ном_выд] == null means no row has been seen yet.
                object[] values = new object[reader.FieldCount];
                // buf3 is the plot number printed in column 1. It is set only on the first row of
                // a plot and left empty on that plot's later rows, so the number appears once.
                string buf3 = "";
                int lines = 0;
                // flines counts the lines on the current Word page so far, header included. Page
                // breaks are decided against it: above 52 before a finished plot is added, above
                // 50 before section subtotals.
                int flines = 0;
                // fpartpos counts the lines of the plot now held in buf4 plus its extra lines, so
                // that when the plot is moved to a new page flines can restart at 13 + fpartpos +
                // 1.
                int fpartpos = 0;
                // start and end are both 0, so r begins as an empty range at the start of the
                // document; it is then used as a moving insertion point, collapsed to its end
                // after each write.
                object start = 0;
                object end = 0;
                Range r = wordDoc.Range(ref start, ref end);
                // fheadline is headline with the current district, category and quarter filled in;
                // it is rebuilt whenever any of the three changes and is put at the top of every
                // page of the section.
                string fheadline = "";
                // pterritory, pkvart and pkategor hold the district name, quarter number and
                // category name of the previous row. They start empty, so the first row always
                // counts as a new section while the subtotal blocks stay quiet.
                string pterritory = "";
                string pkvart = "";
                // buf4 holds the finished lines of the plot being read; it goes into res only when
                // the plot ends, so a plot is never split by a page break.
                string buf4 = "";
                string pkategor = "";
                // newrazdel marks the first row of a plot in the general land-category branch,
                // where the land category line is printed. It is set false after that row, true
                // when the plot key changes, and left true by rows of land code 1101.
                bool newrazdel = true;
                // Species totals keyed by the species short title, each holding the sum of rounded
                // species stocks. DicPorodaTypeOfWoodFloorDistrict is printed and cleared at each
                // category subtotal; DicPorodaTypeOfWoodFloorKvart is cleared only at a quarter
                // total, so it spans every category of the quarter.
                Dictionary<string, int> DicPorodaTypeOfWoodFloorDistrict = new Dictionary<string, int>();
                Dictionary<string, int> DicPorodaTypeOfWoodFloorKvart = new Dictionary<string, int>();
                // countallsquarekvart and countallgoststvoKvart are zeroed together with each
                // category subtotal; countallsquareDistrict and countallgoststvoDistrict keep
                // running until the quarter total. Areas are added already rounded to one decimal;
                // stocks are added as whole numbers.
                decimal countallsquarekvart = 0;
                decimal countallsquareDistrict = 0;
                int countallgoststvoDistrict = 0;
                int countallgoststvoKvart = 0;
                // Set once a category change is seen inside one quarter and never cleared
                // afterwards. While it is true, each quarter change and the end of the data print
                // a category subtotal before the quarter total.
                bool GotoNewPage = false;
                // nextfpart collects the closing subtotals that follow the last plot; it is built
                // after the loop and appended to res just before the final write.
                string nextfpart = "";

                // Each pass first closes the previous plot if the plot key changed, then prints
                // subtotals and a section break if the section changed, then starts a new header,
                // and only then formats the current row. This order puts a plot's extra lines
                // before any subtotal that follows it.
                while (reader.Read())
                {
                    // prefix gathers the text this pass produces: first the previous plot's extra
                    // lines, then subtotals, then the current row's lines, before it is appended
                    // to buf4 near the end of the pass.
                    string prefix = "";
                    // A plot has just ended when a previous row exists and its plot key differs
                    // from the current one. The extra lines read here from values therefore
                    // describe the previous plot, not the current row.
                    if (values[reader.GetOrdinal("Ном_выд")] != null && reader["Код_выд"].ToString() != values[reader.GetOrdinal("Код_выд")].ToString())
                    {
                        // The nine extra text columns come from the dopparam subquery, which turns
                        // a plot's undergrowth, underwood, plantation, damage, linear-object,
                        // farmland, swamp, feature and protective-area records into one phrase
                        // each. A null value gives an empty ToString, so only filled phrases
                        // print, each on its own line after 10 spaces with width 130. The two
                        // layer types left out of the main layer join are the ones joined there as
                        // undergrth and underwood, so those layers show only as these lines.
                        if (values[reader.GetOrdinal("Подрост")].ToString() != null && values[reader.GetOrdinal("Подрост")].ToString() != "") { prefix = prefix + MakeBufferString("", 10) + MakeBufferString(values[reader.GetOrdinal("Подрост")].ToString(), 130) + "\n"; flines++;fpartpos++; }
                        if (values[reader.GetOrdinal("Подлесок")].ToString() != null && values[reader.GetOrdinal("Подлесок")].ToString() != "") { prefix = prefix + MakeBufferString("", 10) + MakeBufferString(values[reader.GetOrdinal("Подлесок")].ToString(), 130) + "\n"; flines++; fpartpos++; }
                        if (values[reader.GetOrdinal("Макет11")].ToString() != null && values[reader.GetOrdinal("Макет11")].ToString() != "") { prefix = prefix + MakeBufferString("", 10) + MakeBufferString(values[reader.GetOrdinal("Макет11")].ToString(), 130) + "\n"; flines++; fpartpos++; }
                        if (values[reader.GetOrdinal("Макет12")].ToString() != null && values[reader.GetOrdinal("Макет12")].ToString() != "") { prefix = prefix + MakeBufferString("", 10) + MakeBufferString(values[reader.GetOrdinal("Макет12")].ToString(), 130) + "\n"; flines++; fpartpos++; }
                        // The linear-object phrase is trimmed of spaces before printing; the other
                        // phrases are printed as returned by the query.
                        if (values[reader.GetOrdinal("Макет13")].ToString() != null && values[reader.GetOrdinal("Макет13")].ToString() != "") { prefix = prefix + MakeBufferString("", 10) + MakeBufferString(values[reader.GetOrdinal("Макет13")].ToString().Trim(' '), 130) + "\n"; flines++; fpartpos++; }
                        if (values[reader.GetOrdinal("Макет17")].ToString() != null && values[reader.GetOrdinal("Макет17")].ToString() != "") { prefix = prefix + MakeBufferString("", 10) + MakeBufferString(values[reader.GetOrdinal("Макет17")].ToString(), 130) + "\n"; flines++; fpartpos++; }
                        if (values[reader.GetOrdinal("Макет19")].ToString() != null && values[reader.GetOrdinal("Макет19")].ToString() != "") { prefix = prefix + MakeBufferString("", 10) + MakeBufferString(values[reader.GetOrdinal("Макет19")].ToString(), 130) + "\n"; flines++; fpartpos++; }
                        // ОсобВыд is the string_agg of the plot's feature names joined with ', ',
                        // so several features share one line.
                        if (values[reader.GetOrdinal("ОсобВыд")].ToString() != null && values[reader.GetOrdinal("ОсобВыд")].ToString() != "") { prefix = prefix + MakeBufferString("", 10) + MakeBufferString(values[reader.GetOrdinal("ОсобВыд")].ToString(), 130) + "\n"; flines++; fpartpos++; }
                        // ОЗУ is empty unless the plot's protective area matched the subquery's
                        // join, which leaves out codes 0 and 888.
                        if (values[reader.GetOrdinal("ОЗУ")].ToString() != null && values[reader.GetOrdinal("ОЗУ")].ToString() != "") { prefix = prefix + MakeBufferString("", 10) + MakeBufferString(values[reader.GetOrdinal("ОЗУ")].ToString(), 130) + "\n"; flines++; fpartpos++; }
                        if (res.Length > 0)
                        {
                            // Before the finished plot is added, flines already counts its rows
                            // and extra lines. Above 52, everything already in res is written as
                            // one page and the finished plot moves to the next page under a fresh
                            // header. Example: flines 54 after adding 3 extra lines triggers the
                            // break, and the new page begins with fheadline, the plot's rows, its
                            // extra lines and a blank line.
                            if (flines > 52)
                            {
                                // Trim('\n') removes leading and trailing newlines, so no empty
                                // lines are written just before the page break.
                                r.Text = res.Trim('\n');
                                object objCollapseEnd = Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd;
                                // Collapsing the range to its end first makes InsertBreak put the
                                // break after the text; on a range still covering the text, the
                                // break would take the place of that text.
                                r.Collapse(ref objCollapseEnd);
                                object objPageBreak = Microsoft.Office.Interop.Word.WdBreakType.wdPageBreak;
                                r.InsertBreak(ref objPageBreak);
                                // The new page text starts with the section header, then the
                                // finished plot's rows (buf4), its extra lines (prefix) and a
                                // separating blank line.
                                res = fheadline + buf4 + prefix + "\n";
                                // 13 header lines, the fpartpos lines of the moved plot and one
                                // blank line. Example: a plot of 4 rows and 2 extra lines has
                                // fpartpos 6, so flines becomes 20.
                                flines = 13 + fpartpos + 1;
                                // buf4 and prefix are emptied because their contents now sit in
                                // res; the current row's lines will be added to the empty buffer
                                // below.
                                buf4 = "";
                                fpartpos = 0;
                                prefix = "";
                            }
                            else
                            {
                                // Normal case: the finished plot's rows, its extra lines and a
                                // blank separator join the page text. Only the blank line is
                                // counted here; the rows and extra lines were counted when they
                                // were built.
                                res = res + buf4 + prefix + "\n";
                                flines++;
                                buf4 = "";
                                prefix = "";
                                // fpartpos restarts so it counts only the plot that begins with
                                // the current row.
                                fpartpos = 0;
                            }
                        }
                        else
                        {
                            res = fheadline;
                            buf4 = prefix;
                        }
                    }
                    // A category change while the quarter number stays the same means this quarter
                    // is divided by category, so category subtotals are turned on from here on.
                    if ((pkategor != reader["Кат_защи"].ToString()) && pkvart == reader["Ном_кв"].ToString())
                    {
                        GotoNewPage = true;
                    }
                    // Either key change can close a category: a new category inside the quarter,
                    // or a new quarter, which ends the quarter's last category.
                    if ((pkategor != reader["Кат_защи"].ToString()) || pkvart != reader["Ном_кв"].ToString())
                    {
                        // Quarter change with category subtotals on: the last category of the
                        // finished quarter gets its subtotal here, ahead of the quarter total
                        // built further down, using the category-level sums, which are then
                        // zeroed. The single & evaluates both sides, which gives the same result
                        // here as && because neither side has side effects.
                        if ((pkvart != reader["Ном_кв"].ToString()) & GotoNewPage)
                        {
                            // Subtotal layout: a caption line, then a line with the area (width 5,
                            // after 4 spaces) and the stock (width 5, after 70 more spaces, padded
                            // with 61), then a caption and one line per species with its summed
                            // stock after 73 spaces. Every line adds one to flines.
                            prefix = prefix + MakeBufferString("", 8) + "Итого по категории\n";
                            flines++;
                            // The area sum was built from values already rounded to one decimal;
                            // Round again only trims trailing digits from the sum. Example: rows
                            // of 3.47 and 8.81 ha were added as 3.5 and 8.8, giving 12.3.
                            prefix = prefix + MakeBufferString("", 4) + MakeBufferString(Math.Round(countallsquarekvart, 1).ToString(), 5) + MakeBufferString("", 70) + MakeBufferString(countallgoststvoKvart.ToString(), 5) + MakeBufferString("", 61) + "\n";
                            flines++;
                            prefix = prefix + MakeBufferString("", 44) + "по составляющим породам\n";
                            flines++;
                            // Keys.ElementAt(i) walks the keys in the dictionary's own enumeration
                            // order, so species are listed as the dictionary yields them, not
                            // sorted by name or stock.
                            for (int i = 0; i < DicPorodaTypeOfWoodFloorDistrict.Count; i++)
                            {
                                prefix = prefix + MakeBufferString("", 73) + MakeBufferString(DicPorodaTypeOfWoodFloorDistrict.Keys.ElementAt(i).ToString(), 6) + " " + DicPorodaTypeOfWoodFloorDistrict[DicPorodaTypeOfWoodFloorDistrict.Keys.ElementAt(i).ToString()].ToString() + "\n";
                                flines++;
                            }
                            // Zeroing the category-level sums and the category species dictionary
                            // makes the next category's subtotal start from nothing; the
                            // quarter-level sums keep growing.
                            countallsquarekvart =0;
                            countallgoststvoKvart = 0;
                            DicPorodaTypeOfWoodFloorDistrict.Clear();

                        }

                        // Category change inside the same quarter: the finished category's
                        // subtotal is printed now. On the very first row pkvart is still empty, so
                        // this does not fire before any data has been read.
                        if (pkategor != reader["Кат_защи"].ToString() && pkvart == reader["Ном_кв"].ToString())
                        {
                            prefix = prefix + MakeBufferString("", 8) + "Итого по категории\n";
                            flines++;
                            // The numbers printed here are the same category-level sums as in the
                            // quarter-change block above, so a category is summed from the row
                            // after the previous category subtotal up to the row before this one.
                            prefix = prefix + MakeBufferString("", 4) + MakeBufferString(Math.Round(countallsquarekvart, 1).ToString(), 5) + MakeBufferString("", 70) + MakeBufferString(countallgoststvoKvart.ToString(), 5) + MakeBufferString("", 61) + "\n";
                            flines++;
                            prefix = prefix + MakeBufferString("", 44) + "по составляющим породам\n";
                            flines++;
                            for (int i = 0; i < DicPorodaTypeOfWoodFloorDistrict.Count; i++)
                            {
                                // Each species line shows the species' stock summed within the
                                // category, for example pine rows of 144 and 90 listed as 234.
                                prefix = prefix + MakeBufferString("", 73) + MakeBufferString(DicPorodaTypeOfWoodFloorDistrict.Keys.ElementAt(i).ToString(), 6) + " " + DicPorodaTypeOfWoodFloorDistrict[DicPorodaTypeOfWoodFloorDistrict.Keys.ElementAt(i).ToString()].ToString() + "\n";
                                flines++;
                            }
                            countallsquarekvart = 0;
                            countallgoststvoKvart = 0;
                            DicPorodaTypeOfWoodFloorDistrict.Clear();

                        }
                    }

                    // pterritory is empty only before the first row, so no quarter total appears
                    // at the start. A change of district or quarter prints the quarter total from
                    // the quarter-level sums and species dictionary, then zeroes every sum and
                    // clears both dictionaries, category level included.
                    if (pterritory != "" && (pterritory != reader["уч_лесн"].ToString() || pkvart != reader["Ном_кв"].ToString()))
                    {
                        prefix = prefix + MakeBufferString("", 8) + "Итого по кварталу\n";
                        flines++;
                        // Example: a quarter whose rows added 3.5, 8.8 and 0 ha and stocks 240 and
                        // 610 prints 12.3 and 850 on this line.
                        prefix = prefix + MakeBufferString("", 4) + MakeBufferString(Math.Round(countallsquareDistrict, 1).ToString(), 5) + MakeBufferString("", 70) + MakeBufferString(countallgoststvoDistrict.ToString(), 5) + MakeBufferString("", 61) + "\n";
                        flines++;
                        prefix = prefix + MakeBufferString("", 44) + "по составляющим породам\n";
                        flines++;
                        // Quarter species lines use DicPorodaTypeOfWoodFloorKvart, which was not
                        // cleared at category subtotals, so each species' stock here covers all
                        // categories of the quarter.
                        for (int i = 0; i < DicPorodaTypeOfWoodFloorKvart.Count; i++)
                        {
                            prefix = prefix + MakeBufferString("", 73) + MakeBufferString(DicPorodaTypeOfWoodFloorKvart.Keys.ElementAt(i).ToString(), 6) + " " + DicPorodaTypeOfWoodFloorKvart[DicPorodaTypeOfWoodFloorKvart.Keys.ElementAt(i).ToString()].ToString() + "\n";
                            flines++;
                        }
                        // Both levels are zeroed here, because a new quarter also starts a new
                        // category even when the category name stays the same.
                        countallsquareDistrict =0;
                        countallsquarekvart =0;
                        countallgoststvoDistrict = 0;
                        countallgoststvoKvart = 0;
                        DicPorodaTypeOfWoodFloorKvart.Clear();
                        DicPorodaTypeOfWoodFloorDistrict.Clear();
                    }

                    // Any change of district, category or quarter ends a section. The page text
                    // and the subtotals in prefix are written to Word and followed by a page
                    // break, so every section starts on a new page.
                    if (pterritory != "" && (pterritory != reader["уч_лесн"].ToString() || pkategor != reader["Кат_защи"].ToString() || pkvart != reader["Ном_кв"].ToString()))
                    {
                        // Above 50 lines the subtotals are not added to the full page: the page is
                        // written and broken first, then the subtotals go on a page of their own
                        // under fheadline, which still describes the finished section, followed by
                        // a second break.
                        if (flines > 50)
                        {
                            // Writing to the collapsed range inserts res at the current end point;
                            // the following Collapse moves the insertion point past it.
                            r.Text = res;
                            object objCollapseEnd = Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd;
                            r.Collapse(ref objCollapseEnd);
                            object objPageBreak = Microsoft.Office.Interop.Word.WdBreakType.wdPageBreak;
                            r.InsertBreak(ref objPageBreak);

                            res = "";
                            // Only the header and the subtotals go on this extra page; the
                            // finished plot's rows were already written with the previous page.
                            res = res + fheadline + prefix;
                            r.Text = res;
                            objCollapseEnd = Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd;
                            r.Collapse(ref objCollapseEnd);
                            objPageBreak = Microsoft.Office.Interop.Word.WdBreakType.wdPageBreak;
                            r.InsertBreak(ref objPageBreak);
                            // The page count restarts at the 13 header lines; the new section's
                            // header is built just below and placed into res when this pass ends.
                            flines = 13;
                            buf4 = "";
                            res = "";
                            prefix = "";
                            fpartpos = 0;
                        }
                        else
                        {
                            // Enough room: the subtotals go on the same page as the section's last
                            // plot, and the break after them ends the section.
                            res = res + prefix;
                            r.Text = res;
                            object objCollapseEnd = Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd;
                            r.Collapse(ref objCollapseEnd);
                            object objPageBreak = Microsoft.Office.Interop.Word.WdBreakType.wdPageBreak;
                            r.InsertBreak(ref objPageBreak);
                            // After the break res, buf4 and prefix are empty, so the current row's
                            // lines start the new section's first page together with the new
                            // header.
                            flines = 13;
                            buf4 = "";
                            res = "";
                            prefix = "";
                            fpartpos = 0;
                        }
                    }
                    // Starts a new section: the header is refilled and the section key stored.
                    // This also runs on the first row, because the stored key starts empty.
                    if ((pterritory != reader["уч_лесн"].ToString()) || (pkategor != reader["Кат_защи"].ToString())|| (pkvart != reader["Ном_кв"].ToString()))

                    {
                        // Replace swaps each 7-character token for the padded value: the district
                        // name with width 60, the category with 43 and the quarter number with 3,
                        // keeping the header lines as long as the template.
                        fheadline = headline.Replace("@004:60", MakeBufferString(reader["уч_лесн"].ToString(), 60));
                        fheadline = fheadline.Replace("@008:43", MakeBufferString(reader["Кат_защи"].ToString(), 43));
                        fheadline = fheadline.Replace("@009:03", MakeBufferString(reader["Ном_кв"].ToString(), 3));
                        pterritory = reader["уч_лесн"].ToString();
                        pkvart = reader["Ном_кв"].ToString();
                        pkategor = reader["Кат_защи"].ToString();
                        // flines restarts at the 13 header lines for the new section.
                        flines = 13;
                    }
                    // Three cases: a new plot after another sets the number and marks the first
                    // row for the land category line; the first row of all data only sets the
                    // number, since newrazdel starts true; any later row of the same plot leaves
                    // the number column empty.
                    if (values[reader.GetOrdinal("Ном_выд")] != null && reader["Код_выд"].ToString() != values[reader.GetOrdinal("Код_выд")].ToString())
                    { buf3 = reader["Ном_выд"].ToString(); newrazdel = true; }
                    else if (values[reader.GetOrdinal("Ном_выд")] == null)
                        buf3 = reader["Ном_выд"].ToString();
                    else
                        buf3 = "";
                    // Layer type codes 17 and 19 produce no table row and add no area or stock;
                    // prefix keeps whatever it already holds and still goes to buf4 below.
                    if (reader["Тип_яр"].ToString() != "17" && reader["Тип_яр"].ToString() != "19")
                    {
                        // Every other row starts with the plot number (width 3) and area (width 5,
                        // one decimal). Площадь is 0 on a plot's repeated rows, so the sums gain
                        // the area once. Example: 4.26 ha prints as 4.3 and adds 4.3 to both area
                        // sums; the plot's next row adds 0.
                        prefix = MakeBufferString(buf3, 3) + " " + MakeBufferString(Math.Round(reader.GetDecimal(reader.GetOrdinal("Площадь")), 1).ToString(), 5) + " ";
                        countallsquareDistrict += Math.Round(reader.GetDecimal(reader.GetOrdinal("Площадь")), 1);
                        countallsquarekvart += Math.Round(reader.GetDecimal(reader.GetOrdinal("Площадь")), 1);
                        // Land category code 1101 has its own layout, handled in the else branch
                        // below; every other code gets a land category line on the plot's first
                        // row and indents layer rows by 10 spaces.
                        if (reader["Код_кат_зем"].ToString() != "1101")
                        {
                            // On a plot's first row a line carries the land category name (width
                            // 17), 91 spaces and the first economic measure (width 19), then the
                            // layer rows follow on new lines.
                            if (newrazdel)
                            {
                                if (reader["Кат_земел"].ToString() != "Вырубка")
                                { prefix = prefix + MakeBufferString(reader["Кат_земел"].ToString(), 17) + " " + MakeBufferString("", 91) + MakeBufferString(reader["Хоз_Мем"].ToString(), 19) + "  \n"; }
                                else
                                    prefix = prefix + MakeBufferString(reader["Кат_земел"].ToString(), 17) + " " + MakeBufferString("", 91) + MakeBufferString(reader["Хоз_Мем"].ToString(), 19) + "  \n";
                                flines++;
                                fpartpos++;
                            }
                            // Layer types 1, 2 and 3 print a full row with no caption line. A
                            // layer's later species rows have an empty type code (see the query)
                            // and go to the switch's empty case instead.
                            if (reader["Тип_яр"].ToString() == "1" || reader["Тип_яр"].ToString() == "2" || reader["Тип_яр"].ToString() == "3")
                            {
                                // Row fields in order: layer formula 17, type 2, layer height 4
                                // rounded to whole, species 4, age 3, height 3, diameter 2, age
                                // class 2, age group 2, bonitet 2, forest type 6, completeness 4
                                // with one decimal, stock per hectare 4, plot stock 5, species
                                // stock 5, commercial class 2, dead wood 4, 11 spaces, clutter 4,
                                // liquid clutter 4 and the second measure 19. Species stock is
                                // Запас_общ / 10 × Коэффицент, rounded: 240 / 10 × 6 = 144.
                                prefix = prefix + MakeBufferString("", 10) + MakeBufferString(reader["ФормулаЯр"].ToString(), 17) + " " + MakeBufferString(reader["Тип_яр"].ToString(), 2) + " " + MakeBufferString(reader["ВысотаЯр"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("ВысотаЯр")), 0).ToString(), 4) + " " + MakeBufferString(reader["Порода"].ToString(), 4) + " " + MakeBufferString(reader["ВозрастСост"].ToString(), 3) + " " + MakeBufferString(reader["ВысотаСост"].ToString(), 3) + " " + MakeBufferString(reader["Диаметр"].ToString(), 2) + " " + MakeBufferString(reader["Класс_возр"].ToString(), 2) + " " + MakeBufferString(reader["Группа_возр"].ToString(), 2) + " " + MakeBufferString(reader["Бонитет"].ToString(), 2) + " " + MakeBufferString(reader["Тип_леса"].ToString(), 6) + " " + MakeBufferString(reader["Полнота"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("Полнота")), 1).ToString(), 4) + " " + MakeBufferString(reader["Запас_1га"].ToString(), 4) + " " + MakeBufferString(reader["Запас_общ"].ToString(), 5) + " " + MakeBufferString(reader["Запас_общ"].ToString() == "" ? "" : Math.Round((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * reader.GetInt16(reader.GetOrdinal("Коэффицент")), 0).ToString(), 5) + " " + MakeBufferString(reader["КлассТоварности"].ToString(), 2) + " " + MakeBufferString(reader["Сухостой"].ToString(), 4) + " " + MakeBufferString("", 11) + MakeBufferString(reader["Захлам"].ToString(), 4) + " " + MakeBufferString(reader["ЗахламЛикв"].ToString(), 4) + " " + MakeBufferString(reader["Хоз_Мем2"].ToString(), 19) + "  \n";
                                flines++;
                                fpartpos++;
                                // The species dictionaries are fed only when species, stock and a
                                // non-zero coefficient are all present. The same rounded species
                                // stock goes to both dictionaries; a new key starts at that value,
                                // a known key is increased. Example: pine rows of 144 and 90 give
                                // 234.
                                if (reader["Порода"].ToString() != null && reader["Порода"].ToString() != "" && reader["Запас_общ"].ToString() != "" && reader["Коэффицент"].ToString() != "" && reader["Коэффицент"].ToString() != "0")
                                {
                                    if (!DicPorodaTypeOfWoodFloorKvart.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorKvart.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                    else { DicPorodaTypeOfWoodFloorKvart[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                    if (!DicPorodaTypeOfWoodFloorDistrict.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorDistrict.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                    else { DicPorodaTypeOfWoodFloorDistrict[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                }
                                // The stock sums take this row's Запас_общ whenever it is not
                                // null; GetInt32 reads it as a whole number.
                                if (reader["Запас_общ"].ToString() != null && reader["Запас_общ"].ToString() != "")
                                {
                                    countallgoststvoDistrict += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                    countallgoststvoKvart += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                }
                            }
                            else
                            {
                                // Other layer types in the general branch: on a plot's first row
                                // with a land code below 2000, 10 spaces are added after the
                                // number and area before the caption or row from the switch.
                                if (newrazdel && reader.GetInt16(reader.GetOrdinal("Код_кат_зем")) < 2000)
                                {
                                    prefix = prefix + MakeBufferString("", 10);
                                }
                                // The switch picks a caption line for the layer type, if any, and
                                // then prints the same row fields as types 1 to 3; each case also
                                // updates flines, fpartpos and the sums in the same way.
                                switch (reader["Тип_яр"].ToString())
                                {
                                    // An empty type code marks a layer's later species rows, since
                                    // the query blanks Тип_яр after a layer's first species. On
                                    // land codes below 2000 with a species present, the row starts
                                    // after 26 spaces, leaves the layer columns and both plot
                                    // stock columns blank, and reads ТЛУ from values. Its species
                                    // stock goes to the dictionaries but not to the stock sums.
                                    case "":
                                        if (reader.GetInt16(reader.GetOrdinal("Код_кат_зем")) < 2000 && reader["Порода"].ToString() != "")
                                        {
                                            prefix = prefix + MakeBufferString("", 26) + MakeBufferString(reader["Порода"].ToString(), 4) + " " + MakeBufferString(reader["ВозрастСост"].ToString(), 3) + " " + MakeBufferString(reader["ВысотаСост"].ToString(), 3) + " " + MakeBufferString(reader["Диаметр"].ToString(), 2) + " " + MakeBufferString(reader["Класс_возр"].ToString(), 2) + " " + MakeBufferString(reader["Группа_возр"].ToString(), 2) + " " + MakeBufferString(reader["Бонитет"].ToString(), 2) + " " + MakeBufferString(values[reader.GetOrdinal("ТЛУ")].ToString(), 6) + " " + MakeBufferString(reader["Полнота"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("Полнота")), 1).ToString(), 4) + " " + MakeBufferString("", 4) + " " + MakeBufferString("", 5) + " " + MakeBufferString(reader["Запас_общ"].ToString() == "" ? "" : Math.Round((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * reader.GetInt16(reader.GetOrdinal("Коэффицент")), 0).ToString(), 5) + " " + MakeBufferString(reader["КлассТоварности"].ToString(), 2) + " " + MakeBufferString(reader["Сухостой"].ToString(), 4) + " " + MakeBufferString("", 11) + MakeBufferString(reader["Захлам"].ToString(), 4) + " " + MakeBufferString(reader["ЗахламЛикв"].ToString(), 4) + " " + MakeBufferString(reader["Хоз_Мем2"].ToString(), 19) + "  \n";
                                            flines++;
                                            fpartpos++;
                                            if (reader["Запас_общ"].ToString() != "" && reader["Коэффицент"].ToString() != "" && reader["Коэффицент"].ToString() != "0")
                                            {
                                                if (!DicPorodaTypeOfWoodFloorKvart.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorKvart.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                                else { DicPorodaTypeOfWoodFloorKvart[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                                if (!DicPorodaTypeOfWoodFloorDistrict.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorDistrict.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                                else { DicPorodaTypeOfWoodFloorDistrict[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                            }
                                        }
                                        break;
                                    // Type 9 prints a caption line and then the full row. Its
                                    // species stock column uses a coefficient of 0 when Коэффицент
                                    // is null, so the column shows 0 instead of GetInt16 throwing
                                    // on a null value.
                                    case "9":
                                        prefix = prefix + MakeBufferString("Единичные деревья", 17) + " " + MakeBufferString("", 112) + "\n"; flines++;
                                        fpartpos++;
                                        prefix = prefix + MakeBufferString("", 10) + MakeBufferString(reader["ФормулаЯр"].ToString(), 17) + " " + MakeBufferString(reader["Тип_яр"].ToString(), 2) + " ";
                                        prefix = prefix + MakeBufferString(reader["ВысотаЯр"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("ВысотаЯр")), 0).ToString(), 4) + " " + MakeBufferString(reader["Порода"].ToString(), 4) + " ";
                                        prefix = prefix + MakeBufferString(reader["ВозрастСост"].ToString(), 3) + " " + MakeBufferString(reader["ВысотаСост"].ToString(), 3) + " ";
                                        prefix = prefix + MakeBufferString(reader["Диаметр"].ToString(), 2) + " " + MakeBufferString(reader["Класс_возр"].ToString(), 2) + " ";
                                        prefix = prefix + MakeBufferString(reader["Группа_возр"].ToString(), 2) + " " + MakeBufferString(reader["Бонитет"].ToString(), 2) + " ";
                                        prefix = prefix + MakeBufferString(reader["Тип_леса"].ToString(), 6) + " " + MakeBufferString(reader["Полнота"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("Полнота")), 1).ToString(), 4) + " ";
                                        prefix = prefix + MakeBufferString(reader["Запас_1га"].ToString(), 4) + " " + MakeBufferString(reader["Запас_общ"].ToString(), 5) + " " + MakeBufferString(reader["Запас_общ"].ToString() == "" ? "" : Math.Round((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (reader["Коэффицент"].ToString() == "" ? 0 : reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0).ToString(), 5) + " ";
                                        prefix = prefix + MakeBufferString(reader["КлассТоварности"].ToString(), 2) + " " + MakeBufferString(reader["Сухостой"].ToString(), 4) + " " + MakeBufferString("", 11);
                                        prefix = prefix + MakeBufferString(reader["Захлам"].ToString(), 4) + " " + MakeBufferString(reader["ЗахламЛикв"].ToString(), 4) + " " + MakeBufferString(reader["Хоз_Мем2"].ToString(), 19) + "  \n";
                                        flines++;
                                        fpartpos++;
                                        // The dictionary guard already demands a non-empty,
                                        // non-zero coefficient, so the null-to-0 case of the row
                                        // above never reaches these sums.
                                        if (reader["Порода"].ToString() != null && reader["Порода"].ToString() != "" && reader["Запас_общ"].ToString() != "" && reader["Коэффицент"].ToString() != "" && reader["Коэффицент"].ToString() != "0")
                                        {
                                            if (!DicPorodaTypeOfWoodFloorKvart.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorKvart.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorKvart[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                            if (!DicPorodaTypeOfWoodFloorDistrict.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorDistrict.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorDistrict[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                        }
                                        if (reader["Запас_общ"].ToString() != null && reader["Запас_общ"].ToString() != "")
                                        {
                                            countallgoststvoDistrict += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                            countallgoststvoKvart += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                        }
                                        break;
                                    // Type 4 prints its caption unless the land code lies from
                                    // 1200 to 1299 inclusive.
                                    case "4":
                                        if (!(reader.GetInt16(reader.GetOrdinal("Код_кат_зем")) >= 1200 && reader.GetInt16(reader.GetOrdinal("Код_кат_зем")) < 1300))
                                        {
                                            prefix = prefix + MakeBufferString("несомкнувшиеся культуры", 30) + " " + MakeBufferString("", 100) + "\n";
                                            flines++;
                                            fpartpos++;
                                        }
                                        // Without a caption the prefix ends in padding instead of
                                        // a newline, and 10 characters are cut so the row's own 10
                                        // leading spaces do not follow the 10 added above.
                                        // Example: a 20-character prefix of number, area and 10
                                        // spaces becomes the 10-character number-and-area part.
                                        if (prefix[prefix.Length - 1] != '\n') {
                                          prefix = prefix.Substring(0, prefix.Length - 10); 
                                        }
                                            prefix = prefix+MakeBufferString("", 10) + MakeBufferString(reader["ФормулаЯр"].ToString(), 17) + " " + MakeBufferString(reader["Тип_яр"].ToString(), 2) + " " + MakeBufferString(reader["ВысотаЯр"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("ВысотаЯр")), 0).ToString(), 4) + " " + MakeBufferString(reader["Порода"].ToString(), 4) + " " + MakeBufferString(reader["ВозрастСост"].ToString(), 3) + " " + MakeBufferString(reader["ВысотаСост"].ToString(), 3) + " " + MakeBufferString(reader["Диаметр"].ToString(), 2) + " " + MakeBufferString(reader["Класс_возр"].ToString(), 2) + " " + MakeBufferString(reader["Группа_возр"].ToString(), 2) + " " + MakeBufferString(reader["Бонитет"].ToString(), 2) + " " + MakeBufferString(reader["Тип_леса"].ToString(), 6) + " " + MakeBufferString(reader["Полнота"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("Полнота")), 1).ToString(), 4) + " " + MakeBufferString(reader["Запас_1га"].ToString(), 4) + " " + MakeBufferString(reader["Запас_общ"].ToString(), 5) + " " + MakeBufferString(reader["Запас_общ"].ToString() == "" ? "" : Math.Round((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * reader.GetInt16(reader.GetOrdinal("Коэффицент")), 0).ToString(), 5) + " " + MakeBufferString(reader["КлассТоварности"].ToString(), 2) + " " + MakeBufferString(reader["Сухостой"].ToString(), 4) + " " + MakeBufferString("", 11) + MakeBufferString(reader["Захлам"].ToString(), 4) + " " + MakeBufferString(reader["ЗахламЛикв"].ToString(), 4) + " " + MakeBufferString(reader["Хоз_Мем2"].ToString(), 19) + "  \n";
                                        flines++;
                                        fpartpos++;
                                        if (reader["Порода"].ToString() != null && reader["Порода"].ToString() != "" && reader["Запас_общ"].ToString() != "" && reader["Коэффицент"].ToString() != "" && reader["Коэффицент"].ToString() != "0")
                                        {
                                            if (!DicPorodaTypeOfWoodFloorKvart.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorKvart.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorKvart[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                            if (!DicPorodaTypeOfWoodFloorDistrict.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorDistrict.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorDistrict[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                        }
                                        if (reader["Запас_общ"].ToString() != null && reader["Запас_общ"].ToString() != "")
                                        {
                                            countallgoststvoDistrict += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                            countallgoststvoKvart += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                        }
                                        break;
                                    // Type 5 always prints its caption line with width 17, then
                                    // the full row.
                                    case "5":
                                        prefix = prefix + MakeBufferString("возобновление", 17) + " " + MakeBufferString("", 112) + "\n"; flines++;
                                        fpartpos++;
                                        prefix = prefix + MakeBufferString("", 10) + MakeBufferString(reader["ФормулаЯр"].ToString(), 17) + " " + MakeBufferString(reader["Тип_яр"].ToString(), 2) + " " + MakeBufferString(reader["ВысотаЯр"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("ВысотаЯр")), 0).ToString(), 4) + " " + MakeBufferString(reader["Порода"].ToString(), 4) + " " + MakeBufferString(reader["ВозрастСост"].ToString(), 3) + " " + MakeBufferString(reader["ВысотаСост"].ToString(), 3) + " " + MakeBufferString(reader["Диаметр"].ToString(), 2) + " " + MakeBufferString(reader["Класс_возр"].ToString(), 2) + " " + MakeBufferString(reader["Группа_возр"].ToString(), 2) + " " + MakeBufferString(reader["Бонитет"].ToString(), 2) + " " + MakeBufferString(reader["Тип_леса"].ToString(), 6) + " " + MakeBufferString(reader["Полнота"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("Полнота")), 1).ToString(), 4) + " " + MakeBufferString(reader["Запас_1га"].ToString(), 4) + " " + MakeBufferString(reader["Запас_общ"].ToString(), 5) + " " + MakeBufferString(reader["Запас_общ"].ToString() == "" ? "" : Math.Round((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * reader.GetInt16(reader.GetOrdinal("Коэффицент")), 0).ToString(), 5) + " " + MakeBufferString(reader["КлассТоварности"].ToString(), 2) + " " + MakeBufferString(reader["Сухостой"].ToString(), 4) + " " + MakeBufferString("", 11) + MakeBufferString(reader["Захлам"].ToString(), 4) + " " + MakeBufferString(reader["ЗахламЛикв"].ToString(), 4) + " " + MakeBufferString(reader["Хоз_Мем2"].ToString(), 19) + "  \n";
                                        flines++;
                                        fpartpos++;
                                        if (reader["Порода"].ToString() != null && reader["Порода"].ToString() != "" && reader["Запас_общ"].ToString() != "" && reader["Коэффицент"].ToString() != "" && reader["Коэффицент"].ToString() != "0")
                                        {
                                            if (!DicPorodaTypeOfWoodFloorKvart.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorKvart.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorKvart[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                            if (!DicPorodaTypeOfWoodFloorDistrict.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorDistrict.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorDistrict[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                        }

                                        if (reader["Запас_общ"].ToString() != null && reader["Запас_общ"].ToString() != "")
                                        {
                                            countallgoststvoDistrict += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                            countallgoststvoKvart += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                        }
                                        break;
                                    // Type 6 always prints its caption line with width 30, then
                                    // the full row.
                                    case "6":
                                        prefix = prefix + MakeBufferString("культуры под пологом", 30) + " " + MakeBufferString("", 100) + "\n"; flines++;
                                        fpartpos++;
                                        prefix = prefix + MakeBufferString("", 10) + MakeBufferString(reader["ФормулаЯр"].ToString(), 17) + " " + MakeBufferString(reader["Тип_яр"].ToString(), 2) + " " + MakeBufferString(reader["ВысотаЯр"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("ВысотаЯр")), 0).ToString(), 4) + " " + MakeBufferString(reader["Порода"].ToString(), 4) + " " + MakeBufferString(reader["ВозрастСост"].ToString(), 3) + " " + MakeBufferString(reader["ВысотаСост"].ToString(), 3) + " " + MakeBufferString(reader["Диаметр"].ToString(), 2) + " " + MakeBufferString(reader["Класс_возр"].ToString(), 2) + " " + MakeBufferString(reader["Группа_возр"].ToString(), 2) + " " + MakeBufferString(reader["Бонитет"].ToString(), 2) + " " + MakeBufferString(reader["Тип_леса"].ToString(), 6) + " " + MakeBufferString(reader["Полнота"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("Полнота")), 1).ToString(), 4) + " " + MakeBufferString(reader["Запас_1га"].ToString(), 4) + " " + MakeBufferString(reader["Запас_общ"].ToString(), 5) + " " + MakeBufferString(reader["Запас_общ"].ToString() == "" ? "" : Math.Round((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * reader.GetInt16(reader.GetOrdinal("Коэффицент")), 0).ToString(), 5) + " " + MakeBufferString(reader["КлассТоварности"].ToString(), 2) + " " + MakeBufferString(reader["Сухостой"].ToString(), 4) + " " + MakeBufferString("", 11) + MakeBufferString(reader["Захлам"].ToString(), 4) + " " + MakeBufferString(reader["ЗахламЛикв"].ToString(), 4) + " " + MakeBufferString(reader["Хоз_Мем2"].ToString(), 19) + "  \n";
                                        flines++;
                                        fpartpos++;
                                        if (reader["Порода"].ToString() != null && reader["Порода"].ToString() != "" && reader["Запас_общ"].ToString() != "" && reader["Коэффицент"].ToString() != "" && reader["Коэффицент"].ToString() != "0")
                                        {
                                            if (!DicPorodaTypeOfWoodFloorKvart.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorKvart.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorKvart[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                            if (!DicPorodaTypeOfWoodFloorDistrict.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorDistrict.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorDistrict[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                        }

                                        if (reader["Запас_общ"].ToString() != null && reader["Запас_общ"].ToString() != "")
                                        {
                                            countallgoststvoDistrict += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                            countallgoststvoKvart += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                        }

                                        break;
                                    // Type 8 prints its caption unless the land code is exactly
                                    // 1400; the row follows in either case.
                                    case "8":
                                        if (reader.GetInt16(reader.GetOrdinal("Код_кат_зем")) != 1400)
                                        {
                                            prefix = prefix + MakeBufferString("редина", 30) + " " + MakeBufferString("", 100) + "\n";
                                            flines++;
                                            fpartpos++;
                                        }
                                            prefix = prefix+MakeBufferString("", 10) + MakeBufferString(reader["ФормулаЯр"].ToString(), 17) + " " + MakeBufferString(reader["Тип_яр"].ToString(), 2) + " " + MakeBufferString(reader["ВысотаЯр"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("ВысотаЯр")), 0).ToString(), 4) + " " + MakeBufferString(reader["Порода"].ToString(), 4) + " " + MakeBufferString(reader["ВозрастСост"].ToString(), 3) + " " + MakeBufferString(reader["ВысотаСост"].ToString(), 3) + " " + MakeBufferString(reader["Диаметр"].ToString(), 2) + " " + MakeBufferString(reader["Класс_возр"].ToString(), 2) + " " + MakeBufferString(reader["Группа_возр"].ToString(), 2) + " " + MakeBufferString(reader["Бонитет"].ToString(), 2) + " " + MakeBufferString(reader["Тип_леса"].ToString(), 6) + " " + MakeBufferString(reader["Полнота"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("Полнота")), 1).ToString(), 4) + " " + MakeBufferString(reader["Запас_1га"].ToString(), 4) + " " + MakeBufferString(reader["Запас_общ"].ToString(), 5) + " " + MakeBufferString(reader["Запас_общ"].ToString() == "" ? "" : Math.Round((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * reader.GetInt16(reader.GetOrdinal("Коэффицент")), 0).ToString(), 5) + " " + MakeBufferString(reader["КлассТоварности"].ToString(), 2) + " " + MakeBufferString(reader["Сухостой"].ToString(), 4) + " " + MakeBufferString("", 11) + MakeBufferString(reader["Захлам"].ToString(), 4) + " " + MakeBufferString(reader["ЗахламЛикв"].ToString(), 4) + " " + MakeBufferString(reader["Хоз_Мем2"].ToString(), 19) + "  \n";

                                        flines++;
                                        fpartpos++;
                                        if (reader["Порода"].ToString() != null && reader["Порода"].ToString() != "" && reader["Запас_общ"].ToString() != "" && reader["Коэффицент"].ToString() != "" && reader["Коэффицент"].ToString() != "0")
                                        {
                                            if (!DicPorodaTypeOfWoodFloorKvart.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorKvart.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorKvart[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                            if (!DicPorodaTypeOfWoodFloorDistrict.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorDistrict.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorDistrict[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                        }


                                        if (reader["Запас_общ"].ToString() != null && reader["Запас_общ"].ToString() != "")
                                        {
                                            countallgoststvoDistrict += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                            countallgoststvoKvart += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                        }
                                        break;
                                    // Type 13 always prints its caption line with width 30, then
                                    // the full row with the same fields as types 1 to 3.
                                    case "13":
                                        prefix = prefix + MakeBufferString("сухостой свежий", 30) + " " + MakeBufferString("", 100) + "\n"; flines++;
                                        fpartpos++;
                                        prefix = prefix + MakeBufferString("", 10) + MakeBufferString(reader["ФормулаЯр"].ToString(), 17) + " " + MakeBufferString(reader["Тип_яр"].ToString(), 2) + " " + MakeBufferString(reader["ВысотаЯр"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("ВысотаЯр")), 0).ToString(), 4) + " " + MakeBufferString(reader["Порода"].ToString(), 4) + " " + MakeBufferString(reader["ВозрастСост"].ToString(), 3) + " " + MakeBufferString(reader["ВысотаСост"].ToString(), 3) + " " + MakeBufferString(reader["Диаметр"].ToString(), 2) + " " + MakeBufferString(reader["Класс_возр"].ToString(), 2) + " " + MakeBufferString(reader["Группа_возр"].ToString(), 2) + " " + MakeBufferString(reader["Бонитет"].ToString(), 2) + " " + MakeBufferString(reader["Тип_леса"].ToString(), 6) + " " + MakeBufferString(reader["Полнота"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("Полнота")), 1).ToString(), 4) + " " + MakeBufferString(reader["Запас_1га"].ToString(), 4) + " " + MakeBufferString(reader["Запас_общ"].ToString(), 5) + " " + MakeBufferString(reader["Запас_общ"].ToString() == "" ? "" : Math.Round((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * reader.GetInt16(reader.GetOrdinal("Коэффицент")), 0).ToString(), 5) + " " + MakeBufferString(reader["КлассТоварности"].ToString(), 2) + " " + MakeBufferString(reader["Сухостой"].ToString(), 4) + " " + MakeBufferString("", 11) + MakeBufferString(reader["Захлам"].ToString(), 4) + " " + MakeBufferString(reader["ЗахламЛикв"].ToString(), 4) + " " + MakeBufferString(reader["Хоз_Мем2"].ToString(), 19) + "  \n";
                                        flines++;
                                        fpartpos++;

                                        if (reader["Порода"].ToString() != null && reader["Порода"].ToString() != "" && reader["Запас_общ"].ToString() != "" && reader["Коэффицент"].ToString() != "" && reader["Коэффицент"].ToString() != "0")
                                        {
                                            if (!DicPorodaTypeOfWoodFloorKvart.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorKvart.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorKvart[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                            if (!DicPorodaTypeOfWoodFloorDistrict.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorDistrict.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorDistrict[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                        }

                                        if (reader["Запас_общ"].ToString() != null && reader["Запас_общ"].ToString() != "")
                                        {
                                            countallgoststvoDistrict += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                            countallgoststvoKvart += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                        }

                                        break;
                                    // An unknown type code replaces prefix with a marker and the
                                    // code, so the number, area and any text built for this row
                                    // are not printed; no newline is added and nothing is summed.
                                    default:
                                        prefix = "Неопределенярус  " + reader["Тип_яр"].ToString();
                                        break;
                                }
                            }
                            // Later rows of the same plot skip the land category line and its
                            // 10-space lead until the plot key changes.
                            newrazdel = false;
                        }
                        else
                        {
                            // On land code 1101, types 1 to 3 continue the number-and-area line
                            // directly, with no 10-space indent, and end with 26 spaces and the
                            // first economic measure instead of the dead wood, clutter and second
                            // measure columns.
                            if ((reader["Тип_яр"].ToString() == "1" || reader["Тип_яр"].ToString() == "2") || reader["Тип_яр"].ToString() == "3")
                            {

                                prefix = prefix + MakeBufferString(reader["ФормулаЯр"].ToString(), 17) + " " + MakeBufferString(reader["Тип_яр"].ToString(), 2) + " " + MakeBufferString(reader["ВысотаЯр"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("ВысотаЯр")), 0).ToString(), 4) + " " + MakeBufferString(reader["Порода"].ToString(), 4) + " " + MakeBufferString(reader["ВозрастСост"].ToString(), 3) + " " + MakeBufferString(reader["ВысотаСост"].ToString(), 3) + " " + MakeBufferString(reader["Диаметр"].ToString(), 2) + " " + MakeBufferString(reader["Класс_возр"].ToString(), 2) + " " + MakeBufferString(reader["Группа_возр"].ToString(), 2) + " " + MakeBufferString(reader["Бонитет"].ToString(), 2) + " " + MakeBufferString(reader["Тип_леса"].ToString(), 6) + " " + MakeBufferString(reader["Полнота"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("Полнота")), 1).ToString(), 4) + " " + MakeBufferString(reader["Запас_1га"].ToString(), 4) + " " + MakeBufferString(reader["Запас_общ"].ToString(), 5) + " " + MakeBufferString(reader["Запас_общ"].ToString() == "" ? "" : Math.Round((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * reader.GetInt16(reader.GetOrdinal("Коэффицент")), 0).ToString(), 5) + " " + MakeBufferString(reader["КлассТоварности"].ToString(), 2) + " " + MakeBufferString("", 26) + MakeBufferString(reader["Хоз_Мем"].ToString(), 19) + "  \n";
                                flines++;
                                fpartpos++;
                                if (reader["Порода"].ToString() != null && reader["Порода"].ToString() != "" && reader["Запас_общ"].ToString() != "" && reader["Коэффицент"].ToString() != "" && reader["Коэффицент"].ToString() != "0")
                                {
                                    if (!DicPorodaTypeOfWoodFloorKvart.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorKvart.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                    else { DicPorodaTypeOfWoodFloorKvart[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                    if (!DicPorodaTypeOfWoodFloorDistrict.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorDistrict.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                    else { DicPorodaTypeOfWoodFloorDistrict[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                }
                                if (reader["Запас_общ"].ToString() != null && reader["Запас_общ"].ToString() != "")
                                {
                                    countallgoststvoDistrict += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                    countallgoststvoKvart += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                }
                            }
                            else
                            {
                                // Other types on land code 1101 use the same captions as the
                                // general branch, but the empty case has no land-code test and
                                // type 4 does not cut 10 characters, since no indent was added
                                // before the switch.
                                switch (reader["Тип_яр"].ToString())
                                {
                                    // A layer's later species row on land code 1101: the layer
                                    // columns are left blank after 26 spaces, and only the species
                                    // dictionaries are updated, not the stock sums.
                                    case "":
                                        prefix = prefix + MakeBufferString("", 26) + MakeBufferString(reader["Порода"].ToString(), 4) + " " + MakeBufferString(reader["ВозрастСост"].ToString(), 3) + " " + MakeBufferString(reader["ВысотаСост"].ToString(), 3) + " " + MakeBufferString(reader["Диаметр"].ToString(), 2) + " " + MakeBufferString(reader["Класс_возр"].ToString(), 2) + " " + MakeBufferString(reader["Группа_возр"].ToString(), 2) + " " + MakeBufferString(reader["Бонитет"].ToString(), 2) + " " + MakeBufferString(values[reader.GetOrdinal("ТЛУ")].ToString(), 6) + " " + MakeBufferString(reader["Полнота"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("Полнота")), 1).ToString(), 4) + " " + MakeBufferString("", 4) + " " + MakeBufferString("", 5) + " " + MakeBufferString(reader["Запас_общ"].ToString() == "" ? "" : Math.Round((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * reader.GetInt16(reader.GetOrdinal("Коэффицент")), 0).ToString(), 5) + " " + MakeBufferString(reader["КлассТоварности"].ToString(), 2) + " " + MakeBufferString(reader["Сухостой"].ToString(), 4) + " " + MakeBufferString("", 11) + MakeBufferString(reader["Захлам"].ToString(), 4) + " " + MakeBufferString(reader["ЗахламЛикв"].ToString(), 4) + " " + MakeBufferString(reader["Хоз_Мем2"].ToString(), 19) + "  \n";
                                        flines++;
                                        fpartpos++;
                                        if (reader["Порода"].ToString() != null && reader["Порода"].ToString() != "" && reader["Запас_общ"].ToString() != "" && reader["Коэффицент"].ToString() != "" && reader["Коэффицент"].ToString() != "0")
                                        {
                                            if (!DicPorodaTypeOfWoodFloorKvart.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorKvart.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorKvart[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                            if (!DicPorodaTypeOfWoodFloorDistrict.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorDistrict.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorDistrict[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                        }
                                        break;
                                    // Type 9 on land code 1101: caption line, then the full row
                                    // with the null-coefficient guard, where the species stock and
                                    // commercial class fields have no space between them.
                                    case "9":
                                        prefix = prefix + MakeBufferString("Единичные деревья", 17) + " " + MakeBufferString("", 112) + "\n"; flines++;
                                        fpartpos++;

                                        prefix = prefix + MakeBufferString("", 10) + MakeBufferString(reader["ФормулаЯр"].ToString(), 17) + " " + MakeBufferString(reader["Тип_яр"].ToString(), 2) + " " + MakeBufferString(reader["ВысотаЯр"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("ВысотаЯр")), 0).ToString(), 4) + " " + MakeBufferString(reader["Порода"].ToString(), 4) + " " + MakeBufferString(reader["ВозрастСост"].ToString(), 3) + " " + MakeBufferString(reader["ВысотаСост"].ToString(), 3) + " " + MakeBufferString(reader["Диаметр"].ToString(), 2) + " " + MakeBufferString(reader["Класс_возр"].ToString(), 2) + " " + MakeBufferString(reader["Группа_возр"].ToString(), 2) + " " + MakeBufferString(reader["Бонитет"].ToString(), 2) + " " + MakeBufferString(reader["Тип_леса"].ToString(), 6) + " " + MakeBufferString(reader["Полнота"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("Полнота")), 1).ToString(), 4) + " " + MakeBufferString(reader["Запас_1га"].ToString(), 4) + " " + MakeBufferString(reader["Запас_общ"].ToString(), 5) + " " + MakeBufferString(reader["Запас_общ"].ToString() == "" ? "" : Math.Round((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (reader["Коэффицент"].ToString() == "" ? 0 : reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0).ToString(), 5) + MakeBufferString(reader["КлассТоварности"].ToString(), 2) + " " + MakeBufferString(reader["Сухостой"].ToString(), 4) + " " + MakeBufferString("", 11) + MakeBufferString(reader["Захлам"].ToString(), 4) + " " + MakeBufferString(reader["ЗахламЛикв"].ToString(), 4) + " " + MakeBufferString(reader["Хоз_Мем2"].ToString(), 19) + "   \n";
                                        flines++;
                                        fpartpos++;
                                        if (reader["Порода"].ToString() != null && reader["Порода"].ToString() != "" && reader["Запас_общ"].ToString() != "" && reader["Коэффицент"].ToString() != "" && reader["Коэффицент"].ToString() != "0")
                                        {
                                            if (!DicPorodaTypeOfWoodFloorKvart.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorKvart.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorKvart[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                            if (!DicPorodaTypeOfWoodFloorDistrict.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorDistrict.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorDistrict[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                        }
                                        if (reader["Запас_общ"].ToString() != null && reader["Запас_общ"].ToString() != "")
                                        {
                                            countallgoststvoDistrict += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                            countallgoststvoKvart += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                        }
                                        break;
                                    // Type 4 on land code 1101 keeps the 1200 to 1299 exception
                                    // for its caption.
                                    case "4":
                                        if (!(reader.GetInt16(reader.GetOrdinal("Код_кат_зем")) >= 1200 && reader.GetInt16(reader.GetOrdinal("Код_кат_зем")) < 1300))
                                        {
                                            prefix = prefix + MakeBufferString("несомкнувшиеся культуры", 30) + " " + MakeBufferString("", 100) + "\n";
                                            flines++;
                                            fpartpos++;
                                        }
                                        prefix = prefix + MakeBufferString("", 10) + MakeBufferString(reader["ФормулаЯр"].ToString(), 17) + " " + MakeBufferString(reader["Тип_яр"].ToString(), 2) + " " + MakeBufferString(reader["ВысотаЯр"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("ВысотаЯр")), 0).ToString(), 4) + " " + MakeBufferString(reader["Порода"].ToString(), 4) + " " + MakeBufferString(reader["ВозрастСост"].ToString(), 3) + " " + MakeBufferString(reader["ВысотаСост"].ToString(), 3) + " " + MakeBufferString(reader["Диаметр"].ToString(), 2) + " " + MakeBufferString(reader["Класс_возр"].ToString(), 2) + " " + MakeBufferString(reader["Группа_возр"].ToString(), 2) + " " + MakeBufferString(reader["Бонитет"].ToString(), 2) + " " + MakeBufferString(reader["Тип_леса"].ToString(), 6) + " " + MakeBufferString(reader["Полнота"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("Полнота")), 1).ToString(), 4) + " " + MakeBufferString(reader["Запас_1га"].ToString(), 4) + " " + MakeBufferString(reader["Запас_общ"].ToString(), 5) + " " + MakeBufferString(reader["Запас_общ"].ToString() == "" ? "" : Math.Round((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * reader.GetInt16(reader.GetOrdinal("Коэффицент")), 0).ToString(), 5) + MakeBufferString(reader["КлассТоварности"].ToString(), 2) + " " + MakeBufferString(reader["Сухостой"].ToString(), 4) + " " + MakeBufferString("", 11) + MakeBufferString(reader["Захлам"].ToString(), 4) + " " + MakeBufferString(reader["ЗахламЛикв"].ToString(), 4) + " " + MakeBufferString(reader["Хоз_Мем2"].ToString(), 19) + "  \n";
                                        flines++;
                                        fpartpos++;
                                        if (reader["Порода"].ToString() != null && reader["Порода"].ToString() != "" && reader["Запас_общ"].ToString() != "" && reader["Коэффицент"].ToString() != "" && reader["Коэффицент"].ToString() != "0")
                                        {
                                            if (!DicPorodaTypeOfWoodFloorKvart.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorKvart.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorKvart[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                            if (!DicPorodaTypeOfWoodFloorDistrict.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorDistrict.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorDistrict[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                        }
                                        if (reader["Запас_общ"].ToString() != null && reader["Запас_общ"].ToString() != "")
                                        {
                                            countallgoststvoDistrict += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                            countallgoststvoKvart += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                        }
                                        break;
                                    // Type 5 on land code 1101: caption padded with 113 spaces,
                                    // then the full row.
                                    case "5":
                                        prefix = prefix + MakeBufferString("возобновление", 17) + " " + MakeBufferString("", 113) + "\n"; flines++;
                                        fpartpos++;

                                        prefix = prefix + MakeBufferString("", 10) + MakeBufferString(reader["ФормулаЯр"].ToString(), 17) + " " + MakeBufferString(reader["Тип_яр"].ToString(), 2) + " " + MakeBufferString(reader["ВысотаЯр"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("ВысотаЯр")), 0).ToString(), 4) + " " + MakeBufferString(reader["Порода"].ToString(), 4) + " " + MakeBufferString(reader["ВозрастСост"].ToString(), 3) + " " + MakeBufferString(reader["ВысотаСост"].ToString(), 3) + " " + MakeBufferString(reader["Диаметр"].ToString(), 2) + " " + MakeBufferString(reader["Класс_возр"].ToString(), 2) + " " + MakeBufferString(reader["Группа_возр"].ToString(), 2) + " " + MakeBufferString(reader["Бонитет"].ToString(), 2) + " " + MakeBufferString(reader["Тип_леса"].ToString(), 6) + " " + MakeBufferString(reader["Полнота"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("Полнота")), 1).ToString(), 4) + " " + MakeBufferString(reader["Запас_1га"].ToString(), 4) + " " + MakeBufferString(reader["Запас_общ"].ToString(), 5) + " " + MakeBufferString(reader["Запас_общ"].ToString() == "" ? "" : Math.Round((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * reader.GetInt16(reader.GetOrdinal("Коэффицент")), 0).ToString(), 5) + " " + MakeBufferString(reader["КлассТоварности"].ToString(), 2) + " " + MakeBufferString(reader["Сухостой"].ToString(), 4) + " " + MakeBufferString("", 11) + MakeBufferString(reader["Захлам"].ToString(), 4) + " " + MakeBufferString(reader["ЗахламЛикв"].ToString(), 4) + " " + MakeBufferString(reader["Хоз_Мем2"].ToString(), 19) + "  \n";
                                        flines++;
                                        fpartpos++;

                                        if (reader["Порода"].ToString() != null && reader["Порода"].ToString() != "" && reader["Запас_общ"].ToString() != "" && reader["Коэффицент"].ToString() != "" && reader["Коэффицент"].ToString() != "0")
                                        {
                                            if (!DicPorodaTypeOfWoodFloorKvart.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorKvart.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorKvart[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                            if (!DicPorodaTypeOfWoodFloorDistrict.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorDistrict.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorDistrict[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                        }
                                        if (reader["Запас_общ"].ToString() != null && reader["Запас_общ"].ToString() != "")
                                        {
                                            countallgoststvoDistrict += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                            countallgoststvoKvart += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                        }
                                        break;
                                    // Type 6 on land code 1101: caption line, then the full row.
                                    case "6":
                                        prefix = prefix + MakeBufferString("культуры под пологом", 30) + " " + MakeBufferString("", 100) + "\n"; flines++;
                                        fpartpos++;

                                        prefix = prefix + MakeBufferString("", 10) + MakeBufferString(reader["ФормулаЯр"].ToString(), 17) + " " + MakeBufferString(reader["Тип_яр"].ToString(), 2) + " " + MakeBufferString(reader["ВысотаЯр"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("ВысотаЯр")), 0).ToString(), 4) + " " + MakeBufferString(reader["Порода"].ToString(), 4) + " " + MakeBufferString(reader["ВозрастСост"].ToString(), 3) + " " + MakeBufferString(reader["ВысотаСост"].ToString(), 3) + " " + MakeBufferString(reader["Диаметр"].ToString(), 2) + " " + MakeBufferString(reader["Класс_возр"].ToString(), 2) + " " + MakeBufferString(reader["Группа_возр"].ToString(), 2) + " " + MakeBufferString(reader["Бонитет"].ToString(), 2) + " " + MakeBufferString(reader["Тип_леса"].ToString(), 6) + " " + MakeBufferString(reader["Полнота"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("Полнота")), 1).ToString(), 4) + " " + MakeBufferString(reader["Запас_1га"].ToString(), 4) + " " + MakeBufferString(reader["Запас_общ"].ToString(), 5) + " " + MakeBufferString(reader["Запас_общ"].ToString() == "" ? "" : Math.Round((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * reader.GetInt16(reader.GetOrdinal("Коэффицент")), 0).ToString(), 5) + " " + MakeBufferString(reader["КлассТоварности"].ToString(), 2) + " " + MakeBufferString(reader["Сухостой"].ToString(), 4) + " " + MakeBufferString("", 11) + MakeBufferString(reader["Захлам"].ToString(), 4) + " " + MakeBufferString(reader["ЗахламЛикв"].ToString(), 4) + " " + MakeBufferString(reader["Хоз_Мем2"].ToString(), 19) + "  \n";
                                        flines++;
                                        fpartpos++;

                                        if (reader["Порода"].ToString() != null && reader["Порода"].ToString() != "" && reader["Запас_общ"].ToString() != "" && reader["Коэффицент"].ToString() != "" && reader["Коэффицент"].ToString() != "0")
                                        {
                                            if (!DicPorodaTypeOfWoodFloorKvart.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorKvart.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorKvart[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                            if (!DicPorodaTypeOfWoodFloorDistrict.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorDistrict.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorDistrict[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                        }
                                        if (reader["Запас_общ"].ToString() != null && reader["Запас_общ"].ToString() != "")
                                        {
                                            countallgoststvoDistrict += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                            countallgoststvoKvart += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                        }
                                        break;
                                    // Type 8 on land code 1101 keeps the 1400 exception for its
                                    // caption.
                                    case "8":
                                        if (reader.GetInt16(reader.GetOrdinal("Код_кат_зем")) != 1400)
                                        {
                                            prefix = prefix + MakeBufferString("редина", 30) + " " + MakeBufferString("", 100) + "\n";
                                            flines++;
                                            fpartpos++;
                                        }
                                        prefix = prefix + MakeBufferString("", 10) + MakeBufferString(reader["ФормулаЯр"].ToString(), 17) + " " + MakeBufferString(reader["Тип_яр"].ToString(), 2) + " " + MakeBufferString(reader["ВысотаЯр"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("ВысотаЯр")), 0).ToString(), 4) + " " + MakeBufferString(reader["Порода"].ToString(), 4) + " " + MakeBufferString(reader["ВозрастСост"].ToString(), 3) + " " + MakeBufferString(reader["ВысотаСост"].ToString(), 3) + " " + MakeBufferString(reader["Диаметр"].ToString(), 2) + " " + MakeBufferString(reader["Класс_возр"].ToString(), 2) + " " + MakeBufferString(reader["Группа_возр"].ToString(), 2) + " " + MakeBufferString(reader["Бонитет"].ToString(), 2) + " " + MakeBufferString(reader["Тип_леса"].ToString(), 6) + " " + MakeBufferString(reader["Полнота"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("Полнота")), 1).ToString(), 4) + " " + MakeBufferString(reader["Запас_1га"].ToString(), 4) + " " + MakeBufferString(reader["Запас_общ"].ToString(), 5) + " " + MakeBufferString(reader["Запас_общ"].ToString() == "" ? "" : Math.Round((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * reader.GetInt16(reader.GetOrdinal("Коэффицент")), 0).ToString(), 5) + " " + MakeBufferString(reader["КлассТоварности"].ToString(), 2) + " " + MakeBufferString(reader["Сухостой"].ToString(), 4) + " " + MakeBufferString("", 11) + MakeBufferString(reader["Захлам"].ToString(), 4) + " " + MakeBufferString(reader["ЗахламЛикв"].ToString(), 4) + " " + MakeBufferString(reader["Хоз_Мем2"].ToString(), 19) + "  \n";

                                        flines++;
                                        fpartpos++;

                                        if (reader["Порода"].ToString() != null && reader["Порода"].ToString() != "" && reader["Запас_общ"].ToString() != "" && reader["Коэффицент"].ToString() != "" && reader["Коэффицент"].ToString() != "0")
                                        {
                                            if (!DicPorodaTypeOfWoodFloorKvart.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorKvart.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorKvart[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                            if (!DicPorodaTypeOfWoodFloorDistrict.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorDistrict.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorDistrict[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                        }
                                        if (reader["Запас_общ"].ToString() != null && reader["Запас_общ"].ToString() != "")
                                        {
                                            countallgoststvoDistrict += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                            countallgoststvoKvart += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                        }
                                        break;
                                    // Type 13 on land code 1101: caption line, then the full row.
                                    case "13":
                                        prefix = prefix + MakeBufferString("сухостой свежий", 30) + " " + MakeBufferString("", 100) + "\n"; flines++;
                                        fpartpos++;

                                        prefix = prefix + MakeBufferString("", 10) + MakeBufferString(reader["ФормулаЯр"].ToString(), 17) + " " + MakeBufferString(reader["Тип_яр"].ToString(), 2) + " " + MakeBufferString(reader["ВысотаЯр"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("ВысотаЯр")), 0).ToString(), 4) + " " + MakeBufferString(reader["Порода"].ToString(), 4) + " " + MakeBufferString(reader["ВозрастСост"].ToString(), 3) + " " + MakeBufferString(reader["ВысотаСост"].ToString(), 3) + " " + MakeBufferString(reader["Диаметр"].ToString(), 2) + " " + MakeBufferString(reader["Класс_возр"].ToString(), 2) + " " + MakeBufferString(reader["Группа_возр"].ToString(), 2) + " " + MakeBufferString(reader["Бонитет"].ToString(), 2) + " " + MakeBufferString(reader["Тип_леса"].ToString(), 6) + " " + MakeBufferString(reader["Полнота"].ToString() == "" ? "" : Math.Round(reader.GetDecimal(reader.GetOrdinal("Полнота")), 1).ToString(), 4) + " " + MakeBufferString(reader["Запас_1га"].ToString(), 4) + " " + MakeBufferString(reader["Запас_общ"].ToString(), 5) + " " + MakeBufferString(reader["Запас_общ"].ToString() == "" ? "" : Math.Round((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * reader.GetInt16(reader.GetOrdinal("Коэффицент")), 0).ToString(), 5) + " " + MakeBufferString(reader["КлассТоварности"].ToString(), 2) + " " + MakeBufferString(reader["Сухостой"].ToString(), 4) + " " + MakeBufferString("", 11) + MakeBufferString(reader["Захлам"].ToString(), 4) + " " + MakeBufferString(reader["ЗахламЛикв"].ToString(), 4) + " " + MakeBufferString(reader["Хоз_Мем2"].ToString(), 19) + "  \n";
                                        flines++;
                                        fpartpos++;
                                        if (reader["Порода"].ToString() != null && reader["Порода"].ToString() != "" && reader["Запас_общ"].ToString() != "" && reader["Коэффицент"].ToString() != "" && reader["Коэффицент"].ToString() != "0")
                                        {
                                            if (!DicPorodaTypeOfWoodFloorKvart.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorKvart.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorKvart[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                            if (!DicPorodaTypeOfWoodFloorDistrict.ContainsKey(reader["Порода"].ToString())) DicPorodaTypeOfWoodFloorDistrict.Add(reader["Порода"].ToString(), (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0));
                                            else { DicPorodaTypeOfWoodFloorDistrict[(reader["Порода"].ToString())] += (int)Math.Round(((decimal)reader.GetInt32(reader.GetOrdinal("Запас_общ")) / 10 * (decimal)reader.GetInt16(reader.GetOrdinal("Коэффицент"))), 0); };
                                        }
                                        if (reader["Запас_общ"].ToString() != null && reader["Запас_общ"].ToString() != "")
                                        {
                                            countallgoststvoDistrict += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                            countallgoststvoKvart += reader.GetInt32(reader.GetOrdinal("Запас_общ"));
                                        }
                                        break;
                                    // Unknown type on land code 1101: prefix is replaced by the
                                    // marker line, here ended by a newline.
                                    default:
                                        prefix = "Неопределенярус  " + reader["Тип_яр"].ToString() + "\n";
                                        break;
                                }
                            }
                            // A plot's rows share one land category, so a 1101 plot leaves
                            // newrazdel true, and the next plot's first row in the general branch
                            // still prints its land category line.
                            newrazdel = true;
                        }
                    }
                    // The row's lines join the plot buffer. When res is empty, at the start or
                    // right after a section break, it is first seeded with the current header, so
                    // each page begins with fheadline.
                    if (res.Length > 0)
                    {
                        buf4 = buf4 + prefix;
                    }
                    else
                    {
                        res = fheadline;
                        buf4 = buf4 + prefix;   
                    }
                    lines++;
                    // Copying the row into values must be the last step: the next pass compares
                    // against it to find plot and section changes, and reads the finished plot's
                    // extra lines from it.
                    reader.GetValues(values);
                }
                // A plot's extra lines are written when the next plot begins, so those of the last
                // plot are added here.
                if (values[reader.GetOrdinal("Код_выд")] != null)
                    foreach (string extra in new[] { "Подрост", "Подлесок", "Макет11", "Макет12", "Макет13", "Макет17", "Макет19", "ОсобВыд", "ОЗУ" })
                        if (values[reader.GetOrdinal(extra)].ToString() != "") buf4 = buf4 + MakeBufferString("", 10) + MakeBufferString(extra == "Макет13" ? values[reader.GetOrdinal(extra)].ToString().Trim(' ') : values[reader.GetOrdinal(extra)].ToString(), 130) + "\n";
                // The reader is closed before the closing text is built; what follows uses only
                // values, buf4 and the sums.
                reader.Close();

                // The last section still needs its subtotals: the category subtotal when category
                // subtotals are on, then the quarter total. These lines do not change flines, so
                // no page break is decided for them.
                if (GotoNewPage)
                {
                    nextfpart = nextfpart + MakeBufferString("", 8) + "Итого по категории\n";
                    nextfpart = nextfpart + MakeBufferString("", 4) + MakeBufferString(Math.Round(countallsquarekvart, 1).ToString(), 5) + MakeBufferString("", 70) + MakeBufferString(countallgoststvoKvart.ToString(), 5) + MakeBufferString("", 61) + "\n";
                    nextfpart = nextfpart + MakeBufferString("", 44) + "по составляющим породам\n";
                    for (int i = 0; i < DicPorodaTypeOfWoodFloorDistrict.Count; i++)
                    {
                        nextfpart = nextfpart + MakeBufferString("", 73) + MakeBufferString(DicPorodaTypeOfWoodFloorDistrict.Keys.ElementAt(i).ToString(), 6) + " " + DicPorodaTypeOfWoodFloorDistrict[DicPorodaTypeOfWoodFloorDistrict.Keys.ElementAt(i).ToString()].ToString() + "\n";
                    }
                    countallsquarekvart = 0;
                    countallgoststvoKvart = 0;
                    DicPorodaTypeOfWoodFloorDistrict.Clear();

                }

                // The quarter total after the loop uses the same layout as inside the loop. With
                // no rows at all it still prints, showing area 0 and stock 0 and no species lines.
                nextfpart = nextfpart + MakeBufferString("", 8) + "Итого по кварталу\n";
                nextfpart = nextfpart + MakeBufferString("", 4) + MakeBufferString(Math.Round(countallsquareDistrict, 1).ToString(), 5) + MakeBufferString("", 70) + MakeBufferString(countallgoststvoDistrict.ToString(), 5) + MakeBufferString("", 61) + "\n";
                nextfpart = nextfpart + MakeBufferString("", 44) + "по составляющим породам\n";
                for (int i = 0; i < DicPorodaTypeOfWoodFloorKvart.Count; i++)
                {
                    nextfpart = nextfpart + MakeBufferString("", 73) + MakeBufferString(DicPorodaTypeOfWoodFloorKvart.Keys.ElementAt(i).ToString(), 6) + " " + DicPorodaTypeOfWoodFloorKvart[DicPorodaTypeOfWoodFloorKvart.Keys.ElementAt(i).ToString()].ToString() + "\n";
                }

                countallsquareDistrict = 0;
                countallgoststvoDistrict = 0;
                DicPorodaTypeOfWoodFloorKvart.Clear();
                countallsquarekvart = 0;
                countallgoststvoKvart = 0;
                DicPorodaTypeOfWoodFloorDistrict.Clear();
                // The last plot's rows and extra lines, added right after the loop, are still in
                // buf4; they go in before the totals, followed by a blank line.
                if (buf4.Length > 0)
                {
                    res = res + buf4 + "\n";
                }
                res = res + nextfpart;
                // The final text is written at r, the insertion point left by the last write or
                // page break. With no rows, res is empty and only the quarter total block is
                // written.
                r.Text = res;
                // Showing Word hands the open, unsaved document to the user; this method neither
                // saves it nor quits Word.
                appWord.Visible = true;

            }
        }
    }
}
