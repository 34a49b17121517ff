/*
 * Copies forest-inventory data from Jet (Access) files into PostgreSQL, reporting progress through
 * the progress bar, status label and log box. importData first refreshes four code lists through
 * the scratch table KlsSpravochnik, using the two chekck methods. Then each checked forestry node
 * gets a forestry row, and each checked child node gets a district pass. In a pass, the district's
 * Access tables are copied row by row into PostgreSQL staging tables, and set-based SQL turns them
 * into the target tables. Plots, layers and species are linked through temporary number columns
 * that are cleared when each pass ends, so passes must run one after another in this order.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using Npgsql;
using System.Runtime.CompilerServices;
using NpgsqlTypes;

namespace ZaldeTro.DataBase.FrameImport
{
    public partial class FramImportData : UserControl
    {
        /// <summary>
        /// Only builds the designer controls. No database work starts until importData is called,
        /// and the control keeps no connection open between calls.
        /// </summary>
        public FramImportData()
        {
            // Creates the log box, the status label and the progress bar that importData writes to
            // during a run.
            InitializeComponent();
        }
        /// <summary>
        /// Refreshes one PostgreSQL code list from one Access table in three steps. The source rows
        /// are copied into the scratch table KlsSpravochnik. Names of codes already in TablePost
        /// are then overwritten, and codes not yet there are added. TableAc names the Access table
        /// and TablePost the PostgreSQL table. path is the root folder that holds the fixed
        /// subfolder with the reference file. No transaction is opened, so each statement commits
        /// on its own.
        /// </summary>
        public void chekckImportTables(string TableAc,string TablePost,string path)
        {
            // One PostgreSQL connection serves all three steps. KlsSpravochnik is shared with
            // chekckImportypeofforest, so the two methods must not run at the same time.
            using (NpgsqlConnection cn = new Npgsql.NpgsqlConnection(Properties.Settings.Default.WoodkConnectionString))
            {
                cn.Open();
                // Empties the scratch table first. Without this, codes from the previously
                // refreshed list would stay in it and be merged into TablePost as well.
                Npgsql.NpgsqlCommand querynpg = new Npgsql.NpgsqlCommand("delete from public.\"KlsSpravochnik\" ", cn);
                querynpg.ExecuteNonQuery();

                // The reference file sits at a fixed relative path under path, in the 2011\R057
                // folder. Only the root folder changes between runs.
                using (OleDbConnection connAccess = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + "\\2011\\R057\\F001R057_Nsi.mdb;Persist Security Info=False;Cache Authentication=True"))
                {
                    connAccess.Open();

                    // Reads every row of the Access table. Only the KL and TX columns are used
                    // below.
                    OleDbCommand queryAccess = new OleDbCommand("Select * from " + TableAc, connAccess);

                    // The reader is read forward once. Each row becomes one INSERT on the
                    // PostgreSQL connection while the Access connection stays open.
                    OleDbDataReader reader = queryAccess.ExecuteReader();
                    while (reader.Read())
                    {
                           // A new command is built for every source row, so parameters never
                           // carry over from one row to the next.
                           querynpg = new NpgsqlCommand("INSERT INTO public.\"KlsSpravochnik\"(\"Code\", \"Name\")  " +
        "VALUES (@Code, @Name);", cn);
                           // KL is read with GetInt32, so the column must hold 32-bit integers. A
                           // NULL KL value makes the read throw, and rows already inserted stay in
                           // the scratch table.
                           querynpg.Parameters.Add("@Code", NpgsqlTypes.NpgsqlDbType.Integer).Value = reader.GetInt32(reader.GetOrdinal("KL"));
                           // The display name comes from TX here. The forest-type variant reads
                           // TX_S instead.
                           querynpg.Parameters.Add("@Name", NpgsqlTypes.NpgsqlDbType.Varchar).Value = reader.GetString(reader.GetOrdinal("TX"));
                           querynpg.ExecuteNonQuery();
                    }
                    // Closes the reader before the Access connection is disposed at the end of the
                    // using block.
                    reader.Close();
                }
                // Unqualified code and name belong to TablePost, while "Code" and "Name" come from
                // the scratch rows. Each TablePost row whose code appears in KlsSpravochnik takes
                // the new name. Rows with codes absent from the source keep their old names and
                // stay in place.
                querynpg = new Npgsql.NpgsqlCommand("UPDATE " + TablePost + " SET  name=\"Name\"    " +
   "from (SELECT \"Code\", \"Name\"   FROM public.\"KlsSpravochnik\") as sprav  WHERE sprav.\"Code\"=code ", cn);
                // Must run before the INSERT below. Otherwise the rows that the INSERT just added
                // would be matched and rewritten by this UPDATE for no gain.
                querynpg.ExecuteNonQuery();
                // Codes new to TablePost are added with a fresh uuid and actual = 1. Running after
                // the UPDATE keeps new rows from being rewritten, and the NOT IN filter means a
                // repeat run adds nothing. Rows with no code are left out of that list, as a NULL in
                // it makes NOT IN match nothing. A code listed twice in the source is inserted twice.
                // uuid_generate_v4() needs the uuid-ossp extension in the database.
                querynpg = new NpgsqlCommand("INSERT INTO  " + TablePost + " ( primarykey, name, code, actual) " +
"SELECT uuid_generate_v4(), \"Name\",\"Code\", 1::bit   FROM public.\"KlsSpravochnik\"  where \"Code\" not in (select code from  " + TablePost + " where code is not null)", cn);
                querynpg.ExecuteNonQuery(); 
            }
        }


        /// <summary>
        /// Same three-step refresh as chekckImportTables, against the same reference file and the
        /// same scratch table. The one difference is that the name is taken from the TX_S column of
        /// the Access table instead of TX.
        /// </summary>
        public void chekckImportypeofforest(string TableAc, string TablePost, string path)
        {
            using (NpgsqlConnection cn = new Npgsql.NpgsqlConnection(Properties.Settings.Default.WoodkConnectionString))
            {
                cn.Open();
                // Empties the shared scratch table, so codes from the list refreshed just before
                // do not leak into this one.
                Npgsql.NpgsqlCommand querynpg = new Npgsql.NpgsqlCommand("delete from public.\"KlsSpravochnik\" ", cn);
                querynpg.ExecuteNonQuery();

                using (OleDbConnection connAccess = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + "\\2011\\R057\\F001R057_Nsi.mdb;Persist Security Info=False;Cache Authentication=True"))
                {
                    connAccess.Open();

                    OleDbCommand queryAccess = new OleDbCommand("Select * from " + TableAc, connAccess);

                    OleDbDataReader reader = queryAccess.ExecuteReader();
                    while (reader.Read())
                    {
                        querynpg = new NpgsqlCommand("INSERT INTO public.\"KlsSpravochnik\"(\"Code\", \"Name\")  " +
        "VALUES (@Code, @Name);", cn);
                        querynpg.Parameters.Add("@Code", NpgsqlTypes.NpgsqlDbType.Integer).Value = reader.GetInt32(reader.GetOrdinal("KL"));
                        // TX_S is the only column that differs from chekckImportTables. It must
                        // hold text, since it is read with GetString.
                        querynpg.Parameters.Add("@Name", NpgsqlTypes.NpgsqlDbType.Varchar).Value = reader.GetString(reader.GetOrdinal("TX_S"));
                        querynpg.ExecuteNonQuery();
                    }
                    reader.Close();
                }
                // Overwrites names of existing codes in TablePost before new codes are added, so
                // the rows added next are not touched by this update.
                querynpg = new Npgsql.NpgsqlCommand("UPDATE " + TablePost + " SET  name=\"Name\"    " +
   "from (SELECT \"Code\", \"Name\"   FROM public.\"KlsSpravochnik\") as sprav  WHERE sprav.\"Code\"=code ", cn);
                querynpg.ExecuteNonQuery();
                // Adds codes not yet present, each with a new uuid and actual set to 1, in the
                // same way as chekckImportTables does.
                querynpg = new NpgsqlCommand("INSERT INTO  " + TablePost + " ( primarykey, name, code, actual) " +
"SELECT uuid_generate_v4(), \"Name\",\"Code\", 1::bit   FROM public.\"KlsSpravochnik\"  where \"Code\" not in (select code from  " + TablePost + " where code is not null)", cn);
                querynpg.ExecuteNonQuery();
            }

        }
        /// <summary>
        /// Runs the whole import on the calling thread. Foresties is the top-level node list of a
        /// tree: each node is a forestry, and its child nodes are districts whose Name property
        /// picks the district's Access file under path. Only checked forestries and, inside them,
        /// checked districts are imported. Nothing catches exceptions, so a failure stops the run
        /// and leaves earlier forestries and districts in place.
        /// </summary>
        public void importData(TreeNodeCollection Foresties,string path)
        {
            // The wait cursor stays until the end of the method, because the UI thread is busy for
            // the whole import.
            Cursor.Current = Cursors.WaitCursor;
            // The log is cleared per run, so it only shows the steps of this import.
            tbLog.Text = "";
            // The four code lists are refreshed before any district pass. The final SQL of each
            // pass looks up t_special_protect_area, t_land_category, t_typeofforest and
            // t_features_of_isolated by code, and codes missing from them would leave NULL
            // references.
            chekckImportTables("KlsOZU", "t_special_protect_area",path);
            chekckImportTables("KlsVydOsob", "t_features_of_isolated", path);
            chekckImportTables("KlsKatZem", "t_land_category", path);
            // The forest-type list is filled from the TX_S column, so it goes through the separate
            // method.
            chekckImportypeofforest("KlsTipLesa", "t_typeofforest", path);
            // Each forestry node is handled on its own. A forestry row is written even when none
            // of its districts are checked.
            foreach (TreeNode Li in Foresties)
            {
                // The children are only visited inside this test. A checked district under an
                // unchecked forestry is skipped.
                if (Li.Checked)
                {
                    // The key is made on the client because every district of this forestry needs
                    // it as its Hierarchy value below.
                    Guid leshicestvo = Guid.NewGuid();
                    // This connection and the forestry insert use no transaction, so the forestry
                    // row stays committed even if a later district pass of the same forestry
                    // fails.
                    using (NpgsqlConnection cn = new Npgsql.NpgsqlConnection(Properties.Settings.Default.WoodkConnectionString))
                    {

                        // The bar is reset to a range of one step, since this stage runs a single
                        // insert.
                        pb_importprogress.Visible = true;
                        pb_importprogress.Value = 0;
                        pb_importprogress.Maximum = 1;
                        limport.Visible = true;
                        limport.Text = "Добавляем лесничество";
                        cn.Open();
                        // A bare command with its parameters, connection and text set one by one
                        // below.
                        Npgsql.NpgsqlCommand querynpg = new Npgsql.NpgsqlCommand();

                        // The stored name is the node text with a fixed suffix appended. The log
                        // line below uses the same composition.
                        querynpg.Parameters.Add("@name", NpgsqlDbType.Varchar).Value = Li.Text + " лесничество";
                        querynpg.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = leshicestvo;
                        querynpg.Connection = cn;
                        // The forestry row has no parent, so Hierarchy is NULL, and Actual is '1'.
                        // The road lengths and years are left NULL for later editing.
                        querynpg.CommandText = "INSERT INTO t_Foresty (primaryKey,Name,LengthOfTheRoadCategory1,LengthOfTheRoadCategory2,LengthOfTheRoadCategory3,LengthOfTheRoadCategory4,LengthOfTheRoadCategory5,Hierarchy,YearForestRegulation,Actual,YearOfGraduationRelevance)"
                            + "VALUES (@primarykey,@name, NULL,NULL,NULL,NULL,NULL,Null,null,'1',null)";
                        // Raised before the insert runs, so the bar reads full even if the insert
                        // then throws.
                        pb_importprogress.Value++;
                        querynpg.ExecuteNonQuery();
                        // The log shows the node text with the same suffix that was stored as the
                        // name.
                        tbLog.AppendText("Добавлено " + Li.Text + " лесничество" + Environment.NewLine);
                    }
                    // Each checked district of this forestry gets a full pass: Access load,
                    // conversion, then clearing of the link columns.
                    foreach (TreeNode Kv in Li.Nodes)
                    {
                        // Unchecked districts are skipped without any log entry.
                        if (Kv.Checked == true)
                        {
                            // The bar and label are shown again because the previous district pass
                            // hid them when it finished.
                            pb_importprogress.Visible = true;
                            pb_importprogress.Value = 0;
                            pb_importprogress.Maximum = 1;
                            limport.Visible = true;
                            // Builds the Access connection string from the node's Name. A node
                            // named N reads the file N_Vyd.mdb in the 2011\R057 folder under path.
                            // The table adapters for this district are created after this
                            // assignment.
                            Properties.Settings.Default.TopolDataBaseConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+path+"\\2011\\R057\\" + Kv.Name + "_Vyd.mdb;Persist Security Info=False;Cache Authentication=True";
                            limport.Text = "Добавляем Участковое лесничество";
                            // Loads the Parametry table of the district file. Only its first row
                            // is used, for the district name.
                            DataSetTopolBase.ParametryDataTable ParametryDataTable1 = new DataSetTopolBase.ParametryDataTable();
                            DataSetTopolBaseTableAdapters.ParametryTableAdapter ParametryTableAdapter1 = new DataSetTopolBaseTableAdapters.ParametryTableAdapter();
                            ParametryTableAdapter1.ClearBeforeFill = true;
                            // ClearBeforeFill is set, but the table is new for each district
                            // anyway, so it only holds this file's rows.
                            ParametryTableAdapter1.Fill(ParametryDataTable1);

                          
                            // Client-side key, needed both for the district row and later as
                            // @districtFor when the quarters are created.
                            Guid uchleshicestvo = Guid.NewGuid();
                            using (NpgsqlConnection cn = new Npgsql.NpgsqlConnection(Properties.Settings.Default.WoodkConnectionString))
                            {

                                // This one connection serves the whole district pass. A
                                // transaction is opened, so the steps commit together at the
                                // end. An exception part-way rolls back the rows of earlier
                                // steps, including the district row.
                                cn.Open();
                                NpgsqlTransaction tr = cn.BeginTransaction();
                                Npgsql.NpgsqlCommand querynpg = new Npgsql.NpgsqlCommand();

                                // The district name is the first column of the first Parametry
                                // row, not the node text. The table must hold at least one row; if
                                // it is empty, Rows[0] throws before any district row is written.
                                querynpg.Parameters.Add("@name", NpgsqlDbType.Varchar).Value = ParametryDataTable1.Rows[0][0].ToString();
                                // Links the district to the forestry row created above, through
                                // the key shared from the outer loop.
                                querynpg.Parameters.Add("@hierarchy", NpgsqlDbType.Uuid).Value = leshicestvo;
                                querynpg.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = uchleshicestvo;
                                querynpg.Connection = cn;
                                // Unlike the forestry row, this insert also sets isedit to false.
                                // It runs inside the district's transaction, so it rolls back with
                                // the rest of the pass.
                                querynpg.CommandText = "INSERT INTO t_Foresty (primaryKey,Name,LengthOfTheRoadCategory1,LengthOfTheRoadCategory2,LengthOfTheRoadCategory3,LengthOfTheRoadCategory4,LengthOfTheRoadCategory5,Hierarchy,YearForestRegulation,Actual,YearOfGraduationRelevance,isedit)"
                                    + "VALUES (@primarykey,@name, NULL,NULL,NULL,NULL,NULL,@hierarchy,null,'1',null,false)";
                                // Single-step bar again. The step is counted before the insert
                                // runs.
                                pb_importprogress.Value++;
                                querynpg.ExecuteNonQuery();
                                tbLog.AppendText("Добавлено " + Kv.Text + " уч. лесничество" + Environment.NewLine);


                                querynpg = new Npgsql.NpgsqlCommand();
                                querynpg.Connection = cn;
                                pb_importprogress.Value = 0;
                                pb_importprogress.Maximum = 1;
                                limport.Text = "Удаляем временные таблицы";
                                limport.Update();
                                // Empties all seven staging tables in one batch. They hold the
                                // previous district's rows otherwise, and every later step of the
                                // pass reads them in full with no district filter. Because this
                                // runs inside the transaction, a failed pass also restores the old
                                // staging rows.
                                querynpg.CommandText = "Delete  from public.\"TblKvr\";Delete from public.\"TblVyd\";Delete  from public.\"TblVydDopMaket\";Delete  from public.\"TblVydDopParam\";Delete  from public.\"TblVydIarus\";Delete  from public.\"TblVydMer\";Delete  from public.\"TblVydPoroda\";";
                                querynpg.ExecuteNonQuery();
                                pb_importprogress.Value++;
                                // Reads the district's quarter table from its Access file into a
                                // typed table held in memory.
                                DataSetTopolBase.TblKvrDataTable TblKvrDataTable1 = new DataSetTopolBase.TblKvrDataTable();
                                DataSetTopolBaseTableAdapters.TblKvrTableAdapter TblKvrTableAdapter1 = new DataSetTopolBaseTableAdapters.TblKvrTableAdapter();
                                TblKvrTableAdapter1.ClearBeforeFill = true;
                                // All quarters are in memory before any insert starts, so the bar
                                // maximum below can use the row count.
                                TblKvrTableAdapter1.Fill(TblKvrDataTable1);
                                querynpg = new Npgsql.NpgsqlCommand();
                                querynpg.Connection = cn;
                                // One command serves every quarter. Its parameters are declared
                                // once with fixed types, and only their values change per row.
                                // DBNull values from the Access row are sent as SQL NULL.
                                querynpg.Parameters.Add("@NomZ", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@KvrNomK", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@KvrNomKD", NpgsqlDbType.Varchar);
                                querynpg.Parameters.Add("@KvrPls", NpgsqlDbType.Numeric);
                                querynpg.Parameters.Add("@Relief", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@PozharKlsKvr", NpgsqlDbType.Numeric);
                                querynpg.Parameters.Add("@LupINN", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@LupTaksator", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@LesBaz", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Plansh", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@TehUchas", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Obhod", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Info", NpgsqlDbType.Text);
                                querynpg.Parameters.Add("@GodLu", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@RazTaks", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@RajonTaks", NpgsqlDbType.Integer);

                                pb_importprogress.Value = 0;
                                // The bar counts one step per quarter. With no quarters, the
                                // maximum is zero and the loop does not run.
                                pb_importprogress.Maximum = TblKvrDataTable1.Rows.Count;
                                limport.Text = "Добавляем лесные кварталы";
                                limport.Update();
                                // Copies each quarter unchanged into the staging table TblKvr,
                                // column for column. No codes are translated at this stage; that
                                // happens in the set-based SQL at the end of the pass.
                                foreach (DataSetTopolBase.TblKvrRow Kvr in TblKvrDataTable1)
                                {
                                    // Values are taken by column name from the Access row, so
                                    // those names must exist in the typed table.
                                    querynpg.Parameters["@NomZ"].Value = Kvr["NomZ"];
                                    querynpg.Parameters["@KvrNomK"].Value = Kvr["KvrNomK"];
                                    querynpg.Parameters["@KvrNomKD"].Value = Kvr["KvrNomKD"];
                                    querynpg.Parameters["@KvrPls"].Value = Kvr["KvrPls"];
                                    querynpg.Parameters["@Relief"].Value = Kvr["Relief"];
                                    querynpg.Parameters["@PozharKlsKvr"].Value = Kvr["PozharKlsKvr"];
                                    querynpg.Parameters["@LupINN"].Value = Kvr["LupINN"];
                                    querynpg.Parameters["@LupTaksator"].Value = Kvr["LupTaksator"];
                                    querynpg.Parameters["@LesBaz"].Value = Kvr["LesBaz"];
                                    querynpg.Parameters["@Plansh"].Value = Kvr["Plansh"];
                                    querynpg.Parameters["@TehUchas"].Value = Kvr["TehUchas"];
                                    querynpg.Parameters["@Obhod"].Value = Kvr["Obhod"];
                                    querynpg.Parameters["@Info"].Value = Kvr["Info"];
                                    querynpg.Parameters["@GodLu"].Value = Kvr["GodLu"];
                                    querynpg.Parameters["@RazTaks"].Value = Kvr["RazTaks"];
                                    querynpg.Parameters["@RajonTaks"].Value = Kvr["RajonTaks"];

                                    // The text is set again on every row, but it is the same each
                                    // time. Only the parameter values differ.
                                    querynpg.CommandText = "INSERT INTO public.\"TblKvr\"(\"NomZ\", \"KvrNomK\", \"KvrNomKD\", \"KvrPls\", \"Relief\", \"PozharKlsKvr\", "+
" \"LupINN\", \"LupTaksator\", \"LesBaz\", \"Plansh\", \"TehUchas\", \"Obhod\", \"Info\", \"GodLu\", \"RazTaks\", \"RajonTaks\")"+ 
" VALUES (@NomZ, @KvrNomK, @KvrNomKD, @KvrPls, @Relief, @PozharKlsKvr, "+
" @LupINN, @LupTaksator, @LesBaz, @Plansh, @TehUchas, @Obhod, @Info, @GodLu, @RazTaks, @RajonTaks); ";

                                    // Each quarter is one round trip inside the district
                                    // transaction.
                                    querynpg.ExecuteNonQuery();
                                    pb_importprogress.Value++;
                                }
                                // Logged once all quarters of this district are staged.
                                tbLog.AppendText("Добавлены кварталы " + Kv.Text + " уч. лесничество" + Environment.NewLine);

                                //загрузкка выделов

                                DataSetTopolBase.TblVydDataTable TblVydDataTable1 = new DataSetTopolBase.TblVydDataTable();
                                // Plot rows (TblVyd) are the largest set. They are read whole into
                                // memory, like the quarters.
                                DataSetTopolBaseTableAdapters.TblVydTableAdapter TblVydTableAdapter1 = new DataSetTopolBaseTableAdapters.TblVydTableAdapter();
                                TblVydTableAdapter1.ClearBeforeFill = true;
                                TblVydTableAdapter1.Fill(TblVydDataTable1);
                                querynpg = new Npgsql.NpgsqlCommand();
                                querynpg.Connection = cn;
                                // Forty-two typed parameters, declared once in the same order as
                                // the columns of the INSERT below.
                                querynpg.Parameters.Add("@NomZ", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@NomSoed", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Vybor0", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Vybor1", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@KvrNom", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@KvrNomD", NpgsqlDbType.Varchar);
                                querynpg.Parameters.Add("@VydNom", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@VydNomD", NpgsqlDbType.Varchar);
                                querynpg.Parameters.Add("@VydPls", NpgsqlDbType.Numeric);
                                querynpg.Parameters.Add("@VydPlsFiks", NpgsqlDbType.Boolean);
                                querynpg.Parameters.Add("@VydTip", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@KatZem", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@KatZasch", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@FunZona", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@HozKat", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@OZU", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@HozSek", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@PorodaPrb", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@PorodaCel", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Bonitet", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@TipLesa", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@TLU", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@ZapasVyd", NpgsqlDbType.Numeric);
                                querynpg.Parameters.Add("@ZapasZah", NpgsqlDbType.Numeric);
                                querynpg.Parameters.Add("@ZapasZahL", NpgsqlDbType.Numeric);
                                querynpg.Parameters.Add("@ZapasSuh", NpgsqlDbType.Numeric);
                                querynpg.Parameters.Add("@VozGrpVyd", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@VozKls", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@VozRubki", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@PozharKlsVyd", NpgsqlDbType.Numeric);
                                // GodAkt is staged as a timestamp. The final plot insert casts it
                                // to a date and uses 1 January 2000 when it is NULL.
                                querynpg.Parameters.Add("@GodAkt", NpgsqlDbType.Timestamp);
                                querynpg.Parameters.Add("@MetodTaks", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@RajonMunic", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@SklonEkspoz", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@SklonKrut", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@VNUM", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@SklonEroz", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@SklonErozStep", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Strata", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Info", NpgsqlDbType.Text);
                                querynpg.Parameters.Add("@DataIzm", NpgsqlDbType.Timestamp);
                                querynpg.Parameters.Add("@LesohozZona", NpgsqlDbType.Integer);


                                pb_importprogress.Value = 0;
                                // One bar step per plot row.
                                pb_importprogress.Maximum = TblVydDataTable1.Rows.Count;
                                limport.Text = "Добавляем таксационные выдела";
                                limport.Update();
                                // Copies each plot unchanged into TblVyd. KvrNom later ties it to
                                // its quarter, and NomZ becomes the plot's temporary link number
                                // in the target table.
                                foreach (DataSetTopolBase.TblVydRow Vyd in TblVydDataTable1)
                                {
                                    querynpg.Parameters["@NomZ"].Value = Vyd["NomZ"];
                                    querynpg.Parameters["@NomSoed"].Value = Vyd["NomSoed"];
                                    querynpg.Parameters["@Vybor0"].Value = Vyd["Vybor0"];
                                    querynpg.Parameters["@Vybor1"].Value = Vyd["Vybor1"];
                                    querynpg.Parameters["@KvrNom"].Value = Vyd["KvrNom"];
                                    querynpg.Parameters["@KvrNomD"].Value = Vyd["KvrNomD"];
                                    querynpg.Parameters["@VydNom"].Value = Vyd["VydNom"];
                                    querynpg.Parameters["@VydNomD"].Value = Vyd["VydNomD"];
                                    querynpg.Parameters["@VydPls"].Value = Vyd["VydPls"];
                                    // Staged as a boolean. The final insert turns it into a bit
                                    // through an int cast, so true becomes 1 and false becomes 0.
                                    querynpg.Parameters["@VydPlsFiks"].Value = Vyd["VydPlsFiks"];
                                    querynpg.Parameters["@VydTip"].Value = Vyd["VydTip"];
                                    querynpg.Parameters["@KatZem"].Value = Vyd["KatZem"];
                                    querynpg.Parameters["@KatZasch"].Value = Vyd["KatZasch"];
                                    querynpg.Parameters["@FunZona"].Value = Vyd["FunZona"];
                                    querynpg.Parameters["@HozKat"].Value = Vyd["HozKat"];
                                    querynpg.Parameters["@OZU"].Value = Vyd["OZU"];
                                    querynpg.Parameters["@HozSek"].Value = Vyd["HozSek"];
                                    querynpg.Parameters["@PorodaPrb"].Value = Vyd["PorodaPrb"];
                                    querynpg.Parameters["@PorodaCel"].Value = Vyd["PorodaCel"];
                                    querynpg.Parameters["@Bonitet"].Value = Vyd["Bonitet"];
                                    querynpg.Parameters["@TipLesa"].Value = Vyd["TipLesa"];
                                    querynpg.Parameters["@TLU"].Value = Vyd["TLU"];
                                    querynpg.Parameters["@ZapasVyd"].Value = Vyd["ZapasVyd"];
                                    querynpg.Parameters["@ZapasZah"].Value = Vyd["ZapasZah"];
                                    querynpg.Parameters["@ZapasZahL"].Value = Vyd["ZapasZahL"];
                                    querynpg.Parameters["@ZapasSuh"].Value = Vyd["ZapasSuh"];
                                    querynpg.Parameters["@VozGrpVyd"].Value = Vyd["VozGrpVyd"];
                                    querynpg.Parameters["@VozKls"].Value = Vyd["VozKls"];
                                    querynpg.Parameters["@VozRubki"].Value = Vyd["VozRubki"];
                                    querynpg.Parameters["@PozharKlsVyd"].Value = Vyd["PozharKlsVyd"];
                                    querynpg.Parameters["@GodAkt"].Value = Vyd["GodAkt"];
                                    querynpg.Parameters["@MetodTaks"].Value = Vyd["MetodTaks"];
                                    querynpg.Parameters["@RajonMunic"].Value = Vyd["RajonMunic"];
                                    querynpg.Parameters["@SklonEkspoz"].Value = Vyd["SklonEkspoz"];
                                    querynpg.Parameters["@SklonKrut"].Value = Vyd["SklonKrut"];
                                    querynpg.Parameters["@VNUM"].Value = Vyd["VNUM"];
                                    querynpg.Parameters["@SklonEroz"].Value = Vyd["SklonEroz"];
                                    querynpg.Parameters["@SklonErozStep"].Value = Vyd["SklonErozStep"];
                                    querynpg.Parameters["@Strata"].Value = Vyd["Strata"];
                                    querynpg.Parameters["@Info"].Value = Vyd["Info"];
                                    querynpg.Parameters["@DataIzm"].Value = Vyd["DataIzm"];
                                    querynpg.Parameters["@LesohozZona"].Value = Vyd["LesohozZona"];

                                    // The column list and the VALUES list must stay in the same
                                    // order. A mismatch would swap values between columns without
                                    // any error.
                                    querynpg.CommandText = " INSERT INTO public.\"TblVyd\"(\"NomZ\", \"NomSoed\", \"Vybor0\", \"Vybor1\", \"KvrNom\", \"KvrNomD\", \"VydNom\", \"VydNomD\", \"VydPls\", \"VydPlsFiks\", \"VydTip\", \"KatZem\", \"KatZasch\","+
"\"FunZona\", \"HozKat\", \"OZU\", \"HozSek\", \"PorodaPrb\", \"PorodaCel\", \"Bonitet\", \"TipLesa\", \"TLU\", \"ZapasVyd\", \"ZapasZah\", \"ZapasZahL\", \"ZapasSuh\", \"VozGrpVyd\", \"VozKls\", \"VozRubki\", \"PozharKlsVyd\", \"GodAkt\", \"MetodTaks\", \"RajonMunic\", \"SklonEkspoz\", \"SklonKrut\", \"VNUM\", \"SklonEroz\", \"SklonErozStep\", \"Strata\", \"Info\", \"DataIzm\", \"LesohozZona\")"+
" VALUES (@NomZ, @NomSoed, @Vybor0, @Vybor1, @KvrNom, @KvrNomD, @VydNom, @VydNomD, @VydPls, @VydPlsFiks, @VydTip, @KatZem, @KatZasch,"+
"@FunZona, @HozKat, @OZU, @HozSek, @PorodaPrb, @PorodaCel, @Bonitet, @TipLesa, @TLU, @ZapasVyd, @ZapasZah, @ZapasZahL, @ZapasSuh, @VozGrpVyd, @VozKls, @VozRubki, @PozharKlsVyd, @GodAkt, @MetodTaks, @RajonMunic, @SklonEkspoz, @SklonKrut, @VNUM, @SklonEroz, @SklonErozStep, @Strata, @Info, @DataIzm, @LesohozZona);";                 

                                    // One insert per plot, inside the district transaction.
                                    querynpg.ExecuteNonQuery();
                                    pb_importprogress.Value++;
                                }
                                tbLog.AppendText("Добавлены выдела " + Kv.Text + " уч. лесничество" + Environment.NewLine);
                                // Загрузка макета доп
                                DataSetTopolBase.TblVydDopMaketDataTable TblVydDopMaketDataTable1 = new DataSetTopolBase.TblVydDopMaketDataTable();
                                // The extra-form headers (TblVydDopMaket) say which form number
                                // each plot carries. The form parameters are read after them.
                                DataSetTopolBaseTableAdapters.TblVydDopMaketTableAdapter TblVydDopMaketTableAdapter1 = new DataSetTopolBaseTableAdapters.TblVydDopMaketTableAdapter();
                                TblVydDopMaketTableAdapter1.ClearBeforeFill = true;
                                TblVydDopMaketTableAdapter1.Fill(TblVydDopMaketDataTable1);
                                querynpg = new Npgsql.NpgsqlCommand();
                                querynpg.Connection = cn;
                                querynpg.Parameters.Add("@NomZ", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@NomSoed", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Vybor0", NpgsqlDbType.Integer);
                                // Maket holds the form number. The later inserts keep only forms
                                // 11, 12, 13, 17, 19 and 23.
                                querynpg.Parameters.Add("@Maket", NpgsqlDbType.Integer);

                                pb_importprogress.Value = 0;
                                pb_importprogress.Maximum = TblVydDopMaketDataTable1.Rows.Count;
                                limport.Text = "Переносим дополнительные макеты";
                                limport.Update();
                                // Copies each form header unchanged. NomZ identifies the form and
                                // NomSoed names the plot that owns it.
                                foreach (DataSetTopolBase.TblVydDopMaketRow TblVydDopMaket in TblVydDopMaketDataTable1)
                                {
                                    querynpg.Parameters["@NomZ"].Value = TblVydDopMaket["NomZ"];
                                    querynpg.Parameters["@NomSoed"].Value = TblVydDopMaket["NomSoed"];
                                    querynpg.Parameters["@Vybor0"].Value = TblVydDopMaket["Vybor0"];
                                    querynpg.Parameters["@Maket"].Value = TblVydDopMaket["Maket"];

                                    querynpg.CommandText = "INSERT INTO public.\"TblVydDopMaket\"(\"NomZ\", \"NomSoed\", \"Vybor0\", \"Maket\") "+
 "VALUES (@NomZ, @NomSoed, @Vybor0, @Maket);";

                                    querynpg.ExecuteNonQuery();
                                    pb_importprogress.Value++;
                                }
                                tbLog.AppendText("Добавлены доп. макеты " + Kv.Text + " уч. лесничество" + Environment.NewLine);

                                // Загрузка параметры макета доп
                                DataSetTopolBase.TblVydDopParamDataTable TblVydDopParamDataTable1 = new DataSetTopolBase.TblVydDopParamDataTable();
                                // The parameters of all forms (TblVydDopParam) are staged next.
                                DataSetTopolBaseTableAdapters.TblVydDopParamTableAdapter TblVydDopParamTableAdapter1 = new DataSetTopolBaseTableAdapters.TblVydDopParamTableAdapter();
                                TblVydDopParamTableAdapter1.ClearBeforeFill = true;
                                TblVydDopParamTableAdapter1.Fill(TblVydDopParamDataTable1);
                                querynpg = new Npgsql.NpgsqlCommand();
                                querynpg.Connection = cn;
                                querynpg.Parameters.Add("@NomZ", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@NomSoed", NpgsqlDbType.Integer);
                                // ParamId says which field of a form a value fills, and Parametr
                                // holds the value as text. The later SQL casts it to the type it
                                // needs.
                                querynpg.Parameters.Add("@ParamId", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Parametr", NpgsqlDbType.Varchar);

                                pb_importprogress.Value = 0;
                                pb_importprogress.Maximum = TblVydDopParamDataTable1.Rows.Count;
                                limport.Text = "Переносим дополнительные параметры макетов";
                                limport.Update();
                                // Copies each form parameter unchanged. A parameter's NomSoed
                                // points at the NomZ of its form header.
                                foreach (DataSetTopolBase.TblVydDopParamRow TblVydDopParam in TblVydDopParamDataTable1)
                                {
                                    querynpg.Parameters["@NomZ"].Value = TblVydDopParam["NomZ"];
                                    querynpg.Parameters["@NomSoed"].Value = TblVydDopParam["NomSoed"];
                                    querynpg.Parameters["@ParamId"].Value = TblVydDopParam["ParamId"];
                                    querynpg.Parameters["@Parametr"].Value = TblVydDopParam["Parametr"];
                                    querynpg.CommandText = "INSERT INTO public.\"TblVydDopParam\"(\"NomZ\", \"NomSoed\", \"ParamId\", \"Parametr\") "+
 "VALUES (@NomZ, @NomSoed, @ParamId, @Parametr);";

                                    querynpg.ExecuteNonQuery();
                                    pb_importprogress.Value++;
                                }
                                tbLog.AppendText("Добавлены параметры доп. макеты " + Kv.Text + " уч. лесничество" + Environment.NewLine);
                                // Загрузка ярусов

                                DataSetTopolBase.TblVydIarusDataTable TblVydIarusDataTable1 = new DataSetTopolBase.TblVydIarusDataTable();
                                // Stand layers (TblVydIarus) follow. Each layer row names its plot
                                // through NomSoed.
                                DataSetTopolBaseTableAdapters.TblVydIarusTableAdapter TblVydIarusTableAdapter1 = new DataSetTopolBaseTableAdapters.TblVydIarusTableAdapter();
                                TblVydIarusTableAdapter1.ClearBeforeFill = true;
                                TblVydIarusTableAdapter1.Fill(TblVydIarusDataTable1);
                                querynpg = new Npgsql.NpgsqlCommand();
                                querynpg.Connection = cn;
                                querynpg.Parameters.Add("@NomZ", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@NomSoed", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Vybor0", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Iarus", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Sostav", NpgsqlDbType.Varchar);
                                querynpg.Parameters.Add("@VozrastIar", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@VozGrpIar", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@VysotaIar", NpgsqlDbType.Numeric);
                                querynpg.Parameters.Add("@DiamIar", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Polnota", NpgsqlDbType.Numeric);
                                querynpg.Parameters.Add("@SumPlsS", NpgsqlDbType.Numeric);
                                querynpg.Parameters.Add("@SumPlsS_A", NpgsqlDbType.Numeric);
                                querynpg.Parameters.Add("@ZapasGa", NpgsqlDbType.Numeric);
                                querynpg.Parameters.Add("@Prois", NpgsqlDbType.Integer);
                                // Staged as a boolean, like the fixed-area flag of the plots.
                                querynpg.Parameters.Add("@IGP", NpgsqlDbType.Boolean);
                                querynpg.Parameters.Add("@KolStvol", NpgsqlDbType.Numeric);
                                querynpg.Parameters.Add("@ProcentPrizh", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Ocenka", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Gustota", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@IarusNom", NpgsqlDbType.Integer);

                                pb_importprogress.Value = 0;
                                pb_importprogress.Maximum = TblVydIarusDataTable1.Rows.Count;
                                limport.Text = "Добавляем яруса выделов";
                                limport.Update();
                                // One bar step per layer row. Layers are copied unchanged, with
                                // their own NomZ kept for the species link.
                                foreach (DataSetTopolBase.TblVydIarusRow TblVydIarus in TblVydIarusDataTable1)
                                {
                                    querynpg.Parameters["@NomZ"].Value = TblVydIarus["NomZ"];
                                    querynpg.Parameters["@NomSoed"].Value = TblVydIarus["NomSoed"];
                                    querynpg.Parameters["@Vybor0"].Value = TblVydIarus["Vybor0"];
                                    querynpg.Parameters["@Iarus"].Value = TblVydIarus["Iarus"];
                                    querynpg.Parameters["@Sostav"].Value = TblVydIarus["Sostav"];
                                    querynpg.Parameters["@VozrastIar"].Value = TblVydIarus["VozrastIar"];
                                    querynpg.Parameters["@VozGrpIar"].Value = TblVydIarus["VozGrpIar"];
                                    querynpg.Parameters["@VysotaIar"].Value = TblVydIarus["VysotaIar"];
                                    querynpg.Parameters["@DiamIar"].Value = TblVydIarus["DiamIar"];
                                    querynpg.Parameters["@Polnota"].Value = TblVydIarus["Polnota"];
                                    querynpg.Parameters["@SumPlsS"].Value = TblVydIarus["SumPlsS"];
                                    querynpg.Parameters["@SumPlsS_A"].Value = TblVydIarus["SumPlsS_A"];
                                    querynpg.Parameters["@ZapasGa"].Value = TblVydIarus["ZapasGa"];
                                    querynpg.Parameters["@Prois"].Value = TblVydIarus["Prois"];
                                    querynpg.Parameters["@IGP"].Value = TblVydIarus["IGP"];
                                    querynpg.Parameters["@KolStvol"].Value = TblVydIarus["KolStvol"];
                                    querynpg.Parameters["@ProcentPrizh"].Value = TblVydIarus["ProcentPrizh"];
                                    querynpg.Parameters["@Ocenka"].Value = TblVydIarus["Ocenka"];
                                    querynpg.Parameters["@Gustota"].Value = TblVydIarus["Gustota"];
                                    querynpg.Parameters["@IarusNom"].Value = TblVydIarus["IarusNom"];

                                    querynpg.CommandText = "INSERT INTO public.\"TblVydIarus\"(\"NomZ\", \"NomSoed\", \"Vybor0\", \"Iarus\", \"Sostav\", \"VozrastIar\", \"VozGrpIar\", \"VysotaIar\", \"DiamIar\", \"Polnota\", \"SumPlsS\", \"SumPlsS_A\", \"ZapasGa\", \"Prois\", \"IGP\", \"KolStvol\", \"ProcentPrizh\", \"Ocenka\",\"Gustota\", \"IarusNom\")"+ 
 "VALUES (@NomZ, @NomSoed, @Vybor0, @Iarus, @Sostav, @VozrastIar, @VozGrpIar, @VysotaIar, @DiamIar, @Polnota, @SumPlsS, @SumPlsS_A, @ZapasGa, @Prois, @IGP, @KolStvol, @ProcentPrizh, @Ocenka,@Gustota, @IarusNom);";
                                    querynpg.ExecuteNonQuery();
                                    pb_importprogress.Value++;
                                }
                                tbLog.AppendText("Добавлены яруса выделов " + Kv.Text + " уч. лесничество" + Environment.NewLine);
                                // Загрузка мероприятий


                                DataSetTopolBase.TblVydMerDataTable TblVydMerDataTable1 = new DataSetTopolBase.TblVydMerDataTable();
                                // Economic measures per plot (TblVydMer) are staged next.
                                DataSetTopolBaseTableAdapters.TblVydMerTableAdapter TblVydMerTableAdapter1 = new DataSetTopolBaseTableAdapters.TblVydMerTableAdapter();
                                TblVydMerTableAdapter1.ClearBeforeFill = true;
                                TblVydMerTableAdapter1.Fill(TblVydMerDataTable1);
                                querynpg = new Npgsql.NpgsqlCommand();
                                querynpg.Connection = cn;
                                querynpg.Parameters.Add("@NomZ", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@NomSoed", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Vybor0", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@MerNom", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@MerKl", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@MerProcent", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@MerRTK", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Info", NpgsqlDbType.Text); 

                                pb_importprogress.Value = 0;
                                pb_importprogress.Maximum = TblVydMerDataTable1.Rows.Count;
                                limport.Text = "Добавляем мероприятия выделов";
                                limport.Update();
                                // Copies each measure unchanged. MerKl is matched to a kind of
                                // work only in the final SQL.
                                foreach (DataSetTopolBase.TblVydMerRow TblVydVid in TblVydMerDataTable1)
                                {
                                    querynpg.Parameters["@NomZ"].Value = TblVydVid["NomZ"];
                                    querynpg.Parameters["@NomSoed"].Value = TblVydVid["NomSoed"];
                                    querynpg.Parameters["@Vybor0"].Value = TblVydVid["Vybor0"];
                                    querynpg.Parameters["@MerNom"].Value = TblVydVid["MerNom"];
                                    querynpg.Parameters["@MerKl"].Value = TblVydVid["MerKl"];
                                    querynpg.Parameters["@MerProcent"].Value = TblVydVid["MerProcent"];
                                    querynpg.Parameters["@MerRTK"].Value = TblVydVid["MerRTK"];
                                    querynpg.Parameters["@Info"].Value = TblVydVid["Info"];

                                    querynpg.CommandText = "INSERT INTO public.\"TblVydMer\"(\"NomZ\", \"NomSoed\", \"Vybor0\", \"MerNom\", \"MerKl\", \"MerProcent\","+
"\"MerRTK\", \"Info\") "+
 "VALUES (@NomZ, @NomSoed, @Vybor0, @MerNom, @MerKl, @MerProcent,"+
"@MerRTK, @Info);";
                                    querynpg.ExecuteNonQuery();
                                    pb_importprogress.Value++;
                                }

                                tbLog.AppendText("Добавлены мероприятия " + Kv.Text + " уч. лесничество" + Environment.NewLine);


                                // загрузка пород

                                DataSetTopolBase.TblVydPorodaDataTable TblVydPorodaDataTable1 = new DataSetTopolBase.TblVydPorodaDataTable();
                                // Tree-species rows of each layer (TblVydPoroda) are the last
                                // staging set.
                                DataSetTopolBaseTableAdapters.TblVydPorodaTableAdapter TblVydPorodaTableAdapter1 = new DataSetTopolBaseTableAdapters.TblVydPorodaTableAdapter();
                                TblVydPorodaTableAdapter1.ClearBeforeFill = true;
                                TblVydPorodaTableAdapter1.Fill(TblVydPorodaDataTable1);
                                querynpg = new Npgsql.NpgsqlCommand();
                                querynpg.Connection = cn;
                                querynpg.Parameters.Add("@NomZ", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@NomSoed", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Vybor0", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@PorodaNom", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@KoefSos", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Poroda", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@VozrastPor", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Vozrast_A", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@VozrastTaks", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@VysotaPor", NpgsqlDbType.Numeric);
                                querynpg.Parameters.Add("@Vysota_A", NpgsqlDbType.Numeric);
                                querynpg.Parameters.Add("@VysotaTaks", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@DiamPor", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@Diam_A", NpgsqlDbType.Numeric);
                                querynpg.Parameters.Add("@DiamTaks", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@KlsTov", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@MerProcent", NpgsqlDbType.Integer);
                                querynpg.Parameters.Add("@ProisPor", NpgsqlDbType.Integer);

                                pb_importprogress.Value = 0;
                                pb_importprogress.Maximum = TblVydPorodaDataTable1.Rows.Count;
                                limport.Text = "Добавляем породы ярусов";
                                limport.Update();
                                // Copies each species row unchanged. Its NomSoed points at the
                                // NomZ of its layer.
                                foreach (DataSetTopolBase.TblVydPorodaRow TblVydPor in TblVydPorodaDataTable1)
                                {
                                    querynpg.Parameters["@NomZ"].Value = TblVydPor["NomZ"];
                                    querynpg.Parameters["@NomSoed"].Value = TblVydPor["NomSoed"];
                                    querynpg.Parameters["@Vybor0"].Value = TblVydPor["Vybor0"];
                                    querynpg.Parameters["@PorodaNom"].Value = TblVydPor["PorodaNom"];
                                    querynpg.Parameters["@KoefSos"].Value = TblVydPor["KoefSos"];
                                    querynpg.Parameters["@Poroda"].Value = TblVydPor["Poroda"];
                                    querynpg.Parameters["@VozrastPor"].Value = TblVydPor["VozrastPor"];
                                    querynpg.Parameters["@Vozrast_A"].Value = TblVydPor["Vozrast_A"];
                                    querynpg.Parameters["@VozrastTaks"].Value = TblVydPor["VozrastTaks"];
                                    querynpg.Parameters["@VysotaPor"].Value = TblVydPor["VysotaPor"];
                                    querynpg.Parameters["@Vysota_A"].Value = TblVydPor["Vysota_A"];
                                    querynpg.Parameters["@VysotaTaks"].Value = TblVydPor["VysotaTaks"];
                                    querynpg.Parameters["@DiamPor"].Value = TblVydPor["DiamPor"];
                                    querynpg.Parameters["@Diam_A"].Value = TblVydPor["Diam_A"];
                                    querynpg.Parameters["@DiamTaks"].Value = TblVydPor["DiamTaks"];
                                    querynpg.Parameters["@KlsTov"].Value = TblVydPor["KlsTov"];
                                    querynpg.Parameters["@MerProcent"].Value = TblVydPor["MerProcent"];
                                    querynpg.Parameters["@ProisPor"].Value = TblVydPor["ProisPor"];

                                    querynpg.CommandText = "INSERT INTO public.\"TblVydPoroda\"(\"NomZ\", \"NomSoed\", \"Vybor0\", \"PorodaNom\", \"KoefSos\", \"Poroda\", \"VozrastPor\", \"Vozrast_A\", \"VozrastTaks\", \"VysotaPor\", \"Vysota_A\", \"VysotaTaks\", \"DiamPor\", \"Diam_A\", \"DiamTaks\", \"KlsTov\", \"MerProcent\",\"ProisPor\") "+
 "VALUES (@NomZ, @NomSoed, @Vybor0, @PorodaNom, @KoefSos, @Poroda, @VozrastPor, @Vozrast_A, @VozrastTaks, @VysotaPor, @Vysota_A, @VysotaTaks, @DiamPor, @Diam_A, @DiamTaks, @KlsTov, @MerProcent,@ProisPor); ";
                                    querynpg.ExecuteNonQuery();
                                    pb_importprogress.Value++;
                                }


                                // All seven staging tables are full at this point, and the
                                // set-based conversion begins.
                                tbLog.AppendText("Добавлены породы ярусов " + Kv.Text + " уч. лесничество" + Environment.NewLine);
                                // A fresh command is used, so the parameters of the staging loops
                                // do not carry over. @districtFor, added next, stays attached for
                                // every statement that follows.
                                querynpg = new Npgsql.NpgsqlCommand();
                                querynpg.Connection = cn;

                                pb_importprogress.Value = 0;
                                // Fourteen matches the steps that follow. The progress is counted
                                // after the quarter insert, the plot insert, the layer, species
                                // and measure inserts, the stock update, the forest-group update,
                                // the six form inserts and the final clearing. The extra-parameter
                                // updates and the formula update add no step, and one more step
                                // would push the value past the maximum and throw.
                                pb_importprogress.Maximum = 14;
                                limport.Text = "Заключительный перенос данных уч. лесничества";
                                limport.Update();
                                // The new district's key. The quarter insert writes it, and the
                                // plot insert uses it to keep only this district's quarters.
                                querynpg.Parameters.Add("@districtFor", NpgsqlDbType.Uuid).Value = uchleshicestvo;
                                // Creates one quarter per staged row, owned by the new district.
                                // Relief and inventory organisation are looked up by code through
                                // left joins, so an unknown code still gives a quarter, with a
                                // NULL reference. LupINN is cast to text because the organisation
                                // codes are compared as text.
                                querynpg.CommandText = "INSERT INTO public.t_forestquarter(primarykey, number, actual, possibilityofrenting, typeoflvpc, forestdistrict, firehazard, relief, forest_inventory_org, appraiser, shape, area, bypass, year_for_regul, maturingarea, arearipe)"
                                + "SELECT uuid_generate_v4(), \"KvrNomK\" ,'1','1',null,@districtFor,null, t_relief.primarykey , t_forest_inventory_org.primarykey,null,null,\"KvrPls\",null,null,null,null "
                                + "FROM public.\"TblKvr\" left join t_relief on \"Relief\"=t_relief.code "
	                            +" left join t_forest_inventory_org on \"LupINN\"::character varying(50)=t_forest_inventory_org.code; ";
                                // Quarters must exist before the plots, because each plot finds
                                // its quarter by number within this district.
                                querynpg.ExecuteNonQuery();
                                pb_importprogress.Value++;
                                // Creates the plots. A plot finds its quarter by number, and the
                                // WHERE on forestdistrict drops any plot whose quarter number is
                                // not among this district's quarters. The stock per hectare is
                                // ZapasVyd divided by VydPls, rounded to one decimal, or 0 when
                                // the area is not positive: 300 on 2.5 ha gives 120.0. The staged
                                // NomZ goes into "NomVyd", the temporary key the later steps use
                                // to find this pass's plots.
                                querynpg.CommandText = "INSERT INTO public.t_taxationisolated(primarykey, number, bondability, forestformula, stockofcommon, stockof1hectare, classofage, groupofage, note, forestquarter, predominantbreed, targetbreed, categoryofprotection, forestgroup, actual, area, completeness, typeofforest, typeofforestconditions, "
                                + "undergrowth, destiny, height, age, fixed_area, land_category, functional_area, economic_category, special_protect_area, economic_section, year_of_actualization, municipal_area, slope_exposition, slope_angle, slope_erosion, slope_erosion_grade, shape, year_of_cutting, stump_amount_total, stump_amount_pine, stump_diameter, type_of_cutting, "
                                + "\"NomVyd\", firezard, age_of_cutt,stockofclutter, stockofclutterli, stockofdeadtree)"
                                + "SELECT uuid_generate_v4(), \"VydNom\",klsbonitet.tx, null as \"forestform\", \"ZapasVyd\",case when \"VydPls\">0 then round(\"ZapasVyd\"/\"VydPls\",1) else 0 end, \"VozKls\", klsvozgrp.tx, \"Info\",t_forestquarter.primarykey as \"Quarter\", DominPoroda.primarykey as \"preobl\", PorodaCeliv.primarykey as \"targetBreed\",t_categoryofprotection.primarykey as \"Katzash\", null as \"forestgroup\",'1' as \"actual\",\"VydPls\",null as \"completeness\", t_typeofforest.primarykey as \"TipLes\", t_typeofforestconditions.primarykey as \"TLU\", "
                                + "null as \"podrformula\", null as \"density\", null as \"height\", null as \"age\", \"VydPlsFiks\"::int::bit, t_land_category.primarykey as \"KatZem\",t_functional_area.primarykey as \"FunZona\", t_economic_category.primarykey as \"HozKat\",t_special_protect_area.primarykey as \"OZU\", t_economic_section.primarykey as \"HozSek\",coalesce(\"GodAkt\"::date,'01/01/2000'::date),t_municipal_area.primarykey as \"RajonMunic\", "
                                + "t_slope_exposition.primarykey as\"SklonEkspoz\",  \"SklonKrut\",  t_slope_erosion.primarykey as\"SklonEroz\",t_slope_erosion_grade.primarykey as \"SklonErozStep\",null as \"shape\", null as \"year of cut\",null as \"stump_all\",null as \"stump_pines\",null as \"stump_diameter\",null as \"type_of_cutting\", "
                                + "\"NomZ\",t_firepreventionclass.primarykey as\"PozharKlsVyd\",\"LogVozRub\".\"VozRubki\",\"ZapasZah\", \"ZapasZahL\", \"ZapasSuh\" "
                                + "FROM public.\"TblVyd\" left join public.klsbonitet on klsbonitet.kl=\"Bonitet\" left join public.klsvozgrp on klsvozgrp.kl=\"VozGrpVyd\" "
                                + "left join public.t_forestquarter on number=\"KvrNom\" left join public.t_forestspecies as DominPoroda on \"PorodaPrb\"=DominPoroda.code "
                                + "left join public.t_forestspecies as PorodaCeliv on \"PorodaCel\"=PorodaCeliv.code left join public.t_categoryofprotection on \"KatZasch\"=t_categoryofprotection.code "
    	                        + "left join public.t_typeofforest on \"TipLesa\"=t_typeofforest.code left join public.t_typeofforestconditions on \"TLU\"=t_typeofforestconditions.code "
                                + "left join public.t_land_category on \"KatZem\"=t_land_category.code left join public.t_functional_area on \"FunZona\"=t_functional_area.code "
    	                        + "left join public.t_economic_category on \"HozKat\"=t_economic_category.code left join public.t_special_protect_area on \"OZU\"=t_special_protect_area.code "
    	                        + "left join public.t_economic_section on \"HozSek\"=t_economic_section.code left join public.t_municipal_area on \"RajonMunic\"=t_municipal_area.code "
    	                        + "left join public.t_slope_exposition on \"SklonEkspoz\"=t_slope_exposition.code left join public.t_slope_erosion on \"SklonEroz\"=t_slope_erosion.code "
    	                        + "left join public.t_slope_erosion_grade on \"SklonErozStep\"=t_slope_erosion_grade.code left join public.t_firepreventionclass on \"PozharKlsVyd\"=t_firepreventionclass.code "
    	                        + "left join public.\"LogVozRub\" on \"LogVozRub\".\"VozRubkiKod\"=\"TblVyd\".\"VozRubki\" "
                                + "where t_forestquarter.forestdistrict=@districtFor;";
                                // Must run before the layer, measure and form steps, which all
                                // join on "NomVyd".
                                querynpg.ExecuteNonQuery();
                                pb_importprogress.Value++;
                                // Creates the layers and joins each one to its plot by "NomVyd" =
                                // "NomSoed". Plots of earlier passes have "NomVyd" cleared, so
                                // only this pass's plots can match. A layer with no matching plot
                                // is still inserted, with no plot reference. The layer's own
                                // staged NomZ is kept in "NomSoed" for the species step.
                                querynpg.CommandText = "INSERT INTO public.t_wood_floor(primarykey, formula, type_floor, \"Age\", hight, diametr, completeness, sum_sectional_area, sum_sectional_area_a, stockof1hectare, origin,trunk_count, survival_percent, density, evaluation, taxation_isolated, group_of_age, \"NomSoed\")"
                                 + "SELECT uuid_generate_v4(),\"Sostav\",t_type_of_wood_floor.primarykey,\"VozrastIar\",\"VysotaIar\",  \"DiamIar\",\"Polnota\", \"SumPlsS\", \"SumPlsS_A\", \"ZapasGa\",t_origin.primarykey as proish,\"KolStvol\",\"ProcentPrizh\",t_density.primarykey as gustota,t_evaluation.primarykey as ocenka,  t_taxationisolated.primarykey,  klsvozgrp.tx,\"NomZ\" "
                                + "FROM public.\"TblVydIarus\" left join t_type_of_wood_floor on t_type_of_wood_floor.code=\"Iarus\" left join t_origin on \"Prois\"=t_origin.code "
	                            +" left join t_density on t_density.code=\"Gustota\" left join t_evaluation on t_evaluation.code=\"Ocenka\" left join t_taxationisolated on t_taxationisolated.\"NomVyd\"=\"NomSoed\" "
	                            +" left join klsvozgrp on \"VozGrpIar\"=klsvozgrp.kl ; ";
                                 // Layers must exist before the species rows, which find their
                                 // layer through this number.
                                 querynpg.ExecuteNonQuery();
                                pb_importprogress.Value++;
                                // Creates the species rows of each layer, linked by "NomSoed".
                                // Layers of earlier passes had this column cleared, so only this
                                // pass's layers match. PorodaNom becomes the grade, and every row
                                // is marked actual.
                                querynpg.CommandText = " INSERT INTO public.t_breed_wood_floor(primarykey, rate, age, age_actual, age_afixed, height, height_actual, height_afixed, diameter, diameter_actual, diameter_afixed, classofcommerchantability,origin, forestspecies, wood_floor, grade, actual)"
                                + "SELECT uuid_generate_v4(),\"KoefSos\",\"VozrastPor\", \"Vozrast_A\", \"VozrastTaks\", \"VysotaPor\", \"Vysota_A\",  \"VysotaTaks\", \"DiamPor\", \"Diam_A\", \"DiamTaks\", \"KlsTov\",t_origin.primarykey as \"ProisPor\", t_forestspecies.primarykey as\"Poroda\", t_wood_floor.primarykey as \"yarus\",  \"PorodaNom\",'1' "
                                + "FROM public.\"TblVydPoroda\" left join t_origin on t_origin.code=\"ProisPor\" "
	                            +" left join t_forestspecies on \"Poroda\"=t_forestspecies.code left join t_wood_floor on \"TblVydPoroda\".\"NomSoed\"=t_wood_floor.\"NomSoed\" ;";
                                // Species rows need no later link, so they carry no temporary
                                // number.
                                querynpg.ExecuteNonQuery();
                                pb_importprogress.Value++;
                                // Creates the measures of each plot. The WHERE keeps only measures
                                // whose MerKl matches a kind of work, so measures with an unknown
                                // code are not inserted. The order number, percent, note and
                                // MerRTK are copied as staged.
                                querynpg.CommandText = "INSERT INTO public.t_economicmeasuresisolated( primarykey, kind, isolated, actual, \"order\", percent, info, mer_rtk)"+
   "SELECT uuid_generate_v4(),t_kindofwork.primarykey,t_taxationisolated.primarykey, '1',  \"MerNom\",\"MerProcent\", \"Info\", \"MerRTK\" "+
  "FROM public.\"TblVydMer\" left join t_taxationisolated on \"NomVyd\"=\"NomSoed\" left join t_kindofwork on t_kindofwork.code=\"MerKl\" where t_kindofwork.primarykey is not null";
                                // All child rows of the plots now exist, and the remaining
                                // statements only update plots or add form rows.
                                querynpg.ExecuteNonQuery();
                                pb_importprogress.Value++;
                                                             
                                // доп параметры 
                                querynpg.CommandText = "UPDATE public.t_taxationisolated SET year_of_cutting=\"Parametr\"::integer  "
+" from \"TblVydDopParam\" left join \"TblVydDopMaket\" on \"TblVydDopMaket\".\"NomZ\"=\"TblVydDopParam\".\"NomSoed\""
+" WHERE \"NomVyd\"=\"TblVydDopMaket\".\"NomSoed\" and \"ParamId\"=301; "


+"UPDATE public.t_taxationisolated SET type_of_cutting=t_type_of_cutting.primarykey  "
+" from \"TblVydDopParam\" left join \"TblVydDopMaket\" on \"TblVydDopMaket\".\"NomZ\"=\"TblVydDopParam\".\"NomSoed\" " 
+" left join t_type_of_cutting on t_type_of_cutting.code=\"Parametr\"::integer"
+" WHERE \"NomVyd\"=\"TblVydDopMaket\".\"NomSoed\" and \"ParamId\"=302; "


+"UPDATE public.t_taxationisolated SET stump_amount_total=\"Parametr\"::integer "
+" from \"TblVydDopParam\" left join \"TblVydDopMaket\" on \"TblVydDopMaket\".\"NomZ\"=\"TblVydDopParam\".\"NomSoed\" " 
+" WHERE \"NomVyd\"=\"TblVydDopMaket\".\"NomSoed\" and \"ParamId\"=303; "

+"UPDATE public.t_taxationisolated SET stump_amount_pine=\"Parametr\"::integer "
+" from \"TblVydDopParam\" left join \"TblVydDopMaket\" on \"TblVydDopMaket\".\"NomZ\"=\"TblVydDopParam\".\"NomSoed\" " 
+" WHERE \"NomVyd\"=\"TblVydDopMaket\".\"NomSoed\" and \"ParamId\"=304; "

+"UPDATE public.t_taxationisolated SET stump_diameter=\"Parametr\"::integer "
+" from \"TblVydDopParam\" left join \"TblVydDopMaket\" on \"TblVydDopMaket\".\"NomZ\"=\"TblVydDopParam\".\"NomSoed\" " 
+" WHERE \"NomVyd\"=\"TblVydDopMaket\".\"NomSoed\" and \"ParamId\"=305; ";
                                
                                // Runs the five updates for parameters 301 to 305 as one batch.
                                // Each one walks from a parameter to its form header (parameter
                                // NomSoed = form NomZ) and from the header to its plot (header
                                // NomSoed = plot "NomVyd"). Plots of earlier passes have a NULL
                                // "NomVyd", and NULL never equals a value, so only this pass's
                                // plots are changed. No progress step is counted here.
                                querynpg.ExecuteNonQuery();
                                // подсчет запаса в хаарактеристике выдела
                                querynpg.CommandText = "UPDATE public.t_taxationisolated  SET  stockofcommon=stockcomm, " +
       "stockof1hectare=stock1h     " + 
	"from (SELECT t_taxationisolated.primarykey ,sum(t_wood_floor.stockof1hectare)as stock1h,(sum(t_wood_floor.stockof1hectare)*area)::int as stockcomm "+
	"FROM public.t_taxationisolated left join t_wood_floor on taxation_isolated=t_taxationisolated.primarykey " +
	"where t_wood_floor.stockof1hectare >0 group by t_taxationisolated.primarykey ,t_taxationisolated.stockofcommon ) as asd "+
	"WHERE asd.primarykey=t_taxationisolated.primarykey and t_taxationisolated.\"NomVyd\" is not null ";
	                                // The batch above sums, for the plots of this pass, the per-hectare stock of all layers
	                                // whose stock is above zero. It writes that sum to
	                                // stockof1hectare and the sum times the plot area, cast to
	                                // int, to stockofcommon. For example, layers of 120 and 30 on
	                                // 2.5 ha give 150 and 375. Plots with no positive layer keep
	                                // the values taken from "ZapasVyd".
	                                querynpg.ExecuteNonQuery();
                                    // Counts the stock update as one of the fourteen steps.
                                    pb_importprogress.Value++;


                                // Runs after the stock update, so it reads the summed stock per
                                // hectare. Only layers whose type is the one fixed key take part.
                                // From such a layer the plot takes its formula, completeness and
                                // age, and its total stock becomes the area times the stock per
                                // hectare, rounded: 2.5 ha at 150 gives 375. Plots without such a
                                // layer keep their earlier values.
                                querynpg.CommandText =
                                    "UPDATE public.t_taxationisolated SET "+ 
" forestformula=formula, stockofcommon=round,completeness=taxupd.completeness, age=\"Age\" from " +
"(SELECT t_taxationisolated.primarykey, round(t_taxationisolated.area*t_taxationisolated.stockof1hectare), formula, \"Age\",  t_wood_floor.completeness " +
"FROM public.t_wood_floor   left join t_taxationisolated  on t_taxationisolated.primarykey=taxation_isolated where type_floor='cab413b1-36d4-447d-b360-1147c39d618c') " +
"as taxupd  where t_taxationisolated.primarykey=taxupd.primarykey and t_taxationisolated.\"NomVyd\" is not null ;";
                                                   // Adds no progress step, so the count of fourteen is
                                                   // not changed by this update.
                                                   querynpg.ExecuteNonQuery();
                             

// категоию целевого назначения
                                querynpg.CommandText =
 " update t_taxationisolated " +
 " set forestgroup = cel " +
 " from " +
 "  (select t_taxationisolated.primarykey, " +
 " case when t_categoryofprotection.code::varchar(1) = '1' then '34e79b53-f54f-4a03-a704-6208cd8380da' " +
 " else '587cdc18-8274-49f1-af02-183e6b0091a3' " +
 " end::uuid as cel " +
 " from t_taxationisolated left join t_categoryofprotection on t_categoryofprotection.primarykey = t_taxationisolated.categoryofprotection " +
 " ) as asd where t_taxationisolated.primarykey = asd.primarykey and t_taxationisolated.\"NomVyd\" is not null ";
                                // The "NomVyd" test limits the update to plots of the current pass. The
                                // category code is cast to varchar(1), which keeps only its first
                                // character. Codes 1, 12 and 15 all take the first uuid. Any other
                                // code, and plots with no category, take the second.
                                querynpg.ExecuteNonQuery();
                                // Counts the forest-group update.
                                pb_importprogress.Value++;


                                /*Лесные культуры*/
                                querynpg.CommandText =
