/*
 * Shows forest quarters in a tree and loads one isolated stand record from PostgreSQL into a set
 * of grids, with a check of entered values before they are saved. The constructor fills every
 * combo column from lookup tables. TaxAddForm_Load then builds one top node per quarter and
 * protection-category pair. tvQuartTax_BeforeExpand reads that pair's records as child nodes, and
 * a double-click on a child clears the grids and runs loadTaxInfor with the child's key. Each
 * method opens its own connection from ConnectionString. validate reads the first row of several
 * grids, so those rows must already exist; loadTaxInfor always adds them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using System.Windows.Forms;

namespace ZaldeTro.CardForms {
    public partial class TaxAddForm : Form {
        /// <summary>Строка подключения к базе</summary>
        private string ConnectionString;
        /// <summary>Ключ загруженного выдела</summary>
        private string id;
        /// <summary>Категория защитности загруженного выдела</summary>
        private string Catprot;
        /// <summary>Код категории земель выдела (заполняет validate)</summary>
        private int LandCode;
        /// <summary>Текст ошибок проверки</summary>
        private string ErrMess;
        /// <summary>Ключи ярусов, уже записанных в базу</summary>
        private List<string> FlorsPk = new List<string>();
        /// <summary>Ключи ярусов, созданных в форме</summary>
        private List<string> NewFlorsPk = new List<string>();
        /// <summary>Ярусы, записанные при текущем сохранении</summary>
        private List<string> changedFloors = new List<string>();
        /// <summary>
        /// Cleared together with the three key lists above each time loadTaxInfor starts, so no key
        /// carries over from the previously loaded record.
        /// </summary>
        private List<string> deletedFloors = new List<string>();
        private List<string> deletedBreeds = new List<string>();

        /// <summary>
        /// Combo columns get their items before any rows are added. Cell values written later by
        /// loadTaxInfor are key text, and they only display as names if a matching item already
        /// exists.
        /// </summary>
        public TaxAddForm() {
            InitializeComponent();
            // Read once here; every method below opens a new connection from this string and
            // disposes it at the end of its using block.
            ConnectionString = Data.ConStr;
            // Each of the nine listed grids goes through GridWiring.ComboColumns before any combo
            // column below receives items.
            foreach (DataGridView grid in new[] { dgvMaket1, dgvMaket3, dgvDopifn, dgvBreed, dgvMaket31, dgvMaket32, dgvMeasure1, dgvMeasure2, dgvMeasure3 })
                GridWiring.ComboColumns(grid);
            // Справочники выпадающих столбцов заполняются до создания таблиц на экране
            using (Npgsql.NpgsqlConnection conn = new Npgsql.NpgsqlConnection(ConnectionString)) {
                // One open connection serves all the FillColumn calls in this block.
                conn.Open();
                // Unlike the other lists, this one has no blank first item and returns a code
                // column. validate looks up the selected item's code to set LandCode.
                FillColumn(conn, dgvcbLandCategory, "select primarykey::text as primarykey, name as value, code from t_land_category where actual='1' order by code");
                // The leading union row with an empty key and empty name gives each optional
                // column a blank choice. An empty cell value then still matches an item.
                FillColumn(conn, dgvcbSpecProAr, "select '' as primarykey, '' as value union all (select primarykey::text, name from t_special_protect_area where actual='1' order by name)");
                FillColumn(conn, dgvcbSlopeExp, "select '' as primarykey, '' as value union all (select primarykey::text, name from t_slope_exposition where actual='1' order by name)");
                FillColumn(conn, dgvcbEconomSection, "select '' as primarykey, '' as value union all (select primarykey::text, name from t_economic_section where actual='1' order by name)");
                FillColumn(conn, dgvcbTypeOfForest, "select '' as primarykey, '' as value union all (select primarykey::text, name from t_typeofforest where actual='1' order by name)");
                FillColumn(conn, dgvcbTypeOfForestCond, "select '' as primarykey, '' as value union all (select primarykey::text, name from t_typeofforestconditions where actual='1' order by name)");
                FillColumn(conn, dgvcbTypeOfCut, "select '' as primarykey, '' as value union all (select primarykey::text, name from t_type_of_cutting where actual='1' order by name)");
                // The two excluded type_floor keys are the same ones loadTaxInfor reads separately
                // into dgvMaket31 and dgvMaket32, so they cannot be picked as ordinary floors in
                // dgvBreed. This list is ordered by code, not by name.
                FillColumn(conn, dgvcbWoodFloor, "select '' as primarykey, '' as value union all (select primarykey::text, name from t_type_of_wood_floor where actual='1' and primarykey not in ('52aebf9b-0d14-4979-89f9-97c3cba7e817','f40da889-f34c-4f0d-88a6-bc29b2759d10') order by code)");
                FillColumn(conn, dgvcbOrigin, "select '' as primarykey, '' as value union all (select primarykey::text, name from t_origin where actual='1' order by name)");
                FillColumn(conn, dgvcbDensity, "select '' as primarykey, '' as value union all (select primarykey::text, name from t_density where actual='1' order by name)");
                // One query text serves nine species columns. FillColumn runs it once per column
                // and builds a new DataTable each time, so each column gets its own copy of the
                // rows.
                string species = "select '' as primarykey, '' as value union all (select primarykey::text, shorttitle from t_forestspecies where actual='1' order by shorttitle)";
                foreach (DataGridViewComboBoxColumn column in new[] { dgvcbCellBreed, dgvcbPredomBreed, dgvcbBreed, dgvcbUndergBreed1, dgvcbUndergBreed2, dgvcbUndergBreed3, dgvcbUndeWoodBreed1, dgvcbUndeWoodBreed2, dgvcbUndeWoodBreed3 })
                    FillColumn(conn, column, species);
                // The three economic-measure columns share one kind-of-work list, filled per
                // column in the same way.
                foreach (DataGridViewComboBoxColumn column in new[] { dgvcbMeasure1, dgvcbMeasure2, dgvcbMeasure3 })
                    FillColumn(conn, column, "select '' as primarykey, '' as value union all (select primarykey::text, name from t_kindofwork where actual='1' order by name)");
            }
        }

        /// <summary>
        /// Заполняет первый уровень дерева: квартал с категорией защитности его выделов
        /// (Name = ('ключ квартала','ключ категории')). Вызывается и после добавления квартала.
        /// </summary>
        private void TaxAddForm_Load(object sender, EventArgs e) {
            // Clearing first lets the handler run again after a quarter is added without
            // duplicating top nodes.
            tvQuartTax.Nodes.Clear();
            using (Npgsql.NpgsqlConnection conn = new Npgsql.NpgsqlConnection(ConnectionString)) {
                conn.Open();
                // distinct over quarter key and category key gives one node per pair. Rows with a
                // null category are skipped, so every node Name carries two keys for BeforeExpand
                // to parse. The left join to t_foresty can leave the name empty, and the text then
                // starts with a comma.
                Npgsql.NpgsqlCommand com = new Npgsql.NpgsqlCommand(@"select distinct t_forestquarter.primarykey, t_taxationisolated.categoryofprotection, t_foresty.name, t_forestquarter.number, t_categoryofprotection.name as catname from t_taxationisolated join t_forestquarter on t_forestquarter.primarykey=t_taxationisolated.forestquarter left join t_foresty on t_foresty.primarykey=t_forestquarter.forestdistrict left join t_categoryofprotection on t_categoryofprotection.primarykey=t_taxationisolated.categoryofprotection where t_taxationisolated.actual='1' and t_taxationisolated.categoryofprotection is not null order by t_foresty.name, t_forestquarter.number, catname", conn);
                Npgsql.NpgsqlDataReader dr = com.ExecuteReader();
                while (dr.Read()) {
                    // The node Name packs both keys, for example ('k1','k2') for quarter key k1
                    // and category key k2. The text joins the forest district name, the quarter
                    // number after "кв." and the category name.
                    TreeNode node = tvQuartTax.Nodes.Add("('" + dr[0] + "','" + dr[1] + "')", dr[2] + ", кв. " + dr[3] + ", " + dr[4]);
                    node.ContextMenuStrip = cmsAddQuart;
                    // Пустой узел, чтобы квартал можно было раскрыть; выделы читаются при раскрытии
                    node.Nodes.Add("");
                }
                // Closed before the using block disposes the connection.
                dr.Close();
            }
        }

        /// <summary>Заполняет выпадающий столбец строками запроса (primarykey, value, code); значение ячейки - ключ текстом</summary>
        private void FillColumn(Npgsql.NpgsqlConnection conn, DataGridViewComboBoxColumn column, string sql) {
            // A new table on each call, so columns never share row objects even when the query is
            // the same.
            DataTable table = new DataTable();
            new Npgsql.NpgsqlDataAdapter(sql, conn).Fill(table);
            column.ValueMember = "primarykey";
            column.DisplayMember = "value";
            // The items are DataRowView objects, so ValueMember and DisplayMember resolve against
            // the query's primarykey and value columns. Because the key is cast to text in SQL, a
            // selected cell holds a string key; an empty string selects the blank item.
            foreach (DataRowView row in table.DefaultView) column.Items.Add(row);
        }

        /// <summary>При раскрытии квартала заново читает его выделы этой категории защитности</summary>
        private void tvQuartTax_BeforeExpand(object sender, TreeViewCancelEventArgs e) {
            // Only quarter nodes have children to load; record nodes are leaves.
            if (e.Node.Level != 0) return;
            // Trim strips brackets and quotes only at the ends, and Split divides at the comma.
            // For ('k1','k2') this gives k1' and 'k2, and the Trim calls below remove the
            // remaining quotes before the Guid parse.
            string[] ID = e.Node.Name.Trim('(', ')', '\'').Split(',');
            // Removes the placeholder added by TaxAddForm_Load and any children from an earlier
            // expand, so each expand shows the database's current records.
            e.Node.Nodes.Clear();
            using (Npgsql.NpgsqlConnection conn = new Npgsql.NpgsqlConnection(ConnectionString)) {
                conn.Open();
                Npgsql.NpgsqlCommand com = new Npgsql.NpgsqlCommand("select primarykey, number from t_taxationisolated where forestquarter=@quarter and categoryofprotection=@catprot and actual='1' order by number", conn);
                // A key that is not valid uuid text makes the Guid constructor throw before the
                // query runs.
                com.Parameters.Add("@quarter", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(ID[0].Trim('\''));
                com.Parameters.Add("@catprot", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(ID[1].Trim('\''));
                Npgsql.NpgsqlDataReader dr = com.ExecuteReader();
                while (dr.Read()) {
                    // The child's Name is the record key as text. The double-click handler passes
                    // it to loadTaxInfor, which parses it as a Guid again.
                    TreeNode node = e.Node.Nodes.Add(dr[0].ToString(), "Выдел " + dr[1]);
                    node.ContextMenuStrip = cmsDelIsol;
                }
                dr.Close();
            }
        }

        /// <summary>
        /// Проверка введенных данных перед записью. Заполняет LandCode (код выбранной категории
        /// земель) и ErrMess; ошибочным ячейкам ставит ErrorText.
        /// </summary>
        private bool validate() {
            // ret starts true and is only ever set to false. Every check below runs regardless, so
            // one call marks all bad cells at once.
            bool ret = true;
            ErrMess = "Ошибка: ";
            // Reset each call so a land category from an earlier run cannot trigger the
            // forest-land checks.
            LandCode = 0;
            // Compares each land-category item's key text with the cell value. If the cell is
            // empty or matches no item, LandCode stays 0 and the forest-land block is skipped.
            foreach (DataRowView row in dgvcbLandCategory.Items)
                if (row["primarykey"].ToString() == Convert.ToString(dgvMaket1.Rows[0].Cells[dgvcbLandCategory.Name].Value))
                    LandCode = Convert.ToInt32(row["code"]);
            //проверка на густоту подроста
            dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].ErrorText = "";
            // Convert.ToString turns a null value into "", and the && stops before conversion, so
            // an empty cell passes. Both '.' and ',' are replaced by the current culture's
            // separator, so "12.5" and "12,5" both parse to 12.5 and fail against 10. Text that is
            // not a number throws from Convert.ToDecimal.
            if (Convert.ToString(dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value) != "" &&
                Convert.ToDecimal(dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].Value.ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)) > 10) {
                ret = false;
                dgvMaket31.Rows[0].Cells[dgvtbTrunkCount.Name].ErrorText = "Густота подроста больше 10 тыс.";
                ErrMess += "Густота подроста больше 10 тыс.;" + Environment.NewLine;
            }
            //проверка на возраст подроста
            dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].ErrorText = "";
            // The age must be whole-number text: "45" fails against 40, "30" passes, and text such
            // as "12.5" throws from Convert.ToInt32.
            if (Convert.ToString(dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].Value) != "" &&
                Convert.ToInt32(dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].Value) > 40) {
                ret = false;
                dgvMaket31.Rows[0].Cells[dgvtbUndergAge.Name].ErrorText = "Возраст подроста больше 40";
                ErrMess += "Возраст подроста больше 40;" + Environment.NewLine;
            }
            //для лесных земель обязательны тип леса и ТЛУ, бонитет должен им соответствовать
            if (LandCode > 1100 && LandCode < 2000) {
                // flag tracks only the two required keys. The bonitet lookup below needs both as
                // Guids, and an empty value would make the Guid constructor throw.
                bool flag = true;
                dgvMaket3.Rows[0].Cells[dgvcbTypeOfForest.Name].ErrorText = "";
                if (Convert.ToString(dgvMaket3.Rows[0].Cells[dgvcbTypeOfForest.Name].Value) == "") {
                    ret = flag = false;
                    dgvMaket3.Rows[0].Cells[dgvcbTypeOfForest.Name].ErrorText = "Тип леса не указан";
                    ErrMess += "Тип леса не указан;" + Environment.NewLine;
                }
                dgvMaket3.Rows[0].Cells[dgvcbTypeOfForestCond.Name].ErrorText = "";
                if (Convert.ToString(dgvMaket3.Rows[0].Cells[dgvcbTypeOfForestCond.Name].Value) == "") {
                    ret = flag = false;
                    dgvMaket3.Rows[0].Cells[dgvcbTypeOfForestCond.Name].ErrorText = "ТЛУ не указан";
                    ErrMess += "ТЛУ не указан;" + Environment.NewLine;
                }
                if (flag) {
                    using (Npgsql.NpgsqlConnection conn = new Npgsql.NpgsqlConnection(ConnectionString)) {
                        conn.Open();
                        // Only the first matching row is read, so one type of forest and condition
                        // pair is expected to have one list of allowed bonitets.
                        Npgsql.NpgsqlCommand com = new Npgsql.NpgsqlCommand("SELECT bondability FROM public.t_type_of_forest_and_conditions where type_of_forest=@typeofforest and type_of_forest_condition=@typeofforestcond", conn);
                        com.Parameters.Add("@typeofforest", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(dgvMaket3.Rows[0].Cells[dgvcbTypeOfForest.Name].Value.ToString());
                        com.Parameters.Add("@typeofforestcond", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(dgvMaket3.Rows[0].Cells[dgvcbTypeOfForestCond.Name].Value.ToString());
                        Npgsql.NpgsqlDataReader dr = com.ExecuteReader();
                        dgvMaket3.Rows[0].Cells[dgvcbBonability.Name].ErrorText = "";
                        if (dr.Read()) {
                            // Допустимые бонитеты хранятся строкой через ", ", например "2, 3"
                            if (Array.IndexOf(dr[0].ToString().Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries), Convert.ToString(dgvMaket3.Rows[0].Cells[dgvcbBonability.Name].Value)) < 0) {
                                ret = false;
                                dgvMaket3.Rows[0].Cells[dgvcbBonability.Name].ErrorText = "Бонитет не соотвествует ТЛУ и Типу леса";
                                ErrMess += "Бонитет не соотвествует ТЛУ и Типу леса;" + Environment.NewLine;
                            }
                        } else {
                            ret = false;
                            dgvMaket3.Rows[0].Cells[dgvcbTypeOfForestCond.Name].ErrorText = "ТЛУ не соответсвует Типу леса";
                            ErrMess += "ТЛУ не соответсвует Типу леса;" + Environment.NewLine;
                        }
                        dr.Close();
                    }
                }
            }
            //проверка на указание площади
            dgvMaket1.Rows[0].Cells[dgvtbArea.Name].ErrorText = "";
            if (Convert.ToString(dgvMaket1.Rows[0].Cells[dgvtbArea.Name].Value) == "") {
                ret = false;
                dgvMaket1.Rows[0].Cells[dgvtbArea.Name].ErrorText = "Площадь не указана";
                ErrMess += "Площадь не указана" + Environment.NewLine;
            }
            return ret;
        }

        /// <summary>Значение для параметра Uuid: Npgsql 4.1 пишет uuid только из Guid; пустое - NULL</summary>
        private static object ToUuid(object value) {
            // Convert.ToString gives "" for null and DBNull, so null, DBNull and empty text all
            // become DBNull.Value. Any other text must parse as a Guid or the constructor throws.
            return Convert.ToString(value) == "" ? (object)DBNull.Value : new Guid(value.ToString());
        }

        /// <summary>Значение для параметра Integer: Npgsql 4.1 пишет integer только из int; пустое - NULL</summary>
        private static object ToInt(object value) {
            // Same empty-to-DBNull rule as ToUuid. "15" becomes 15, while "1.5" throws from
            // Convert.ToInt32.
            return Convert.ToString(value) == "" ? (object)DBNull.Value : Convert.ToInt32(value);
        }

        /// <summary>
        /// Runs its queries in a fixed order on one connection and only appends rows. It relies on
        /// the caller to clear the grids first; calling it twice without clearing would stack a
        /// second set of rows.
        /// </summary>
        private void loadTaxInfor(string id) {
            // this.id keeps the loaded record's key in the field; the parameter of the same name
            // shadows the field inside this method.
            this.id = id;
            FlorsPk.Clear();
            NewFlorsPk.Clear();
            changedFloors.Clear();
            deletedFloors.Clear();
            deletedBreeds.Clear();

            using (Npgsql.NpgsqlConnection conn = new Npgsql.NpgsqlConnection(ConnectionString)) {
                conn.Open();
                //1.1
                Npgsql.NpgsqlCommand com = new Npgsql.NpgsqlCommand(@"SELECT patforesty.name as ""Foresty"" ,round((st_area(t_taxationisolated.shape)/10000)::numeric,1) as areageom,t_foresty.name as ""distForest"",t_forestquarter.number as ""quarNumber"", t_taxationisolated.number as ""taxNumber"", bondability, forestformula, stockofcommon,  stockof1hectare, classofage, groupofage, note, forestquarter,  predominantbreed, categoryofprotection, forestgroup, t_taxationisolated.area, completeness, typeofforest, typeofforestconditions, undergrowth,  destiny, height, age, fixed_area, land_category, functional_area, economic_category, special_protect_area, economic_section, year_of_actualization,  municipal_area, slope_exposition, slope_angle, slope_erosion, slope_erosion_grade, year_of_cutting, stump_amount_total,  stump_amount_pine, stump_diameter, type_of_cutting, firezard, age_of_cutt, stockofclutter, stockofclutterli, stockofdeadtree, targetbreed FROM public.t_taxationisolated left join t_forestquarter on t_taxationisolated.forestquarter=t_forestquarter.primarykey left join t_foresty on t_forestquarter.forestdistrict=t_foresty.primarykey left join t_foresty as patforesty on patforesty.primarykey=t_foresty.hierarchy  where t_taxationisolated.primarykey=@isolat", conn);
                // The id is sent as a Uuid parameter (a Guid), so a string that is not a valid
                // uuid fails here.
                com.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                Npgsql.NpgsqlDataReader dr = com.ExecuteReader();
                // The query filters on the record's primary key, so it returns at most one row.
                // Catprot and the three first-level grids are filled from it.
                dr.Read();
                Catprot = dr["categoryofprotection"].ToString();
                // An empty first cell is left in place in dgvDopifn, and in the eighth cell of
                // dgvMaket1. The reader fills only the columns it has values for.
                dgvDopifn.Rows.Add("", dr["groupofage"].ToString(), dr["stockofcommon"].ToString(), dr["economic_section"].ToString(), dr["age_of_cutt"].ToString(), dr["classofage"].ToString());
                dgvMaket1.Rows.Add(dr["taxNumber"].ToString(), dr["area"].ToString(), dr["land_category"].ToString(), dr["economic_category"].ToString(), dr["special_protect_area"].ToString(), dr["slope_exposition"].ToString(), dr["slope_angle"].ToString(), "", dr["slope_erosion"].ToString(), dr["slope_erosion_grade"].ToString());
                dgvMaket3.Rows.Add(dr["targetbreed"].ToString(), dr["predominantbreed"].ToString(), dr["bondability"].ToString(), dr["typeofforest"].ToString(), dr["typeofforestconditions"].ToString(), dr["year_of_cutting"].ToString(), dr["stump_amount_total"].ToString(), dr["stump_amount_pine"].ToString(), dr["stump_diameter"].ToString(), dr["type_of_cutting"].ToString());

                // DBNull values become empty text through ToString.
                tbStockOfClutter.Text = dr["stockofclutter"].ToString();
                tbStockOfClutterLi.Text = dr["stockofclutterli"].ToString();
                tbStockOfDeadtree.Text = dr["stockofdeadtree"].ToString();



                // Each reader is closed before the next command runs, because the connection
                // carries one open reader at a time.
                dr.Close();
                //1.2
                com = new Npgsql.NpgsqlCommand(@"SELECT meas1.primarykey as pk1, meas1.kind as kind1, meas1.percent as percent1, meas2.primarykey as pk2, meas2.kind as kind2, meas2.percent as percent2, meas3.primarykey as pk3, meas3.kind as kind3, meas3.percent as percent3 FROM  t_taxationisolated  left join t_economicmeasuresisolated as meas1 on meas1.isolated=t_taxationisolated.primarykey and meas1.""order""=1 left join t_economicmeasuresisolated as meas2 on meas2.isolated=t_taxationisolated.primarykey and meas2.""order""=2 left join t_economicmeasuresisolated as meas3 on meas3.isolated=t_taxationisolated.primarykey and meas3.""order""=3  where t_taxationisolated.primarykey=@isolat", conn);
                com.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                dr = com.ExecuteReader();
                // The else branch still adds an empty row to each measure grid, so their first
                // rows exist whether or not the record row was found.
                if (dr.Read()) {
                    dgvMeasure1.Rows.Add(dr["pk1"].ToString(), dr["kind1"].ToString(), dr["percent1"].ToString());
                    dgvMeasure2.Rows.Add(dr["pk2"].ToString(), dr["kind2"].ToString(), dr["percent2"].ToString());
                    dgvMeasure3.Rows.Add(dr["pk3"].ToString(), dr["kind3"].ToString(), dr["percent3"].ToString());
                } else {
                    dgvMeasure1.Rows.Add();
                    dgvMeasure2.Rows.Add();
                    dgvMeasure3.Rows.Add();
                }
                dr.Close();
                //1.3
                com = new Npgsql.NpgsqlCommand(@"SELECT t_breed_wood_floor.primarykey as pkbreed,t_wood_floor.primarykey as pkwoodfloor,type_floor,rate,forestspecies, t_breed_wood_floor.age,  t_breed_wood_floor.height,  t_breed_wood_floor.diameter, classofcommerchantability, t_breed_wood_floor.origin, completeness,stockof1hectare FROM public.t_wood_floor left join t_breed_wood_floor  on t_breed_wood_floor.wood_floor=t_wood_floor.primarykey where type_floor not in ('52aebf9b-0d14-4979-89f9-97c3cba7e817','f40da889-f34c-4f0d-88a6-bc29b2759d10')  and taxation_isolated=@isolat order by grade", conn);
                com.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                dr = com.ExecuteReader();
                while (dr.Read()) {
                    string comp = "";
                    // Math.Round on a decimal rounds halves to even, so 0.75 gives 0.8 but 0.65
                    // gives 0.6. A null completeness leaves the cell empty.
                    if (dr["completeness"].ToString()!="") comp=Math.Round(dr.GetDecimal(dr.GetOrdinal("completeness")),1).ToString();
                    // The twelfth cell is left empty; the stock per hectare goes into the
                    // thirteenth.
                    dgvBreed.Rows.Add(dr["pkbreed"].ToString(), dr["pkwoodfloor"].ToString(), dr["type_floor"].ToString(), dr["rate"].ToString(), dr["forestspecies"].ToString(), dr["age"].ToString(), dr["height"].ToString(), dr["diameter"].ToString(), dr["classofcommerchantability"].ToString(), dr["origin"].ToString(), comp, "",dr["stockof1hectare"].ToString());
                }
                dr.Close();
                //1.4.1
                com = new Npgsql.NpgsqlCommand(@"SELECT t_wood_floor.primarykey as undergpk,""Age"", hight,trunk_count, evaluation, breed1.primarykey as breedpk1,breed1.rate as rate1, breed1.forestspecies as undgbreed1, breed2.primarykey as breedpk2,breed2.rate as rate2, breed2.forestspecies as undgbreed2,breed3.primarykey as breedpk3,breed3.rate as rate3, breed3.forestspecies as undgbreed3 FROM public.t_wood_floor left join t_breed_wood_floor as breed1 on breed1.wood_floor=t_wood_floor.primarykey and breed1.grade=1 left join t_breed_wood_floor as breed2 on breed2.wood_floor=t_wood_floor.primarykey and breed2.grade=2 left join t_breed_wood_floor as breed3 on breed3.wood_floor=t_wood_floor.primarykey and breed3.grade=3 where type_floor='52aebf9b-0d14-4979-89f9-97c3cba7e817' and taxation_isolated=@isolat", conn);
                com.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                dr = com.ExecuteReader();
                if (dr.Read()) {
                    // "Age" is quoted in the SQL because the column name has an upper-case letter.
                    // Its value goes into the fourth cell, after trunk count and height.
                    dgvMaket31.Rows.Add(dr["undergpk"].ToString(), dr["trunk_count"].ToString(), dr["hight"].ToString(), dr["Age"].ToString(), dr["breedpk1"].ToString(), dr["rate1"].ToString(), dr["undgbreed1"].ToString(), dr["breedpk2"].ToString(), dr["rate2"].ToString(), dr["undgbreed2"].ToString(), dr["breedpk3"].ToString(), dr["rate3"].ToString(), dr["undgbreed3"].ToString());
                } else {
                    // The empty row keeps dgvMaket31.Rows[0] available, because validate reads the
                    // trunk count and age cells of that row.
                    dgvMaket31.Rows.Add();
                }
                dr.Close();
                //1.4.2
                com = new Npgsql.NpgsqlCommand(@"SELECT t_wood_floor.primarykey as underwpk,density, breed1.primarykey as breedpk1, breed1.forestspecies as undwbreed1, breed2.primarykey as breedpk2, breed2.forestspecies as undwbreed2,breed3.primarykey as breedpk3, breed3.forestspecies as undwbreed3 FROM public.t_wood_floor left join t_breed_wood_floor as breed1 on breed1.wood_floor=t_wood_floor.primarykey and breed1.grade=1 left join t_breed_wood_floor as breed2 on breed2.wood_floor=t_wood_floor.primarykey and breed2.grade=2 left join t_breed_wood_floor as breed3 on breed3.wood_floor=t_wood_floor.primarykey and breed3.grade=3 where type_floor='f40da889-f34c-4f0d-88a6-bc29b2759d10' and taxation_isolated=@isolat", conn);
                com.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                dr = com.ExecuteReader();
                if (dr.Read()) {
                    // Same pattern as dgvMaket31: density in the second cell, then key and species
                    // pairs for grades 1 to 3.
                    dgvMaket32.Rows.Add(dr["underwpk"].ToString(), dr["density"].ToString(), dr["breedpk1"].ToString(), dr["undwbreed1"].ToString(), dr["breedpk2"].ToString(), dr["undwbreed2"].ToString(), dr["breedpk3"].ToString(), dr["undwbreed3"].ToString());
                } else dgvMaket32.Rows.Add();
                dr.Close();
                //1.5.1
                com = new Npgsql.NpgsqlCommand(@"SELECT year, t_kindofwork.kod, t_way_of_creating.code, dist_between_rows, dist_in_row, amount, t_forest_plantations_condition.code, t_cause_of_death_poor_st.code FROM public.t_11_forest_plantations left join t_kindofwork on t_kindofwork.primarykey=way_of_tillage left join t_way_of_creating on t_way_of_creating.primarykey=way_of_creating left join t_forest_plantations_condition on t_forest_plantations_condition.primarykey=condition left join t_cause_of_death_poor_st on t_cause_of_death_poor_st.primarykey=cause_of_death_poor_st where isolat=@isolat", conn);
                com.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                dr = com.ExecuteReader();
                if (dr.Read()) {
                    // Here the code columns from t_kindofwork and the other lookups are written as
                    // plain values, not keys, so these cells hold codes rather than combo keys.
                    dgvDopMaket.Rows.Add("11", dr[0].ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString(), dr[4].ToString(), dr[5].ToString(), dr[6].ToString(), dr[7].ToString());
                }
                dr.Close();
                //1.5.2
                com = new Npgsql.NpgsqlCommand(@"SELECT t_cause_of_death_poor_st.code, year, t_forestspecies.shorttitle,  kind1.code, grad1.code, kind2.code, grad2.code FROM public.t_12_damage_of_plantations left join t_forestspecies on t_forestspecies.primarykey=breed left join t_cause_of_death_poor_st on t_cause_of_death_poor_st.primarykey=type_of_damage left join t_kind_of_damage as kind1 on kind1.primarykey=kind_of_damage1 left join t_grade_of_damage as grad1 on grad1.primarykey=grade_of_damage1 left join t_kind_of_damage as kind2 on kind2.primarykey=kind_of_damage2 left join t_grade_of_damage as grad2 on grad2.primarykey = grade_of_dagame2 where isolat=@isolat",conn);
                com.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                dr = com.ExecuteReader();
                if (dr.Read()) {
                    // Only the first damage row is read; any further rows for the same record are
                    // not shown.
                    dgvDopMaket.Rows.Add("12", dr[0].ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString(), dr[4].ToString(), dr[5].ToString(), dr[6].ToString());
                }
                dr.Close();
                //1.5.3
                com = new Npgsql.NpgsqlCommand(@"SELECT  width, length, t_features_of_isolated.code, t_use_of_road.code, t_cover_type.code,  width_road_way, t_season_action.code, length_economic_measure  FROM public.t_13_linar_objects    left join t_features_of_isolated on t_features_of_isolated.primarykey=condition   left join t_use_of_road on t_use_of_road.primarykey=use_of_road   left join t_cover_type on t_cover_type.primarykey=cover_type   left join t_season_action on t_season_action.primarykey=season_action   where isolat=@isolat", conn);
                com.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                dr = com.ExecuteReader();
                if (dr.Read()) {
                    dgvDopMaket.Rows.Add("13", dr[0].ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString(), dr[4].ToString(), dr[5].ToString(), dr[6].ToString(), dr[7].ToString());
                }
                dr.Close();
                //1.5.4
                com = new Npgsql.NpgsqlCommand(@"SELECT t_user_type.code, t_quality_of_land.code, t_type_of_pasture.code, t_farmland_condition.code, t_forestspecies.shorttitle, percent, productivity   FROM public.t_17_farmland    left join t_user_type on t_user_type.primarykey=user_type   left join t_quality_of_land on t_quality_of_land.primarykey=quality_of_land   left join t_type_of_pasture on t_type_of_pasture.primarykey=type_of_pasture   left join t_farmland_condition on t_farmland_condition.primarykey=farmland_condition   left join t_forestspecies on t_forestspecies.primarykey=breed where isolat=@isolat", conn);
                com.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                dr = com.ExecuteReader();
                if (dr.Read()) {
                    dgvDopMaket.Rows.Add("17", dr[0].ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString(), dr[4].ToString(), dr[5].ToString(), dr[6].ToString());
                }
                dr.Close();
                //1.5.5
                com = new Npgsql.NpgsqlCommand(@"SELECT  t_type_of_swamp.code, t_type_of_vegetation.code, peat_layer_power, t_forestspecies.shorttitle, percent  FROM public.t_19_swamp   left join t_type_of_swamp on t_type_of_swamp.primarykey=type_of_swamp   left join t_type_of_vegetation on t_type_of_vegetation.primarykey=type_of_vegetation   left join t_forestspecies on t_forestspecies.primarykey=breed where isolat=@isolat", conn);
                com.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                dr = com.ExecuteReader();
                if (dr.Read()) {
                    // This layout has five values after its number, so the remaining cells of the
                    // row stay empty.
                    dgvDopMaket.Rows.Add("19", dr[0].ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString(), dr[4].ToString());
                }
                dr.Close();
                //1.5.6
                com = new Npgsql.NpgsqlCommand(@" select  array_to_string(array (SELECT  t_features_of_isolated.code FROM public.t_23_features_of_isolated   left join t_features_of_isolated on t_features_of_isolated.primarykey=features_of_isolated  where  t_features_of_isolated.code is not null and isolat=@isolat  order by  t_features_of_isolated.code),',')", conn);
                com.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                dr = com.ExecuteReader();
                if (dr.Read()) {
                    // For joined text "3,7" this gives [3, 7]; for empty text it gives no entries
                    // and no row is added.
                    String[] mass = (dr[0].ToString()).Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    if (mass.Length != 0) {
                        // The new row is built from the first dgvDopMaket row and then given the
                        // number "23" and one code per following cell.
                        DataGridViewRow row = (DataGridViewRow)dgvDopMaket.Rows[0].Clone();
                        row.Cells[0].Value = "23";
                        for (int i = 0; i < mass.Length; i++) row.Cells[i + 1].Value = mass[i];
                        dgvDopMaket.Rows.Add(row);
                    }
                }
                dr.Close();
                //1.5.7
                try {
                com = new Npgsql.NpgsqlCommand(@"SELECT  t_breeding_evaluation.code  FROM public.t_26_breeding_evaluation   left join t_breeding_evaluation on t_breeding_evaluation.primarykey=breeding_evaluation  where isolat=@isolat", conn);
                com.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(id);
                dr = com.ExecuteReader();
                if (dr.Read()) {
                    dgvDopMaket.Rows.Add("26", dr[0].ToString());
                }
                dr.Close();
                } catch { }
            }
        }

        private void tvQuartTax_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e) {
            //14.06.17 двойной щелчок для загрузки информации о выделе
            if (e.Node.Level == 1) {
                // All ten grids are emptied first because loadTaxInfor only appends. Without this,
                // the rows of the previous record would remain above the new ones.
                dgvBreed.Rows.Clear();
                dgvDopifn.Rows.Clear();
                dgvDopMaket.Rows.Clear();
                dgvMaket1.Rows.Clear();
                dgvMaket3.Rows.Clear();
                dgvMaket31.Rows.Clear();
                dgvMaket32.Rows.Clear();
                dgvMeasure1.Rows.Clear();
                dgvMeasure2.Rows.Clear();
                dgvMeasure3.Rows.Clear();
                loadTaxInfor(e.Node.Name);
            }
        }
    }
}
