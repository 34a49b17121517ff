/*
 * Tests fSearchTaxIsol opened the way fMain opens it for report 103, over rows seeded once per
 * run: two quarters, three plots, layers, one measure and one plantation entry. Open seeds the
 * rows, starts a timer that closes any message box and records its text, shows the form and checks
 * the requested quarters. Tests then tick criteria, type bounds and press Search, comparing the
 * result grid's first column or the SQL text left in SqlCmd. Done closes the form and fails if any
 * box came up. Dispose closes leftover forms and stops the timer. Private fields and handlers are
 * reached through reflection.
 */
using System;
using System.Collections.Generic;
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
    /// <summary>Plot search (fSearchTaxIsol), opened as fMain opens it for report 103.</summary>
    public class SearchTaxIsolTests : IDisposable
    {
        // One forestry with one district and two quarters; three plots
        static readonly Guid Foresty = Guid.NewGuid(), District = Guid.NewGuid(), Q1 = Guid.NewGuid(), Q2 = Guid.NewGuid();
        /// <summary>
        /// Random keys each run keep the seeded rows apart from rows left in the database by
        /// earlier runs.
        /// </summary>
        static readonly Guid P1 = Guid.NewGuid(), P2 = Guid.NewGuid(), P3 = Guid.NewGuid(), Pine = Guid.NewGuid(), Tending = Guid.NewGuid();
        /// <summary>
        /// Static, so the rows are inserted once per process and every test sees the same rows,
        /// including any change an earlier test made to them.
        /// </summary>
        static bool seeded;
        // A MessageBox would block the test: the guard closes it and keeps its text
        static readonly List<string> messages = new List<string>();
        /// <summary>
        /// Created once and started by every Open; only Dispose stops it.
        /// </summary>
        static Timer guard;

        static void Seed()
        {
            // Runs before the seeded check, so every test uses the test database even when the
            // rows already exist.
            TestDb.Use();
            if (seeded) return;
            seeded = true;
            TestDb.Scalar("insert into t_foresty (primarykey, name) values (@p0, 'АА Поисковое'), (@p1, 'Участок поиска')", Foresty, District);
            // Puts the district under the forestry, which is how choosing the forestry lists the
            // district's quarters.
            TestDb.Scalar("update t_foresty set hierarchy = @p0 where primarykey = @p1", Foresty, District);
            TestDb.Scalar("insert into t_forestquarter (primarykey, number, forestdistrict) values (@p0, 1, @p2), (@p1, 2, @p2)", Q1, Q2, District);
            // Stock values 100, 250 and 150 and areas 5, 12 and 3 drive the range tests. P2's
            // bondability is null, and P1 and P3 share number 1 in different quarters.
            TestDb.Scalar("insert into t_taxationisolated (primarykey, number, forestquarter, area, stockofcommon, classofage, bondability, categoryofprotection) values " +
                "(@p0, 1, @p3, 5.0, 100, 3, '1', (select primarykey from t_categoryofprotection where code = 210000)), " +
                "(@p1, 2, @p3, 12.0, 250, 6, null, (select primarykey from t_categoryofprotection where code = 110100)), " +
                "(@p2, 1, @p4, 3.0, 150, 3, '2', (select primarykey from t_categoryofprotection where code = 210000))", P1, P2, P3, Q1, Q2);
            TestDb.Scalar("insert into t_forestspecies (primarykey, name, shorttitle) values (@p0, 'Сосна', 'С')", Pine);
            // first layer of P1: 10С, 60 years; undergrowth of P2: 15 years
            Guid floor1 = Guid.NewGuid(), floor2 = Guid.NewGuid();
            TestDb.Scalar("insert into t_wood_floor (primarykey, taxation_isolated, type_floor, formula, \"Age\", hight) values " +
                "(@p0, @p1, (select primarykey from t_type_of_wood_floor where code = 1), '10С', 60, 18.5), " +
                "(@p2, @p3, (select primarykey from t_type_of_wood_floor where code = 17), '10С', 15, 1.5)", floor1, P1, floor2, P2);
            // Pine at rate 10 in each of the two layers.
            TestDb.Scalar("insert into t_breed_wood_floor (wood_floor, forestspecies, rate, grade, age) values (@p0, @p2, 10, 1, 60), (@p1, @p2, 10, 1, 15)", floor1, floor2, Pine);
            // a second species of P1's first layer, of the same age
            TestDb.Scalar("insert into t_breed_wood_floor (wood_floor, forestspecies, rate, grade, age) values (@p0, (select primarykey from t_forestspecies where code = 0), 0, 2, 60)", floor1);
            // P3 has a planned measure, first in order; P1 has plantations
            TestDb.Scalar("insert into t_kindofwork (primarykey, name) values (@p0, 'Агротехнический уход')", Tending);
            // P3 gets a measure of order 1 at 50 percent, the only seeded measure.
            TestDb.Scalar("insert into t_economicmeasuresisolated (isolated, kind, \"order\", percent) values (@p0, @p1, 1, 50)", P3, Tending);
            // P1's plantation amount of 3.5 is what the amount criterion with bound 3 finds.
            TestDb.Scalar("insert into t_11_forest_plantations (isolat, year, amount) values (@p0, 2010, 3.5)", P1);
        }

        static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static object Call(object o, string name, params object[] args)
        {
            // Matches on name and argument count only, so an overloaded name is told apart by its
            // number of arguments; argument types are not compared. The return value is passed
            // back, which lets tests read what validateDecimal builds.
            MethodInfo m = o.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                .First(x => x.Name == name && x.GetParameters().Length == args.Length);
            return m.Invoke(o, args);
        }

        /// <summary>Opens the search as fMain does and picks the test forestry, district and quarters.</summary>
        static fSearchTaxIsol Open(params int[] quarters)
        {
            Seed();
            // Clears texts from earlier tests so that Done checks only this test's boxes.
            messages.Clear();
            if (guard == null)
            {
                // A WinForms timer ticks on the UI thread, and the message loop a modal box runs
                // keeps it ticking, so the blocked call resumes once the box is closed.
                guard = new Timer { Interval = 300 };
                guard.Tick += delegate
                {
                    // ToList copies the matches first, because closing a box changes OpenForms
                    // during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(x => x.GetType().FullName.Contains("MessageBox")).ToList())
                    {
                        // Reads the box's message text from its private field; where that field is
                        // absent, the box's caption is kept instead.
                        FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        messages.Add(text != null ? (string)text.GetValue(box) : box.Text);
                        box.Close();
                    }
                };
            }
            guard.Start();
            // Set before construction, as fMain does before it opens the search.
            Data.ReportId = 103;
            var f = new fSearchTaxIsol();
            f.Show();
            Application.DoEvents();
            // Setting SelectedValue from code does not raise SelectionChangeCommitted, so its
            // handler is called directly to fill the quarter list.
            Get<ComboBox>(f, "cbForesty").SelectedValue = Foresty.ToString();
            Call(f, "comboBox1_SelectionChangeCommitted", f, EventArgs.Empty);
            ListView quarterList = Get<ListView>(f, "listView1");
            foreach (int i in quarters)
                quarterList.Items[i].Checked = true;
            Get<TabControl>(f, "tabControl1").SelectedIndex = 1;
            return f;
        }

        /// <summary>The guard runs only during this class's tests; a failed test leaves no search open.</summary>
        public void Dispose()
        {
            // A test that failed midway can leave these forms open; they are closed before the
            // next test starts.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x is fSearchTaxIsol || x is fTaxIsolGroupChange).ToList())
                f.Close();
            if (guard != null)
                guard.Stop();
        }

        /// <summary>Closes the form; no message box may have come up.</summary>
        static void Done(Form f)
        {
            f.Close();
            // Any message box caught during the test makes it fail here.
            Assert.Empty(messages);
        }

        /// <summary>Answers the next open/save file dialog (Mono's) with the given path.</summary>
        static void AnswerFileDialog(string path)
        {
            // Started before the call that opens the dialog, since that call blocks until the
            // dialog closes; the timer polls every 200 ms.
            var t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().FullName.EndsWith("DialogForm"));
                if (dialog == null) return;
                t.Stop();
                // The first combo box with empty text is taken as the file name box.
                dialog.Controls.Cast<Control>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
            t.Start();
        }

        static void Tick(object f, string checkbox)
        {
            Get<CheckBox>(f, checkbox).Checked = true;
        }

        static void Type(object f, string box, string text)
        {
            Get<MaskedTextBox>(f, box).Text = text;
        }

        static List<string> Search(fSearchTaxIsol f)
        {
            Get<Button>(f, "bSearch").PerformClick();
            return Rows(Get<DataGridView>(f, "dgvSearchResult"));
        }

        static List<string> Rows(DataGridView grid)
        {
            // The first cell of every row holds the plot key.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToList();
        }

        static string Sql(object f)
        {
            // Text of the last query the form built; a search that fails validation can leave an
            // earlier query here.
            return Get<Npgsql.NpgsqlCommand>(f, "SqlCmd").CommandText;
        }

        [Fact]
        public void TickedCriteriaFindPlotsOfCheckedQuarters()
        {
            var f = Open(0, 1);
            Assert.Equal("Квартал № 1", Get<ListView>(f, "listView1").Items[0].Text);
            // The label counts the checked quarters.
            Assert.Equal("2", Get<Label>(f, "label13").Text);
            Tick(f, "chbGeneral");
            Tick(f, "chbStockCom");
            // Ticking the criterion shows its second bound box.
            Assert.True(Get<MaskedTextBox>(f, "mtbStockCom2").Visible);
            Type(f, "mtbStockCom1", "120");
            Type(f, "mtbStockCom2", "300");
            // A stock range of 120 to 300 takes P2 at 250 and P3 at 150 but not P1 at 100.
            Assert.Equal(new[] { P2.ToString(), P3.ToString() }, Search(f));
            // The label words the count; compare the singular form for one plot below.
            Assert.Equal("Найдено 2 выдела", Get<Label>(f, "label16").Text);
            Done(f);
        }

        [Fact]
        public void AreaRangeFindsThePlotsWithinIt()
        {
            var f = Open(0, 1);
            Tick(f, "chbGeneral");
            Tick(f, "chbArea");
            // "4,5" is accepted with a comma, and a bound of 12 still includes P2's 12.0, so both
            // bounds are inclusive; P3's 3.0 falls outside.
            Type(f, "mtbArea1", "4,5");
            Type(f, "mtbArea2", "12");
            Assert.Equal(new[] { P1.ToString(), P2.ToString() }, Search(f));
            Done(f);
        }

        [Fact]
        public void LayerCriteriaSearchThroughTheLayerJoin()
        {
            var f = Open(0, 1);
            Tick(f, "chbFlow");
            Tick(f, "chbFirstFlow");
            Tick(f, "chbFlowYes");
            Tick(f, "chbAge");
            Type(f, "mtbAge1", "50");
            Type(f, "mtbAge2", "70");
            // both species of P1's first layer are of that age: the plot is listed once
            Assert.Equal(new[] { P1.ToString() }, Search(f));
            Assert.Equal("Найден 1 выдел", Get<Label>(f, "label16").Text);
            Tick(f, "chbBreed1");
            Tick(f, "chbBreed");
            // Narrowing to pine still finds only P1.
            Get<ComboBox>(f, "cbBreed").SelectedValue = Pine.ToString();
            Assert.Equal(new[] { P1.ToString() }, Search(f));
            Done(f);
        }

        [Fact]
        public void FirstMeasureOfTheListIsSearchedAndTheBlankFirstEntryFindsPlotsWithoutMeasures()
        {
            var f = Open(0, 1);
            Tick(f, "chbBussEvents");
            Tick(f, "chbMeasure");
            ComboBox measures = Get<ComboBox>(f, "cbMeasure");
            // The list starts with a blank entry, followed by the seeded kind of work.
            Assert.Equal(new[] { "", "Агротехнический уход" }, measures.Items.Cast<Item>().Take(2).Select(i => i.name));
            measures.SelectedIndex = 1;
            // Only P3 has a measure.
            Assert.Equal(new[] { P3.ToString() }, Search(f));
            measures.SelectedIndex = 0;
            // The blank entry finds the plots without measures, P1 and P2.
            Assert.Equal(new[] { P1.ToString(), P2.ToString() }, Search(f));
            Done(f);
        }

        [Fact]
        public void UndergrowthAgeIsReadFromItsOwnBoxes()
        {
            var f = Open(0, 1);
            Tick(f, "chbFlow");
            Tick(f, "chbUndergrowth");
            Tick(f, "chbUbdergrowthYes");
            Tick(f, "chbAge6");
            Type(f, "mtbAgePodrost1", "10");
            Type(f, "mtbAgePodrost2", "20");
            // Only P2's undergrowth, aged 15, lies between 10 and 20.
            Assert.Equal(new[] { P2.ToString() }, Search(f));
            // Both bounds are inclusive and are written against the podrost alias.
            Assert.Contains("podrost.\"Age\">=10 and podrost.\"Age\"<=20", Sql(f));
            Done(f);
        }

        [Fact]
        public void SpeciesRowOfSingleTreesShowsTheTickedCriterion()
        {
            // No quarters are checked; the test looks only at which controls are shown.
            var f = Open();
            Tick(f, "chbFlow");
            Tick(f, "chbSingleTress");
            Tick(f, "chbSingleYes");
            Assert.True(Get<CheckBox>(f, "chbBreed5").Enabled);
            Tick(f, "chbBreed5");
            Assert.True(Get<GroupBox>(f, "gbBreed5").Visible);
            Tick(f, "checkBox85");
            // Ticking checkBox85 shows these two boxes and the label, but not maskedTextBox81.
            Assert.True(Get<MaskedTextBox>(f, "maskedTextBox83").Visible && Get<MaskedTextBox>(f, "maskedTextBox82").Visible && Get<Label>(f, "label44").Visible);
            Assert.False(Get<MaskedTextBox>(f, "maskedTextBox81").Visible);
            Get<CheckBox>(f, "checkBox85").Checked = false;
            Assert.False(Get<MaskedTextBox>(f, "maskedTextBox83").Visible);
            Done(f);
        }

        [Fact]
        public void FoundPlotsAreAddedToTheSelectionOnceAndRemoved()
        {
            var f = Open(0, 1);
            Search(f);
            var found = Get<DataGridView>(f, "dgvSearchResult");
            var selection = Get<DataGridView>(f, "dgvSelect");
            found.SelectAll();
            Get<Button>(f, "button2").PerformClick();
            Get<Button>(f, "button2").PerformClick();
            // Adding the same three results twice still leaves three rows.
            Assert.Equal(3, selection.Rows.Count);
            // The forestry can no longer be changed once the selection holds plots.
            Assert.False(Get<ComboBox>(f, "cbForesty").Enabled);

            found.ClearSelection();
            found.Rows[0].Selected = true;
            // button3 removes the selected row from the results.
            Get<Button>(f, "button3").PerformClick();
            Assert.Equal(2, found.Rows.Count);

            Get<TabControl>(f, "tabControl2").SelectedIndex = 1;
            selection.ClearSelection();
            selection.Rows[0].Selected = true;
            string removed = selection.Rows[0].Cells[0].Value.ToString();
            // button4 removes the selected row from the selection.
            Get<Button>(f, "button4").PerformClick();
            Assert.Equal(2, selection.Rows.Count);
            Assert.DoesNotContain(removed, Rows(selection));
            found.SelectAll();
            Get<Button>(f, "button2").PerformClick();
            // Adding the two remaining results again leaves two rows.
            Assert.Equal(2, selection.Rows.Count);
            Done(f);
        }

        [Fact]
        public void DoubleClickOnAResultOpensThePlotCard()
        {
            var f = Open(0);
            Search(f);
            UiDriver.DoubleClickRow(Get<DataGridView>(f, "dgvSearchResult"), 0);
            // Double-clicking sets Data.CurId to the row's plot and opens TaxIsolform.
            Assert.Equal(P1.ToString(), Data.CurId);
            Form card = Application.OpenForms.Cast<Form>().Single(x => x is TaxIsolform);
            card.Close();
            messages.Clear(); // a question the card itself may ask on closing is not this job's
            Done(f);
        }

        [Fact]
        public void ReportIsBuiltOnTheSelection()
        {
            var f = Open(0);
            Get<TabControl>(f, "tabControl2").SelectedIndex = 1;
            Get<Button>(f, "button5").PerformClick();
            // With an empty selection the report button only shows this message.
            Assert.Equal(new[] { "Вы не добавили выборку." }, messages);
            messages.Clear();
            Search(f);
            Get<DataGridView>(f, "dgvSearchResult").SelectAll();
            Get<Button>(f, "button2").PerformClick();
            // Reset to 0, so the check below proves the button set 103 again.
            Data.ReportId = 0;
            Get<TabControl>(f, "tabControl2").SelectedIndex = 1;
            Get<Button>(f, "button5").PerformClick();
            Assert.Equal(103, Data.ReportId);
            List<string> selected = Rows(Get<DataGridView>(f, "dgvSelect"));
            // OrderBy on x == P2 puts false before true, so P1 comes first whichever order the
            // grid shows.
            Assert.Equal(new[] { P1.ToString(), P2.ToString() }, selected.OrderBy(x => x == P2.ToString()));
            // Data.Param is the selected keys, quoted, comma-joined and wrapped in parentheses.
            Assert.Equal("('" + string.Join("','", selected) + "')", Data.Param);
            Form report = Application.OpenForms.Cast<Form>().Last(x => x is fReport);
            report.Close();
            Done(f);
        }

        [Fact]
        public void GroupChangeWritesTheChosenFieldToEverySelectedPlot()
        {
            // Only quarter 2 is checked, so the search finds just P3.
            var f = Open(1);
            Search(f);
            Get<DataGridView>(f, "dgvSearchResult").SelectAll();
            Get<Button>(f, "button2").PerformClick();
            Get<ToolStripMenuItem>(f, "групповоеИзменениеToolStripMenuItem").PerformClick();
            var change = Application.OpenForms.OfType<fTaxIsolGroupChange>().Single();
            Get<CheckBox>(change, "chbLandCategory").Checked = true;
            ComboBox land = Get<ComboBox>(change, "cbLandCategory");
            land.SelectedIndex = land.FindStringExact("Вырубка");
            // The result grid is emptied first; its single row afterwards shows that applying the
            // change runs the search again.
            Get<DataGridView>(f, "dgvSearchResult").Rows.Clear();
            Get<Button>(change, "bApply").PerformClick();
            // P3's land category is now the row named 'Вырубка'; this change persists for later
            // tests.
            Assert.Equal("Вырубка", TestDb.Scalar("select l.name from t_taxationisolated t join t_land_category l on l.primarykey = t.land_category where t.primarykey = @p0", P3));
            Assert.Equal("Изменено выделов: 1", Get<Label>(change, "lResult").Text);
            Assert.Equal(1, Get<DataGridView>(f, "dgvSearchResult").Rows.Count);
            change.Close();
            Done(f);
        }

        [Fact]
        public void SelectionIsShownOnTheMap()
        {
            // The listener on loopback port 57780 takes the form's single connection, replies with
            // one byte and returns the text it read.
            var listener = new TcpListener(IPAddress.Loopback, 57780);
            listener.Start();
            var received = Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var buf = new byte[4096];
                    int n = client.GetStream().Read(buf, 0, buf.Length);
                    client.GetStream().Write(new byte[] { 1 }, 0, 1);
                    return Encoding.UTF8.GetString(buf, 0, n);
                }
            });
            try
            {
                var f = Open(0);
                Search(f);
                Get<DataGridView>(f, "dgvSearchResult").SelectAll();
                Get<Button>(f, "bShowMap").PerformClick();
                // Fails if no text arrives within 5 seconds.
                Assert.True(received.Wait(5000));
                // The received text is a file path; the file starts with "&isolateds", followed by
                // the keys.
                string[] lines = File.ReadAllLines(received.Result);
                Assert.Equal("&isolateds", lines[0]);
                Assert.Equal(new[] { P1.ToString(), P2.ToString() }.OrderBy(x => x), lines.Skip(1).OrderBy(x => x));
                Done(f);
            }
            finally
            {
                // Stopped in finally so the port is released even when an assertion fails.
                listener.Stop();
            }
        }

        [Fact]
        public void NonIntegerRangeBoundStopsTheSearch()
        {
            var f = Open(0, 1);
            Tick(f, "chbGeneral");
            Tick(f, "chbStockCom");
            Type(f, "mtbStockCom1", "1x");
            Tick(f, "chbBussEvents");
            Tick(f, "chbCountMeas");
            Type(f, "mtbCountMeas", "два");
            // Non-integer bounds leave the result grid empty.
            Assert.Empty(Search(f));
            Assert.Equal("Введите целое число", Get<ErrorProvider>(f, "errorProvider1").GetError(Get<MaskedTextBox>(f, "mtbStockCom1")));
            Assert.Equal("Введите целое число", Get<ErrorProvider>(f, "errorProvider1").GetError(Get<MaskedTextBox>(f, "mtbCountMeas")));
            // The validation flag is cleared when any bound fails to parse.
            Assert.False(Get<bool>(f, "validation"));
            Done(f);
        }

        [Fact]
        public void DecimalRangeAcceptsCommaOrPointAndWritesPoint()
        {
            var f = Open();
            MaskedTextBox from = Get<MaskedTextBox>(f, "mtb1Height5"), to = Get<MaskedTextBox>(f, "mtb2Height5");
            from.Text = "2,5";
            to.Text = "";
            // The comma becomes a point, and an empty upper bound yields only the >= clause.
            Assert.Equal(" and fifthflow.hight>=2.5", Call(f, "validateDecimal", from, to, "", " and fifthflow.hight"));
            to.Text = "12.75";
            // With both bounds filled, the >= and <= clauses are joined by "and".
            Assert.Equal(" and h>=2.5 and h<=12.75", Call(f, "validateDecimal", from, to, "", " and h"));
            to.Text = "высота";
            Call(f, "validateDecimal", from, to, "", " and h");
            Assert.False(Get<bool>(f, "validation"));
            // A non-numeric upper bound clears validation and marks that box.
            Assert.Equal("Введите число", Get<ErrorProvider>(f, "errorProvider1").GetError(to));
            Done(f);
        }

        [Fact]
        public void CombinedCriteriaBuildOneBalancedQuery()
        {
            var f = Open(0, 1);
            Tick(f, "chbGeneral");
            Tick(f, "chbClassOfAge");
            Type(f, "mtbchbClassOfAge1", "5");
            Tick(f, "chbBonability");
            Tick(f, "chbBussEvents");
            Tick(f, "chbNumberMeas");
            Type(f, "mtbNumberMeas", "1");
            Tick(f, "chbForestGroup");
            ComboBox groups = Get<ComboBox>(f, "cbForestGroup");
            groups.SelectedIndex = 9; // "Ценные леса": code in (…)
            // no bonitet, a category from the list, class of age >= 5 and a first-order measure: none
            Assert.Empty(Search(f));
            string sql = Sql(f);
            // Ticking the bonitet criterion without a value searches for a null bondability,
            // followed by the category code list.
            Assert.Contains(" and t_taxationisolated.Bondability is null  and  t_categoryofprotection.code in (121000,", sql);
            Assert.Contains(" and t_taxationisolated.ClassOfAge>=5 and t_EconomicMeasuresIsolated.\"order\" = 1 order by", sql);
            Assert.Contains("left join t_EconomicMeasuresIsolated on", sql);
            // Data.Protection takes the name of the chosen group.
            Assert.Equal("Ценные леса", Data.Protection);
            // the category list is the last criterion now and keeps its closing parenthesis
            Get<CheckBox>(f, "chbNumberMeas").Checked = false;
            Get<CheckBox>(f, "chbClassOfAge").Checked = false;
            // Only P2 has a null bondability and a category from the group list.
            Assert.Equal(new[] { P2.ToString() }, Search(f));
            // The code list ends in its closing parenthesis directly before the order by.
            Assert.Contains("143300)  order by", Sql(f));
            Done(f);
        }

        [Fact]
        public void FailedSearchDoesNotRepeatTheSectionJoin()
        {
            var f = Open(0, 1);
            Tick(f, "chbInfo");
            CheckBox plantations = Get<CheckBox>(f, "chbMaket11");
            Assert.Equal("Культуры", plantations.Text);
            plantations.Checked = true;
            Tick(f, "chbGeneral");
            Tick(f, "chbStockCom");
            // This first search fails on a non-integer bound.
            Type(f, "mtbStockCom1", "сто");
            Search(f);
            Type(f, "mtbStockCom1", "");
            Tick(f, "chbAmount");
            Type(f, "mtbAmoutn1", "3");
            Assert.Equal(new[] { P1.ToString() }, Search(f));
            string sql = Sql(f);
            // IndexOf equal to LastIndexOf means the join appears once only.
            Assert.Equal(sql.IndexOf("LEFT JOIN t_11_forest_plantations"), sql.LastIndexOf("LEFT JOIN t_11_forest_plantations"));
            Done(f);
        }

        [Fact]
        public void SelectionIsSavedLoadedBackAndReopenedFromTheRecentList()
        {
            var f = Open(0);
            Search(f);
            Get<DataGridView>(f, "dgvSearchResult").SelectAll();
            Get<Button>(f, "button2").PerformClick();
            // A unique temp file name, so runs do not share a file.
            string file = Path.Combine(Path.GetTempPath(), "i5_saved_" + Guid.NewGuid().ToString("N") + ".mpr");
            AnswerFileDialog(file);
            Get<ToolStripMenuItem>(f, "выбока1ToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { "Сохранение прошло успешно!" }, messages);
            messages.Clear();
            // OrderBy on x == P2 and then ThenBy on x == P1 arranges the lines as the header, P1,
            // P2, whatever order the file holds them in.
            Assert.Equal(new[] { "&isolateds", P1.ToString(), P2.ToString() }, File.ReadAllLines(file).OrderBy(x => x == P2.ToString()).ThenBy(x => x == P1.ToString()));
            // The saved path joins the recent list kept in the settings.
            Assert.Contains(file, Properties.Settings.Default.NamesTax.Cast<string>());

            var selection = Get<DataGridView>(f, "dgvSelect");
            Get<TabControl>(f, "tabControl2").SelectedIndex = 1;
            // button6 is pressed before each load; each load then shows exactly the two saved
            // keys.
            Get<Button>(f, "button6").PerformClick();
            AnswerFileDialog(file);
            Get<ToolStripMenuItem>(f, "выбока3ToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { P1.ToString(), P2.ToString() }, Rows(selection));

            Get<Button>(f, "button6").PerformClick();
            ToolStripMenuItem menu = Get<ToolStripMenuItem>(f, "сохранитьToolStripMenuItem");
            // The drop-down handler builds the recent entries; Skip(3) passes the menu's first
            // three items, and each entry holds its path in Tag.
            Call(f, "сохранитьToolStripMenuItem_DropDownOpening", menu, EventArgs.Empty);
            menu.DropDownItems.Cast<ToolStripItem>().Skip(3).Single(x => (string)x.Tag == file).PerformClick();
            Assert.Equal(new[] { P1.ToString(), P2.ToString() }, Rows(selection));
            File.Delete(file);
            Done(f);
        }

        [Fact]
        public void SelectionFileLoadsBackOnceFromTheRecentList()
        {
            var f = Open(0, 1);
            string file = Path.Combine(Path.GetTempPath(), "i5_selection_" + Guid.NewGuid().ToString("N") + ".mpr");
            // a saved selection with P1 listed twice and one damaged line; P3 has a second measure
            File.WriteAllLines(file, new[] { "&isolateds", P1.ToString(), "{" + P3 + "}", "xxx", P1.ToString() });
            // P3 now has two rows in t_economicmeasuresisolated; loading still lists it once.
            TestDb.Scalar("insert into t_economicmeasuresisolated (isolated, kind, \"order\", percent) values (@p0, @p1, 2, 20)", P3, Tending);
            // The recent list holds just this file, so it is drop-down item 3.
            Properties.Settings.Default.NamesTax = new System.Collections.Specialized.StringCollection { file };
            ToolStripMenuItem menu = Get<ToolStripMenuItem>(f, "сохранитьToolStripMenuItem");
            Call(f, "сохранитьToolStripMenuItem_DropDownOpening", menu, EventArgs.Empty);
            ToolStripItem recent = menu.DropDownItems[3];
            Assert.Equal(file, recent.Tag);
            recent.PerformClick();
            var selection = Get<DataGridView>(f, "dgvSelect");
            // The repeated P1 and the "xxx" line are dropped, and the key in braces is read as P3.
            Assert.Equal(new[] { P1.ToString(), P3.ToString() }, Rows(selection));
            // Removes the extra measure, so later tests see P3 with one measure.
            TestDb.Scalar("delete from t_economicmeasuresisolated where isolated = @p0 and \"order\" = 2", P3);
            Assert.False(Get<ComboBox>(f, "cbForesty").Enabled);

            // the loaded plots are not added a second time from the search results
            Search(f);
            Get<DataGridView>(f, "dgvSearchResult").SelectAll();
            Get<Button>(f, "button2").PerformClick();
            // P1 and P3 from the file plus P2 from the search make three; P1 and P3 are not added
            // again.
            Assert.Equal(3, selection.Rows.Count);

            // a damaged first key line, or a file gone since, leaves the selection as it is
            File.WriteAllLines(file, new[] { "&isolateds", "xxx", P2.ToString() });
            recent.PerformClick();
            Assert.Equal(new[] { "Выборка повреждена" }, messages);
            messages.Clear();
            File.Delete(file);
            recent.PerformClick();
            Assert.Equal(new[] { "Файл выборки не найден" }, messages);
            messages.Clear();
            // Neither failed load changed the selection.
            Assert.Equal(3, selection.Rows.Count);
            Done(f);
        }
    }
}