"INSERT INTO public.t_11_forest_plantations( "+
"primarykey, year, way_of_tillage, way_of_creating, dist_between_rows, "+
" dist_in_row, amount, condition, cause_of_death_poor_st, \"NomSoed\", "+
" isolat) "+
"select uuid_generate_v4(),Par1.\"Parametr\"::integer,t_kindofwork.primarykey,t_way_of_creating.primarykey,case when Par4.\"Parametr\" like '' then NULL else Par4.\"Parametr\"::decimal(12,1) end "+
",case when Par5.\"Parametr\" like '' then NULL else Par5.\"Parametr\"::decimal(12,1) end, case when Par6.\"Parametr\" like '' then NULL else Par6.\"Parametr\" ::decimal(12,1) end,t_forest_plantations_condition.primarykey,t_cause_of_death_poor_st.primarykey,null,t_taxationisolated.primarykey "+
"from \"TblVydDopMaket\" "+
" left join \"TblVydDopParam\" as Par1 "+ 
" on Par1.\"ParamId\"=1101 and  Par1.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\" "+
" left join \"TblVydDopParam\" as Par2 "+ 
" on Par2.\"ParamId\"=1102 and Par2.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\""+
"left join t_kindofwork on t_kindofwork.code::varchar like Par2.\"Parametr\"  "+
"left join \"TblVydDopParam\" as Par3 "+ 
" on Par3.\"ParamId\"=1103 and Par3.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\""+ 
"left join t_way_of_creating on t_way_of_creating.code::varchar like Par3.\"Parametr\" "+
"left join \"TblVydDopParam\" as Par4 "+ 
" on Par4.\"ParamId\"=1104 and Par4.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\" "+ 
" left join \"TblVydDopParam\" as Par5 "+ 
" on Par5.\"ParamId\"=1105 and Par5.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\" "+ 
" left join \"TblVydDopParam\" as Par6 "+ 
" on Par6.\"ParamId\"=1106 and Par6.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\" "+ 
" left join \"TblVydDopParam\" as Par7 "+ 
" on Par7.\"ParamId\"=1107 and Par7.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\" "+
" left join t_forest_plantations_condition on t_forest_plantations_condition.code=Par7.\"Parametr\"::integer "+
" left join \"TblVydDopParam\" as Par8 "+ 
" on Par8.\"ParamId\"=1108 and Par8.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\""+
" left join t_cause_of_death_poor_st on t_cause_of_death_poor_st.code=Par8.\"Parametr\"::integer "+
" left join  t_taxationisolated on  "+
 "\"TblVydDopMaket\".\"NomSoed\"=t_taxationisolated.\"NomVyd\" "+ 
 " where \"TblVydDopMaket\".\"Maket\"=11; ";
                                // Creates plantation records (form 11), one per form header, with
                                // fields 1101 to 1108 joined in by ParamId. Kind of work and way
                                // of creating are matched by comparing the code as text with LIKE
                                // against the parameter. Fields 1104 to 1106 give NULL for empty
                                // text instead of failing the decimal cast. Two parameter rows
                                // with the same ParamId on one form give one inserted row per
                                // combination. A header whose plot is not in this pass still gives
                                // a row, with a NULL plot reference.
                                querynpg.ExecuteNonQuery();
                                // Counts the plantation step.
                                pb_importprogress.Value++;
                                /*Повреждение лесных культур*/
                                querynpg.CommandText =
