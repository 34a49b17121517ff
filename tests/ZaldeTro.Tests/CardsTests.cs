/*
 * Exercises the card, search, report-selection, socket, tri-state tree and dialog forms. Quarter
 * writes a forestry, a district, a quarter and three plots straight into the test database and
 * returns their keys. Each test puts a key into Data.CurId or a combo and shows the form, pumping
 * messages with Application.DoEvents. It then reads private controls through Field and runs
 * private handlers through Call. Forms registered in Data.Forms are checked to leave it when they
 * close, and tests that change user settings put the old values back.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZaldeTro.Tests
{
    public class CardsTests
    {
        static T Field<T>(object form, string name)
        {
            // Only fields declared on the form's own class are found; a field declared in a base
            // class gives null here and a NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Call(object form, string handler, params object[] args)
        {
            // The arguments go straight to Invoke, so the handlers get a null sender. DoEvents
            // afterwards lets any form the handler opened finish showing.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
            Application.DoEvents();
        }

        static Guid Insert(string sql, params object[] args)
        {
            // The key is made on the client and passed as @p0, so every statement given here uses
            // @p0 for primarykey, and the caller's values start at @p1.
            Guid key = Guid.NewGuid();
            TestDb.Scalar(sql, new object[] { key }.Concat(args).ToArray());
            return key;
        }

        /// <summary>Лесничество, участковое лесничество и квартал с выделами 1 и 2 (и удаленным выделом 3)</summary>
        static Guid[] Quarter(int number)
        {
            // A fresh GUID in the name makes each call's forestry distinct, even across repeated
            // runs on the same database.
            Guid foresty = Insert("insert into t_foresty(primarykey, name) values (@p0, @p1)", "Лесничество " + Guid.NewGuid());
            Guid district = Insert("insert into t_foresty(primarykey, name, hierarchy) values (@p0, 'Участковое', @p1)", foresty);
            Guid quarter = Insert("insert into t_forestquarter(primarykey, number, forestdistrict, area, possibilityofrenting) values (@p0, @p1, @p2, 12.5, B'1')", number, district);
            // Категория земель 1101 (лесная) - без нее карточка выдела не открывается
            Guid plot1 = Insert("insert into t_taxationisolated(primarykey, number, forestquarter, area, land_category) values (@p0, 1, @p1, 2, '7d3acc89-245c-45b3-8e5e-ddd7b8ffe323')", quarter);
            Guid plot2 = Insert("insert into t_taxationisolated(primarykey, number, forestquarter, area, land_category) values (@p0, 2, @p1, 3, '7d3acc89-245c-45b3-8e5e-ddd7b8ffe323')", quarter);
            // Plot 3 is stored with actual B'0' and is not returned. The result is indexed 0
            // forestry, 1 district, 2 quarter, 3 plot 1, 4 plot 2.
            Insert("insert into t_taxationisolated(primarykey, number, forestquarter, actual) values (@p0, 3, @p1, B'0')", quarter);
            return new[] { foresty, district, quarter, plot1, plot2 };
        }

        static void Choose(Form form, string combo, Guid key)
        {
            // The key is given as its string form.
            Field<ComboBox>(form, combo).SelectedValue = key.ToString();
            Application.DoEvents();
        }

        [Fact]
        public void QuarterCardListsItsPlotsAndOpensPlotCard()
        {
            TestDb.Use();
            Guid[] k = Quarter(7);
            Data.CurId = k[2].ToString();
            var card = new fForestQuarterCard();
            Data.Forms.Add(Data.CurId, card);
            card.Show();
            Application.DoEvents();

            var plots = Field<DataGridView>(card, "dgvPlots");
            // Cell 1 holds the plot number; only the actual plots 1 and 2 may be listed.
            Assert.Equal(new[] { "1", "2" }, plots.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()));
            Assert.Equal("Участковое", Field<TextBox>(card, "tbDistrict").Text);
            Assert.True(Field<CheckBox>(card, "chbRenting").Checked);

            // Forms already open are noted so that the plot card opened by the double-click can be
            // picked out afterwards.
            var before = Application.OpenForms.OfType<TaxIsolform>().ToList();
            // The arguments mean column 1, row 1, so the second plot is opened.
            Call(card, "dgvPlots_CellDoubleClick", plots, new DataGridViewCellEventArgs(1, 1));
            card.Close();
            // CurId is read after the card is closed, so this also shows that closing the card
            // leaves the plot key opened from it in place.
            Assert.Equal(k[4].ToString(), Data.CurId);
            // Single throws unless exactly one new plot card was opened.
            Application.OpenForms.OfType<TaxIsolform>().Except(before).Single().Close();
            Application.DoEvents();
            Assert.False(Data.Forms.ContainsKey(k[2].ToString()));
        }

        [Fact]
        public void EnumTreesSumsPlotSpecies()
        {
            TestDb.Use();
            Guid[] k = Quarter(8);
            // The layer is on plot 1, area 2, with stock per hectare 100 and trunk count 0.5; the
            // two species rows have rates 6 and 4.
            Guid layer = Insert("insert into t_wood_floor(primarykey, taxation_isolated, type_floor, stockof1hectare, trunk_count) values (@p0, @p1, 'cab413b1-36d4-447d-b360-1147c39d618c', 100, 0.5)", k[3]);
            Insert("insert into t_breed_wood_floor(primarykey, wood_floor, rate, grade) values (@p0, @p1, 6, 1)", layer);
            Insert("insert into t_breed_wood_floor(primarykey, wood_floor, rate, grade) values (@p0, @p1, 4, 2)", layer);
            Data.CurId = k[3].ToString();
            var form = new fEnumTrees();
            form.Show();
            Application.DoEvents();

            var table = (DataTable)Field<DataGridView>(form, "dgvTrees").DataSource;
            // The expected figures fit 100 × 2 = 200 for the plot, shared 6:4 into 120 and 80,
            // plus a total row with 200 and 0.5 × 2 = 1 thousand trees.
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal(120m, table.Rows[0]["Запас на выдел"]);
            Assert.Equal(80m, table.Rows[1]["Запас на выдел"]);
            Assert.Equal("Итого", table.Rows[2][0]);
            Assert.Equal(200m, table.Rows[2]["Запас на выдел"]);
            Assert.Equal(1m, table.Rows[2]["Деревьев, тыс. шт."]);
            form.Close();
        }

        [Fact]
        public void SearchFindsQuarterAndOpensItsCard()
        {
            TestDb.Use();
            Guid[] k = Quarter(15);
            var search = new fSearchForQuar();
            search.Show();
            Application.DoEvents();
            // Forestry is chosen before district, top down through the tree Quarter built.
            Choose(search, "cbForesty", k[0]);
            Choose(search, "cbDistrict", k[1]);

            // No quarter 16 exists under this district, so the search only reports that none was
            // found.
            Field<TextBox>(search, "tbNumber").Text = "16";
            Call(search, "bSearch_Click", null, EventArgs.Empty);
            Assert.Equal("Квартал не найден", Field<Label>(search, "lResult").Text);

            Field<TextBox>(search, "tbNumber").Text = "15";
            Call(search, "bSearch_Click", null, EventArgs.Empty);
            // A successful search must open the quarter card and register it under the quarter
            // key.
            Form card = Data.Forms[k[2].ToString()];
            Assert.IsType<fForestQuarterCard>(card);
            Assert.True(card.Visible);
            card.Close();
            search.Close();
        }

        [Fact]
        public void DeclarationOpensForCheckedPlots()
        {
            TestDb.Use();
            Guid[] k = Quarter(21);
            var select = new Reporting.fSelectPlot();
            select.Show();
            Application.DoEvents();
            Choose(select, "cbForesty", k[0]);
            Choose(select, "cbDistrict", k[1]);
            Choose(select, "cbQuarter", k[2]);

            var plots = Field<CheckedListBox>(select, "clbPlots");
            // Deleted plot 3 is not listed, leaving two items. Ticking index 1 selects plot 2, key
            // k[4].
            Assert.Equal(2, plots.Items.Count);
            plots.SetItemChecked(1, true);
            var before = Application.OpenForms.OfType<fReport>().ToList();
            Call(select, "bReport_Click", null, EventArgs.Empty);
            select.Close();

            Assert.Equal(Reporting.fSelectPlot.DeclarationReportId, Data.ReportId);
            // Param is a parenthesised, quoted list of the ticked keys, here one element, ('' +
            // key + '').
            Assert.Equal("('" + k[4] + "')", Data.Param);
            Application.OpenForms.OfType<fReport>().Except(before).Single().Close();
            Application.DoEvents();
        }

        [Fact]
        public void CommandSentToReceiverPortReachesReceived()
        {
            // Port 0 lets the system pick a free loopback port, whose number is read and then
            // released for the receiver.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            int saved = Properties.Settings.Default.ReceiverPort;
            Properties.Settings.Default.ReceiverPort = port;
            string got = null;
            IReceiver receiver = new ReceiverAsync();
            // The setting is put back right after construction, so the test depends on
            // ReceiverAsync taking the port when it is built.
            Properties.Settings.Default.ReceiverPort = saved;
            receiver.Received = text => got = text;

            SenderOld.SendMessageFromSocket(port, "Cards 1 квартал");

            // got is checked straight after sending, with no wait, so Received must already have
            // run when SendMessageFromSocket returns.
            Assert.Equal("Cards 1 квартал", got);
        }

        [Fact]
        public void TickingDistrictTicksQuartersAndMarksForestryPartly()
        {
            var form = new Form();
            var tree = new TriStateTreeView { Dock = DockStyle.Fill };
            form.Controls.Add(tree);
            // Only the root is given state 0 explicitly. The assertions treat 0 as unticked, 1 as
            // ticked and 2 as partly ticked.
            var fund = new TreeNode("Лесной фонд") { StateImageIndex = 0 };
            tree.Nodes.Add(fund);
            var forestry = fund.Nodes.Add("Лесничество");
            var district = forestry.Nodes.Add("Участковое 1");
            forestry.Nodes.Add("Участковое 2").Nodes.Add("Квартал 3");
            district.Nodes.Add("Квартал 1");
            district.Nodes.Add("Квартал 2");
            form.Show();
            tree.ExpandAll();
            Application.DoEvents();
            Assert.Equal(0, district.Nodes[0].StateImageIndex);

            int stateAtEvent = -1;
            tree.NodeMouseClick += (s, e) => stateAtEvent = e.Node.StateImageIndex;
            int y = district.Bounds.Y + district.Bounds.Height / 2;
            // Scans x from 0 to the node's left edge for the first point that hits the state
            // image, so the click lands on the check box wherever the indent puts it; First throws
            // if there is none.
            int x = Enumerable.Range(0, district.Bounds.X).First(i => tree.HitTest(i, y).Location == TreeViewHitTestLocations.StateImage);
            // The protected method is invoked through reflection, which dispatches to the
            // TriStateTreeView override as a real click would.
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(district, MouseButtons.Left, 1, x, y) });

            // The test's handler still sees 0, so the states change only after the subscribed
            // NodeMouseClick handlers have run.
            Assert.Equal(0, stateAtEvent);
            Assert.Equal(new[] { 1, 1 }, district.Nodes.Cast<TreeNode>().Select(n => n.StateImageIndex));
            Assert.Equal(1, district.StateImageIndex);
            // Only one of the forestry's two districts is ticked, so the forestry and the fund
            // above it become partly ticked.
            Assert.Equal(2, forestry.StateImageIndex);
            Assert.Equal(2, fund.StateImageIndex);
            // The quarter under the other district stays unticked.
            Assert.Equal(0, forestry.Nodes[1].Nodes[0].StateImageIndex);
            form.Close();
        }

        [Fact]
        public void PlotCardShowsLeaseOfItsQuarter()
        {
            TestDb.Use();
            Guid[] k = Quarter(30);
            Guid renter = Insert("insert into t_organization(primarykey, name) values (@p0, 'Арендатор')");
            Guid contract = Insert("insert into t_leasecontract(primarykey, number) values (@p0, '12-А')");
            // The lease is tied to the quarter k[2], not to the plot, so the plot card must find
            // it through its quarter.
            Insert("insert into t_rentedquarter(primarykey, forestquarter, leasecontract, renter) values (@p0, @p1, @p2, @p3)", k[2], contract, renter);
            Data.CurId = k[3].ToString();
            var card = new fPlotCard();
            Data.Forms.Add(Data.CurId, card);
            card.Show();
            Application.DoEvents();

            Assert.Equal("30", Field<TextBox>(card, "tbQuarter").Text);
            Assert.Equal("12-А", Field<TextBox>(card, "tbContract").Text);
            Assert.Equal("Арендатор", Field<TextBox>(card, "tbRenter").Text);
            card.Close();
            Assert.False(Data.Forms.ContainsKey(k[3].ToString()));
        }

        [Fact]
        public void SettingsAreSaved()
        {
            var settings = Properties.Settings.Default;
            // The current values are kept so they can be restored and saved again at the end.
            string server = settings.Server;
            int port = settings.ReceiverPort;
            var form = new fSettings();
            form.Show();
            Field<TextBox>(form, "tbServer").Text = "db.local";
            Field<NumericUpDown>(form, "nudReceiverPort").Value = 57799;
            Call(form, "bSave_Click", null, EventArgs.Empty);

            Assert.Equal("db.local", settings.Server);
            Assert.Equal(57799, settings.ReceiverPort);
            // Saving is expected to hide the form.
            Assert.False(form.Visible);
            settings.Server = server;
            settings.ReceiverPort = port;
            settings.Save();
        }

        [Fact]
        public void LoginRaisesConnectionWithEnteredLoginAndPassword()
        {
            var login = new fAuthentication();
            // Stays null unless onConnection is raised.
            ConnectionEventArgs args = null;
            login.onConnection += (s, e) => args = e;
            login.Show();
            Field<TextBox>(login, "tbLogin").Text = "user";
            Field<TextBox>(login, "tbPassword").Text = "secret";
            Call(login, "bOk_Click", null, EventArgs.Empty);

            Assert.Equal("user", args.login);
            Assert.Equal("secret", args.password);
            login.Close();
        }
    }
}
