using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZaldeTro.DataBase;
using ZaldeTro.DataBase.FrameImport;

namespace ZaldeTro.Tests
{
    /// <summary>
    /// A folder laid out as the Access import reads it (path/2011/R057). No tool on this machine
    /// writes an .mdb, so each .mdb here is an empty file and its tables lie beside it as text
    /// (&lt;file&gt;.d/&lt;table&gt;.schema and .csv, in the formats mdb-schema and mdb-export print), read by
    /// stand-in mdb-schema and mdb-export scripts put first on PATH.
    /// </summary>
    sealed class AccessFolder : IDisposable
    {
        /// <summary>
        /// Column lists in the format Table takes; a test row names only the columns it needs and
        /// the rest are written empty, that is NULL.
        /// </summary>
        public const string Kvr = "NomZ KvrNomK KvrNomKD:s KvrPls:d Relief PozharKlsKvr:d LupINN LupTaksator LesBaz Plansh TehUchas Obhod Info:m GodLu RazTaks RajonTaks";
        public const string Vyd = "NomZ NomSoed Vybor0 Vybor1 KvrNom KvrNomD:s VydNom VydNomD:s VydPls:d VydPlsFiks:b VydTip KatZem KatZasch FunZona HozKat OZU HozSek PorodaPrb PorodaCel Bonitet TipLesa TLU ZapasVyd:d ZapasZah:d ZapasZahL:d ZapasSuh:d VozGrpVyd VozKls VozRubki PozharKlsVyd:d GodAkt:t MetodTaks RajonMunic SklonEkspoz SklonKrut VNUM SklonEroz SklonErozStep Strata Info:m DataIzm:t LesohozZona";
        public const string Iarus = "NomZ NomSoed Vybor0 Iarus Sostav:s VozrastIar VozGrpIar VysotaIar:d DiamIar Polnota:d SumPlsS:d SumPlsS_A:d ZapasGa:d Prois IGP:b KolStvol:d ProcentPrizh Ocenka Gustota IarusNom";
        public const string Poroda = "NomZ NomSoed Vybor0 PorodaNom KoefSos Poroda VozrastPor Vozrast_A VozrastTaks VysotaPor:d Vysota_A:d VysotaTaks DiamPor Diam_A:d DiamTaks KlsTov MerProcent ProisPor";
        public const string Mer = "NomZ NomSoed Vybor0 MerNom MerKl MerProcent MerRTK Info:m";
        public const string Maket = "NomZ NomSoed Vybor0 Maket";
        public const string Param = "NomZ NomSoed ParamId Parametr:s";

        /// <summary>
        /// A fresh GUID in the "N" form (32 hex digits, no hyphens) keeps the folders of different
        /// instances apart.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "zaldetro_mdb_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read by the field initializer, which runs before the constructor prepends Root/bin, so
        /// Dispose can put back the PATH as it was.
        /// </summary>
        readonly string oldPath = Environment.GetEnvironmentVariable("PATH");

        public AccessFolder()
        {
            Directory.CreateDirectory(Path.Combine(Root, "2011", "R057"));
            Directory.CreateDirectory(Path.Combine(Root, "bin"));
            // Takes its second argument as the table and its third as the .mdb path, so it only
            // answers calls with the arguments in that order.
            Tool("mdb-schema", "cat \"$3.d/$2.schema\"");
            // The loop leaves f at the next-to-last argument and t at the last, so any options
            // before them are skipped: for "-H x.mdb TblVyd" it prints x.mdb.d/TblVyd.csv.
            Tool("mdb-export", "for a; do f=$t; t=$a; done; cat \"$f.d/$t.csv\"");
            // The ':' separator and the sh scripts tie this class to a Unix-like system; first
            // place on PATH puts the scripts ahead of installed tools of the same name.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Root, "bin") + ":" + oldPath);
        }

        void Tool(string name, string script)
        {
            string file = Path.Combine(Root, "bin", name);
            File.WriteAllText(file, "#!/bin/sh\n" + script + "\n");
            // Waiting for chmod makes the file executable before any test runs it.
            Process.Start("chmod", "+x " + file).WaitForExit();
        }