"INSERT INTO public.t_12_damage_of_plantations( "+
" primarykey,type_of_damage, year, breed, "+
" kind_of_damage1, grade_of_damage1, "+ 
" kind_of_damage2, grade_of_dagame2, \"NomSoed\", isolat) "+ 
"select uuid_generate_v4(),t_cause_of_death_poor_st.primarykey,Par2.\"Parametr\"::integer,t_forestspecies.primarykey,t_kind_of_damage.primarykey,t_grade_of_damage.primarykey, "+
"null,null,null,t_taxationisolated.primarykey "+
"from \"TblVydDopMaket\" "+
" left join \"TblVydDopParam\" as Par1 "+ 
" on Par1.\"ParamId\"=1201 and  Par1.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\""+
" left join t_cause_of_death_poor_st on t_cause_of_death_poor_st.code=Par1.\"Parametr\"::integer "+
" left join \"TblVydDopParam\" as Par2 "+ 
" on Par2.\"ParamId\"=1202 and Par2.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\""+
"left join \"TblVydDopParam\" as Par3 "+ 
" on Par3.\"ParamId\"=1203 and Par3.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\" "+
"left join t_forestspecies on t_forestspecies.code=Par3.\"Parametr\"::integer "+
" left join \"TblVydDopParam\" as Par4 "+ 
" on Par4.\"ParamId\"=1204 and Par4.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\"  "+
"left join t_kind_of_damage on t_kind_of_damage.code=Par4.\"Parametr\"::integer "+
" left join \"TblVydDopParam\" as Par5  "+
" on Par5.\"ParamId\"=1205 and Par5.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\" "+
"left join t_grade_of_damage on t_grade_of_damage.code=Par5.\"Parametr\"::integer "+
" left join  t_taxationisolated on  "+
" \"TblVydDopMaket\".\"NomSoed\"=t_taxationisolated.\"NomVyd\" "+ 
" where \"TblVydDopMaket\".\"Maket\"=12; ";
                                // Creates plantation-damage records (form 12) from fields 1201 to
                                // 1205. Field 1201 is looked up in the cause list and 1202 becomes
                                // the year. The second kind and grade of damage are left NULL.
                                querynpg.ExecuteNonQuery();
                                // Counts the damage step.
                                pb_importprogress.Value++;
                                /*Линейные объекты*/
                                querynpg.CommandText =
