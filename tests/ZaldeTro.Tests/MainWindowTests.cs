/*
 * Drives fMain through its menus, tree and grid against the test database, with TestMain skipping
 * the licence check and the exit question. LogIn copies the test map, sets the server, database
 * and a free receiver port, shows the window and calls its private Connection handler. Private
 * fields and handlers are reached by reflection through Get, Call and Field. A UiDriver.Run result
 * is read for the message texts shown (Texts) and the modal forms closed (Closed). Dispose closes
 * every form and restores Data.ConStr and the settings this instance read when built; xUnit builds
 * one instance per test.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Npgsql;
using Xunit;
using ZaldeTro.Properties;

namespace ZaldeTro.Tests
{
    /// <summary>The main window's jobs, behind the licence check, through fMain as the program builds it.</summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>fMain without the licence check (Load) and the exit question (FormClosing).</summary>
        class TestMain : fMain
        {
            /// <summary>
            /// Skipping base keeps the Load and FormClosing events from firing, so no handler
            /// attached to them runs.
            /// </summary>
            protected override void OnLoad(EventArgs e) { }
            protected override void OnFormClosing(FormClosingEventArgs e) { }
        }

        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Parsed once for the test database's name, user and password.
        /// </summary>
        static readonly NpgsqlConnectionStringBuilder Db = new NpgsqlConnectionStringBuilder(TestDb.ConStr);
        static readonly string Temp = Path.Combine(Path.GetTempPath(), "zaldetro_main_" + Db.Database);
        TestMain main;
        /// <summary>
        /// Captured when xUnit builds the instance, before the test changes them, for Dispose to
        /// restore.
        /// </summary>
        readonly string conStr = Data.ConStr, wood = Settings.Default.WoodConnectionString, woodk = Settings.Default.WoodkConnectionString;
        readonly int port = Settings.Default.ReceiverPort;

        public void Dispose()
        {
            // Closing runs inside UiDriver.Run so boxes raised on closing are handled; the list is
            // copied because closing changes OpenForms.
            UiDriver.Run(() =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                Application.DoEvents();
            });
            Data.Forms.Clear();
            Data.ConStr = conStr;
            Settings.Default.WoodConnectionString = wood;
            Settings.Default.WoodkConnectionString = woodk;
            Settings.Default.ReceiverPort = port;
        }

        static T Get<T>(object o, string name)
        {
            // Looked up on fMain, not on the object's type, since GetField with NonPublic skips
            // private fields declared by a base class.
            return (T)typeof(fMain).GetField(name, Private).GetValue(o);
        }

        static object Call(object o, string name, params object[] args)
        {
            return typeof(fMain).GetMethod(name, Private).Invoke(o, args);
        }

        /// <summary>Shows the main window and logs in as the login form would, against the test database.</summary>
        UiDriver LogIn(string login = null, string password = null)
        {
            Directory.CreateDirectory(Temp);
            Settings.Default.Map = Path.Combine(Temp, "testmap.qgs");
            // The program works on a fresh copy of testmap.qgs in Temp, overwritten at each login.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "testmap.qgs"), Settings.Default.Map, true);
            Settings.Default.Server = "127.0.0.1";
            Settings.Default.Database = Db.Database;
            Settings.Default.IsNoMapStart = true;
            // Each window's receiver keeps its port: a port of its own leaves the usual one to other tests.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Settings.Default.ReceiverPort = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            main = new TestMain();
            main.Show();
            Application.DoEvents();
            // Calls Connection as a login would, with the test database's user and password unless
            // others are given.
            return UiDriver.Run(() => Call(main, "Connection", main, new ConnectionEventArgs(login ?? Db.Username, password ?? Db.Password)));
        }

        TreeView Tree { get { return Get<TreeView>(main, "tvForestyObjects"); } }
        DataGridView Grid { get { return Get<DataGridView>(main, "dgvForestData"); } }
        Button Button(string name) { return Get<Button>(main, name); }
        ToolStripMenuItem Item(string name) { return Get<ToolStripMenuItem>(main, name); }

        /// <summary>
        /// Searches the whole tree by key and takes the first match; a key not yet in the tree
        /// throws IndexOutOfRangeException.
        /// </summary>
        TreeNode Node(Guid key) { return Tree.Nodes.Find(key.ToString(), true)[0]; }

        /// <summary>Double-clicks a node as the user does: the handler acts on the selected node.</summary>
        UiDriver DoubleClick(TreeNode node)
        {
            Tree.SelectedNode = node;
            // Two left clicks, as a double-click; the handler reads SelectedNode, so that is set
            // first.
            return UiDriver.Run(() => Call(main, "tvForestyObjects_NodeMouseDoubleClick", Tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0)));
        }

        static T Field<T>(Form f, string name)
        {
            // Walks up from the form's type until a class declares the field; a name no class
            // declares ends with t null and a NullReferenceException.
            for (Type t = f.GetType(); ; t = t.BaseType)
                if (t.GetField(name, Private) != null) return (T)t.GetField(name, Private).GetValue(f);
        }

        static T Last<T>() where T : Form { return Application.OpenForms.OfType<T>().LastOrDefault(); }

        List<string> Column(int i)
        {
            // Convert.ToString turns null and DBNull into "".
            return Grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[i].Value)).ToList();
        }

        static Guid Ins(string sql, params object[] args)
        {
            // Works only for tables whose primarykey is a uuid, as the cast to Guid needs.
            return (Guid)TestDb.Scalar(sql + " returning primarykey", args);
        }

        /// <summary>A forestry with two districts; the first holds quarter 7 with plot 3.</summary>
        class Forest
        {
            public readonly Guid Forestry, District, Other, Quarter, Plot;
            /// <summary>
            /// Six characters of a new GUID keep this name apart from rows of other runs, since
            /// forestries are found by name.
            /// </summary>
            public readonly string Name = "Лесничество " + Guid.NewGuid().ToString().Substring(0, 6);
            public Forest()
            {
                Forestry = Ins("insert into t_foresty(name) values (@p0)", Name);
                District = Ins("insert into t_foresty(name, hierarchy) values ('Участковое А', @p0)", Forestry);
                Other = Ins("insert into t_foresty(name, hierarchy) values ('Участковое Б', @p0)", Forestry);
                Quarter = Ins("insert into t_forestquarter(number, forestdistrict, area, actual) values (7, @p0, 120, '1')", District);
                Plot = Ins("insert into t_taxationisolated(number, forestquarter, area, land_category, actual) values (3, @p0, 2.5, '7d3acc89-245c-45b3-8e5e-ddd7b8ffe323', '1')", Quarter);
            }
        }

        /// <summary>Expands the tree from the root down to the forest's quarters and their plots.</summary>
        void Expand(Forest f)
        {
            // Expanded top-down so each node is in the tree when it is searched for.
            Tree.Nodes.Find("LesHoz", false)[0].Expand();
            Tree.Nodes.Find("t_Foresty", true)[0].Expand();
            Node(f.Forestry).Expand();
            Node(f.District).Expand();
            Application.DoEvents();
        }

        [Fact]
        public void LogInShowsEditButtonsByRoleRefusesWrongPasswordAndDisconnects()
        {
            // On a correct login there is no message, the split view shows, the login item hides
            // and this account gets all three editing buttons.
            Assert.Empty(LogIn().Texts);
            Assert.True(Get<SplitContainer>(main, "splitContainer1").Visible, "split");
            Assert.False(Item("войтиToolStripMenuItem").Available);
            Assert.True(Button("bAdd").Visible && Button("bUpdate").Visible && Button("bDelete").Visible);
            Assert.Equal(Db.Database, new NpgsqlConnectionStringBuilder(Data.ConStr).Database);

            // Disconnecting hides the work area and brings back the login item, whose form the
            // driver closes.
            UiDriver.Run(() => Item("отключитьсяToolStripMenuItem").PerformClick());
            Assert.False(Get<SplitContainer>(main, "splitContainer1").Visible);
            Assert.True(Item("войтиToolStripMenuItem").Available);
            Assert.Equal(new[] { typeof(fAuthentication) }, UiDriver.Run(() => Item("войтиToolStripMenuItem").PerformClick()).Closed);
            main.Close();

            // The reader account logs in but gets none of the editing buttons.
            Assert.Empty(LogIn("zaldereader", "zaldereader").Texts);
            Assert.True(Get<SplitContainer>(main, "splitContainer1").Visible);
            Assert.False(Button("bAdd").Visible || Button("bUpdate").Visible || Button("bDelete").Visible);
            main.Close();

            // A wrong password gives this single message and leaves the work area hidden.
            Assert.Equal(new[] { "Неправильный логин или пароль" }, LogIn(Db.Username, "wrong").Texts);
            Assert.False(Get<SplitContainer>(main, "splitContainer1").Visible);
        }

        [Fact]
        public void TreeExpandsToPlotsAndOpensEveryListAndCard()
        {
            var f = new Forest();
            LogIn();
            Expand(f);
            Assert.Equal("3", Node(f.Plot).Text);
            Assert.Equal("Квартал 7 [1]", Node(f.Quarter).Text);

            Assert.Empty(DoubleClick(Tree.Nodes.Find("t_Foresty", true)[0]).Texts);
            // Grid.Tag names the listed table; column 0 holds keys and column 1 names.
            Assert.Equal("t_Foresty", Grid.Tag);
            Assert.Contains(f.Name, Column(1));
            DoubleClick(Node(f.Forestry));
            Assert.Equal(new[] { "Участковое А", "Участковое Б" }, Column(1).OrderBy(s => s));
            DoubleClick(Node(f.District));
            Assert.Equal("t_ForestQuarter", Grid.Tag);
            Assert.Equal(new[] { f.Quarter.ToString() }, Column(0));
            // Cleared first so the next check shows the row double-click set it.
            Data.CurId = null;
            Assert.Empty(UiDriver.Run(() => UiDriver.DoubleClickRow(Grid, 0)).Texts);
            Assert.Equal(f.Quarter.ToString(), Data.CurId);

            // A quarter or plot node opens its card and puts its key in Data.CurId.
            Assert.Empty(DoubleClick(Node(f.Quarter)).Texts);
            Assert.Equal(f.Quarter.ToString(), Data.CurId);
            Assert.NotNull(Last<fForestQuarterCard>());
            Assert.Empty(DoubleClick(Node(f.Plot)).Texts);
            Assert.Equal(f.Plot.ToString(), Data.CurId);
            Assert.NotNull(Last<TaxIsolform>());

            // Every reference table, the lease contracts and the three document lists.
            var lists = Tree.Nodes.Find("References", false)[0].Nodes.Cast<TreeNode>()
                .Concat(new[] { "t_LeaseContract", "t_salecontract", "t_contractlogging", "t_ForestDevelopmentProject" }.Select(n => Tree.Nodes.Find(n, true)[0]));
            foreach (TreeNode n in lists)
            {
                // Cleared so a tag left by the list before cannot pass the check.
                Grid.Tag = null;
                var ui = DoubleClick(n);
                Assert.True(ui.Texts.Count == 0, n.Text + ": " + string.Join("; ", ui.Texts));
                Assert.True(Grid.Tag != null, n.Text);
                // The grid must list the table named by the node's Tag, or its Name when Tag is
                // null, compared case-insensitively.
                Assert.Equal((n.Tag ?? n.Name).ToString().ToLower(), Grid.Tag.ToString().ToLower());
            }
        }

        [Fact]
        public void LeaseAndDocumentBranchesOpenTheirListsAndCardsAndDeleteOneRentedQuarter()
        {
            var f = new Forest();
            // Two contracts rent the same quarter and a third rents it once more; the project and
            // declaration belong to the first contract.
            Guid contract = Ins("insert into t_leasecontract(number) values ('А-1')"), other = Ins("insert into t_leasecontract(number) values ('А-2')");
            Guid rented = Ins("insert into t_rentedquarter(leasecontract, forestquarter) values (@p0, @p1)", contract, f.Quarter);
            Guid otherRented = Ins("insert into t_rentedquarter(leasecontract, forestquarter) values (@p0, @p1)", other, f.Quarter);
            Guid third = Ins("insert into t_leasecontract(number) values ('А-9')");
            Ins("insert into t_rentedquarter(leasecontract, forestquarter) values (@p0, @p1)", third, f.Quarter);
            Guid project = Ins("insert into t_forestdevelopmentproject(numberoftheorder, leasecontract) values ('П-1', @p0)", contract);
            Guid declaration = Ins("insert into t_declaration(number, forestdevelopentproject) values ('Д-1', @p0)", project);
            LogIn();

            TreeNode lease = Tree.Nodes.Find("Arenda", true)[0];
            Func<Guid, TreeNode> leaseNode = k => lease.Nodes.Find(k.ToString(), true)[0];
            lease.Expand();
            lease.Nodes[0].Expand();
            // The district is listed under each contract that rents a quarter of it.
            Assert.Equal(new[] { f.District.ToString() }, leaseNode(third).Nodes.Cast<TreeNode>().Select(n => n.Name));
            leaseNode(contract).Expand();
            leaseNode(contract).Nodes[0].Expand();
            leaseNode(contract).Nodes[0].Nodes[0].Expand();
            Assert.Equal("3", leaseNode(f.Plot).Text);
            DoubleClick(leaseNode(contract));
            Assert.Equal("t_RentedQuarter", Grid.Tag);
            Assert.Equal(new[] { f.Quarter.ToString() }, Column(0));
            Assert.Empty(DoubleClick(leaseNode(f.Quarter)).Texts);
            Assert.NotNull(Last<fForestQuarterCard>());
            Assert.Empty(DoubleClick(leaseNode(f.Plot)).Texts);
            Assert.Equal(f.Plot.ToString(), Data.CurId);
            Assert.NotNull(Last<TaxIsolform>());

            DoubleClick(leaseNode(contract));
            // Only the first contract's rental is deleted, softly: its actual becomes 0 while the
            // second contract's rental of the same quarter stays 1.
            Grid.Rows[0].Selected = true;
            Button("bDelete").PerformClick();
            Assert.Equal("t_RentedQuarter", Grid.Tag);
            Assert.Empty(Column(0));
            Assert.Equal("0", TestDb.Scalar("select actual::text from t_rentedquarter where primarykey=@p0", rented));
            Assert.Equal("1", TestDb.Scalar("select actual::text from t_rentedquarter where primarykey=@p0", otherRented));

            TreeNode documents = Tree.Nodes.Find("Documents", false)[0];
            documents.Expand();
            // Expanded first so the contract's node is in the tree for the search below.
            Tree.Nodes.Find("t_ForestDevelopmentProject", true)[0].Expand();
            documents.Nodes.Find(contract.ToString(), true)[0].Expand();
            DoubleClick(documents.Nodes.Find(contract.ToString(), true)[0]);
            Assert.Equal("t_ForestDevelopmentProject", Grid.Tag);
            Assert.Equal(new[] { project.ToString() }, Column(0));
            DoubleClick(Node(project));
            Assert.Equal("t_Declaration", Grid.Tag);
            Assert.Equal(new[] { declaration.ToString() }, Column(0));
        }

        [Fact]
        public void GridButtonsAddEditAndSoftDeleteRowsAndRefreshTheList()
        {
            var f = new Forest();
            LogIn();
            Expand(f);
            DoubleClick(Node(f.District));

            // Adds quarter 8; after the save the grid lists both quarters in this order.
            Button("bAdd").PerformClick();
            var add = Last<fAddUpdForestQuarter>();
            Field<TextBox>(add, "tbNumber").Text = "8";
            Field<Button>(add, "bSave").PerformClick();
            Application.DoEvents();
            Guid added = (Guid)TestDb.Scalar("select primarykey from t_forestquarter where forestdistrict=@p0 and number=8 and actual='1'", f.District);
            Assert.Equal(new[] { f.Quarter.ToString(), added.ToString() }, Column(0));

            // Only the new row stays selected, so it is the one edited; area 95 must then show in
            // column 2.
            Grid.ClearSelection();
            Grid.Rows[1].Selected = true;
            Button("bUpdate").PerformClick();
            var edit = Last<fAddUpdForestQuarter>();
            Assert.Equal("8", Field<TextBox>(edit, "tbNumber").Text);
            Field<TextBox>(edit, "tbArea").Text = "95";
            Field<Button>(edit, "bSave").PerformClick();
            Application.DoEvents();
            Assert.Equal("95", Convert.ToString(Grid.Rows[1].Cells[2].Value));

            Grid.ClearSelection();
            Grid.Rows[1].Selected = true;
            // Soft delete: the row leaves the list and its actual becomes 0.
            Button("bDelete").PerformClick();
            Assert.Equal(new[] { f.Quarter.ToString() }, Column(0));
            Assert.Equal("0", TestDb.Scalar("select actual::text from t_forestquarter where primarykey=@p0", added));
        }

        [Fact]
        public void ForestryAndDistrictListsKeepTheYearsUnderTheirHeadersAfterASave()
        {
            LogIn();
            string name = "Лесничество " + Guid.NewGuid().ToString().Substring(0, 6);
            // Adds a row with the years 2018/2028 and returns its key and, from the refreshed list, its years.
            Func<string, string[]> addWithYears = n =>
            {
                Button("bAdd").PerformClick();
                var add = Last<fAddUpdForesty>();
                Field<TextBox>(add, "tbName").Text = n;
                Field<TextBox>(add, "tbYearForestRegulation").Text = "2018";
                Field<TextBox>(add, "tbYearOfGraduationRelevance").Text = "2028";
                Field<Button>(add, "bSave").PerformClick();
                Application.DoEvents();
                // Single fails if the name appears twice or not at all; the year cells are read by
                // header text.
                var row = Grid.Rows.Cast<DataGridViewRow>().Single(r => n.Equals(r.Cells[1].Value));
                return new[] { row.Cells[0].Value, row.Cells["Год лесоустройства"].Value, row.Cells["Год окончания лесоустройства"].Value }.Select(Convert.ToString).ToArray();
            };
            DoubleClick(Tree.Nodes.Find("t_Foresty", true)[0]);
            var forestry = addWithYears(name);
            Assert.Equal(new[] { "2018", "2028" }, forestry.Skip(1));
            // forestry[0] is the new key, so this opens its districts, where one is added the same
            // way.
            DoubleClick(Tree.Nodes.Find(forestry[0], true)[0]);
            Assert.Equal(new[] { "2018", "2028" }, addWithYears("Участковое " + name).Skip(1));
        }

        [Fact]
        public void RentedQuarterAddedFromAContractsListIsStoredWithItListedUnderItAndEdited()
        {
            var f = new Forest();
            Guid contract = Ins("insert into t_leasecontract(number) values ('А-3')");
            LogIn();
            TreeNode lease = Tree.Nodes.Find("Arenda", true)[0];
            lease.Expand();
            lease.Nodes[0].Expand();
            DoubleClick(lease.Nodes.Find(contract.ToString(), true)[0]);
            Button("bAdd").PerformClick();
            var add = Last<faddUpdRentedQuarter>();
            // A form opened from a contract's list comes with that contract chosen.
            Assert.Equal(contract, Field<ComboBox>(add, "cbLeaseContract").SelectedValue);
            Field<ComboBox>(add, "cbForestQuarter").SelectedValue = f.Quarter;
            Assert.Empty(UiDriver.Run(() => Field<Button>(add, "bSave").PerformClick()).Texts);
            Assert.Equal(new[] { f.Quarter.ToString() }, Column(0));
            Assert.Equal(contract, TestDb.Scalar("select leasecontract from t_rentedquarter where forestquarter=@p0 and actual='1'", f.Quarter));

            Grid.Rows[0].Selected = true;
            Button("bUpdate").PerformClick();
            var edit = Last<faddUpdRentedQuarter>();
            Assert.Equal(f.Quarter, Field<ComboBox>(edit, "cbForestQuarter").SelectedValue);
            Field<TextBox>(edit, "tbLeaseArea").Text = "12";
            Assert.Empty(UiDriver.Run(() => Field<Button>(edit, "bSave").PerformClick()).Texts);
            // The numeric column comes back as decimal, hence 12m.
            Assert.Equal(12m, TestDb.Scalar("select leasearea from t_rentedquarter where forestquarter=@p0 and actual='1'", f.Quarter));
        }

        [Fact]
        public void ForestInventoryOrgRefusesANonNumericCodeAndItsListStillOpens()
        {
            LogIn();
            TreeNode node = Tree.Nodes.Find("References", false)[0].Nodes.Cast<TreeNode>().Single(n => "t_forest_inventory_org".Equals(n.Tag));
            DoubleClick(node);
            Button("bAdd").PerformClick();
            var add = Last<fAddUpdCodeName>();
            string name = "Леспроект " + Guid.NewGuid().ToString().Substring(0, 6);
            Field<TextBox>(add, "tbCode").Text = "C3";
            Field<TextBox>(add, "tbName").Text = name;
            // Code "C3" gives one message and stores no row; the same form then saves with code 3.
            Assert.Single(UiDriver.Run(() => Field<Button>(add, "bSave").PerformClick()).Texts);
            Assert.Equal(0L, TestDb.Scalar("select count(*) from t_forest_inventory_org where name=@p0", name));
            Field<TextBox>(add, "tbCode").Text = "3";
            Assert.Empty(UiDriver.Run(() => Field<Button>(add, "bSave").PerformClick()).Texts);
            Assert.Empty(DoubleClick(node).Texts);
            Assert.Contains(name, Column(2));
        }

        /// <summary>Ticks a node as the user does: a click on its state image.</summary>
        void Tick(TreeNode node)
        {
            // EnsureVisible and a message pass lay the node out so Bounds is current.
            node.EnsureVisible();
            Application.DoEvents();
            // Eight pixels left of the label, halfway down; the point must hit the state image
            // before the click is sent.
            var at = new System.Drawing.Point(node.Bounds.Left - 8, node.Bounds.Top + node.Bounds.Height / 2);
            Assert.Equal(TreeViewHitTestLocations.StateImage, Tree.HitTest(at).Location);
            // The protected OnNodeMouseClick is raised as a real click would; the tick must leave
            // StateImageIndex at 1.
            typeof(TreeView).GetMethod("OnNodeMouseClick", Private).Invoke(Tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, at.X, at.Y) });
            Assert.Equal(1, node.StateImageIndex);
        }

        [Fact]
        public void QuarterSelectionIsSavedLoadedAndReopenedFromTheRecentList()
        {
            var f = new Forest();
            LogIn();
            // The recent list as on the first start: taken from its default, never set.
            Settings.Default.PropertyValues.Remove("NamesQuar");
            Settings.Default.PropertyValues.Add(new SettingsPropertyValue(Settings.Default.Properties["NamesQuar"]));
            Expand(f);
            Tick(Node(f.Quarter));
            string file = Path.Combine(Temp, "выборка.mpr");
            File.Delete(file);

            var ui = UiDriver.Run(() => Item("сохранитьToolStripMenuItem").PerformClick(), file);
            Assert.Equal(new[] { "Сохранение прошло успешно!" }, ui.Texts);
            // The save writes "&quarters" and then the ticked key, one per line.
            Assert.Equal(new[] { "&quarters", f.Quarter.ToString() }, File.ReadAllLines(file));
            Assert.Equal(new[] { file }, Settings.Default.NamesQuar.Cast<string>());
            // After Reload the recent list still holds the file, so it was stored in the settings.
            Settings.Default.Reload();
            Assert.Equal(new[] { file }, Settings.Default.NamesQuar.Cast<string>());

            Node(f.Quarter).StateImageIndex = 0;
            Assert.Empty(UiDriver.Run(() => Item("загрузитьToolStripMenuItem").PerformClick(), file).Texts);
            Assert.Equal(1, Node(f.Quarter).StateImageIndex);

            Node(f.Quarter).StateImageIndex = 0;
            Call(main, "выборкаToolStripMenuItem_DropDownOpening", Item("выборкаToolStripMenuItem"), EventArgs.Empty);
            // The first three menu items are skipped; the rest are recent files with their paths
            // in Tag.
            var recent = Item("выборкаToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Skip(3).ToList();
            Assert.Equal(new object[] { file }, recent.Select(i => i.Tag));
            Assert.Empty(UiDriver.Run(() => recent[0].PerformClick()).Texts);
            Assert.Equal(1, Node(f.Quarter).StateImageIndex);

            // A damaged first key, keys of another database and a moved file are reported or passed over.
            File.WriteAllLines(file, new[] { "&quarters", "", f.Quarter.ToString() });
            Assert.Equal(new[] { "Выборка повреждена" }, UiDriver.Run(() => recent[0].PerformClick()).Texts);
            File.WriteAllLines(file, new[] { "&quarters", Guid.NewGuid().ToString() });
            Assert.Empty(UiDriver.Run(() => Item("загрузитьToolStripMenuItem").PerformClick(), file).Texts);
            File.Delete(file);
            Assert.Equal(new[] { "Файл выборки не найден" }, UiDriver.Run(() => recent[0].PerformClick()).Texts);
        }

        [Fact]
        public void TickedQuartersAreCopiedIntoAnotherDistrict()
        {
            var f = new Forest();
            LogIn();
            Expand(f);
            Tick(Node(f.Quarter));
            Tree.SelectedNode = Node(f.District);
            // Ctrl+C is expected to put the ticked quarter keys in Data.SelQuarters.
            Call(main, "tvForestyObjects_KeyDown", Tree, new KeyEventArgs(Keys.C | Keys.Control));
            Assert.Equal(new[] { f.Quarter }, Data.SelQuarters);

            Tree.SelectedNode = Node(f.Other);
            Call(main, "cmsNodDisFores_ItemClicked", Get<ContextMenuStrip>(main, "cmsNodDisFores"), new ToolStripItemClickedEventArgs(Item("tsmiPaste")));
            // Pasting into the empty district is expected to create quarter 7 with plot 3 there.
            Assert.Equal(1L, TestDb.Scalar("select count(*) from t_forestquarter q join t_taxationisolated p on p.forestquarter=q.primarykey where q.forestdistrict=@p0 and q.number=7 and p.number=3", f.Other));
            Expand(f);
            Node(f.Other).Expand();
            Assert.Equal(new[] { "Квартал 7 [1]" }, Node(f.Other).Nodes.Cast<TreeNode>().Select(n => n.Text));

            Tree.SelectedNode = Tree.Nodes[0];  // the root: no district to paste into
            // The root has no district to paste into; the test passes as long as the call does not
            // throw.
            Call(main, "tvForestyObjects_KeyDown", Tree, new KeyEventArgs(Keys.V | Keys.Control));
        }

        [Fact]
        public void WholeForestryTickedIsSavedTakenForANewDatabaseAndCopied()
        {
            var f = new Forest();
            LogIn();
            Expand(f);
            // Ticking the forestry is expected to tick its quarters, so the save holds quarter 7.
            Tick(Node(f.Forestry));
            string file = Path.Combine(Temp, "лесничество.mpr");
            File.Delete(file);
            Assert.Equal(new[] { "Сохранение прошло успешно!" }, UiDriver.Run(() => Item("сохранитьToolStripMenuItem").PerformClick(), file).Texts);
            Assert.Equal(new[] { "&quarters", f.Quarter.ToString() }, File.ReadAllLines(file));

            // After the new-database dialog, Data.SelQuarters holds the ticked quarter, and
            // copying by key or by menu keeps it.
            Assert.Equal(new[] { typeof(DataBase.NewDb) }, UiDriver.Run(() => Item("новаяБазаToolStripMenuItem").PerformClick()).Closed);
            Assert.Equal(new[] { f.Quarter }, Data.SelQuarters);
            Call(main, "tvForestyObjects_KeyDown", Tree, new KeyEventArgs(Keys.C | Keys.Control));
            Assert.Equal(new[] { f.Quarter }, Data.SelQuarters);
            Call(main, "cmsNodDisFores_ItemClicked", Get<ContextMenuStrip>(main, "cmsNodDisFores"), new ToolStripItemClickedEventArgs(Item("tsmiCopy")));
            Assert.Equal(new[] { f.Quarter }, Data.SelQuarters);
        }

        [Fact]
        public void ExportOfTickedQuartersHoldsJustThem()
        {
            var f = new Forest();
            LogIn();
            Expand(f);
            Tick(Node(f.Quarter));
            string file = Path.Combine(Temp, "отмеченные.xml"), label = null;
            // The export dialog is modal, so it is filled in the callback; its label counts the
            // ticked quarters.
            UiDriver.Run(() => Item("экспортироватьБазуToolStripMenuItem").PerformClick(), modal: export =>
            {
                label = Field<CheckBox>(export, "cbSelected").Text;
                Field<CheckBox>(export, "cbSelected").Checked = true;
                Field<TextBox>(export, "tbFile").Text = file;
                Field<Button>(export, "bExport").PerformClick();
            });
            Assert.Equal("Только отмеченные кварталы (1)", label);
            var ds = new DataSet();
            // Read back with its schema; only the ticked quarter and its plot are exported.
            ds.ReadXml(file, XmlReadMode.ReadSchema);
            Assert.Equal(new object[] { f.Quarter.ToString() }, ds.Tables["t_forestquarter"].Rows.Cast<DataRow>().Select(r => r["primarykey"]));
            Assert.Equal(new object[] { f.Plot.ToString() }, ds.Tables["t_taxationisolated"].Rows.Cast<DataRow>().Select(r => r["primarykey"]));
        }

        [Fact]
        public void DistrictIsMarkedAsBeingEdited()
        {
            var f = new Forest();
            LogIn();
            Expand(f);
            Tree.SelectedNode = Node(f.Other);
            Item("tsmiEditForesty").PerformClick();
            // Marking a district for editing colours it Firebrick and sets isedit on its row; the
            // colour stays after its parent is expanded again.
            Assert.Equal(System.Drawing.Color.Firebrick, Node(f.Other).ForeColor);
            Assert.Equal(f.Other, TestDb.Scalar("select primarykey from t_foresty where isedit"));
            Tree.Nodes.Find("t_Foresty", true)[0].Expand();
            Assert.Equal(System.Drawing.Color.Firebrick, Node(f.Other).ForeColor);
            Assert.NotEqual(System.Drawing.Color.Firebrick, Node(f.District).ForeColor);
        }

        [Fact]
        public void ForestryDistrictQuarterAndPlotAreShownOnTheMap()
        {
            var f = new Forest();
            LogIn();
            Expand(f);
            var received = new List<string[]>();
            // The menu items are expected to connect to this port on the loopback address.
            var listener = new TcpListener(IPAddress.Loopback, 57780);
            listener.Start();
            // Accepts four connections; each sends a file path whose lines are read, then is
            // answered "OK". received is read only after Join.
            var map = new Thread(() =>
            {
                for (int i = 0; i < 4; i++)
                    using (var c = listener.AcceptTcpClient())
                    {
                        var buf = new byte[4096];
                        int n = c.GetStream().Read(buf, 0, buf.Length);
                        received.Add(File.ReadAllLines(Encoding.UTF8.GetString(buf, 0, n)));
                        c.GetStream().Write(Encoding.UTF8.GetBytes("OK"), 0, 2);
                    }
            });
            map.Start();
            try
            {
                foreach (var pair in new[] { Tuple.Create(f.Forestry, "tsmiShowMap"), Tuple.Create(f.District, "tsmiShoDisFor"), Tuple.Create(f.Quarter, "tsmiShoQuar"), Tuple.Create(f.Plot, "tsmiShoIsol") })
                {
                    Tree.SelectedNode = Node(pair.Item1);
                    Assert.Empty(UiDriver.Run(() => Item(pair.Item2).PerformClick()).Texts);
                }
                // Join returns false if the four messages have not come within 5 seconds.
                Assert.True(map.Join(5000));
            }
            finally { listener.Stop(); }
            // Each file gives the kind of object on its first line and its key on the second, in
            // click order.
            Assert.Equal(new[] { "&foresties", "&distinct_foresties", "&quarters", "&isolateds" }, received.Select(r => r[0]));
            Assert.Equal(new[] { f.Forestry, f.District, f.Quarter, f.Plot }.Select(g => g.ToString()), received.Select(r => r[1]));
        }

        [Fact]
        public void OpenMapStartsTheMapOnceThenSaysItIsOpen()
        {
            LogIn();
            Settings.Default.QGISPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "qgis");
            // Processes named qgis running already are noted so only a new one is counted.
            var before = Process.GetProcessesByName("qgis").Select(p => p.Id).ToList();
            Assert.Empty(UiDriver.Run(() => Item("открытьКартуToolStripMenuItem").PerformClick()).Texts);
            var maps = new List<Process>();
            // Polls every 100 ms for up to 10 seconds for the new process.
            for (DateTime end = DateTime.Now.AddSeconds(10); maps.Count == 0 && DateTime.Now < end; Thread.Sleep(100))
                maps = Process.GetProcessesByName("qgis").Where(p => !before.Contains(p.Id)).ToList();
            try
            {
                Assert.Single(maps);
                Assert.Equal(new[] { "Qgis уже открыт" }, UiDriver.Run(() => Item("открытьКартуToolStripMenuItem").PerformClick()).Texts);
            }
            finally { maps.ForEach(p => p.Kill()); }
        }

        static IEnumerable<ToolStripMenuItem> Leaves(ToolStripItemCollection items)
        {
            // Depth-first: items with no sub-items are returned, the others are searched
            // recursively; separators and other item types are skipped.
            foreach (var i in items.OfType<ToolStripMenuItem>())
                if (i.DropDownItems.Count == 0) yield return i;
                else foreach (var l in Leaves(i.DropDownItems)) yield return l;
        }

        /// <summary>
        /// Sends one command line to the program's receiver port through the map stand-in and waits
        /// (pumping the window, message boxes answered) for a new window of type T.
        /// </summary>
        static T SendFromMap<T>(string command) where T : Form
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            T opened = null;
            UiDriver.Run(() =>
            {
                // Runs qgis.bat with python3 to send the command to the program's receiver port.
                var send = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("python3",
                    "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "qgis", "bin", "qgis.bat") + "\" --send " + Settings.Default.ReceiverPort + " " + command) { UseShellExecute = false });
                // Pumps messages for up to 10 seconds until a form of type T not open before
                // shows; null on time-out.
                for (DateTime end = DateTime.Now.AddSeconds(10); opened == null && DateTime.Now < end; Thread.Sleep(20))
                {
                    Application.DoEvents();
                    opened = Application.OpenForms.OfType<T>().Except(before.OfType<T>()).FirstOrDefault();
                }
                send.WaitForExit(5000);
            });
            return opened;
        }

        [Fact]
        public void CardsAndReportsCommandsFromTheMapOpenThePlotCardAndTheGlrReport()
        {
            var f = new Forest();
            LogIn();

            // "Cards 3 <key>" opens the plot card for that key.
            Assert.NotNull(SendFromMap<TaxIsolform>("Cards 3 " + f.Plot));
            Assert.Equal(f.Plot.ToString(), Data.CurId);

            // "Reports 1.1 <forestry>" opens a topmost report window with report 6 and the
            // forestry's name.
            Assert.True(SendFromMap<fReport>("Reports 1.1 " + f.Forestry).TopMost);
            Assert.Equal(6, Data.ReportId);
            Assert.Equal(f.Name, Data.Foresty);

            string keys = Path.Combine(Temp, "keys.txt");
            // Keys may be wrapped in braces or quotes; Param must list them bare in quotes, with
            // exactly this spacing.
            File.WriteAllLines(keys, new[] { "{" + f.Plot + "}", "\"" + f.Quarter + "\"" });
            Assert.NotNull(SendFromMap<fReport>("Reports 103 " + keys));
            Assert.Equal("('" + f.Plot + "' ,'" + f.Quarter + "' )", Data.Param);
        }

        /// <summary>Clicks an item; returns the forms it opened (still open) and the modal ones the driver closed.</summary>
        static List<Type> Click(ToolStripMenuItem item)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            var ui = UiDriver.Run(() => { item.PerformClick(); Application.DoEvents(); });
            // Forms open now but not before are counted and closed, then the modal forms the
            // driver closed are added.
            var opened = Application.OpenForms.Cast<Form>().Except(before).ToList();
            foreach (Form f in opened) f.Close();
            return opened.Select(f => f.GetType()).Concat(ui.Closed).ToList();
        }

        static bool HasClick(ToolStripItem item)
        {
            // Events is a non-public property of Component, read to see whether a Click handler is
            // attached.
            var events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", Private).GetValue(item);
            // The Click event's key is looked up under either field name, whichever the loaded
            // ToolStripItem declares.
            FieldInfo key = typeof(ToolStripItem).GetField("ClickEvent", BindingFlags.NonPublic | BindingFlags.Static) ?? typeof(ToolStripItem).GetField("EventClick", BindingFlags.NonPublic | BindingFlags.Static);
            return events[key.GetValue(null)] != null;
        }

        [Fact]
        public void EachReportItemOpensItsSelectionFormWithTheReportIdOfTheReportWindow()
        {
            LogIn();
            var items = Leaves(Get<MenuStrip>(main, "menuStrip1").Items).ToList();
            // A report item's string[] tag holds its form's class name and its report id.
            var tagged = items.Where(i => i.Tag is string[]).ToList();
            Assert.True(tagged.Count > 40);
            foreach (var item in tagged)
            {
                var tag = (string[])item.Tag;
                Assert.Equal(new[] { "ZaldeTro." + tag[0] }, Click(item).Select(t => t.FullName));
                Assert.Equal(Convert.ToByte(tag[1]), Data.ReportId);
            }
            // The report window names the menu item of each report; items with their own handlers set that id.
            foreach (var report in fReport.Reports)
            {
                var item = items.SingleOrDefault(i => i.Name == report.MenuItem);
                if (item == null) continue;
                Assert.True(Click(item).Count == 1, item.Name);
                Assert.True(report.Id == Data.ReportId, item.Name);
            }
        }

        [Fact]
        public void ReportItemsWithTheReportOfAnotherItemOpenItOnTheChosenQuarter()
        {
            var f = new Forest();
            // The plot gets stock 500 and age group Спелые, plus three measures of new kinds.
            TestDb.Scalar("update t_taxationisolated set stockofcommon=500, groupofage='Спелые' where primarykey=@p0", f.Plot);
            foreach (string kind in new[] { "Сплошная рубка", "Выборочная рубка", "Проходная рубка" })
                TestDb.Scalar("insert into t_economicmeasuresisolated(isolated, kind, \"order\", percent) values (@p0, @p1, 1, 100)", f.Plot, Ins("insert into t_kindofwork(name) values (@p0)", kind));
            string file = Path.Combine(Temp, "квартал.mpr");
            LogIn();
            File.WriteAllLines(file, new[] { "&quarters", f.Quarter.ToString() });
            var reports = new Dictionary<string, string> {
                { "типЛесаToolStripMenuItem", "App_21" },
                { "распределениеЗапасаИПлощадейПоСоставляющимПородамИГруппамВозрастаToolStripMenuItem", "Rasp_po_gruppam_vozr" },
                { "товарнаяСтруктураЭплуатационногоФондаПоСплошнымРубкамToolStripMenuItem", "tovari_sposh_rubki" },
                { "товаризацияСпелыхИПерестойныхПоВыборочнымРубкамToolStripMenuItem", "tovari_vibor_rubki" },
                { "товаризацияСредневозрастныхПоРубкамУходаToolStripMenuItem", "tovari_rubki_uhod" } };
            foreach (var r in reports)
            {
                Item(r.Key).PerformClick();
                var choice = Last<fSelectForestQuarter>();
                SelectForestQuarterTests.LoadRecent(choice, file);
                typeof(fSelectForestQuarter).GetMethod("bReport_Click", Private).Invoke(choice, new object[] { choice, EventArgs.Empty });
                LocalReport report = Field<ReportViewer>(Last<fReport>(), "reportViewer1").LocalReport;
                // One data source named after the report's table, with one row whose Запас is the
                // plot's 500.
                var table = (DataTable)report.DataSources.Single().Value;
                Assert.Equal(r.Value, table.TableName);
                Assert.Equal(500, Convert.ToInt32(table.Rows.Cast<DataRow>().Single()["Запас"]));
                // ГЛР 3.x tables are GLR forms: they name the forestry of the chosen quarter
                if (r.Value.StartsWith("tovari")) Assert.Equal(f.Name, report.Parameters.Single(p => p.Name == "Foresty").Values[0]);
                Last<fReport>().Close();
                choice.Close();
            }
        }

        [Fact]
        public void EveryMenuItemOpensItsForm()
        {
            LogIn();
            // Items that end the session, start a process, open documentation or show file dialogs
            // are left out.
            var skip = new[] { "выходToolStripMenuItem", "отключитьсяToolStripMenuItem", "открытьКартуToolStripMenuItem", "документацияToolStripMenuItem", "сохранитьToolStripMenuItem", "загрузитьToolStripMenuItem" };
            var silent = new List<string>();
            foreach (var item in Leaves(Get<MenuStrip>(main, "menuStrip1").Items).Where(i => i.Available && HasClick(i) && !skip.Contains(i.Name)))
            {
                // The root is selected before each click so no item acts on a node left by the one
                // before.
                Tree.SelectedNode = Tree.Nodes[0];
                // Items that open nothing are gathered so one run lists them all.
                if (Click(item).Count == 0) silent.Add(item.Name);
            }
            Assert.True(silent.Count == 0, string.Join(", ", silent));
        }
    }
}