        /// <summary>A table of file: columns "Name" (Long Integer) or "Name:x" (s text, m memo, d double,
        /// b boolean, t date); rows as "Col=value;…", the columns left out being NULL.</summary>
        public void Table(string file, string table, string columns, params string[] rows)
        {
            // The .mdb is rewritten empty on each call, but tables already in its .d folder stay,
            // so repeated calls build one file table by table and a repeated table name overwrites
            // that table.
            string mdb = Path.Combine(Root, "2011", "R057", file);
            File.WriteAllText(mdb, "");
            Directory.CreateDirectory(mdb + ".d");
            var cols = columns.Split(' ').Select(c => c.Split(':')).Select(c => new { Name = c[0], Kind = c.Length > 1 ? c[1] : "" }).ToList();
            Func<string, string> type = k => k == "s" ? "Text (255)" : k == "m" ? "Memo/Hyperlink" : k == "d" ? "Double" : k == "b" ? "Boolean" : k == "t" ? "DateTime" : "Long Integer";
            File.WriteAllText(mdb + ".d/" + table + ".schema", "CREATE TABLE [" + table + "]\n (\n"
                + string.Join(", \n", cols.Select(c => "\t[" + c.Name + "]\t\t\t" + type(c.Kind))) + "\n);\n");
            // A column named twice in one row makes ToDictionary throw. Text and memo values are
            // quoted so a comma stays in one field: with columns "KL TX:s", the row
            // "KL=9100;TX=Новое имя" gives 9100,"Новое имя".
            var lines = rows.Select(r => r.Split(';').Select(p => p.Split('=')).ToDictionary(p => p[0], p => p[1]))
                .Select(v => string.Join(",", cols.Select(c => !v.ContainsKey(c.Name) ? "" : c.Kind == "s" || c.Kind == "m" ? "\"" + v[c.Name] + "\"" : v[c.Name])));
            // The header line comes first; with no rows the file holds only the header, which
            // gives a table with no records.
            File.WriteAllText(mdb + ".d/" + table + ".csv", string.Join("\n", new[] { string.Join(",", cols.Select(c => c.Name)) }.Concat(lines)) + "\n");
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PATH", oldPath);
            Directory.Delete(Root, true);
        }
    }

    /// <summary>The Access import: fImportDataMain, FramImportData, DataSetTopolBase and the OleDb stand-in.</summary>
    public class ImportDataTests
    {
        static object Scalar(string sql, params object[] args)
        {
            return TestDb.Scalar(sql, args);
        }

        static void Use()
        {
            TestDb.Use();
            // Pointed at the same database so code reading this setting works on the test data.
            Properties.Settings.Default.WoodkConnectionString = TestDb.ConStr;
        }

        [Fact]
        public void LookupRefreshFromNsiRenamesAndAddsCodes()
        {
            Use();
            // Code 9100 exists with an old name and a second row has no code; the Nsi table below
            // renames 9100 and adds 9101.
            Scalar("insert into t_special_protect_area(code, name) values (9100, 'Старое имя')");
            Scalar("insert into t_special_protect_area(name) values ('Без кода')");
            using (var f = new AccessFolder())
            {
                f.Table("F001R057_Nsi.mdb", "KlsOZU", "KL TX:s", "KL=9100;TX=Новое имя", "KL=9101;TX=Добавленный ОЗУ");
                new FramImportData().chekckImportTables("KlsOZU", "t_special_protect_area", f.Root);
            }
            Assert.Equal("Новое имя", Scalar("select name from t_special_protect_area where code=9100"));
            Assert.Equal(1L, Scalar("select count(*) from t_special_protect_area where code=9101 and name='Добавленный ОЗУ' and actual='1'"));
        }

        [Fact]
        public void MissingAccessFileStopsTheRefresh()
        {
            Use();
            // A root with no files is expected to end in FileNotFoundException.
            Assert.Throws<FileNotFoundException>(() => new FramImportData().chekckImportTables("KlsOZU", "t_special_protect_area", "/nonexistent"));
        }