"INSERT INTO public.t_13_linar_objects( "+
"  primarykey, width, length, condition, use_of_road, cover_type, "+
 "   width_road_way, season_action, length_economic_measure, \"NomSoed\", "+
 "   isolat) "+
"  select uuid_generate_v4(),Par1.\"Parametr\"::numeric(12,1),Par2.\"Parametr\"::numeric(12,1),t_features_of_isolated.primarykey,t_use_of_road.primarykey,t_cover_type.primarykey, "+
 " Par6.\"Parametr\"::decimal(12,1),t_season_action.primarykey,Par8.\"Parametr\"::numeric(12,1),null,t_taxationisolated.primarykey "+
"from \"TblVydDopMaket\" "+
 " left join \"TblVydDopParam\" as Par1 "+ 
" on Par1.\"ParamId\"=1301 and Par1.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\" "+ 
 "left join \"TblVydDopParam\" as Par2 "+ 
" on Par2.\"ParamId\"=1302 and Par2.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\" "+ 
" left join \"TblVydDopParam\" as Par3 "+ 
" on Par3.\"ParamId\"=1303 and Par3.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\""+
" left join t_features_of_isolated on t_features_of_isolated.code=Par3.\"Parametr\"::integer "+ 
 " left join \"TblVydDopParam\" as Par4 "+ 
