/*
 * Drives four processing windows against the test database and checks what their handlers write
 * back. Each test inserts its own forestry, district, quarters and plots through Key, opens the
 * form with Open, sets private controls by reflection and invokes private click handlers with
 * Click. It then queries the rows the handler changed. Companion tests call the forms' static
 * calculations directly with small worked inputs. Every form is shown only after TestDb.Use and is
 * closed before the database is read.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using Xunit;
using ZaldeTro.Modules;

namespace ZaldeTro.Tests
{
    /// <summary>The processing modules of the main window's menu, on a district of two quarters.</summary>
    public class ModulesTests
    {
        /// <summary>
        /// Appends a returning clause so the statement yields the row's primarykey, which is cast
        /// to Guid; it only suits tables that have a primarykey column.
        /// </summary>
        static Guid Key(string sql, params object[] args)
        {
            return (Guid)TestDb.Scalar(sql + " returning primarykey", args);
        }

        /// <summary>A forestry with one district; the district's key is returned, the forestry's in forestry.</summary>
        static Guid District(out Guid forestry)
        {
            // The forestry has no hierarchy and the district points at it through hierarchy.
            // Random suffixes make every name unique across runs.
            forestry = Key("insert into t_foresty(name) values (@p0)", "Лесничество " + Guid.NewGuid());
            return Key("insert into t_foresty(name, hierarchy) values (@p0, @p1)", "Участковое " + Guid.NewGuid(), forestry);
        }

        /// <summary>
        /// Inserts a quarter of the given number and area under the district and returns its key.
        /// </summary>
        static Guid Quarter(Guid district, int number, decimal area)
        {
            return Key("insert into t_forestquarter(number, forestdistrict, area) values (@p0, @p1, @p2)", number, district, area);
        }

        /// <summary>
        /// Inserts a plot of the given number and area into the quarter and returns its key.
        /// </summary>
        static Guid Plot(Guid quarter, int number, decimal area)
        {
            return Key("insert into t_taxationisolated(number, forestquarter, area) values (@p0, @p1, @p2)", number, quarter, area);
        }

        /// <summary>
        /// Reads a private instance field by name. With a wrong name GetField returns null, so the
        /// call throws NullReferenceException rather than returning a default.
        /// </summary>
        static T Field<T>(Form f, string name)
        {
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        static void Click(Form f, string handler)
        {
            // Invokes the private handler as a click would, with a null sender. DoEvents then lets
            // anything the handler queued run before the test checks results.
            f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
        }

        static T Open<T>(T f) where T : Form
        {
            // TestDb.Use is called before Show, which raises Load, so whatever the form loads on
            // opening already follows it. One DoEvents pass lets that work finish.
            TestDb.Use();
            f.Show();
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void AlignmentFitsPlotAreasOfEachQuarterOfDistrict()
        {
            Guid forestry, district = District(out forestry);
            // Quarter 1 has area 10 but its plots sum to 4 + 3 + 2 = 9. Quarter 2 has area 5, with
            // plots 2 (marked fixed_area), 1 and 1 summing to 4.
            Guid q1 = Quarter(district, 1, 10m), q2 = Quarter(district, 2, 5m);
            Guid big = Plot(q1, 1, 4m);
            Plot(q1, 2, 3m);
            Plot(q1, 3, 2m);
            Guid fix = Plot(q2, 1, 2m);
            // fixed_area='1' marks this plot as one the alignment must leave at 2.
            TestDb.Scalar("update t_taxationisolated set fixed_area='1' where primarykey=@p0", fix);
            Plot(q2, 2, 1m);
            Plot(q2, 3, 1m);

            var f = Open(new fAlignment(district.ToString()));
            // Five rows are expected: all three plots of quarter 1 change, plus the two free plots
            // of quarter 2. The fixed plot gets no row.
            Assert.Equal(5, Field<DataGridView>(f, "dgvChanges").Rows.Count);
            Click(f, "bAlign_Click");
            f.Close();

            // Quarter 1 scales by 10/9, so 4.44, 3.33 and 2.22 round to 4.4, 3.3 and 2.2, summing
            // to 9.9. The missing 0.1 goes to the largest plot, giving 4.5.
            Assert.Equal(10m, TestDb.Scalar("select sum(area) from t_taxationisolated where forestquarter=@p0", q1));
            Assert.Equal(4.5m, TestDb.Scalar("select area from t_taxationisolated where primarykey=@p0", big));
            Assert.Equal(2m, TestDb.Scalar("select area from t_taxationisolated where primarykey=@p0", fix));
            // Quarter 2 keeps 2 on the fixed plot and spreads the remaining 3 over the two free
            // plots, 1.5 each.
            Assert.Equal(1.5m, TestDb.Scalar("select max(area) from t_taxationisolated where forestquarter=@p0 and number>1", q2));
            Assert.Equal(5m, TestDb.Scalar("select sum(area) from t_taxationisolated where forestquarter=@p0", q2));
        }

        [Fact]
        public void AlignRoundsToTenthAndPutsDifferenceOnLargestFreePlot()
        {
            // Three equal free plots: 10/3 rounds to 3.3 each, summing to 9.9. The 0.1 left over
            // goes to the first of the equally largest plots.
            Assert.Equal(new[] { 3.4m, 3.3m, 3.3m }, fAlignment.Align(10m, new[] { 1m, 1m, 1m }, new[] { false, false, false }));
            // With the first plot fixed at 8, the free plot takes what is left of 9, which is 1.
            Assert.Equal(new[] { 8m, 1m }, fAlignment.Align(9m, new[] { 8m, 3m }, new[] { true, false }));
            // When fixed plots already exceed the target (8 > 7), the areas come back unchanged.
            Assert.Equal(new[] { 8m, 3m }, fAlignment.Align(7m, new[] { 8m, 3m }, new[] { true, false }));
        }

        [Fact]
        public void CalcTaxInforRecomputesPlotsOfChosenDistrict()
        {
            Guid forestry, district = District(out forestry);
            // Three quarters with one plot each: p1 of 2.5 ha, p2 of 100 ha, and same, whose stock
            // already equals 1 × 100.
            Guid p1 = Plot(Quarter(district, 1, 10m), 1, 2.5m), p2 = Plot(Quarter(district, 2, 10m), 1, 100m), same = Plot(Quarter(district, 3, 10m), 1, 1m);
            TestDb.Scalar("update t_taxationisolated set stockof1hectare=150, stockofcommon=1 where primarykey=@p0", p1);
            TestDb.Scalar("update t_taxationisolated set stockof1hectare=400, forestformula='10С', age=50 where primarykey=@p0", p2);
            TestDb.Scalar("update t_taxationisolated set stockof1hectare=100, stockofcommon=100 where primarykey=@p0", same);
            // A wood-floor row for p1 supplies the formula, completeness and age expected on the
            // plot afterwards. p2 has no such row and keeps its own formula.
            TestDb.Scalar("insert into t_wood_floor(taxation_isolated, type_floor, formula, completeness, \"Age\") values (@p0, 'cab413b1-36d4-447d-b360-1147c39d618c', '6С4Б', 0.7, 80)", p1);

            var f = Open(new fCalcTaxInfor());
            // Selecting the district by its Guid, then pumping messages, lets the combo's change
            // handling run before the calculation.
            Field<ComboBox>(f, "cbDistrict").SelectedValue = district;
            Application.DoEvents();
            Click(f, "bCalc_Click");
            // Only p1 and p2 are listed as changed, because the stock of same is already correct
            // at 100.
            Assert.Equal(2, Field<ListBox>(f, "lbChanged").Items.Count);
            f.Close();

            // 2.5 ha × 150 = 375 for p1, and 100 ha × 400 = 40000 for p2 below.
            Assert.Equal(375, TestDb.Scalar("select stockofcommon from t_taxationisolated where primarykey=@p0", p1));
            Assert.Equal("6С4Б", TestDb.Scalar("select forestformula from t_taxationisolated where primarykey=@p0", p1));
            Assert.Equal(0.7m, TestDb.Scalar("select completeness from t_taxationisolated where primarykey=@p0", p1));
            Assert.Equal(80, TestDb.Scalar("select age from t_taxationisolated where primarykey=@p0", p1));
            Assert.Equal(40000, TestDb.Scalar("select stockofcommon from t_taxationisolated where primarykey=@p0", p2));
            Assert.Equal("10С", TestDb.Scalar("select forestformula from t_taxationisolated where primarykey=@p0", p2));
        }

        [Fact]
        public void StockIsStockPerHectareTimesAreaRoundedHalfUp()
        {
            Assert.Equal(375, fCalcTaxInfor.Stock(2.5m, 150));
            // 0.5 × 5 = 2.5 rounds half up to 3. A null area gives null rather than 0.
            Assert.Equal(3, fCalcTaxInfor.Stock(0.5m, 5));
            Assert.Null(fCalcTaxInfor.Stock(null, 150));
        }

        [Fact]
        public void FireHazardSetsQuarterClassFromItsPlots()
        {
            Guid forestry, district = District(out forestry);
            // Two fire classes with codes 2 and 3; Dominant compares these codes.
            Guid c2 = Key("insert into t_firepreventionclass(code, name) values (2, 'II')"), c3 = Key("insert into t_firepreventionclass(code, name) values (3, 'III')");
            Guid q1 = Quarter(district, 1, 10m), q2 = Quarter(district, 2, 10m);
            // Quarter 1 starts at class 3, so the move to class 2 shows as a change.
            TestDb.Scalar("update t_forestquarter set firehazard=@p0 where primarykey=@p1", c3, q1);
            // Quarter 1: class 3 covers 3 ha and class 2 covers 2 + 2 = 4 ha, so class 2 wins.
            // Quarter 2 has 1 ha of each, a tie that goes to the higher class 3.
            foreach (var p in new[] { Tuple.Create(q1, 3m, c3), Tuple.Create(q1, 2m, c2), Tuple.Create(q1, 2m, c2), Tuple.Create(q2, 1m, c2), Tuple.Create(q2, 1m, c3) })
                TestDb.Scalar("update t_taxationisolated set firezard=@p0 where primarykey=@p1", p.Item3, Plot(p.Item1, 1, p.Item2));

            var f = Open(new fFireHazard());
            Field<ComboBox>(f, "cbDistrict").SelectedValue = district;
            Click(f, "bCalc_Click");
            // Both quarters differ from their new class, so both appear in the change grid.
            Assert.Equal(2, Field<DataGridView>(f, "dgvChanges").Rows.Count);
            f.Close();

            Assert.Equal(c2, TestDb.Scalar("select firehazard from t_forestquarter where primarykey=@p0", q1));
            Assert.Equal(c3, TestDb.Scalar("select firehazard from t_forestquarter where primarykey=@p0", q2));
        }

        [Fact]
        public void DominantClassCoversLargestAreaAndHigherOnTie()
        {
            Func<int, decimal, KeyValuePair<int, decimal>> c = (k, a) => new KeyValuePair<int, decimal>(k, a);
            // Areas are summed per class before comparing: class 2 has 4 against 3 for class 3. A
            // tie picks the higher code, and an empty list gives null.
            Assert.Equal(2, fFireHazard.Dominant(new[] { c(3, 3m), c(2, 2m), c(2, 2m) }));
            Assert.Equal(3, fFireHazard.Dominant(new[] { c(2, 1m), c(3, 1m) }));
            Assert.Null(fFireHazard.Dominant(new KeyValuePair<int, decimal>[0]));
        }

        [Fact]
        public void GeomTransferCopiesQuarterShapeToPlot()
        {
            Guid forestry, district = District(out forestry);
            Guid q1 = Quarter(district, 1, 1m);
            Guid plot = Plot(Quarter(district, 2, 1m), 5, 1m);
            // Only the source quarter gets a shape. The final query checks that the plot ends up
            // with an equal one.
            TestDb.Scalar("update t_forestquarter set shape=ST_GeomFromText('POLYGON((0 0,100 0,100 100,0 100,0 0))', 32637) where primarykey=@p0", q1);

            var f = Open(new fGeomTransfer());
            // The same forestry and district are chosen on both sides. DoEvents between the two
            // lets the form react to the forestry choice before the district is set.
            foreach (string side in new[] { "Src", "Dst" })
            {
                Field<ComboBox>(f, "cb" + side + "Foresty").SelectedValue = forestry;
                Application.DoEvents();
                Field<ComboBox>(f, "cb" + side + "District").SelectedValue = district;
            }
            // The source is quarter 1 with no plot; the destination is plot 5 of quarter 2.
            Field<TextBox>(f, "tbSrcQuarter").Text = "1";
            Field<TextBox>(f, "tbDstQuarter").Text = "2";
            Field<TextBox>(f, "tbDstPlot").Text = "5";
            Click(f, "bTransfer_Click");
            Assert.Equal("Геометрия перенесена", Field<Label>(f, "lInfo").Text);
            f.Close();

            Assert.Equal(true, TestDb.Scalar("select ST_Equals(t.shape, q.shape) from t_taxationisolated t, t_forestquarter q where t.primarykey=@p0 and q.primarykey=@p1", plot, q1));
        }

        [Fact]
        public void FindNamesQuarterWithoutPlotNumberAndPlotWithIt()
        {
            Guid forestry, district = District(out forestry);
            Guid q = Quarter(district, 7, 1m), plot = Plot(q, 3, 1m);
            using (var con = new NpgsqlConnection(TestDb.ConStr))
            {
                con.Open();
                // With no plot number, Find returns the quarter itself. With a number it returns
                // that plot of the quarter, and null when no such plot exists.
                Assert.Equal(q, fGeomTransfer.Find(con, district, 7, null));
                Assert.Equal(plot, fGeomTransfer.Find(con, district, 7, 3));
                Assert.Null(fGeomTransfer.Find(con, district, 7, 4));
            }
        }
    }
}
