/*
 * Opens the plot card TaxIsolform on the test database and drives it as a user would: setting grid
 * cells and text boxes, picking list entries, and invoking private handlers such as bSave_Click,
 * validate, the key handler and the menu handlers by reflection. The static constructor adds
 * reference rows with fixed keys. NewPlot and BarePlot insert a fresh plot per test, so tests
 * share no plot data. Message boxes are answered by a polling timer, results are checked in the
 * reopened card and directly in the tables, and each test closes all forms in finally after
 * clearing isDataChange so closing does not stop on the save question.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace ZaldeTro.Tests
{
    /// <summary>The plot card, opened as the program opens it: Data.CurId = plot key, new TaxIsolform(), Show.</summary>
    public class TaxIsolformTests
    {
        const string Forest = "7d3acc89-245c-45b3-8e5e-ddd7b8ffe323";       // land category 1101
        const string FirstFloor = "cab413b1-36d4-447d-b360-1147c39d618c";   // layer code 1
        const string Exploitation = "d2b5dda1-d3d2-4374-9277-72425b60d28e"; // category of protection
        /// <summary>
        /// Fixed species keys, so stored forestspecies values can be compared with them.
        /// </summary>
        static readonly Guid Pine = new Guid("a0000000-0000-0000-0000-000000000001");
        static readonly Guid Spruce = new Guid("a0000000-0000-0000-0000-000000000002");
        static readonly Guid Larch = new Guid("a0000000-0000-0000-0000-000000000003");
        static readonly Guid Birch = new Guid("a0000000-0000-0000-0000-000000000004");
        static readonly Guid Fir = new Guid("a0000000-0000-0000-0000-000000000005");
        static readonly Guid TypeOfForest = new Guid("a0000000-0000-0000-0000-000000000011");
        static readonly Guid Conditions = new Guid("a0000000-0000-0000-0000-000000000012");
        static readonly Guid Work = new Guid("a0000000-0000-0000-0000-000000000021");
        static readonly Guid NonForest = new Guid("a0000000-0000-0000-0000-000000000031");

        /// <summary>
        /// Runs once before the class's first test; the conflict clauses and the NOT EXISTS guard
        /// leave rows that already exist as they are.
        /// </summary>
        static TaxIsolformTests()
        {
            // Five species with codes 1 to 5, four of them of type 'Хвойное' and birch
            // 'Мягколиственное'.
            TestDb.Scalar(@"INSERT INTO t_forestspecies (primarykey, code, name, shorttitle, type) VALUES
                (@p0, 1, 'Сосна', 'С', 'Хвойное'), (@p1, 2, 'Ель', 'Е', 'Хвойное'),
                (@p2, 3, 'Лиственница', 'Л', 'Хвойное'), (@p3, 4, 'Береза', 'Б', 'Мягколиственное'),
                (@p4, 5, 'Пихта', 'П', 'Хвойное') ON CONFLICT DO NOTHING",
                Pine, Spruce, Larch, Birch, Fir);
            // Links the type of forest and conditions with bondability '2, 3', the set the
            // validation test checks bonitet against; the swamp type gets a fresh key on each run,
            // and NewPlot's lookup takes one of the code-3 rows with LIMIT 1.
            TestDb.Scalar(@"INSERT INTO t_typeofforest (primarykey, code, name) VALUES (@p0, 1, 'Сбр') ON CONFLICT DO NOTHING;
                INSERT INTO t_typeofforestconditions (primarykey, code, name) VALUES (@p1, 1, 'А2') ON CONFLICT DO NOTHING;
                INSERT INTO t_type_of_forest_and_conditions (type_of_forest, type_of_forest_condition, bondability)
                    SELECT @p0, @p1, '2, 3' WHERE NOT EXISTS (SELECT 1 FROM t_type_of_forest_and_conditions WHERE type_of_forest = @p0);
                INSERT INTO t_kindofwork (primarykey, code, name) VALUES (@p2, 100, 'Рубка ухода') ON CONFLICT DO NOTHING;
                INSERT INTO t_land_category (primarykey, code, name) VALUES (@p3, 2101, 'Пашня') ON CONFLICT DO NOTHING;
                INSERT INTO t_type_of_swamp (primarykey, code, name) VALUES (uuid_generate_v4(), 3, 'Верховое')",
                TypeOfForest, Conditions, Work, NonForest);
        }

        /// <summary>A forest plot of quarter 12 with a first layer of pine, a measure and a swamp section.</summary>
        static string NewPlot(int number)
        {
            // New keys for the plot and its layer, so parallel or repeated runs never collide.
            Guid plot = Guid.NewGuid(), floor = Guid.NewGuid();
            // Each call adds its own forestry, district and quarter 12 with fresh keys (@p2 to
            // @p4). The forest plot gets bondability '2', formula 10С, pine as main species and
            // clutter stock 4, with its protection category looked up by code 120900. It also gets
            // a first layer 10С with one pine row at rate 10, a measure at 15 percent and a swamp
            // section at 30 percent. "Age" and "order" are quoted as column names.
            TestDb.Scalar(@"INSERT INTO t_foresty (primarykey, name) VALUES (@p2, 'Лесничество А');
                INSERT INTO t_foresty (primarykey, name, hierarchy) VALUES (@p3, 'Участковое Б', @p2);
                INSERT INTO t_forestquarter (primarykey, number, forestdistrict) VALUES (@p4, 12, @p3);
                INSERT INTO t_taxationisolated (primarykey, number, forestquarter, area, land_category, bondability, forestformula,
                    typeofforest, typeofforestconditions, predominantbreed, forestgroup, categoryofprotection, stockofclutter)
                VALUES (@p0, @p5, @p4, 2.5, @p6, '2', '10С', @p7, @p8, @p9, '34e79b53-f54f-4a03-a704-6208cd8380da',
                    (SELECT primarykey FROM t_categoryofprotection WHERE code = 120900), 4);
                INSERT INTO t_wood_floor (primarykey, taxation_isolated, type_floor, formula, ""Age"", hight, diametr, completeness, stockof1hectare)
                VALUES (@p1, @p0, @p10, '10С', 60, 20, 24, 0.7, 250);
                INSERT INTO t_breed_wood_floor (wood_floor, forestspecies, rate, grade, age, height, diameter) VALUES (@p1, @p9, 10, 1, 60, 20, 24);
                INSERT INTO t_economicmeasuresisolated (isolated, kind, ""order"", percent) VALUES (@p0, @p11, 1, 15);
                INSERT INTO t_19_swamp (isolat, type_of_swamp, percent) VALUES (@p0, (SELECT primarykey FROM t_type_of_swamp WHERE code = 3 LIMIT 1), 30);",
                plot, floor, Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), number, new Guid(Forest), TypeOfForest, Conditions, Pine,
                new Guid(FirstFloor), Work);
            // Returned as a string because Data.CurId holds the key as text.
            return plot.ToString();
        }

        static TaxIsolform Open(string plot)
        {
            // The card loads the plot named by Data.CurId, so it is set before the constructor
            // runs.
            TestDb.Use();
            Data.CurId = plot;
            TaxIsolform card = new TaxIsolform();
            card.Show();
            Application.DoEvents();
            return card;
        }

        static T Field<T>(object card, string name)
        {
            // Looks only on TaxIsolform's own non-public instance fields.
            return (T)typeof(TaxIsolform).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(card);
        }

        static object Call(object card, string method, params object[] args)
        {
            // An exception thrown inside the handler reaches the caller wrapped in
            // TargetInvocationException, which NewLayerIsInsertedOnSave expects.
            return typeof(TaxIsolform).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(card, args);
        }

        static DataGridView Grid(TaxIsolform card, string name)
        {
            return Field<DataGridView>(card, name);
        }

        /// <summary>Clicks the given button of the next message box; returns a function giving its text afterwards.</summary>
        static Func<string> Answer(string button)
        {
            // Stays null if no message box appeared before the returned function is called; a test
            // uses that to check that no box was shown.
            string text = null;
            // A message box blocks the caller in its own loop, where this timer still ticks every
            // 100 ms.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The box is matched by type name; until it appears each tick returns without
                // doing anything.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null)
                    return;
                timer.Stop();
                // The box text is read from a private field before the click closes the box.
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                // First throws if the box has no button with that exact text.
                box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            };
            timer.Start();
            // Calling the returned function stops and disposes the timer, so an unanswered Answer
            // cannot click a box raised later.
            return () => { timer.Stop(); timer.Dispose(); return text; };
        }

        static void CloseAll()
        {
            // ToList copies the open forms first, because closing one removes it from the live
            // collection.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f is TaxIsolform)
                    typeof(TaxIsolform).GetField("isDataChange", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, false);
                f.Close();
            }
        }

        [Fact]
        public void OpenShowsLayersSpeciesMeasuresAndSections()
        {
            string plot = NewPlot(5);
            TaxIsolform card = Open(plot);
            try
            {
                // The title joins forestry, district, quarter and plot number from the rows
                // NewPlot inserted.
                Assert.Equal("Лесничество: Лесничество А Участковое Б Кв. № 12 Выд. № 5", card.Text);
                // Replace lets the check pass whether the area shows a point or a comma as decimal
                // separator.
                Assert.Equal("2,5", Grid(card, "dgvMaket1").Rows[0].Cells[1].Value.ToString().Replace(".", ","));
                // The land category cell shows the name for the stored key.
                Assert.Equal("Покрытые лесной растительностью", Grid(card, "dgvMaket1").Rows[0].Cells[3].FormattedValue);
                DataGridView floors = Grid(card, "dgvWoodFloor");
                Assert.Equal("10С", floors.Rows[0].Cells["dgvtbWoodFloorFormul"].Value);
                // Making the layer row current fills dgvBreed with that layer's species.
                floors.CurrentCell = floors.Rows[0].Cells["dgvtbWoodFloorFormul"];
                Assert.Equal("Сосна", Grid(card, "dgvBreed").Rows[0].Cells["dgvcbBreed"].FormattedValue);
                Assert.Equal("Рубка ухода", Grid(card, "dgvMeasure1").Rows[0].Cells["dgvcbMeasure1"].FormattedValue);
                // The swamp section shows its section number 19 in column 0 and its percent 30 in
                // column 5.
                Assert.Equal("19", Grid(card, "dgvDopMaket").Rows[0].Cells[0].Value);
                Assert.Equal("30", Grid(card, "dgvDopMaket").Rows[0].Cells[5].Value);
                // Loading alone does not count as a change.
                Assert.False(Field<bool>(card, "isDataChange"));
            }
            finally { CloseAll(); }
        }

        static string BarePlot(int number)
        {
            Guid plot = Guid.NewGuid();
            // Only number, area and forest land category: no quarter, layers or sections, so what
            // a paste or template brings in is easy to count.
            TestDb.Scalar("INSERT INTO t_taxationisolated (primarykey, number, area, land_category) VALUES (@p0, @p1, 1.0, @p2)",
                plot, number, new Guid(Forest));
            return plot.ToString();
        }

        static void Set(TaxIsolform card, string grid, string column, object value)
        {
            // Always row 0 of the named grid.
            Grid(card, grid).Rows[0].Cells[column].Value = value;
        }

        [Fact]
        public void EditAndSaveIsSeenAfterReopening()
        {
            string plot = NewPlot(6);
            TaxIsolform card = Open(plot);
            try
            {
                Set(card, "dgvMaket1", "dgvtbArea", "3.7");
                Set(card, "dgvWoodFloor", "dgvtbWoodFloorHeight", "21");
                Field<TextBox>(card, "tbStockOfClutterLi").Text = "6";
                Field<TextBox>(card, "tbStockOfDeadtree").Text = "9";
                DataGridView sections = Grid(card, "dgvDopMaket");
                // a section row that fails to save keeps its stored record and says why
                sections.CurrentCell = sections.Rows[0].Cells[1];
                // "x" is not a valid value for the section's list cell.
                sections.Rows[0].Cells[1].Value = "x";
                Func<string> failure = Answer("OK");
                // Moving to another row is what saves the edited section row; the failure box it
                // raises is answered OK.
                sections.CurrentCell = sections.Rows[1].Cells[1];
                Assert.NotNull(failure());
                // The stored percent is still 30 after the failed row save.
                Assert.Equal(30, TestDb.Scalar("SELECT percent FROM t_19_swamp WHERE isolat = @p0", new Guid(plot)));
                // Corrected to 3, the code of the seeded swamp type, then the percent is changed
                // to 40.
                sections.Rows[0].Cells[1].Value = "3";
                sections.CurrentCell = sections.Rows[0].Cells[5];
                sections.Rows[0].Cells[5].Value = "40";
                sections.CurrentCell = sections.Rows[1].Cells[5];
                Func<string> message = Answer("OK");
                // Sender and args are unused by the save, so null is passed for both.
                Call(card, "bSave_Click", null, null);
                Assert.Equal("Данные успешно сохранены", message());
                Assert.False(Field<bool>(card, "isDataChange"));
                card.Close();

                card = Open(plot);
                Assert.Equal("3.7", Grid(card, "dgvMaket1").Rows[0].Cells["dgvtbArea"].Value);
                Assert.Equal("21", Grid(card, "dgvWoodFloor").Rows[0].Cells["dgvtbWoodFloorHeight"].Value);
                // Clutter stock 4 from NewPlot comes back unchanged next to the new values 6 and
                // 9.
                Assert.Equal("4", Field<TextBox>(card, "tbStockOfClutter").Text);
                Assert.Equal("6", Field<TextBox>(card, "tbStockOfClutterLi").Text);
                Assert.Equal("9", Field<TextBox>(card, "tbStockOfDeadtree").Text);
                Assert.Equal("3", Grid(card, "dgvDopMaket").Rows[0].Cells[1].Value);
                Assert.Equal("40", Grid(card, "dgvDopMaket").Rows[0].Cells[5].Value);
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void ClosingWithUnsavedChangesAsks()
        {
            string plot = NewPlot(7);
            TaxIsolform card = Open(plot);
            try
            {
                Field<TextBox>(card, "tbStockOfDeadtree").Text = "11";
                // Answering No closes the card without saving.
                Func<string> message = Answer("No");
                card.Close();
                Assert.Equal("Cохранить изменения?", message());
                Assert.True(card.IsDisposed);
                // stockofdeadtree was never set in NewPlot, so it stays NULL.
                Assert.Equal(DBNull.Value, TestDb.Scalar("SELECT stockofdeadtree FROM t_taxationisolated WHERE primarykey = @p0", new Guid(plot)));
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void CodeValueSwitchesListsBetweenCodesAndNames()
        {
            TaxIsolform card = Open(NewPlot(8));
            try
            {
                DataGridViewCell land = Grid(card, "dgvMaket1").Rows[0].Cells["dgvcbLandCategory"];
                DataGridViewCell breed = Grid(card, "dgvMaket3").Rows[0].Cells["dgvcbPredomBreed"];
                // First click shows codes in the lists, second click returns to names.
                Call(card, "bCodeValue_Click", null, EventArgs.Empty);
                Assert.Equal("1101", land.FormattedValue);
                Assert.Equal("С", breed.FormattedValue);
                // The protection category shows 120900, the code NewPlot used to look it up.
                Assert.Equal("120900", Field<ComboBox>(card, "cbCatProt").Text);
                Call(card, "bCodeValue_Click", null, EventArgs.Empty);
                Assert.Equal("Покрытые лесной растительностью", land.FormattedValue);
                Assert.Equal("Сосна", breed.FormattedValue);
                // Switching between codes and names does not count as a change.
                Assert.False(Field<bool>(card, "isDataChange"));
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void ExploitationForestGroupFixesAndHidesCategoryOfProtection()
        {
            TaxIsolform card = Open(NewPlot(9));
            try
            {
                ComboBox group = Field<ComboBox>(card, "cbForestGroup"), category = Field<ComboBox>(card, "cbCatProt");
                Assert.True(category.Visible);
                // Forest group index 1 sets the protection category to the exploitation key and
                // hides the box and its label.
                group.SelectedIndex = 1;
                Assert.Equal(Exploitation, category.SelectedValue);
                Assert.False(category.Visible);
                Assert.False(Field<Label>(card, "lcbCatProt").Visible);
                Assert.True(Field<bool>(card, "isDataChange"));
                group.SelectedIndex = 0;
                // Back at index 0, the category resets to the first item and is shown again.
                Assert.Equal(0, category.SelectedIndex);
                Assert.True(category.Visible);
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void CopyAndPasteCarriesPlotDataToAnother()
        {
            string source = NewPlot(10), target = BarePlot(11);
            TaxIsolform card = Open(source);
            try
            {
                // nothing is pasted before a plot is copied
                Data.CopyIsolPrymarykey = null;
                // Ctrl+V and the menu's paste item both leave the card open while no plot is
                // copied.
                Call(card, "TaxIsolform_KeyDown", card, new KeyEventArgs(Keys.Control | Keys.V));
                Call(card, "cmsCopyPast_ItemClicked", null, new ToolStripItemClickedEventArgs(Field<ToolStripMenuItem>(card, "tsmiPaste")));
                Assert.False(card.IsDisposed);
                // Ctrl+C stores the open plot's key as the one to paste.
                Call(card, "TaxIsolform_KeyDown", card, new KeyEventArgs(Keys.Control | Keys.C));
                Assert.Equal(source, Data.CopyIsolPrymarykey);
                card.Close();

                card = Open(target);
                // Pasting onto the target closes this card and opens a new one for the target.
                Call(card, "TaxIsolform_KeyDown", card, new KeyEventArgs(Keys.Control | Keys.V));
                Application.DoEvents();
                Assert.True(card.IsDisposed);
                // The single card not yet disposed is the reopened one.
                TaxIsolform reopened = Application.OpenForms.OfType<TaxIsolform>().Single(f => !f.IsDisposed);
                Assert.EndsWith("Выд. № 11", reopened.Text);
                Assert.Equal("10С", Grid(reopened, "dgvMaket1").Rows[0].Cells["dgvtbForFormula"].Value);
                Assert.Equal("10С", Grid(reopened, "dgvWoodFloor").Rows[0].Cells["dgvtbWoodFloorFormul"].Value);
                // The target has one swamp row copied from the source section.
                Assert.Equal(1L, TestDb.Scalar("SELECT count(*) FROM t_19_swamp WHERE isolat = @p0", new Guid(target)));
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void TemplateIsCreatedAppliedAndDeleted()
        {
            string source = NewPlot(12), target = BarePlot(13);
            TaxIsolform card = Open(source);
            try
            {
                Field<TextBox>(card, "tbTemplateName").Text = "Сосняк брусничный";
                Func<string> message = Answer("OK");
                // Saves the open plot's data as a named template.
                Call(card, "bSaveTemplate_Click", null, EventArgs.Empty);
                Assert.Equal("Данные успешно сохранены", message());
                // cbTemplate items are DataRowViews whose VALUE column holds the template name.
                Assert.Contains("Сосняк брусничный", Field<ComboBox>(card, "cbTemplate").Items.Cast<System.Data.DataRowView>().Select(r => r["VALUE"].ToString()));
                card.Close();

                card = Open(target);
                ComboBox templates = Field<ComboBox>(card, "cbTemplate");
                templates.Text = "Сосняк брусничный";
                // Applying a template closes the card and reopens it on the target, as pasting
                // does.
                Call(card, "bApply_Click", null, EventArgs.Empty);
                Application.DoEvents();
                TaxIsolform reopened = Application.OpenForms.OfType<TaxIsolform>().Single(f => !f.IsDisposed);
                Assert.Equal("10С", Grid(reopened, "dgvWoodFloor").Rows[0].Cells["dgvtbWoodFloorFormul"].Value);
                // The measure percent 15 from the source plot comes through the template.
                Assert.Equal(15, TestDb.Scalar("SELECT percent FROM t_economicmeasuresisolated WHERE isolated = @p0", new Guid(target)));

                templates = Field<ComboBox>(reopened, "cbTemplate");
                ContextMenuStrip menu = Field<ContextMenuStrip>(reopened, "cmsDelTemp");
                // With no template chosen, delete shows "Выберите шаблон" and removes nothing.
                templates.SelectedIndex = -1;
                message = Answer("OK");
                Call(reopened, "cmsDelTemp_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items[0]));
                Assert.Equal("Выберите шаблон", message());
                templates.Text = "Сосняк брусничный";
                Call(reopened, "cmsDelTemp_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items[0]));
                // The template row is gone from the table and its name from the combo list.
                Assert.Equal(0L, TestDb.Scalar("SELECT count(*) FROM template_taxationisolated WHERE name = 'Сосняк брусничный'"));
                Assert.Equal(-1, templates.FindStringExact("Сосняк брусничный"));
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void ShowOnMapSendsThePlotToTheMapPort()
        {
            string plot = NewPlot(14);
            // The card sends to loopback port 57780, so the listener has to be started before the
            // click or the connection is refused.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 57780);
            listener.Start();
            // Accepts one connection on a worker thread, reads one chunk of up to 4096 bytes as
            // UTF-8 and replies "ok"; a longer message or one split across packets would be cut
            // short.
            Task<string> received = Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    byte[] buf = new byte[4096];
                    int n = client.GetStream().Read(buf, 0, buf.Length);
                    client.GetStream().Write(Encoding.UTF8.GetBytes("ok"), 0, 2);
                    return Encoding.UTF8.GetString(buf, 0, n);
                }
            });
            TaxIsolform card = Open(plot);
            try
            {
                Call(card, "bShowMap_Click", null, EventArgs.Empty);
                // Fails if nothing arrives within 5 seconds.
                Assert.True(received.Wait(5000));
                // The message is a file path; the file holds the header "&isolateds" and the plot
                // key, the same layout as the selection files with another header.
                Assert.EndsWith("mapguid_.mpr", received.Result);
                Assert.Equal(new[] { "&isolateds", plot }, File.ReadAllLines(received.Result));
            }
            finally { listener.Stop(); CloseAll(); }
        }

        [Fact]
        public void ForestLandNeedsForestTypeAndAnAllowedBonitet()
        {
            TaxIsolform card = Open(NewPlot(15));
            try
            {
                // The plot from NewPlot passes as it is.
                Assert.True((bool)Call(card, "validate"));
                // undergrowth height with no layer height has nothing to compare against
                Set(card, "dgvMaket31", "dgvtbUndergHeight", "2");
                // Clearing the layer height leaves the undergrowth height of 2 with nothing to
                // compare against.
                Set(card, "dgvWoodFloor", "dgvtbWoodFloorHeight", null);
                Assert.True((bool)Call(card, "validate"));
                // Bonitet 5 is outside the '2, 3' linked to the seeded type of forest and
                // conditions; 3 below is inside it.
                Set(card, "dgvMaket3", "dgvcbBonability", "5");
                Assert.False((bool)Call(card, "validate"));
                Assert.Contains("Бонитет не соотвествует ТЛУ и Типу леса", Field<string>(card, "ErrMess"));
                Set(card, "dgvMaket3", "dgvcbBonability", "3");
                Set(card, "dgvMaket3", "dgvcbTypeOfForest", "");
                Assert.False((bool)Call(card, "validate"));
                // The missing forest type is also marked on the cell itself.
                Assert.Equal("Тип леса не указан", Grid(card, "dgvMaket3").Rows[0].Cells["dgvcbTypeOfForest"].ErrorText);
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void NonForestLandLocksLayersAndNeedsNoForestType()
        {
            string plot = NewPlot(16);
            // Moves the plot to the non-forest land category added by the static constructor.
            TestDb.Scalar("UPDATE t_taxationisolated SET land_category = @p1 WHERE primarykey = @p0", new Guid(plot), NonForest);
            TaxIsolform card = Open(plot);
            try
            {
                // Non-forest land disables the layers grid, which then holds a single row.
                Assert.False(Grid(card, "dgvWoodFloor").Enabled);
                Assert.Equal(1, Grid(card, "dgvWoodFloor").Rows.Count);
                Assert.True((bool)Call(card, "validate"));
                // UiDriver.Pick chooses the list entry by its shown text.
                UiDriver.Pick(Grid(card, "dgvMaket1"), 0, "dgvcbLandCategory", "Покрытые лесной растительностью");
                Assert.True(Grid(card, "dgvWoodFloor").Enabled);
                Assert.False((bool)Call(card, "validate"));
                Assert.Contains("Тип леса не указан", Field<string>(card, "ErrMess"));
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void PlotWithoutLandCategoryOrLinearObjectSizesOpensAndSaves()
        {
            string plot = NewPlot(20);
            // No land category, plus a linear-object section row with every size left empty.
            TestDb.Scalar("UPDATE t_taxationisolated SET land_category = NULL WHERE primarykey = @p0; INSERT INTO t_13_linar_objects (isolat) VALUES (@p0)", new Guid(plot));
            TaxIsolform card = null;
            Assert.Empty(UiDriver.Run(() => card = Open(plot)).Closed);  // no error window
            try
            {
                // The linear-object section shows its number 13.
                Assert.Equal("13", Grid(card, "dgvDopMaket").Rows[0].Cells[0].Value);
                // With no land category the layers grid is disabled, as for non-forest land.
                Assert.False(Grid(card, "dgvWoodFloor").Enabled);
                Func<string> message = Answer("OK");
                Call(card, "bSave_Click", null, null);
                Assert.Equal("Данные успешно сохранены", message());
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void SpeciesOfOneGroupAreAllRankedSpruceBeforeFir()
        {
            string plot = NewPlot(17);
            TaxIsolform card = Open(plot);
            try
            {
                DataGridView floors = Grid(card, "dgvWoodFloor"), breeds = Grid(card, "dgvBreed");
                // Selects the layer whose species are edited below.
                floors.CurrentCell = floors.Rows[0].Cells["dgvtbWoodFloorFormul"];
                // Coefficients end up Fir 4, Spruce 4, Larch 2, Pine blank, Birch 0; the expected
                // grades are Spruce 1, Fir 2, Larch 3, Pine 4, Birch 5, so spruce comes first in
                // the tie at 4.
                UiDriver.Pick(breeds, 0, "dgvcbBreed", "Пихта");
                breeds.Rows[0].Cells["dgvtbCoeff"].Value = "4";
                // Rows hold the coefficient in column 2 and the species key in column 3, then age,
                // height and diameter.
                breeds.Rows.Add(new object[] { null, null, "4", Spruce.ToString(), "60", "20", "24", null });
                breeds.Rows.Add(new object[] { null, null, "2", Larch.ToString(), "60", "20", "24", null });
                // a blank coefficient is a zero share; a blank height or diameter has no ratio to check
                breeds.Rows.Add(new object[] { null, null, null, Pine.ToString(), "60", "", "24", null });
                breeds.Rows.Add(new object[] { null, null, "0", Birch.ToString(), "60", "20", null, null });
                Call(card, "dgvBreed_Leave", breeds, EventArgs.Empty);
                Call(card, "dgvBreed_Leave", breeds, EventArgs.Empty);  // leaving again stores no second row
                string grade = "SELECT grade FROM t_breed_wood_floor b JOIN t_wood_floor w ON w.primarykey = b.wood_floor " +
                    "WHERE w.taxation_isolated = @p0 AND b.forestspecies = @p1";
                Assert.Equal(1, TestDb.Scalar(grade, new Guid(plot), Spruce));
                Assert.Equal(2, TestDb.Scalar(grade, new Guid(plot), Fir));
                Assert.Equal(3, TestDb.Scalar(grade, new Guid(plot), Larch));
                Assert.Equal(4, TestDb.Scalar(grade, new Guid(plot), Pine));
                Assert.Equal(5, TestDb.Scalar(grade, new Guid(plot), Birch));
                // Five rows for five species: the second leave stored nothing extra.
                Assert.Equal(5L, TestDb.Scalar("SELECT count(*) FROM t_breed_wood_floor b JOIN t_wood_floor w ON w.primarykey = b.wood_floor WHERE w.taxation_isolated = @p0", new Guid(plot)));
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void PickedListEntriesAreSavedAsKeysAndShownAsNames()
        {
            string plot = NewPlot(18);
            TaxIsolform card = Open(plot);
            try
            {
                DataGridView floors = Grid(card, "dgvWoodFloor"), breeds = Grid(card, "dgvBreed"), stand = Grid(card, "dgvMaket3");
                // a list cell opened and left without a pick keeps its value
                foreach (string column in new[] { "dgvcbTypeOfForest", "dgvcbBonability" })
                {
                    object value = stand.Rows[0].Cells[column].Value;
                    stand.CurrentCell = stand.Rows[0].Cells[column];
                    // Opens the list editor and ends the edit without choosing anything.
                    stand.BeginEdit(true);
                    stand.EndEdit();
                    Assert.Equal(value, stand.Rows[0].Cells[column].Value);
                }
                UiDriver.Pick(stand, 0, "dgvcbPredomBreed", "Береза");
                UiDriver.Pick(floors, 0, "dgvcbWoodFloor", "Второй ярус");
                UiDriver.Pick(breeds, 0, "dgvcbBreed", "Лиственница");
                Func<string> message = Answer("OK");
                // Leaving the species grid after a pick raises no message box.
                Call(card, "dgvBreed_Leave", breeds, EventArgs.Empty);
                Assert.Null(message());
                message = Answer("OK");
                Call(card, "bSave_Click", null, null);
                Assert.Equal("Данные успешно сохранены", message());

                Assert.Equal("Береза", stand.Rows[0].Cells["dgvcbPredomBreed"].FormattedValue);
                // The main species is stored as the birch key, while the cell shows the name.
                Assert.Equal(Birch, TestDb.Scalar("SELECT predominantbreed FROM t_taxationisolated WHERE primarykey = @p0", new Guid(plot)));
                Assert.Equal("Второй ярус", TestDb.Scalar("SELECT t.name FROM t_wood_floor w JOIN t_type_of_wood_floor t ON t.primarykey = w.type_floor WHERE w.taxation_isolated = @p0", new Guid(plot)));
                Assert.Equal(Larch, TestDb.Scalar("SELECT b.forestspecies FROM t_breed_wood_floor b JOIN t_wood_floor w ON w.primarykey = b.wood_floor WHERE w.taxation_isolated = @p0", new Guid(plot)));
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void NewLayerIsInsertedOnSave()
        {
            string plot = NewPlot(19);
            TaxIsolform card = Open(plot);
            try
            {
                DataGridView floors = Grid(card, "dgvWoodFloor");
                // Picking on the new-row placeholder creates layer row 1.
                UiDriver.Pick(floors, floors.NewRowIndex, "dgvcbWoodFloor", "Второй ярус");
                DataGridViewRow layer = floors.Rows[1];
                layer.Cells["dgvtbWoodFloorAge"].Value = "30";
                layer.Cells["dgvtbWoodFloorHeight"].Value = "8";
                layer.Cells["dgvtbWoodFloorDiam"].Value = "8";
                layer.Cells["dgvtbWoodFloorCompl"].Value = "0.3";
                layer.Cells["dgvtbWoodFloorStoch1h"].Value = "40";
                Func<string> message = Answer("OK");
                Call(card, "bSave_Click", null, null);
                Assert.Equal("Данные успешно сохранены", message());
                // concat_ws joins the stored age, height, diameter, completeness and stock of the
                // code-2 layer for one comparison.
                Assert.Equal("30|8|8|0.3|40", TestDb.Scalar(@"SELECT concat_ws('|', ""Age"", hight, diametr, completeness, stockof1hectare) FROM t_wood_floor w
                    JOIN t_type_of_wood_floor t ON t.primarykey = w.type_floor WHERE w.taxation_isolated = @p0 AND t.code = 2", new Guid(plot)));

                // a layer whose insert fails on leaving the row is inserted once corrected
                int row = floors.Rows.Add();
                floors.Rows[row].Cells["dgvcbWoodFloor"].Value = layer.Cells["dgvcbWoodFloor"].Value;
                // Stock 2.5 makes the insert on leaving the row throw, which Invoke hands back
                // wrapped in TargetInvocationException.
                floors.Rows[row].Cells["dgvtbWoodFloorStoch1h"].Value = "2.5";
                Assert.Throws<TargetInvocationException>(() => Call(card, "dgvWoodFloor_RowLeave", floors, new DataGridViewCellEventArgs(0, row)));
                floors.Rows[row].Cells["dgvtbWoodFloorStoch1h"].Value = "25";
                message = Answer("OK");
                Call(card, "bSave_Click", null, null);
                Assert.Equal("Данные успешно сохранены", message());
                // One layer with stock 25: the failed insert left no row, and the save inserted
                // the corrected layer once.
                Assert.Equal(1L, TestDb.Scalar("SELECT count(*) FROM t_wood_floor WHERE taxation_isolated = @p0 AND stockof1hectare = 25", new Guid(plot)));
            }
            finally { CloseAll(); }
        }
    }
}