" on Par4.\"ParamId\"=1304 and Par4.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\" "+
" left join t_use_of_road on t_use_of_road.code=Par4.\"Parametr\"::integer "+ 
 " left join \"TblVydDopParam\" as Par5 "+ 
" on Par5.\"ParamId\"=1305 and Par5.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\""+
" left join t_cover_type on t_cover_type.code=Par5.\"Parametr\"::integer "+
 " left join \"TblVydDopParam\" as Par6 "+ 
 " on Par6.\"ParamId\"=1306 and Par6.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\" "+ 
 " left join \"TblVydDopParam\" as Par7 "+ 
" on Par7.\"ParamId\"=1307 and Par7.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\"" +
" left join t_season_action on t_season_action.code=Par7.\"Parametr\"::integer "+
 " left join \"TblVydDopParam\" as Par8 "+
 " on Par8.\"ParamId\"=1308 and Par8.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\" "+ 
 " left join  t_taxationisolated on  "+
 " \"TblVydDopMaket\".\"NomSoed\"=t_taxationisolated.\"NomVyd\" "+ 
 " where \"TblVydDopMaket\".\"Maket\"=13  " ;
                                // Creates linear-object records (form 13) from fields 1301 to
                                // 1308. Widths and lengths are cast to one decimal place. Field
                                // 1303 is looked up in t_features_of_isolated, one of the lists
                                // refreshed at the start of importData.
                                querynpg.ExecuteNonQuery();
                                // Counts the linear-object step.
                                pb_importprogress.Value++;
                                /*Сельхозугодия*/

                                querynpg.CommandText =
