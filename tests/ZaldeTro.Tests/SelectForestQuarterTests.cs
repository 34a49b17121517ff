/*
 * Drives the three report selection forms through their private handlers by reflection, against a
 * shared database that Seed fills once per process with a forestry, two districts, three quarters
 * and two plots. Tests set Data.ReportId (Open does it for the quarter form) and show the form.
 * They feed it quarters through .mpr selection files, either through a timer-answered file dialog
 * or through the recent-files menu. Then bReport_Click runs, and the tests check Data.Param,
 * Data.ReportId, the opened fReport or the Word description text. The constructor copies
 * Settings.Default.NamesQuar and Dispose restores it, closes any open form of the four form types
 * and deletes the temp folder.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;
using ZaldeTro.Properties;

namespace ZaldeTro.Tests
{
    /// <summary>
    /// Quarter, forestry and district selections for reports: fSelectForestQuarter,
    /// fSelectForesty, fSelectForestDistrict, on rows the tests enter.
    /// </summary>
    public class SelectForestQuarterTests : IDisposable
    {
        /// <summary>
        /// Lets Field, Click and the reflective method lookups reach private handlers and designer
        /// fields as well as public ones.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        /// <summary>
        /// Six hex characters of a fresh GUID, appended to seeded names so lookups by name pick out
        /// this run's forestry and districts among other rows of the shared database.
        /// </summary>
        static readonly string Tag = Guid.NewGuid().ToString("N").Substring(0, 6);
        /// <summary>
        /// Static so the keys survive between instances: xUnit builds a new instance per test,
        /// while Seed inserts only once.
        /// </summary>
        static Guid F, D, D2, Q1, Q2, Q3, P1;
        /// <summary>
        /// Set only after the last insert of Seed, so a Seed that throws part-way runs again in the
        /// next test.
        /// </summary>
        static bool seeded;
        /// <summary>
        /// One temp folder per run, since Tag is static; each instance creates it and Dispose
        /// deletes it with its files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "i6sel" + Tag);
        /// <summary>
        /// Opening and saving selections add paths to the user's recent list, so the list is copied
        /// here for Dispose to put back.
        /// </summary>
        readonly string[] recent;

        public SelectForestQuarterTests()
        {
            TestDb.Use();
            Seed();
            Directory.CreateDirectory(dir);
            recent = Settings.Default.NamesQuar.Cast<string>().ToArray();
        }

        public void Dispose()
        {
            // ToArray copies the collection first, because closing a form removes it from
            // Application.OpenForms and enumerating the live collection would then fail.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                if (f is fSelectForestQuarter || f is fSelectForesty || f is fSelectForestDistrict || f is fReport) f.Close();
            // Clear then AddRange restores exactly the copied list, dropping the temp paths the
            // test added; Save writes it back to the settings store.
            Settings.Default.NamesQuar.Clear();
            Settings.Default.NamesQuar.AddRange(recent);
            Settings.Default.Save();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// The appended returning clause makes the insert yield the new row's primarykey, which is
        /// unboxed as a Guid.
        /// </summary>
        static Guid Ins(string sql, params object[] args)
        {
            return (Guid)TestDb.Scalar(sql + " returning primarykey", args);
        }

        /// <summary>
        /// The table name is concatenated into the SQL and only the code is a parameter; the cast
        /// needs a row with that code to exist.
        /// </summary>
        static Guid Key(string table, int code)
        {
            return (Guid)TestDb.Scalar("select primarykey from " + table + " where code=@p0", code);
        }

        /// <summary>
        /// Forestry F with districts D (quarters 11 and 12) and D2 (quarter 13). Plot 1 of quarter 11
        /// is forest with two storeys (pine and birch, then spruce); plot 1 of quarter 12 is a
        /// clearing with single trees whose rate is not given.
        /// </summary>
        static void Seed()
        {
            // A second run would add another forestry with duplicate quarters 11 to 13, and the
            // keys in the static fields would change under running tests.
            if (seeded) return;
            F = Ins("insert into t_foresty(name) values(@p0)", "Лесничество " + Tag);
            // Districts are rows of the same t_foresty table linked to the forestry through
            // hierarchy; the district form lists D and D2 but not F, and the forestry form lists F
            // but not D.
            D = Ins("insert into t_foresty(name, hierarchy) values(@p0, @p1)", "Участковое А" + Tag, F);
            D2 = Ins("insert into t_foresty(name, hierarchy) values(@p0, @p1)", "Участковое Б" + Tag, F);
            Q1 = Ins("insert into t_forestquarter(number, forestdistrict) values(11, @p0)", D);
            Q2 = Ins("insert into t_forestquarter(number, forestdistrict) values(12, @p0)", D);
            Q3 = Ins("insert into t_forestquarter(number, forestdistrict) values(13, @p0)", D2);
            Guid pine = Ins("insert into t_forestspecies(code, name, shorttitle) values(1, 'Сосна', 'С')");
            Guid birch = Ins("insert into t_forestspecies(code, name, shorttitle) values(2, 'Берёза', 'Б')");
            Guid spruce = Ins("insert into t_forestspecies(code, name, shorttitle) values(3, 'Ель', 'Е')");
            Guid cat = new Guid("d2b5dda1-d3d2-4374-9277-72425b60d28e");
            // Stock 40000 is the figure the description splits by species rates; area 2.5 and
            // number 1 start the plot's printed line.
            P1 = Ins("insert into t_taxationisolated(number, forestquarter, area, land_category, categoryofprotection, bondability, " +
                     "completeness, stockof1hectare, stockofcommon, classofage, groupofage) values(1, @p0, 2.5, @p1, @p2, '2', 0.7, 200, 40000, 5, 'Спелые')",
                     Q1, Key("t_land_category", 1101), cat);
            // First layer (type code 1), formula 7С3Б; its species rows with rates 7 and 3 give
            // pine 40000 × 7 / 10 = 28000 and birch 40000 × 3 / 10 = 12000.
            Guid w1 = Ins("insert into t_wood_floor(taxation_isolated, type_floor, formula, hight) values(@p0, @p1, '7С3Б', 22)", P1, Key("t_type_of_wood_floor", 1));
            Ins("insert into t_breed_wood_floor(wood_floor, forestspecies, rate, grade, age, height, diameter, classofcommerchantability) values(@p0, @p1, 7, 1, 90, 22, 24, 1)", w1, pine);
            Ins("insert into t_breed_wood_floor(wood_floor, forestspecies, rate, grade, age, height, diameter, classofcommerchantability) values(@p0, @p1, 3, 2, 70, 20, 20, 2)", w1, birch);
            // Second layer (type code 2) with one spruce row at rate 10, which takes the whole
            // 40000.
            Guid w2 = Ins("insert into t_wood_floor(taxation_isolated, type_floor, formula, hight) values(@p0, @p1, '10Е', 12)", P1, Key("t_type_of_wood_floor", 2));
            Ins("insert into t_breed_wood_floor(wood_floor, forestspecies, rate, grade, age, height, diameter) values(@p0, @p1, 10, 1, 50, 12, 12)", w2, spruce);
            // The inner Ins creates a feature row and returns its key, which the outer insert
            // links to P1; the description prints this name on a line after the plot.
            Ins("insert into t_23_features_of_isolated(isolat, features_of_isolated) values(@p0, @p1)", P1, Ins("insert into t_features_of_isolated(name) values('Гнездовья птиц')"));
            // Numbered 1 like P1 but in quarter 12, so the description has to keep plots of
            // different quarters apart even with equal numbers.
            Guid p2 = Ins("insert into t_taxationisolated(number, forestquarter, area, land_category, categoryofprotection, stockofcommon) values(1, @p0, 1.0, @p1, @p2, 5)",
                          Q2, Key("t_land_category", 1202), cat);
            // Layer type code 9 with formula 'ед.С'; its pine row below has no rate column value.
            Guid w3 = Ins("insert into t_wood_floor(taxation_isolated, type_floor, formula, hight) values(@p0, @p1, 'ед.С', 24)", p2, Key("t_type_of_wood_floor", 9));
            Ins("insert into t_breed_wood_floor(wood_floor, forestspecies, grade, age, height, diameter) values(@p0, @p1, 1, 100, 24, 28)", w3, pine);
            seeded = true;
        }

        /// <summary>The form as the main window opens it: report id set, then new, Text, Show.</summary>
        static fSelectForestQuarter Open(byte reportId)
        {
            // The id is set before the constructor, in the order the summary gives; the
            // quarter-report test later relies on the form keeping this value.
            Data.ReportId = reportId;
            var f = new fSelectForestQuarter();
            f.Text = "Отчет";
            f.Show();
            // Lets Load and any queued messages run before the test touches the controls.
            Application.DoEvents();
            return f;
        }

        static T Field<T>(object o, string name)
        {
            // Climbs from the runtime type to the first class declaring the field, because
            // GetField does not return private fields declared on base classes.
            Type t = o.GetType();
            while (t.GetField(name, Any) == null) t = t.BaseType;
            return (T)t.GetField(name, Any).GetValue(o);
        }

        static void Click(object o, string handler)
        {
            Type t = o.GetType();
            while (t.GetMethod(handler, Any) == null) t = t.BaseType;
            // The form itself is passed as sender with empty args; a modal dialog shown by the
            // handler runs its own message loop, in which a timer from AnswerFileDialog can fire.
            t.GetMethod(handler, Any).Invoke(o, new object[] { o, EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>Answers the next open/save file dialog with the path, as a user typing it and pressing the button.</summary>
        static void AnswerFileDialog(string path)
        {
            // The dialog is modal and blocks the caller, so the answer comes from a WinForms timer
            // whose Tick runs inside the dialog's message loop, polling every 200 ms until the
            // dialog form shows up.
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // The dialog form is matched by type name only; every other open form is
                    // skipped.
                    if (f.GetType().Name != "DialogForm") continue;
                    // Stopped before answering so one call answers one dialog.
                    t.Stop();
                    // Reads private fields by reflection: the form's owner field gives the
                    // FileDialog, whose file-name box gets the path and whose open/save button is
                    // clicked.
                    var dlg = f.GetType().GetField("owner", Any).GetValue(f);
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dlg)).Text = path;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(dlg)).PerformClick();
                    return;
                }
            };
            t.Start();
        }

        /// <summary>A selection file as the main window's tree writes it.</summary>
        string SelectionFile(string name, params Guid[] quarters)
        {
            // The menu later shows the name without folder and extension, as the "два квартала"
            // check shows.
            string path = Path.Combine(dir, name + ".mpr");
            // Header line "&quarters" then one key per line in the order passed; the load test
            // shows the form orders the grid by quarter number, not by file order.
            File.WriteAllLines(path, new[] { "&quarters" }.Concat(quarters.Select(q => q.ToString())));
            return path;
        }

        /// <summary>Loads a file through the "Выборка" menu's recent list.</summary>
        internal static void LoadRecent(fSelectForestQuarter f, string path)
        {
            // Added only when absent, so the menu holds a single item for the path and Single
            // below does not throw.
            if (!Settings.Default.NamesQuar.Contains(path)) Settings.Default.NamesQuar.Add(path);
            var menu = Field<ToolStripMenuItem>(f, "сохранитьToolStripMenuItem");
            // DropDownOpening is raised by hand because the test relies on it to build the recent
            // items, each tagged with its full path.
            f.GetType().GetMethod("сохранитьToolStripMenuItem_DropDownOpening", Any).Invoke(f, new object[] { menu, EventArgs.Empty });
            menu.DropDownItems.Cast<ToolStripItem>().Single(i => (string)i.Tag == path).PerformClick();
            Application.DoEvents();
        }

        static string[] Keys(fSelectForestQuarter f)
        {
            // Column 0 of each grid row holds the quarter key.
            return Field<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
        }

        [Fact]
        public void SelectionIsLoadedSavedAndReloadedFromTheRecentList()
        {
            // Keys are written as 13, 12, 11 to check the loaded grid comes out as 11, 12, 13.
            string tree = SelectionFile("дерево", Q3, Q2, Q1);
            var f = Open(102);
            AnswerFileDialog(tree);
            // The click opens a file dialog, which the timer started just before answers.
            Click(f, "выбока3ToolStripMenuItem_Click");
            var grid = Field<DataGridView>(f, "dataGridView1");
            Assert.Equal(new[] { Q1, Q2, Q3 }.Select(q => q.ToString()), Keys(f));
            // Row 0 holds the key, forestry name, district name and the quarter title in that
            // column order.
            Assert.Equal(new object[] { Q1.ToString(), "Лесничество " + Tag, "Участковое А" + Tag, "Квартал №11" },
                         grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            // Loading through the dialog also records the file in the recent list.
            Assert.Contains(tree, Settings.Default.NamesQuar.Cast<string>());

            grid.Rows.RemoveAt(2);  // the user drops quarter 13
            string saved = Path.Combine(dir, "два квартала.mpr");
            AnswerFileDialog(saved);
            Click(f, "выбока1ToolStripMenuItem_Click");
            // The saved file has the same header and keeps grid order without the removed quarter
            // 13.
            Assert.Equal(new[] { "&quarters", Q1.ToString(), Q2.ToString() }, File.ReadAllLines(saved));
            f.Close();

            // A fresh form, opened after the first closed, has to find the saved file in the
            // recent list by its path.
            var g = Open(102);
            var menu = Field<ToolStripMenuItem>(g, "сохранитьToolStripMenuItem");
            g.GetType().GetMethod("сохранитьToolStripMenuItem_DropDownOpening", Any).Invoke(g, new object[] { menu, EventArgs.Empty });
            var item = menu.DropDownItems.Cast<ToolStripItem>().Single(i => (string)i.Tag == saved);
            Assert.Equal("два квартала", item.Text);
            item.PerformClick();
            Application.DoEvents();
            Assert.Equal(new[] { Q1.ToString(), Q2.ToString() }, Keys(g));

            // A damaged first key is reported and the keys after it are loaded; a moved file is reported.
            File.WriteAllLines(saved, new[] { "&quarters", "", Q3.ToString() });
            // UiDriver.Run collects the texts of the message windows raised during the click.
            Assert.Equal(new[] { "Выборка повреждена" }, UiDriver.Run(() => item.PerformClick()).Texts);
            Assert.Equal(new[] { Q3.ToString() }, Keys(g));
            File.Delete(saved);
            // The same menu item, with its file gone, reports it.
            Assert.Equal(new[] { "Файл выборки не найден" }, UiDriver.Run(() => item.PerformClick()).Texts);
        }

        [Fact]
        public void QuarterReportOpensTheReportWindowOnTheChosenQuarters()
        {
            var f = Open(102);
            LoadRecent(f, SelectionFile("кварталы", Q1, Q3));
            // Changing the shared id after the form opened checks that bReport_Click opens the
            // report under the id the form was opened with, 102.
            Data.ReportId = 112;  // another report form opened meanwhile
            Click(f, "bReport_Click");
            // Each key is quoted and the keys are joined by commas in grid order, inside an
            // in-list on t_forestquarter.primarykey.
            Assert.Equal("t_forestquarter.primarykey in ('" + Q1 + "','" + Q3 + "')", Data.Param);
            Assert.Equal(102, Data.ReportId);
            Assert.Single(Application.OpenForms.OfType<fReport>());
        }

        [Fact]
        public void ConditionSelectsExactlyTheQuartersLeftInTheGrid()
        {
            var f = Open(214);
            LoadRecent(f, SelectionFile("три", Q1, Q2, Q3));
            // Drops Q2 so the condition has to leave a gap: Q1 and Q3 but not Q2.
            Field<DataGridView>(f, "dataGridView1").Rows.RemoveAt(1);
            Click(f, "bReport_Click");
            // fSelectForestQuarter.WordDescription.cs appends the condition after "and"
            Assert.Equal("'" + Q1 + "' '" + Q3 + "'", TestDb.Scalar(
                "select string_agg(''''||primarykey||'''', ' ' order by number) from t_forestquarter where actual='1' and " + Data.Param));
        }

        [Fact]
        public void ForestryReportOpensTheReportWindowOnTheTickedForestries()
        {
            Data.ReportId = 1;
            // Cleared so nothing from an earlier test carries over; with blanks the report
            // parameters below come out as "ВСЕГО ЛЕСОВ" and "-".
            Data.Foresty = Data.ForestGroup = Data.Protection = "";
            var f = new fSelectForesty { Text = "ГЛР 1.8" };
            f.Show();
            Application.DoEvents();
            var list = Field<CheckedListBox>(f, "clbForesty");
            // Items are Item objects with ID as the key string and name as the shown text; the
            // seeded forestry is looked up among all rows in the database.
            int i = list.Items.Cast<Item>().ToList().FindIndex(x => x.ID == F.ToString());
            Assert.Equal("Лесничество " + Tag, ((Item)list.Items[i]).name);
            // District D is not offered in the forestry list.
            Assert.DoesNotContain(list.Items.Cast<Item>(), x => x.ID == D.ToString());
            list.SetItemChecked(i, true);
            Click(f, "bReport_Click");
            // The forestry form builds its condition on pat_foresty.primarykey, not t_foresty.
            Assert.Equal("pat_foresty.primarykey in ('" + F + "')", Data.Param);
            Assert.Equal(1, Data.ReportId);
            // the GLR form names the ticked forestry; 1.8 with no category chosen covers all forests
            var report = Field<ReportViewer>(Application.OpenForms.OfType<fReport>().Single(), "reportViewer1").LocalReport;
            // Parameter values read in the order Foresty, ForestGroup, Protection.
            Assert.Equal(new[] { "Лесничество " + Tag, "ВСЕГО ЛЕСОВ", "-" }, new[] { "Foresty", "ForestGroup", "Protection" }.Select(n => report.Parameters.Single(p => p.Name == n).Values[0]));
        }

        [Fact]
        public void DistrictReportOpensTheReportWindowOnTheTickedDistricts()
        {
            Data.ReportId = 111;
            var f = new fSelectForestDistrict { Text = "Эксплуатационный запас в разрезе участковых лесничеств" };
            f.Show();
            Application.DoEvents();
            var list = Field<CheckedListBox>(f, "clbForesty");
            var items = list.Items.Cast<Item>().ToList();
            // The forestry itself is not offered in the district list.
            Assert.DoesNotContain(items, x => x.ID == F.ToString());
            // D2 is ticked before D, yet the condition below lists D first, so its order follows
            // the list, not the order of ticking.
            list.SetItemChecked(items.FindIndex(x => x.ID == D2.ToString()), true);
            list.SetItemChecked(items.FindIndex(x => x.ID == D.ToString()), true);
            // A district is shown as "forestry / district".
            Assert.Equal("Лесничество " + Tag + " / Участковое А" + Tag, items.Single(x => x.ID == D.ToString()).name);
            Click(f, "bReport_Click");
            Assert.Equal("t_foresty.primarykey in ('" + D + "','" + D2 + "')", Data.Param);
            Assert.Equal(111, Data.ReportId);
            Assert.Single(Application.OpenForms.OfType<fReport>());
        }

        /// <summary>Runs "Таксационное описание" (report id 0) on the quarters and returns the Word document's text.</summary>
        string Description(params Guid[] quarters)
        {
            // Report id 0 is the taxation description, built through Word.
            var f = Open(0);
            LoadRecent(f, SelectionFile("описание", quarters));
            // The form writes the built file's path to standard output; Console.Out is swapped to
            // capture it and restored in finally, even if the click throws.
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try { Click(f, "bReport_Click"); }
            finally { Console.SetOut(console); }
            // The last non-empty output line is taken as the path; Trim drops a trailing carriage
            // return.
            string file = output.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Last().Trim();
            return File.ReadAllText(file);
        }

        [Fact]
        public void TaxationDescriptionOfTwoQuartersIsBuiltInWord()
        {
            string text = Description(Q1, Q2);
            // Pages are split on form feed: two quarters give two pages.
            string[] pages = text.Split('\f');
            Assert.Equal(2, pages.Length);
            for (int i = 0; i < 2; i++)
            {
                string[] head = pages[i].Split('\n');
                Assert.StartsWith(("Участковое А" + Tag).PadRight(60), head[0]);
                Assert.Equal(140, head[2].Length);
                Assert.Contains("Квартал " + (i == 0 ? "11 " : "12 "), head[1]);
                Assert.Contains("Итого по кварталу", pages[i]);
            }
            // each quarter's plot 1 is printed with its number, though the numbers are equal
            Assert.Contains("\n1   2.5   7С3Б ", pages[0]);
            // Q2's plot, with land code 1202, prints "Вырубка" where P1 prints its formula.
            Assert.Contains("\n1   1.0   Вырубка ", pages[1]);
            Assert.Contains("Единичные деревья", pages[1]);
        }

        [Fact]
        public void PlotWithSeveralStoreysHasOneLinePerSpeciesAndTotalsPerSpecies()
        {
            string[] lines = Description(Q1).Split('\n');
            // P1's first line starts with number 1 and area 2.5, three spaces apart.
            int first = Array.FindIndex(lines, l => l.StartsWith("1   2.5"));
            // Runs of spaces collapse to one so fields compare without column widths; widths are
            // checked apart as 140 characters per line.
            Func<int, string> fields = i => string.Join(" ", lines[first + i].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
            // storey 1: pine 7 and birch 3 of the stock 40000 (over a smallint); storey 2: spruce 10
            Assert.Equal("1 2.5 7С3Б 1 22 С 90 22 24 5 4 2 0.7 200 40000 28000 1", fields(0));
            // Birch: 40000 × 3 / 10 = 12000.
            Assert.Equal("0 Б 70 20 20 0 12000 2", fields(1));
            // Spruce's layer: rate 10 of 10 gives the full 40000.
            Assert.Equal("0 10Е 2 12 Е 50 12 12 0 200 40000 40000", fields(2));
            Assert.All(lines.Skip(first).Take(3), l => Assert.Equal(140, l.Length));
            // the extra line of the last plot of the selection
            Assert.Equal("Гнездовья птиц", lines[first + 3].Trim());
            // Species totals follow the heading "по составляющим породам": 28000, 12000 and 40000
            // from the worked shares above.
            Assert.Equal(new[] { "С 28000", "Б 12000", "Е 40000" }, lines.Skip(Array.FindIndex(lines, l => l.Contains("по составляющим породам")) + 1)
                .Where(l => l.Trim() != "").Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))));
        }

        [Fact]
        public void MakeBufferStringGivesExactlyNCharacters()
        {
            var f = Open(0);
            // The private method pads with spaces or cuts to n characters: "Квартал" (7) becomes 8
            // with one space, and "Водоохранная зона" is cut to 3.
            Func<string, int, string> mbs = (s, n) => (string)f.GetType().GetMethod("MakeBufferString", Any).Invoke(f, new object[] { s, n });
            Assert.Equal("Квартал ", mbs("Квартал", 8));
            Assert.Equal("Вод", mbs("Водоохранная зона", 3));
        }
    }
}