        [Fact]
        public void ForestryWithOneDistrictImportsThroughTheDialog()
        {
            Use();
            Scalar("insert into t_kindofwork(code, name) values (9201, 'Рубка ухода')");
            Scalar("insert into t_forestspecies(code, name) values (9202, 'Сосна')");
            // A plot already in the database, with a layer: the import's stock and forest-group updates must leave it alone.
            Guid old = (Guid)Scalar("insert into t_taxationisolated(number, area, stockofcommon) values (1, 1, 5) returning primarykey");
            Scalar("insert into t_wood_floor(taxation_isolated, stockof1hectare) values (@p0, 100)", old);

            using (var f = new AccessFolder())
            {
                f.Table("F001R057_Nsi.mdb", "KlsOZU", "KL TX:s");
                f.Table("F001R057_Nsi.mdb", "KlsVydOsob", "KL TX:s", "KL=9203;TX=Муравейники");
                f.Table("F001R057_Nsi.mdb", "KlsKatZem", "KL TX:s");
                f.Table("F001R057_Nsi.mdb", "KlsTipLesa", "KL TX_S:s");
                // The tree checks below expect the name before "_Vyd" to split into forestry
                // "Импортное" and district "Первое".
                string d = "Импортное_Первое_Vyd.mdb";
                f.Table(d, "Parametry", "Name:s Region", "Name=Первое участковое;Region=57");
                f.Table(d, "TblKvr", AccessFolder.Kvr, "NomZ=1;KvrNomK=7;KvrPls=100.5");
                f.Table(d, "TblVyd", AccessFolder.Vyd, "NomZ=10;KvrNom=7;VydNom=3;VydPls=100;VydPlsFiks=1;ZapasVyd=400;Bonitet=2;VozGrpVyd=6;KatZasch=110100;VozRubki=5;GodAkt=2011-01-01 00:00:00;Info=Примечание, с запятой");
                // These rows link by NomSoed to their parent's NomZ: layer 20 to plot 10, species
                // 30 to layer 20, measure 40 and extra rows 50 and 51 to plot 10, and parameters
                // 60 and 61 to rows 50 and 51.
                f.Table(d, "TblVydIarus", AccessFolder.Iarus, "NomZ=20;NomSoed=10;Iarus=1;Sostav=10С;VozrastIar=80;VysotaIar=24.5;Polnota=0.7;ZapasGa=400");
                f.Table(d, "TblVydPoroda", AccessFolder.Poroda, "NomZ=30;NomSoed=20;PorodaNom=1;KoefSos=10;Poroda=9202;VozrastPor=80;VysotaPor=24.5");
                f.Table(d, "TblVydMer", AccessFolder.Mer, "NomZ=40;NomSoed=10;MerNom=1;MerKl=9201;MerProcent=100");
                f.Table(d, "TblVydDopMaket", AccessFolder.Maket, "NomZ=50;NomSoed=10;Maket=23", "NomZ=51;NomSoed=10;Maket=3");
                f.Table(d, "TblVydDopParam", AccessFolder.Param, "NomZ=60;NomSoed=50;ParamId=2301;Parametr=9203", "NomZ=61;NomSoed=51;ParamId=301;Parametr=1999");
                // A file with no tables; the tree is expected to list it as forestry "Одиночное"
                // with one district of the same name.
                File.WriteAllText(Path.Combine(f.Root, "2011", "R057", "Одиночное_Vyd.mdb"), "");

                var form = new fImportDataMain();
                ConnectionEventArgs raised = null;
                form.onConnection += (s, e) => raised = e;
                form.Show();
                Application.DoEvents();
                var tree = (TreeView)Field(form, "tvForesties");
                ((TextBox)Field(form, "tbPath")).Text = f.Root;
                Assert.Equal(new[] { "Импортное", "Одиночное" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                TreeNode district = tree.Nodes[0].Nodes[0];
                Assert.Equal("Импортное_Первое", district.Name);
                Assert.Equal("Первое", district.Text);
                Assert.Equal("Одиночное", tree.Nodes[1].Nodes[0].Name);

                tree.Nodes[0].Checked = true;
                Assert.True(district.Checked);
                // importData ends in a MessageBox, closed here by a timer.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(x => x != form).ToList())
                        box.Close();
                };
                timer.Start();
                // The handler is private, so it is called by reflection; an exception it throws
                // comes back wrapped in TargetInvocationException.
                MethodInfo import = typeof(fImportDataMain).GetMethod("bImport_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                try
                {
                    import.Invoke(form, new object[] { null, EventArgs.Empty });
                    // A district that fails part-way (its file has no quarter table) leaves none of its rows.
                    f.Table("Одиночное_Vyd.mdb", "Parametry", "Name:s Region", "Name=Одиночное участковое;Region=57");
                    tree.Nodes[0].Checked = false;
                    tree.Nodes[1].Checked = true;
                    Assert.Throws<TargetInvocationException>(() => import.Invoke(form, new object[] { null, EventArgs.Empty }));
                    Assert.Equal(0L, Scalar("select count(*) from t_foresty where name='Одиночное участковое'"));
                }
                finally
                {
                    timer.Stop();
                    form.Close();
                }
                Assert.NotNull(raised);
            }

            // Each lookup narrows by the key found before; a missing row gives null, and unboxing
            // it to Guid throws at that step.
            Guid foresty = (Guid)Scalar("select primarykey from t_foresty where name='Импортное лесничество' and hierarchy is null");
            Guid districtKey = (Guid)Scalar("select primarykey from t_foresty where name='Первое участковое' and hierarchy=@p0", foresty);
            Guid quarter = (Guid)Scalar("select primarykey from t_forestquarter where number=7 and area=100.5 and forestdistrict=@p0", districtKey);
            Guid plot = (Guid)Scalar("select primarykey from t_taxationisolated where forestquarter=@p0 and number=3", quarter);
            // concat_ws drops NULLs, so every column must be set for the positions to match. 40000
            // equals stock 400 times area 100 from the plot row; 1999 occurs only as Parametr of
            // the second parameter row.
            Assert.Equal("1|Спелые|Примечание, с запятой|400|40000|80|10С|0.7|1999|81|1|34e79b53-f54f-4a03-a704-6208cd8380da",
                Scalar("select concat_ws('|', bondability, groupofage, note, stockof1hectare, stockofcommon, age, forestformula, completeness, year_of_cutting, age_of_cutt, fixed_area, forestgroup) from t_taxationisolated where primarykey=@p0", plot));
            Assert.Equal(1L, Scalar("select count(*) from t_wood_floor w join t_breed_wood_floor b on b.wood_floor=w.primarykey join t_forestspecies s on s.primarykey=b.forestspecies "
                + "where w.taxation_isolated=@p0 and w.type_floor='cab413b1-36d4-447d-b360-1147c39d618c' and s.code=9202 and b.rate=10", plot));
            Assert.Equal(1L, Scalar("select count(*) from t_economicmeasuresisolated m join t_kindofwork k on k.primarykey=m.kind where m.isolated=@p0 and k.code=9201", plot));
            Assert.Equal(1L, Scalar("select count(*) from t_23_features_of_isolated t join t_features_of_isolated f on f.primarykey=t.features_of_isolated where t.isolat=@p0 and f.name='Муравейники'", plot));
            Assert.Equal(0L, Scalar("select count(*) from t_taxationisolated where \"NomVyd\" is not null"));
            Assert.Equal(new DateTime(2011, 1, 1), Scalar("select year_of_actualization from t_taxationisolated where primarykey=@p0", plot));
            // With forestgroup NULL, concat_ws gives "5" and the appended separator makes "5|";
            // any group set on this plot would give "5|<group>|".
            Assert.Equal("5|", Scalar("select concat_ws('|', stockofcommon, forestgroup) || '|' from t_taxationisolated where primarykey=@p0", old));
        }

        static object Field(object o, string name)
        {
            // These flags find only fields declared on the object's own type; for any other name
            // GetField returns null and GetValue then throws.
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }
    }
}