"INSERT INTO public.t_17_farmland( "+
 "   primarykey, user_type, quality_of_land, type_of_pasture, farmland_condition, "+
 "    breed, percent, productivity, \"NomSoed\", isolat) "+
 "   select uuid_generate_v4(),t_user_type.primarykey,t_quality_of_land.primarykey,t_type_of_pasture.primarykey,t_farmland_condition.primarykey, "+
 "   t_forestspecies.primarykey,Par6.\"Parametr\"::integer,Par7.\"Parametr\"::numeric(12,1),null,t_taxationisolated.primarykey "+
"from \"TblVydDopMaket\" "+
 " left join \"TblVydDopParam\" as Par1 "+ 
" on Par1.\"ParamId\"=1701 and Par1.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\" "+
" left join t_user_type on t_user_type.code=Par1.\"Parametr\"::integer "+ 
 " left join \"TblVydDopParam\" as Par2 "+ 
" on Par2.\"ParamId\"=1702 and Par2.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\"  "+
"left join t_quality_of_land on t_quality_of_land.code=Par2.\"Parametr\"::integer "+
 " left join \"TblVydDopParam\" as Par3 "+
" on Par3.\"ParamId\"=1703 and Par3.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\"" +
" left join t_type_of_pasture on t_type_of_pasture.code=Par3.\"Parametr\"::integer "+ 
 " left join \"TblVydDopParam\" as Par4 "+ 
 " on Par4.\"ParamId\"=1704 and Par4.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\"  "+
