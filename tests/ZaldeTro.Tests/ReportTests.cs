/*
 * Checks the data behind the report window for several report ids. Each test builds its own
 * forestry, district and quarter with plots and sets the static Data fields. It then opens fReport
 * through Open and asserts on the single table bound to the LocalReport. Param is passed as a raw
 * SQL fragment, so the tests also pin the form each id expects: a where clause, a bare condition
 * or a parenthesised key list. Counts, areas and stocks are traced from the inserted plots. The
 * last test opens every listed report with an empty parameter.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace ZaldeTro.Tests
{
    public class ReportTests
    {
        /// <summary>Opens the report window as its callers do and returns the report's data and the viewer.</summary>
        static DataTable Open(byte id, string param, out LocalReport report)
        {
            // Both connection-string settings and the static Data fields are set before new
            // fReport(), since the window is shown right after it is created.
            Properties.Settings.Default.WoodConnectionString = TestDb.ConStr;
            Properties.Settings.Default.WoodkConnectionString = TestDb.ConStr;
            Data.ReportId = id;
            Data.Param = param;
            var f = new fReport();
            f.Show();
            Application.DoEvents();
            // The viewer is a private field, so it is read by reflection.
            var viewer = (ReportViewer)typeof(fReport).GetField("reportViewer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            report = viewer.LocalReport;
            // Single() requires exactly one data source. The table is copied so the returned rows
            // stay usable after the window is closed.
            DataTable t = ((DataTable)report.DataSources.Single().Value).Copy();
            f.Close();
            return t;
        }

        static Guid Key(string sql, params object[] args)
        {
            return (Guid)TestDb.Scalar(sql + " returning primarykey", args);
        }

        /// <summary>
        /// Builds a forestry, a district under it through hierarchy, and quarter 1 of that district
        /// with no area. The forestry key is returned because most report parameters filter on it.
        /// </summary>
        static Guid Forestry(out Guid district, out Guid quarter)
        {
            Guid f = Key("insert into t_foresty(name) values (@p0)", "Лесничество " + Guid.NewGuid());
            district = Key("insert into t_foresty(name, hierarchy) values (@p0, @p1)", "Участковое " + Guid.NewGuid(), f);
            quarter = Key("insert into t_forestquarter(number, forestdistrict) values (1, @p0)", district);
            return f;
        }

        /// <summary>
        /// Optional arguments left out are inserted as null columns.
        /// </summary>
        static Guid Plot(Guid quarter, int number, decimal area, int stock, string groupofage = null, Guid? landCategory = null, Guid? protection = null)
        {
            return Key("insert into t_taxationisolated(forestquarter, number, area, stockofcommon, groupofage, land_category, categoryofprotection) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                quarter, number, area, stock, groupofage, landCategory, protection);
        }

        /// <summary>
        /// Name reads any column as text. Num goes through Convert.ToDecimal, so integer and
        /// decimal columns both compare against decimal values.
        /// </summary>
        static string Name(DataRow row, string column) { return row[column].ToString(); }
        static decimal Num(DataRow row, string column) { return Convert.ToDecimal(row[column]); }

        [Fact]
        public void GlrFormCoversOnlyTheForestryOfTheCommand()
        {
            TestDb.Use();
            Guid district, quarter, otherDistrict, otherQuarter;
            Guid f = Forestry(out district, out quarter);
            // A second forestry with a 7 ha plot must not reach the report, because the parameter
            // filters on the first forestry's key.
            Forestry(out otherDistrict, out otherQuarter);
            // Category names carry the forestry key, so they are unique per run and the row can be
            // found by name.
            Guid forest = Key("insert into t_land_category(code, name) values (1102, @p0)", "Лес " + f);
            Guid clearing = Key("insert into t_land_category(code, name) values (1101, @p0)", "Вырубка " + f);
            Plot(quarter, 1, 10m, 100, landCategory: forest);
            Plot(quarter, 2, 5.5m, 50, landCategory: forest);
            Plot(quarter, 3, 3m, 0, landCategory: clearing);
            Plot(otherQuarter, 1, 7m, 70, landCategory: forest);
            Data.Foresty = "Тестовое";

            LocalReport report;
            // Report 6 takes a full where clause on the "код_лес" column.
            DataTable t = Open(6, "where \"код_лес\"='" + f + "'", out report);

            Assert.Equal("glr_1_1", t.TableName);
            // There are two rows, one per land category. The forest plots give 10 + 5.5 = 15.5 ha
            // and 100 + 50 = 150 stock; the third plot falls in the other category.
            Assert.Equal(2, t.Rows.Count);
            DataRow r = t.Select().Single(x => Name(x, "Категория земель") == "Лес " + f);
            Assert.Equal(2, Num(r, "Выделов"));
            Assert.Equal(15.5m, Num(r, "Площадь"));
            Assert.Equal(150, Num(r, "Запас"));
            // Data.Foresty reaches the report as its Foresty parameter.
            Assert.Equal("Тестовое", report.Parameters.Single(p => p.Name == "Foresty").Values[0]);
        }

        [Fact]
        public void Glr18KeepsOnlyTheChosenProtectionCategory()
        {
            TestDb.Use();
            Guid district, quarter;
            Guid f = Forestry(out district, out quarter);
            Guid oopt = Key("insert into t_categoryofprotection(code, name) values (142800, @p0)", "ООПТ " + f);
            Guid water = Key("insert into t_categoryofprotection(code, name) values (110201, @p0)", "Водоохранные " + f);
            Plot(quarter, 1, 4m, 40, "Спелые", protection: oopt);
            Plot(quarter, 2, 6m, 60, "Спелые", protection: oopt);
            Plot(quarter, 3, 9m, 90, "Спелые", protection: water);
            Data.ForestGroup = "Защитные леса";
            Data.Protection = "Леса, расположенные на особо охраняемых природных территориях";

            LocalReport report;
            // The extra condition on code keeps only the first category. Plots 1 and 2 give 4 + 6
            // = 10 ha and 40 + 60 = 100 stock, and the 9 ha plot is dropped.
            DataTable t = Open(1, "where \"код_лес\"='" + f + "' and code=142800", out report);

            DataRow r = t.Rows.Cast<DataRow>().Single();
            Assert.Equal("ООПТ " + f, Name(r, "Категория защитности"));
            Assert.Equal("Спелые", Name(r, "Группа возраста"));
            Assert.Equal(10m, Num(r, "Площадь"));
            Assert.Equal(100, Num(r, "Запас"));
            // Data.Protection is handed to the report unchanged as the Protection parameter.
            Assert.Equal(Data.Protection, report.Parameters.Single(p => p.Name == "Protection").Values[0]);
        }

        [Fact]
        public void AllowableCutByDistrictSumsRipeAndOverripeStands()
        {
            TestDb.Use();
            Guid district, quarter;
            Guid f = Forestry(out district, out quarter);
            Plot(quarter, 1, 4m, 200, "Спелые");
            Plot(quarter, 2, 6m, 300, "Перестойные");
            Plot(quarter, 3, 8m, 80, "Молодняки I гр.");

            LocalReport report;
            // Report 101 takes a bare condition on the district's key, with no where.
            DataTable t = Open(101, "t_foresty.primarykey in ('" + district + "')", out report);

            DataRow r = t.Rows.Cast<DataRow>().Single();
            Assert.Equal("District_Foresty_Allowable_Cut", t.TableName);
            Assert.StartsWith("Участковое", Name(r, "Участковое лесничество"));
            // The ripe (4 ha, 200) and overripe (6 ha, 300) plots add up to 2 plots, 10 ha and 500
            // stock. The young plot is left out.
            Assert.Equal(2, Num(r, "Выделов"));
            Assert.Equal(10m, Num(r, "Площадь"));
            Assert.Equal(500, Num(r, "Запас"));
        }

        [Fact]
        public void ExploitableStockListsRipePlotsOfExploitableForests()
        {
            TestDb.Use();
            Guid district, quarter;
            Guid f = Forestry(out district, out quarter);
            // the category the plot card gives to exploitable forests
            Guid exploitable = new Guid("d2b5dda1-d3d2-4374-9277-72425b60d28e");
            // This category is read by code from the database rather than inserted, so it must
            // already exist there.
            Guid water = (Guid)TestDb.Scalar("select primarykey from t_categoryofprotection where code = 110201");
            Plot(quarter, 1, 4m, 400, "Спелые", protection: exploitable);
            Plot(quarter, 2, 6m, 600, "Перестойные", protection: exploitable);
            Plot(quarter, 3, 5m, 500, "Спелые", protection: water);
            Plot(quarter, 4, 2m, 20, "Молодняки I гр.", protection: exploitable);
            string quarters = "t_forestquarter.primarykey in ('" + quarter + "')";

            LocalReport report;
            // Reports 110, 111, 112 and 39 are asked at forestry, district and quarter level. Each
            // must give one row of the two ripe and overripe plots, with 400 + 600 = 1000 stock.
            // The plot of the other category and the young one are skipped.
            foreach (var r in new[] { Tuple.Create(110, "pat_foresty.primarykey in ('" + f + "')"), Tuple.Create(111, "t_foresty.primarykey in ('" + district + "')"),
                                      Tuple.Create(112, quarters), Tuple.Create(39, quarters) })
            {
                DataRow row = Open((byte)r.Item1, r.Item2, out report).Rows.Cast<DataRow>().Single();
                Assert.Equal(2, Num(row, "Выделов"));
                Assert.Equal(1000, Num(row, "Запас"));
            }
        }

        [Fact]
        public void ChosenPlotsReportListsExactlyThem()
        {
            TestDb.Use();
            Guid district, quarter;
            Forestry(out district, out quarter);
            Guid p1 = Plot(quarter, 1, 1m, 10);
            Plot(quarter, 2, 2m, 20);
            Guid p3 = Plot(quarter, 3, 3m, 30);

            LocalReport report;
            // Report 103 takes a parenthesised list of quoted keys, and plot 2 is left out of it.
            DataTable t = Open(103, "('" + p1 + "' ,'" + p3 + "' )", out report);

            // Rows come in the order 1, 3, and the second carries plot 3's stock of 30.
            Assert.Equal(new[] { 1, 3 }, t.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["Выдел"])).ToArray());
            Assert.Equal(30, Num(t.Rows[1], "Запас"));
        }

        [Fact]
        public void QuarterReportOfClearCutsCountsOnlyClearCutMeasures()
        {
            TestDb.Use();
            Guid district, quarter;
            Forestry(out district, out quarter);
            Guid clear = Key("insert into t_kindofwork(name) values ('Сплошная рубка')");
            Guid thinning = Key("insert into t_kindofwork(name) values ('Проходная рубка')");
            Guid p1 = Plot(quarter, 1, 5m, 200, "Спелые");
            Guid p2 = Plot(quarter, 2, 3m, 100, "Средневозрастные");
            // Plot 1 gets a measure of the first kind at 100 percent; plot 2 gets one of the
            // second kind at 30 percent, both first in order.
            TestDb.Scalar("insert into t_economicmeasuresisolated(isolated, kind, \"order\", percent) values (@p0, @p1, 1, 100), (@p2, @p3, 1, 30)", p1, clear, p2, thinning);

            LocalReport report;
            DataTable t = Open(60, "t_forestquarter.primarykey in ('" + quarter + "')", out report);

            DataRow r = t.Rows.Cast<DataRow>().Single();
            Assert.Equal("CutKvart", t.TableName);
            // The single row is quarter 1, with plot 1's 5 ha and 200 stock. Plot 2's measure of
            // the other kind is not counted.
            Assert.Equal(1, Num(r, "Квартал"));
            Assert.Equal(5m, Num(r, "Площадь"));
            Assert.Equal(200m, Num(r, "Вырубаемый запас"));
        }

        [Fact]
        public void EveryReportIdFillsItsTable()
        {
            TestDb.Use();
            // Each listed report is opened with an empty parameter. The id goes into the assertion
            // message so a failing report can be identified.
            foreach (fReport.Report r in fReport.Reports)
            {
                LocalReport report;
                DataTable t = Open(r.Id, "", out report);
                Assert.True(t.Columns.Count > 0, "report " + r.Id);
            }
        }
    }
}
