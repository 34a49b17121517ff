/*
 * Tests mass plot entry in TaxAddForm and quarter adding in fAddQuart against the test database,
 * with no real mouse or keyboard input. Each test builds its own district, quarter and plot rows
 * through Quarter, opens the form, and reaches private controls and handlers by name through
 * Field, Grid and Call. The tests fill the plot grids only after OpenPlot, because its
 * double-click handler is what loads a plot into them. Saves run inside UiDriver.Run so message
 * boxes are answered and their captions collected. SaveRule bundles open, fill and one save for
 * the validation rules, and every path closes the form in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZaldeTro.CardForms;

namespace ZaldeTro.Tests
{
    /// <summary>Mass plot entry (TaxAddForm) and adding a quarter (fAddQuart).</summary>
    public class MassPlotEntryTests
    {
        /// <summary>
        /// Protection category key, written into each Quarter plot and into the quarter node names
        /// the tree uses.
        /// </summary>
        const string Exploitative = "d2b5dda1-d3d2-4374-9277-72425b60d28e";
        /// <summary>
        /// Layer type key, used both when seeding t_wood_floor rows and when counting the layers a
        /// save wrote.
        /// </summary>
        const string FirstFloor = "cab413b1-36d4-447d-b360-1147c39d618c";
        /// <summary>
        /// Land category key given to every plot that Quarter inserts.
        /// </summary>
        const string Forest = "7d3acc89-245c-45b3-8e5e-ddd7b8ffe323";

        /// <summary>
        /// The appended returning clause makes the insert yield the new row's primary key. The
        /// unboxing cast needs that key to come back as a Guid.
        /// </summary>
        static Guid Ins(string sql, params object[] args)
        {
            return (Guid)TestDb.Scalar(sql + " returning primarykey", args);
        }

        /// <summary>
        /// Reads a private instance field by name. A misspelt name gives a null FieldInfo, and the
        /// GetValue call then throws.
        /// </summary>
        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static DataGridView Grid(object o, string name) { return (DataGridView)Field(o, name); }

        /// <summary>
        /// Fires a private handler directly instead of simulating a click. An exception in the
        /// handler reaches the test wrapped in TargetInvocationException.
        /// </summary>
        static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>A district with one quarter holding plot 1 of the exploitative category.</summary>
        class Quarter
        {
            /// <summary>
            /// Keys of the rows the constructor inserts, kept so tests can seed more rows under
            /// them and query what the form stored.
            /// </summary>
            public Guid Key, Plot, PineKey, BirchKey, ForestType, Conditions, Measure, NonForest;
            /// <summary>Names of this quarter's forest type and conditions, as the lists show them</summary>
            public string TypeName = "Сосняк " + Guid.NewGuid().ToString().Substring(0, 6), ConditionsName = "А2 " + Guid.NewGuid().ToString().Substring(0, 6);
            /// <summary>
            /// Each instance inserts a fresh forestry, a district, quarter 7 and its plot 1, two
            /// species, a forest type, forest conditions, a measure and a land category. Random
            /// suffixes keep the district and type names distinct between tests, which matters
            /// because tests pick them by visible text.
            /// </summary>
            public Quarter()
            {
                Guid forestry = Ins("insert into t_foresty(name) values ('Лесничество')");
                // The hierarchy column puts the district under the forestry just inserted.
                Guid district = Ins("insert into t_foresty(name, hierarchy) values (@p0, @p1)", "Участок " + Guid.NewGuid().ToString().Substring(0, 6), forestry);
                Key = Ins("insert into t_forestquarter(number, forestdistrict) values (7, @p0)", district);
                // 1::bit marks the plot as actual. The Forest land category and Exploitative
                // protection category match the key pair that NodeName builds.
                Plot = Ins("insert into t_taxationisolated(number, forestquarter, land_category, actual, categoryofprotection) values (1, @p0, @p1, 1::bit, @p2)", Key, new Guid(Forest), new Guid(Exploitative));
                PineKey = Ins("insert into t_forestspecies(code, name, shorttitle) values (1, 'Сосна', 'С')");
                BirchKey = Ins("insert into t_forestspecies(code, name, shorttitle) values (2, 'Берёза', 'Б')");
                ForestType = Ins("insert into t_typeofforest(code, name) values (1, @p0)", TypeName);
                Conditions = Ins("insert into t_typeofforestconditions(code, name) values (1, @p0)", ConditionsName);
                // Links the type and conditions to the bonitets '2, 3', so FillForest's bonitet 2
                // passes and the bonitet 1 used in one test fails.
                Ins("insert into t_type_of_forest_and_conditions(type_of_forest, type_of_forest_condition, bondability) values (@p0, @p1, '2, 3')", ForestType, Conditions);
                Measure = Ins("insert into t_kindofwork(code, kod, name) values (1, 1, 'Рубка ухода')");
                // The non-forest category that
                // NonForestLandSkipsForestChecksAndStoresNoForestFields picks by its name.
                NonForest = Ins("insert into t_land_category(code, name) values (2100, 'Пашня')");
            }
            /// <summary>
            /// The quarter key and the Exploitative key, each quoted, inside parentheses;
            /// QuarterNode finds the tree node by this exact name.
            /// </summary>
            public string NodeName { get { return "('" + Key + "','" + Exploitative + "')"; } }
        }

        static TaxAddForm Open()
        {
            // Runs before the form is constructed, so the form's own loading already reads the
            // test database.
            TestDb.Use();
            var form = new TaxAddForm();
            form.Show();
            // Processes the window messages queued by Show, so controls are laid out and filled
            // before tests touch them.
            Application.DoEvents();
            return form;
        }

        static TreeNode QuarterNode(TaxAddForm form, Quarter q)
        {
            var tree = (TreeView)Field(form, "tvQuartTax");
            // Single throws on zero or several matches, so each test depends on its quarter key
            // appearing exactly once among the root nodes.
            return tree.Nodes.Cast<TreeNode>().Single(n => n.Name == q.NodeName);
        }

        /// <summary>Expands the quarter and double-clicks plot number n, as the user opens a plot.</summary>
        static void OpenPlot(TaxAddForm form, Quarter q, int n)
        {
            TreeNode quarter = QuarterNode(form, q);
            // Collapsing first makes the expand happen even if the node was already open; the test
            // that adds plot 2 then finds the new plot among the children.
            quarter.Collapse();
            quarter.Expand();
            TreeNode plot = quarter.Nodes.Cast<TreeNode>().Single(p => p.Text == "Выдел " + n);
            // Passes a left-button, two-click event for the plot node to the handler, the same
            // route a user's double-click takes to load a plot.
            Call(form, "tvQuartTax_NodeMouseDoubleClick", form, new TreeNodeMouseClickEventArgs(plot, MouseButtons.Left, 2, 0, 0));
        }

        /// <summary>Fills the forest fields that validation asks for.</summary>
        static void FillForest(TaxAddForm form, Quarter q, string area)
        {
            // Area goes in as text; the callers pass comma decimals such as "3,4", which the save
            // test then reads back as 3.4.
            Grid(form, "dgvMaket1").Rows[0].Cells["dgvtbArea"].Value = area;
            UiDriver.Pick(Grid(form, "dgvMaket3"), 0, "dgvcbTypeOfForest", q.TypeName);
            UiDriver.Pick(Grid(form, "dgvMaket3"), 0, "dgvcbTypeOfForestCond", q.ConditionsName);
            // Bonitet 2 is among the values '2, 3' that Quarter links to its type and conditions,
            // so validation accepts it.
            Grid(form, "dgvMaket3").Rows[0].Cells["dgvcbBonability"].Value = "2";
        }

        /// <summary>
        /// Casts to long because count(*) comes back as a 64-bit integer.
        /// </summary>
        static long Count(string sql, Guid plot)
        {
            return (long)TestDb.Scalar(sql, plot);
        }

        [Fact]
        public void ChoosingQuarterListsItsPlotsAndOpensOne()
        {
            var q = new Quarter();
            // Set before the form opens, so loading the plot reads the new area.
            TestDb.Scalar("update t_taxationisolated set area = 2.5 where primarykey = @p0", q.Plot);
            var form = Open();
            try
            {
                Assert.StartsWith("Участок", QuarterNode(form, q).Text);
                OpenPlot(form, q, 1);
                // The form keeps the open plot's key as a string in its id field.
                Assert.Equal(q.Plot.ToString(), Field(form, "id"));
                // The stored 2.5 comes back into the grid as the string "2.5", with a point.
                Assert.Equal("2.5", Grid(form, "dgvMaket1").Rows[0].Cells["dgvtbArea"].Value);
                // Exactly one measure row shows even though the plot has no stored measures.
                Assert.Equal(1, Grid(form, "dgvMeasure1").Rows.Count);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void AddedPlotIsSavedWithLayersSpeciesMeasuresAndSections()
        {
            var q = new Quarter();
            // Gives the density combo the 'Средний' entry that the underwood row picks below.
            Ins("insert into t_density(code, name) values (2, 'Средний')");
            var form = Open();
            try
            {
                var tree = (TreeView)Field(form, "tvQuartTax");
                tree.SelectedNode = QuarterNode(form, q);
                // Adds a plot to the selected quarter; after plot 1 from Quarter it is listed as
                // plot 2.
                Call(form, "добавитьВыделToolStripMenuItem_Click", form, EventArgs.Empty);
                OpenPlot(form, q, 2);
                FillForest(form, q, "3,4");
                // one layer with pine and birch, entered in the new rows of the composition
                var breed = Grid(form, "dgvBreed");
                // Each array holds a species short title followed by values for the seven columns
                // below, in that order; birch leaves its last two columns empty.
                foreach (string[] row in new[] { new[] { "С", "7", "60", "22", "24", "1", "0.7", "180" }, new[] { "Б", "3", "50", "20", "18", "2", "", "" } })
                {
                    // Every pass writes into the grid's blank new row, so pine and birch end up in
                    // two separate rows.
                    int i = breed.NewRowIndex;
                    UiDriver.Pick(breed, i, "dgvcbWoodFloor", "Первый ярус");
                    UiDriver.Pick(breed, i, "dgvcbBreed", row[0]);
                    string[] columns = { "dgvtbCoeff", "dgvtbAge", "dgvtbHeight", "dgvtbDiametr", "dgvtbclass", "dgvtbWoodFloorCompl", "dgvtbWoodFloorStoch1h" };
                    for (int c = 0; c < columns.Length; c++)
                        breed.Rows[i].Cells[columns[c]].Value = row[c + 1];
                }
                var underg = Grid(form, "dgvMaket31").Rows[0];
                underg.Cells["dgvtbTrunkCount"].Value = "2";
                underg.Cells["dgvtbUndergAge"].Value = "10";
                underg.Cells["dgvtbUndergCoeff1"].Value = "10";
                UiDriver.Pick(Grid(form, "dgvMaket31"), 0, "dgvcbUndergBreed1", "С");
                UiDriver.Pick(Grid(form, "dgvMaket32"), 0, "dgvcbDensity", "Средний");
                UiDriver.Pick(Grid(form, "dgvMaket32"), 0, "dgvcbUndeWoodBreed1", "Б");
                UiDriver.Pick(Grid(form, "dgvMeasure1"), 0, "dgvcbMeasure1", "Рубка ухода");
                Grid(form, "dgvMeasure1").Rows[0].Cells["dgvtbPercent1"].Value = "40";
                TestDb.Scalar("insert into t_features_of_isolated(code, name) values (905, 'Признак')");
                // Adds a section 23 row whose code 905 matches the feature inserted just above.
                Grid(form, "dgvDopMaket").Rows.Add("23", "905");

                // The first save must raise exactly one box, captioned 'Сохранение'.
                var boxes = UiDriver.Run(() => Call(form, "bSave_Click", form, EventArgs.Empty)).Captions;
                // Saving a second time lets the counts below show that a repeat save does not
                // duplicate layers, species, measures or sections.
                UiDriver.Run(() => Call(form, "bSave_Click", form, EventArgs.Empty));

                Assert.Equal(new[] { "Сохранение" }, boxes);
                Guid plot = new Guid((string)Field(form, "id"));
                // The "3,4" typed into the grid is stored as 3.4.
                Assert.Equal(3.4m, (decimal)TestDb.Scalar("select area from t_taxationisolated where primarykey = @p0", plot));
                Assert.Equal(1L, Count("select count(*) from t_wood_floor where taxation_isolated = @p0 and type_floor = '" + FirstFloor + "'", plot));
                // Both species rows sit under the single first layer.
                Assert.Equal(2L, Count("select count(*) from t_breed_wood_floor b join t_wood_floor w on w.primarykey = b.wood_floor where w.taxation_isolated = @p0 and w.type_floor = '" + FirstFloor + "'", plot));
                // Each of two further layer types also holds exactly one species row.
                Assert.Equal(1L, Count("select count(*) from t_breed_wood_floor b join t_wood_floor w on w.primarykey = b.wood_floor where w.taxation_isolated = @p0 and w.type_floor = '52aebf9b-0d14-4979-89f9-97c3cba7e817'", plot));
                Assert.Equal(1L, Count("select count(*) from t_breed_wood_floor b join t_wood_floor w on w.primarykey = b.wood_floor where w.taxation_isolated = @p0 and w.type_floor = 'f40da889-f34c-4f0d-88a6-bc29b2759d10'", plot));
                // The measure's 40 percent is stored for order 1.
                Assert.Equal(40, (int)TestDb.Scalar("select percent from t_economicmeasuresisolated where isolated = @p0 and \"order\" = 1", plot));
                Assert.Equal(1L, Count("select count(*) from t_23_features_of_isolated where isolat = @p0", plot));
            }
            finally { form.Close(); }
        }

        [Fact]
        public void ReopenedPlotIsChangedInPlaceAndKeepsItsTargetBreed()
        {
            var q = new Quarter();
            // Forest type, conditions and bonitet '2' match Quarter's link, so the save passes
            // validation; the target breed is pine.
            TestDb.Scalar("update t_taxationisolated set area = 1, bondability = '2', typeofforest = @p1, typeofforestconditions = @p2, targetbreed = @p3 where primarykey = @p0", q.Plot, q.ForestType, q.Conditions, q.PineKey);
            Guid floorA = Ins("insert into t_wood_floor(taxation_isolated, type_floor) values (@p0, @p1)", q.Plot, new Guid(FirstFloor));
            // The layer type with code 2 is looked up in existing data rather than inserted.
            Guid second = (Guid)TestDb.Scalar("select primarykey from t_type_of_wood_floor where code = 2");
            Guid floorB = Ins("insert into t_wood_floor(taxation_isolated, type_floor) values (@p0, @p1)", q.Plot, second);
            Ins("insert into t_breed_wood_floor(wood_floor, rate, forestspecies, age, grade) values (@p0, 6, @p1, 60, 1)", floorA, q.PineKey);
            Ins("insert into t_breed_wood_floor(wood_floor, rate, forestspecies, age, grade) values (@p0, 4, @p1, 60, 2)", floorA, q.BirchKey);
            Ins("insert into t_breed_wood_floor(wood_floor, rate, forestspecies, age, grade) values (@p0, 10, @p1, 30, 3)", floorB, q.BirchKey);
            Guid feature = Ins("insert into t_features_of_isolated(code, name) values (906, 'Признак')");
            Ins("insert into t_23_features_of_isolated(isolat, features_of_isolated) values (@p0, @p1)", q.Plot, feature);
            var form = Open();
            try
            {
                OpenPlot(form, q, 1);
                // Row 2 of dgvBreed is floorB's birch, coming after floorA's two species; its age
                // changes from 30 to 35.
                Grid(form, "dgvBreed").Rows[2].Cells["dgvtbAge"].Value = "35";
                UiDriver.Run(() => Call(form, "bSave_Click", form, EventArgs.Empty));
                UiDriver.Run(() => Call(form, "bSave_Click", form, EventArgs.Empty));

                // Still two layers after two saves, so existing layers are updated rather than
                // added again.
                Assert.Equal(2L, Count("select count(*) from t_wood_floor where taxation_isolated = @p0", q.Plot));
                Assert.Equal(35, (int)TestDb.Scalar("select age from t_breed_wood_floor where wood_floor = @p0", floorB));
                // The target breed set before opening survives the save.
                Assert.Equal(q.PineKey, (Guid)TestDb.Scalar("select targetbreed from t_taxationisolated where primarykey = @p0", q.Plot));
                // The section 23 link seeded above is kept, not replaced.
                Assert.Equal(feature, (Guid)TestDb.Scalar("select features_of_isolated from t_23_features_of_isolated where isolat = @p0", q.Plot));

                // undergrowth entered in slots two and three only is stored, then stored again in place
                var underg = Grid(form, "dgvMaket31");
                // Only slots two and three of the undergrowth row are filled, with coefficients 6
                // and 4.
                underg.Rows[0].Cells["dgvtbUndergAge"].Value = "10";
                underg.Rows[0].Cells["dgvtbUndergCoeff2"].Value = "6";
                underg.Rows[0].Cells["dgvtbUndergCoeff3"].Value = "4";
                UiDriver.Pick(underg, 0, "dgvcbUndergBreed2", "С");
                UiDriver.Pick(underg, 0, "dgvcbUndergBreed3", "Б");
                UiDriver.Run(() => Call(form, "bSave_Click", form, EventArgs.Empty));
                UiDriver.Run(() => Call(form, "bSave_Click", form, EventArgs.Empty));
                // The formula joins each coefficient with its species short title: 6 pine 'С' and
                // 4 birch 'Б' give "6С4Б". string_agg would add a space-separated second value if
                // the two saves had written two rows.
                Assert.Equal("6С4Б", TestDb.Scalar("select string_agg(formula, ' ') from t_wood_floor where taxation_isolated = @p0 and type_floor = '52aebf9b-0d14-4979-89f9-97c3cba7e817'", q.Plot));
            }
            finally { form.Close(); }
        }

        [Fact]
        public void DeletedPlotLeavesTheDatabaseWithItsRows()
        {
            var q = new Quarter();
            Guid floor = Ins("insert into t_wood_floor(taxation_isolated, type_floor) values (@p0, @p1)", q.Plot, new Guid(FirstFloor));
            Ins("insert into t_breed_wood_floor(wood_floor, rate, forestspecies) values (@p0, 10, @p1)", floor, q.PineKey);
            Ins("insert into t_23_features_of_isolated(isolat) values (@p0)", q.Plot);
            var form = Open();
            try
            {
                var tree = (TreeView)Field(form, "tvQuartTax");
                TreeNode quarter = QuarterNode(form, q);
                quarter.Expand();
                // The first child node is plot 1, the plot the delete handler acts on.
                tree.SelectedNode = quarter.Nodes[0];

                // The handler asks for confirmation; answering Yes lets the deletion go ahead.
                var boxes = UiDriver.Run(() => Call(form, "toolStripMenuItem1_Click", form, EventArgs.Empty), answer: DialogResult.Yes).Captions;

                Assert.Equal(new[] { "Подтверждение удаления выдела" }, boxes);
                // The plot node disappears from the tree as well as from the database.
                Assert.Empty(quarter.Nodes);
                // The plot, its species rows and its section 23 rows are all gone after the
                // delete.
                Assert.Equal(0L, Count("select count(*) from t_taxationisolated where primarykey = @p0", q.Plot));
                Assert.Equal(0L, Count("select count(*) from t_breed_wood_floor where wood_floor = @p0", floor));
                Assert.Equal(0L, Count("select count(*) from t_23_features_of_isolated where isolat = @p0", q.Plot));
            }
            finally { form.Close(); }
        }

        [Fact]
        public void AddedQuarterAppearsInTheTree()
        {
            var q = new Quarter();
            var form = Open();
            fAddQuart add = null;
            try
            {
                // The handler shows fAddQuart without blocking; DoEvents lets the dialog appear in
                // OpenForms.
                Call(form, "добавитьКварталToolStripMenuItem_Click", form, EventArgs.Empty);
                Application.DoEvents();
                add = Application.OpenForms.OfType<fAddQuart>().Single();
                // Uses the Quarter's district, so the new quarter is placed in a district known to
                // exist.
                Guid district = (Guid)TestDb.Scalar("select forestdistrict from t_forestquarter where primarykey = @p0", q.Key);
                ((ComboBox)Field(add, "cbForesty")).SelectedValue = district.ToString();
                ((ComboBox)Field(add, "cbCatProt")).SelectedValue = Exploitative;
                ((TextBox)Field(add, "tbNumber")).Text = "12";
                // Adding inserts quarter 12; the checks below show it also refreshes the main tree
                // and disposes the dialog.
                Call(add, "bAdd_Click", add, EventArgs.Empty);

                Guid quarter = (Guid)TestDb.Scalar("select primarykey from t_forestquarter where forestdistrict = @p0 and number = 12", district);
                var tree = (TreeView)Field(form, "tvQuartTax");
                // The new quarter's node name follows the same pattern as Quarter.NodeName.
                TreeNode node = tree.Nodes.Cast<TreeNode>().Single(n => n.Name == "('" + quarter + "','" + Exploitative + "')");
                Assert.Contains("кв. 12", node.Text);
                Assert.True(add.IsDisposed);
            }
            finally { form.Close(); }
        }

        /// <summary>Opens plot 1 of a new quarter, lets fill set its cells, saves; returns the message box captions.</summary>
        static List<string> SaveRule(Action<TaxAddForm, Quarter> fill, out Quarter q, out string errMess)
        {
            // A fresh quarter for every call, so each rule test starts from a plot 1 whose area is
            // still null.
            q = new Quarter();
            var form = Open();
            try
            {
                OpenPlot(form, q, 1);
                fill(form, q);
                // Only one save; the captions tell a warning apart from a successful save.
                var boxes = UiDriver.Run(() => Call(form, "bSave_Click", form, EventArgs.Empty)).Captions;
                // Reads the form's accumulated validation text before the finally block closes the
                // form.
                errMess = (string)Field(form, "ErrMess");
                return boxes;
            }
            finally { form.Close(); }
        }

        static object PlotArea(Quarter q)
        {
            // DBNull here means the save never wrote the plot.
            return TestDb.Scalar("select area from t_taxationisolated where primarykey = @p0", q.Plot);
        }

        [Fact]
        public void ForestPlotNeedsForestTypeAndConditions()
        {
            Quarter q; string err;
            // Only the area is set; forest type and conditions stay empty.
            var boxes = SaveRule((f, p) => Grid(f, "dgvMaket1").Rows[0].Cells["dgvtbArea"].Value = "2", out q, out err);
            Assert.Equal(new[] { "Предупреждение" }, boxes);
            Assert.Contains("Тип леса не указан", err);
            Assert.Contains("ТЛУ не указан", err);
            // The warning stops the save, so the area stays null.
            Assert.Equal(DBNull.Value, PlotArea(q));
        }

        [Fact]
        public void BonitetMustBeAllowedForForestTypeAndConditions()
        {
            Quarter q; string err;
            // Bonitet 1 is outside the '2, 3' allowed for this type and conditions.
            var boxes = SaveRule((f, p) => { FillForest(f, p, "2"); Grid(f, "dgvMaket3").Rows[0].Cells["dgvcbBonability"].Value = "1"; }, out q, out err);
            Assert.Equal(new[] { "Предупреждение" }, boxes);
            Assert.Contains("Бонитет не соотвествует ТЛУ и Типу леса", err);
            Assert.Equal(DBNull.Value, PlotArea(q));
        }

        [Fact]
        public void UndergrowthDensityAndAgeHaveLimits()
        {
            Quarter q; string err;
            var boxes = SaveRule((f, p) =>
            {
                FillForest(f, p, "2");
                // 10.5 is above the limit of 10, and age 41 above the limit of 40; both messages
                // come in one warning.
                Grid(f, "dgvMaket31").Rows[0].Cells["dgvtbTrunkCount"].Value = "10.5";
                Grid(f, "dgvMaket31").Rows[0].Cells["dgvtbUndergAge"].Value = "41";
            }, out q, out err);
            Assert.Equal(new[] { "Предупреждение" }, boxes);
            Assert.Contains("Густота подроста больше 10 тыс.", err);
            Assert.Contains("Возраст подроста больше 40", err);
        }

        [Fact]
        public void AreaIsRequired()
        {
            Quarter q; string err;
            // All forest fields are filled but the area is left empty.
            var boxes = SaveRule((f, p) => FillForest(f, p, ""), out q, out err);
            Assert.Equal(new[] { "Предупреждение" }, boxes);
            Assert.Contains("Площадь не указана", err);
        }

        [Fact]
        public void NonForestLandSkipsForestChecksAndStoresNoForestFields()
        {
            Quarter q; string err;
            var boxes = SaveRule((f, p) =>
            {
                Grid(f, "dgvMaket1").Rows[0].Cells["dgvtbArea"].Value = "2";
                // Picks the non-forest category by its name.
                UiDriver.Pick(Grid(f, "dgvMaket1"), 0, "dgvcbLandCategory", "Пашня");
                // Bonitet 1 would fail the forest check, so a successful save shows that the check
                // was skipped.
                Grid(f, "dgvMaket3").Rows[0].Cells["dgvcbBonability"].Value = "1";
            }, out q, out err);
            // err becomes the failure message, so a rejected save shows its validation text.
            Assert.True(boxes.SequenceEqual(new[] { "Сохранение" }), err);
            Assert.Equal(2m, (decimal)PlotArea(q));
            // Bondability stays null even though 1 was entered.
            Assert.Equal(DBNull.Value, TestDb.Scalar("select bondability from t_taxationisolated where primarykey = @p0", q.Plot));
        }
    }
}