" left join t_farmland_condition on t_farmland_condition.code=Par4.\"Parametr\"::integer"+ 
 " left join \"TblVydDopParam\" as Par5 "+ 
" on Par5.\"ParamId\"=1705 and Par5.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\""+
" left join t_forestspecies on t_forestspecies.code=Par5.\"Parametr\"::integer "+ 
 " left join \"TblVydDopParam\" as Par6 "+ 
" on Par6.\"ParamId\"=1706 and Par6.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\""+ 
"  left join \"TblVydDopParam\" as Par7 "+
 " on Par7.\"ParamId\"=1707 and Par7.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\" "+
"  left join  t_taxationisolated on  "+
 "\"TblVydDopMaket\".\"NomSoed\"=t_taxationisolated.\"NomVyd\" "+ 
" where \"TblVydDopMaket\".\"Maket\"=17   ";
                                // Creates farmland records (form 17). Fields 1701 to 1705 are code
                                // lookups, 1706 becomes the percent as an integer and 1707 the
                                // productivity with one decimal.
                                querynpg.ExecuteNonQuery();
                                // Counts the farmland step.
                                pb_importprogress.Value++;

                                /*Болота*/

                                querynpg.CommandText =
"INSERT INTO public.t_19_swamp( "+
" primarykey, type_of_swamp, type_of_vegetation, peat_layer_power, "+
" breed, percent,\"NomSoed\", isolat) "+
" select uuid_generate_v4(),t_type_of_swamp.primarykey,t_type_of_vegetation.primarykey,Par3.\"Parametr\"::numeric(12,1),t_forestspecies.primarykey,Par5.\"Parametr\"::integer, "+
 " null,t_taxationisolated.primarykey "+
