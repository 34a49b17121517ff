/*
 * Drives the database menu forms against a PostgreSQL server: choosing, creating and dropping
 * databases, an XML export and import round trip, and shapefile import. Login copies the test
 * connection into Settings, and Connection rebuilds Data.ConStr from Settings the way the main
 * form does. The forms switch the program to another database through Connection. Seed adds a
 * district with quarters, each holding plot 1 and one row in every child table. Tests that create
 * databases drop any leftover of the same name first and drop it again at the end; ScalarIn
 * queries any database on the same server by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NetTopologySuite.Features;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri;
using Npgsql;
using Xunit;
using ZaldeTro.DataBase;
using ZaldeTro.DataBase.FrameImportShape;
using Settings = ZaldeTro.Properties.Settings;

namespace ZaldeTro.Tests
{
    /// <summary>Меню "База": выбор, создание, удаление базы, экспорт/импорт XML, импорт shape-файлов</summary>
    public class DataBaseTests
    {
        static string TestDbName
        {
            // The database name is parsed from TestDb.ConStr.
            get { return new NpgsqlConnectionStringBuilder(TestDb.ConStr).Database; }
        }

        /// <summary>Вход в программу, как его запоминает fMain.Connection</summary>
        static void Login()
        {
            // Host, database, user and password in Settings all come from the test connection, so
            // forms that connect through Settings reach the test database.
            var b = new NpgsqlConnectionStringBuilder(TestDb.ConStr);
            Settings.Default.Server = b.Host;
            Settings.Default.Database = b.Database;
            Settings.Default.Username = b.Username;
            Settings.Default.Password = b.Password;
            TestDb.Use();
        }

        /// <summary>Строка подключения, как ее строит fMain.Connection</summary>
        static void Connection(object sender, ConnectionEventArgs e)
        {
            // Server and database come from Settings, the login and password from the event, and
            // the port is always 5432. A form that changes Settings.Default.Database and then
            // raises onConnection therefore moves Data.ConStr to that database.
            Data.ConStr = "HOST=" + Settings.Default.Server + ";PORT=5432;USER ID=" + e.login + ";PASSWORD=" + e.password +
                          ";DATABASE=" + Settings.Default.Database + ";COMMANDTIMEOUT=360;TIMEOUT=60;";
        }

        static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        static void Click(Form form, string handler)
        {
            // The form itself is passed as the sender.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
            Application.DoEvents();
        }

        static Guid Insert(string sql, params object[] args)
        {
            // The statement gets returning primarykey appended, so it must be a single insert into
            // a table with that column; unlike the card tests, the database makes the key.
            return (Guid)TestDb.Scalar(sql + " returning primarykey", args);
        }

        /// <summary>Лесничество, участковое лесничество и кварталы с номерами numbers, в каждом выдел 1 со всеми дочерними строками</summary>
        static List<Guid> Seed(string district, params int[] numbers)
        {
            // The forestry name is prefixed so that it differs from the district name passed in.
            Guid f = Insert("insert into t_foresty (name) values (@p0)", "Лесничество " + district);
            Guid d = Insert("insert into t_foresty (name, hierarchy) values (@p0, @p1)", district, f);
            var quarters = new List<Guid>();
            foreach (int n in numbers)
            {
                Guid q = Insert("insert into t_forestquarter (number, forestdistrict) values (@p0, @p1)", n, d);
                // Each plot is a 100 × 100 square, area 10000, so two copied plots add up to
                // 20000.
                Guid p = Insert("insert into t_taxationisolated (number, forestquarter, shape) values (1, @p0, st_geomfromtext('POLYGON((0 0,100 0,100 100,0 100,0 0))'))", q);
                Guid w = Insert("insert into t_wood_floor (taxation_isolated, formula) values (@p0, '10С')", p);
                Insert("insert into t_breed_wood_floor (wood_floor, rate) values (@p0, 10)", w);
                Insert("insert into t_economicmeasuresisolated (isolated, percent) values (@p0, 5)", p);
                Insert("insert into t_23_features_of_isolated (isolat) values (@p0)", p);
                quarters.Add(q);
            }
            return quarters;
        }

        static object ScalarIn(string database, string sql)
        {
            // The host and credentials stay the same; only the database is swapped.
            var b = new NpgsqlConnectionStringBuilder(TestDb.ConStr) { Database = database };
            using (var con = new NpgsqlConnection(b.ConnectionString))
            using (var cmd = new NpgsqlCommand(sql, con))
            {
                con.Open();
                return cmd.ExecuteScalar();
            }
        }

        static void Drop(string database)
        {
            // Pooled idle connections are closed first, since PostgreSQL will not drop a database
            // that still has connections.
            NpgsqlConnection.ClearAllPools();
            // The name is quoted as an identifier; the statement runs over the test database
            // connection.
            TestDb.Scalar("drop database if exists \"" + database + "\"");
        }

        /// <summary>Новая база через NewDb, как из меню; программа переподключается к ней</summary>
        static void MakeDb(string name)
        {
            // Removes a database left behind by an earlier failed run before creating it again.
            Drop(name);
            var form = new NewDb();
            form.onConnection += Connection;
            form.Show();
            Application.DoEvents();
            Get<TextBox>(form, "tbName").Text = name;
            Click(form, "bCreate_Click");
        }

        [Fact]
        public void SelectDbSwitchesToChosenDatabaseAndItsTreeIsRead()
        {
            Login();
            Seed("Выбор базы", 1);
            // The program starts on postgres, so finding the seeded row afterwards proves the form
            // switched databases.
            Settings.Default.Database = "postgres";
            Data.ConStr = new NpgsqlConnectionStringBuilder(TestDb.ConStr) { Database = "postgres" }.ConnectionString;

            var form = new SelectDB();
            form.onConnection += Connection;
            form.Show();
            Application.DoEvents();
            // Chosen by name, so the list must include the test database.
            Get<ListBox>(form, "lbDatabases").SelectedItem = TestDbName;
            Click(form, "bSelect_Click");

            Assert.Equal(TestDbName, Settings.Default.Database);
            using (var con = new NpgsqlConnection(Data.ConStr))
            using (var cmd = new NpgsqlCommand("select count(*) from t_foresty where name = 'Выбор базы'", con))
            {
                con.Open();
                Assert.Equal(1L, cmd.ExecuteScalar());
            }
            Assert.False(form.Visible);
        }

        [Fact]
        public void NewDbFromTwoTickedQuartersHoldsExactlyTheirData()
        {
            Login();
            List<Guid> quarters = Seed("Новая база", 1, 2, 3);
            Data.SelQuarters.Clear();
            // Only quarters 1 and 2 are selected, out of three.
            Data.SelQuarters.AddRange(quarters.Take(2));

            MakeDb("zaldetro_i9_new");

            Assert.Equal("zaldetro_i9_new", Settings.Default.Database);
            Assert.Contains("DATABASE=zaldetro_i9_new;", Data.ConStr);
            // One forestry and one district make 2 rows. Each quarter had one row in every child
            // table, giving 2 in each, while the reference table t_type_of_wood_floor is copied
            // whole.
            Assert.Equal(2L, ScalarIn("zaldetro_i9_new", "select count(*) from t_foresty"));
            Assert.Equal(2L, ScalarIn("zaldetro_i9_new", "select count(*) from t_forestquarter where number in (1, 2)"));
            Assert.Equal(2L, ScalarIn("zaldetro_i9_new", "select count(*) from t_forestquarter"));
            foreach (string table in new[] { "t_taxationisolated", "t_wood_floor", "t_breed_wood_floor", "t_economicmeasuresisolated", "t_23_features_of_isolated" })
                Assert.Equal(2L, ScalarIn("zaldetro_i9_new", "select count(*) from " + table));
            Assert.Equal(TestDb.Scalar("select count(*) from t_type_of_wood_floor"), ScalarIn("zaldetro_i9_new", "select count(*) from t_type_of_wood_floor"));
            // Two copied plots of 10000 each give 20000.
            Assert.Equal(20000.0, ScalarIn("zaldetro_i9_new", "select sum(st_area(shape)) from t_taxationisolated"));
            Data.SelQuarters.Clear();
            Drop("zaldetro_i9_new");
        }

        [Fact]
        public void DelDbDropsConfirmedDatabase()
        {
            Login();
            Drop("zaldetro_i9_del");
            TestDb.Scalar("create database zaldetro_i9_del");

            var form = new DelDb();
            form.Show();
            Application.DoEvents();
            ListBox list = Get<ListBox>(form, "lbDatabases");
            // The database in use is not offered for deletion.
            Assert.DoesNotContain(TestDbName, list.Items.Cast<string>());
            list.SelectedItem = "zaldetro_i9_del";
            // Delete stays disabled until the confirmation box is ticked.
            Assert.False(Get<Button>(form, "bDelete").Enabled);
            Get<CheckBox>(form, "cbConfirm").Checked = true;
            Click(form, "bDelete_Click");

            Assert.Equal(0L, TestDb.Scalar("select count(*) from pg_database where datname = 'zaldetro_i9_del'"));
            Assert.DoesNotContain("zaldetro_i9_del", list.Items.Cast<string>());
            form.Close();
        }

        /// <summary>Строки всех таблиц файла XML (каждая строка - таблица и значения), по порядку</summary>
        static List<string> Rows(string file)
        {
            var ds = new DataSet();
            // ReadSchema restores column types. Each row becomes "table:v1|v2|…" and the list is
            // sorted ordinally, so the comparison ignores the order of tables and rows.
            ds.ReadXml(file, XmlReadMode.ReadSchema);
            return ds.Tables.Cast<DataTable>()
                .SelectMany(t => t.Rows.Cast<DataRow>().Select(r => t.TableName + ":" + string.Join("|", r.ItemArray)))
                .OrderBy(s => s, StringComparer.Ordinal).ToList();
        }

        static void Export(string file)
        {
            var form = new fExportDataMain();
            form.Show();
            Application.DoEvents();
            Get<TextBox>(form, "tbFile").Text = file;
            Click(form, "bExport_Click");
            form.Close();
        }

        [Fact]
        public void ExportImportedIntoEmptyDatabaseGivesSameData()
        {
            Login();
            Seed("Экспорт", 1, 2);
            // Cleared so no selection left by another test is present during export.
            Data.SelQuarters.Clear();
            string file = Path.GetTempFileName(), again = Path.GetTempFileName();
            Export(file);

            // MakeDb also switches Data.ConStr to the new database, so the import and the second
            // export both run against it.
            MakeDb("zaldetro_i9_xml");
            var import = new ImportFromXML();
            import.Show();
            Application.DoEvents();
            Get<TextBox>(import, "tbFile").Text = file;
            Click(import, "bImport_Click");
            import.Close();
            Export(again);

            List<string> rows = Rows(file);
            Assert.Contains(rows, r => r.StartsWith("t_foresty:") && r.Contains("|Экспорт|"));
            // Equal lists mean every column value, keys included, survived the export and import
            // unchanged.
            Assert.Equal(rows, Rows(again));
            // Back on the test database before dropping the new one.
            Login();
            Drop("zaldetro_i9_xml");
            File.Delete(file);
            File.Delete(again);
        }

        [Fact]
        public void ShapefileOfTwoPlotsGivesTheirAreaOnTheCard()
        {
            Login();
            Guid quarter = Seed("Шейп", 7)[0];
            // Adds plot 2 without a shape to the seeded quarter, so the file supplies shapes for
            // both plots.
            TestDb.Scalar("insert into t_taxationisolated (number, forestquarter) values (2, @p0)", quarter);
            var gf = new GeometryFactory();
            // box(w, h) is a w × h rectangle at the origin. Plot 1 covers 100 × 100 = 10000, shown
            // as 1.0 after dividing by 10000; plot 2 covers 200 × 150 = 30000, shown as 3.0.
            Func<double, double, Polygon> box = (w, h) => gf.CreatePolygon(new[] {
                new Coordinate(0, 0), new Coordinate(0, h), new Coordinate(w, h), new Coordinate(w, 0), new Coordinate(0, 0) });
            // The attributes carry the district name, the quarter number and the plot number,
            // matching the rows Seed created.
            Func<int, Polygon, Feature> plot = (n, g) => new Feature(g, new AttributesTable {
                { "DISTRICT", "Шейп" }, { "QUARTER", 7 }, { "NUMBER", n } });
            string shp = Path.Combine(Path.GetTempPath(), "zaldetro_i9_plots.shp");
            Shapefile.WriteAllFeatures(new[] { plot(1, box(100, 100)), plot(2, box(200, 150)) }, shp);

            var form = new fImportShapeMain();
            form.Show();
            Application.DoEvents();
            Get<TextBox>(form, "tbFile").Text = shp;
            Click(form, "bImport_Click");

            // The status reads 2 of 2 only when both features updated a plot.
            Assert.Equal("Обновлено объектов: 2 из 2", Get<Label>(form, "lStatus").Text);
            // площадь выдела, как ее показывает карточка выдела (TaxIsolform: areageom)
            const string card = "select round((st_area(shape)/10000)::numeric,1) from t_taxationisolated where forestquarter = @p0 and number = @p1";
            Assert.Equal(1.0m, TestDb.Scalar(card, quarter, 1));
            Assert.Equal(3.0m, TestDb.Scalar(card, quarter, 2));
            form.Close();
        }

        [Fact]
        public void ShapefileOfQuartersGoesToQuarterOfItsDistrictAndNumber()
        {
            Login();
            Guid quarter = Seed("Шейп кварталы", 4)[0];
            var square = new GeometryFactory().CreatePolygon(new[] {
                new Coordinate(0, 0), new Coordinate(0, 500), new Coordinate(500, 500), new Coordinate(500, 0), new Coordinate(0, 0) });
            string shp = Path.Combine(Path.GetTempPath(), "zaldetro_i9_quarters.shp");
            // This file has no QUARTER attribute. With rbQuarters ticked, NUMBER is the quarter
            // number within the named district.
            Shapefile.WriteAllFeatures(new[] { new Feature(square, new AttributesTable { { "DISTRICT", "Шейп кварталы" }, { "NUMBER", 4 } }) }, shp);

            var form = new fImportShapeMain();
            form.Show();
            Application.DoEvents();
            Get<TextBox>(form, "tbFile").Text = shp;
            Get<RadioButton>(form, "rbQuarters").Checked = true;
            Click(form, "bImport_Click");

            // The 500 × 500 square gives an area of 250000.
            Assert.Equal(250000.0, TestDb.Scalar("select st_area(shape) from t_forestquarter where primarykey = @p0", quarter));
            form.Close();
        }
    }
}