"from \"TblVydDopMaket\" "+
 " left join \"TblVydDopParam\" as Par1 "+ 
" on Par1.\"ParamId\"=1901 and Par1.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\" "+
" left join t_type_of_swamp on t_type_of_swamp.code=Par1.\"Parametr\"::integer "+ 
 " left join \"TblVydDopParam\" as Par2 "+ 
" on Par2.\"ParamId\"=1902 and Par2.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\" "+
" left join t_type_of_vegetation on t_type_of_vegetation.code=Par2.\"Parametr\"::integer "+ 
 " left join \"TblVydDopParam\" as Par3 "+ 
 " on Par3.\"ParamId\"=1903 and Par3.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\" "+  
" left join \"TblVydDopParam\" as Par4 "+ 
" on Par4.\"ParamId\"=1904 and Par4.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\"" +
" left join t_forestspecies on t_forestspecies.code=Par4.\"Parametr\"::integer "+ 
 " left join \"TblVydDopParam\" as Par5 "+ 
" on Par5.\"ParamId\"=1905 and Par5.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\"  "+ 
" left join  t_taxationisolated on  "+
 "\"TblVydDopMaket\".\"NomSoed\"=t_taxationisolated.\"NomVyd\" "+ 
 " where \"TblVydDopMaket\".\"Maket\"=19  ";
                                // Creates swamp records (form 19). Fields 1901, 1902 and 1904 are
                                // code lookups, 1903 becomes the peat layer depth with one decimal
                                // and 1905 the percent.
                                querynpg.ExecuteNonQuery();
                                // Counts the swamp step.
                                pb_importprogress.Value++;
                                /* Особенности выдела*/

                                querynpg.CommandText =
"INSERT INTO public.t_23_features_of_isolated( "+
 " primarykey, features_of_isolated, \"NomSoed\", isolat) "+
 " select uuid_generate_v4(),t_features_of_isolated.primarykey,null,t_taxationisolated.primarykey "+
"from \"TblVydDopMaket\" "+
" left join \"TblVydDopParam\" as Par1 "+ 
" on Par1.\"ParamId\"=2301 and  Par1.\"NomSoed\"=\"TblVydDopMaket\".\"NomZ\" "+
" left join t_features_of_isolated on t_features_of_isolated.code=Par1.\"Parametr\"::integer "+
 " left join  t_taxationisolated on  "+
 "\"TblVydDopMaket\".\"NomSoed\"=t_taxationisolated.\"NomVyd\" "+ 
" where \"TblVydDopMaket\".\"Maket\"=23  ";
                                // Creates one plot-feature record per form 23 header, taking field
                                // 2301 as a code in t_features_of_isolated.
                                querynpg.ExecuteNonQuery();
                                // Counts the feature step.
                                pb_importprogress.Value++;
                                //Завершаем перенос данных из макетов
                                querynpg.CommandText = "UPDATE public.t_wood_floor SET \"NomSoed\"=null;" +
"UPDATE public.t_11_forest_plantations SET \"NomSoed\"=null; " +
"UPDATE public.t_12_damage_of_plantations SET \"NomSoed\"=null;" +
"UPDATE public.t_13_linar_objects SET \"NomSoed\"=null; " +
"UPDATE public.t_17_farmland SET \"NomSoed\"=null;" +
"UPDATE public.t_19_swamp SET \"NomSoed\"=null; " +
"UPDATE public.t_23_features_of_isolated SET \"NomSoed\"=null;" +
"UPDATE public.t_taxationisolated SET \"NomVyd\"=null;";
                                // Clears the temporary link numbers in every row of these tables,
                                // with no filter. This must be the last statement of the pass.
                                // Staged numbers restart for each district file, and without the
                                // clearing the next pass would also match old plots and layers and
                                // attach rows to them, and the "NomVyd" is not null filters would
                                // take in old plots.
                                querynpg.ExecuteNonQuery();
                                // Fourteenth step; the bar reaches its maximum here.
                                pb_importprogress.Value++;
                                // Makes the district row, its quarters, plots and all derived rows
                                // visible together, and keeps the cleared staging tables until the
                                // next pass reloads them.
                                tr.Commit();
                                // The bar and label are hidden between districts and shown again
                                // at the start of the next pass.
                                pb_importprogress.Visible = false;
                                limport.Visible = false;
                                // Only written after the commit, so a district that failed never
                                // appears as done in the log.
                                tbLog.AppendText("Уч. лесничество " + Kv.Text + " успешно добавлено" +Environment.NewLine);
                          }
                        }
                    }
                }
            }
            // Reached only when every checked forestry and district went through. An exception
            // leaves the method before this point.
            Cursor.Current = Cursors.Default;
            // Shown at the end of any run that finished, even when no node was checked and only
            // the code lists were refreshed.
            MessageBox.Show("Импорт базы произошёл успешно");
        }

    }
}
