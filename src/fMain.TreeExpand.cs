/*
 * Fills the forestry tree one level ahead each time a node expands, and opens the card or add/edit
 * form that fits the table shown in the data grid. The BeforeExpand handler looks at the expanding
 * node's text, Name, full path and depth. It then reads rows from PostgreSQL and rebuilds the
 * child lists of that node's children, so each visible child already holds its own children and
 * shows an expand sign. Each load first counts rows to size the status-bar progress bar through
 * ProgressBar, steps the bar once per added node, and finally hides it again. Nodes built from
 * rows keep the row's primary key as text in Name, and later queries pass it back as a parameter.
 * The grid's Tag holds a table name, and both the double-click handler and FormChose branch on it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Npgsql;


namespace ZaldeTro
{
    public partial class fMain : Form
    {
        /// <summary>
        /// Starts or ends a progress run in one call: a row count with true shows the label and
        /// bar, and 0 with false hides them after loading. Value is reset to 0 first so each run
        /// starts empty. For example, ProgressBar("...", 12, true) gives a range of 0 to 12 that
        /// twelve Value++ steps fill exactly.
        /// </summary>
        private void ProgressBar(string Text, int MaxValue, bool Visible)
        {
            toolStripStatusLabel2.Text = Text;
            toolStripProgressBar1.Value = 0;
            toolStripProgressBar1.Minimum = 0;
            toolStripStatusLabel2.Visible = Visible;
            // The range is set after Value is zeroed, so the bar always begins at the left end
            // whatever the previous run left behind.
            toolStripProgressBar1.Maximum = MaxValue;
            toolStripProgressBar1.Visible = Visible;
        }

        /// <summary>
        /// Runs before a node opens and refills the grandchildren of that node from the database.
        /// The tests below are separate ifs rather than else-ifs, so each one is checked on every
        /// expansion. They are told apart only by node Text, Name, FullPath and Level, with Level
        /// counted from 0 at the root. The path prefixes assume a backslash, the TreeView default
        /// separator.
        /// </summary>
        private void tvForestyObjects_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // The wait cursor shows only while this handler keeps the UI thread busy; the reset
            // after the catch restores it on both the normal and the error path.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The label is hidden again at the end of the try block, so an exception leaves it
                // showing.
                toolStripStatusLabel2.Visible = true;
                //Документы
                Action action;
                // Documents root: every actual lease contract becomes a child of the project
                // folder found below this node.
                if (e.Node.Text == "Документы")
                {
                    //Договоры аренды в Документы
                    using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
                    {
                        connection.Open();
                        // PostgreSQL COUNT yields bigint; the cast to Integer lets reader.GetInt32
                        // read it as the int Maximum of the progress bar.
                        NpgSqlCmd = new NpgsqlCommand("Select Cast(Count(primarykey)as Integer) from t_LeaseContract  where actual='1' ", connection);
                        NpgsqlDataReader reader = NpgSqlCmd.ExecuteReader();
                        NpgSqlCmd.Dispose();
                        reader.Read();
                        // The lambda reads the count from reader's current row at the time
                        // runAction invokes it, not when the lambda is built.
                        action = () => ProgressBar("Загрузка проектов основния леса по договорам аренды", reader.GetInt32(0), true);
                        runAction(action);
                        reader.Close();

                        // This uses the same actual='1' filter as the count above, so the number
                        // of nodes added matches the bar's Maximum. WinForms ProgressBar throws if
                        // Value goes past Maximum.
                        NpgSqlCmd = new NpgsqlCommand("Select Number,primarykey from t_LeaseContract  where actual='1' order by Number", connection);
                        reader = NpgSqlCmd.ExecuteReader();
                        // Find with true searches the whole subtree by Name, and [0] takes the
                        // first match. If no node is named t_ForestDevelopmentProject, the index
                        // throws and the catch below drops it without a message.
                        TreeNode contrProject = e.Node.Nodes.Find("t_ForestDevelopmentProject", true)[0];
                        // Clearing first makes repeated expansions rebuild the list instead of
                        // appending duplicates.
                        contrProject.Nodes.Clear();
                        while (reader.Read())
                        {
                            TreeNode contr = new TreeNode("Проекты освоения леса по договору №" + reader[0].ToString());
                            // The contract key is kept in Name; the project block below sends it
                            // back as @id to find that contract's projects.
                            contr.Name = reader[1].ToString();
                            contrProject.Nodes.Add(contr);
                            // Steps the bar once per contract node added.
                            action = () => toolStripProgressBar1.Value++;
                            runAction(action);
                        }
                        // Passes the current label text back unchanged, so this call only zeroes
                        // the range and hides the bar and label.
                        action = () => ProgressBar(toolStripStatusLabel2.Text, 0, false);
                        runAction(action);
                    }
                }

                // Project folder, matched by Name rather than by text. Each child is a contract
                // node made by the block above, and each gets its actual development projects as
                // children, labelled by order number.
                if (e.Node.Name == "t_ForestDevelopmentProject")
                {
                    using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
                    {
                        connection.Open();
                        // Counts every actual project, not only those under the contracts listed
                        // here, so the range can be larger than the number of steps taken and the
                        // bar may not reach its end.
                        NpgSqlCmd = new NpgsqlCommand("Select Cast(Count(primarykey)as Integer)  from t_ForestDevelopmentProject  where actual='1' ", connection);
                        NpgsqlDataReader reader = NpgSqlCmd.ExecuteReader();
                        NpgSqlCmd.Dispose();
                        reader.Read();
                        action = () => ProgressBar("Загрузка проектов основния леса", reader.GetInt32(0), true);
                        runAction(action);
                        reader.Close();

                        foreach (TreeNode npd in e.Node.Nodes)
                        {
                            npd.Nodes.Clear();
                            // Closes the reader left by the count or by the previous child before
                            // a new command runs, since an Npgsql connection serves one open
                            // reader at a time.
                            reader.Close();
                            // LeaseContract is cast to text because @id is bound from the node's
                            // Name string; comparing as text avoids turning the key back into its
                            // column type.
                            NpgSqlCmd = new NpgsqlCommand("Select NumberOfTheOrder,primaryKey from t_ForestDevelopmentProject where LeaseContract::text=@id and t_ForestDevelopmentProject.actual='1' order by NumberOfTheOrder", connection);
                            NpgSqlCmd.Parameters.AddWithValue("@id", npd.Name);
                            reader = NpgSqlCmd.ExecuteReader();
                            while (reader.Read())
                            {
                                TreeNode npo = new TreeNode("Приказ № " + reader[0].ToString());
                                // The project key becomes this node's Name, which the declaration
                                // block matches against t_Declaration.ForestDevelopentProject.
                                npo.Name = reader[1].ToString();
                                npd.Nodes.Add(npo);
                                action = () => toolStripProgressBar1.Value++;
                                runAction(action);
                            }
                        }
                        action = () => ProgressBar(toolStripStatusLabel2.Text, 0, false);
                        runAction(action);
                    }
                }

                // A contract node at depth 2 under the projects folder: each of its project
                // children is filled with that project's actual declarations.
                if (e.Node.FullPath.StartsWith("Документы\\Проекты освоения леса") && e.Node.Level == 2)
                {
                    using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
                    {
                        connection.Open();
                        // Counts all actual declarations in the table, so the range covers at
                        // least the declarations of the projects listed below.
                        NpgSqlCmd = new NpgsqlCommand("Select Cast(Count(primarykey)as Integer) from  t_Declaration  where  actual='1' ", connection);
                        NpgsqlDataReader reader = NpgSqlCmd.ExecuteReader();
                        NpgSqlCmd.Dispose();
                        reader.Read();
                        action = () => ProgressBar("Загрузка деклараций", reader.GetInt32(0), true);
                        runAction(action);
                        reader.Close();

                        foreach (TreeNode npd in e.Node.Nodes)
                        {
                            npd.Nodes.Clear();
                            reader.Close();
                            // The project key comes from npd.Name, set when the project nodes were
                            // built in the block above.
                            NpgSqlCmd = new NpgsqlCommand("Select Number,primarykey from t_Declaration where t_Declaration.ForestDevelopentProject::text=@id and  actual='1' order by Number", connection);
                            NpgSqlCmd.Parameters.AddWithValue("@id", npd.Name);
                            reader = NpgSqlCmd.ExecuteReader();
                            while (reader.Read())
                            {
                                TreeNode npo = new TreeNode("Декларация №" + reader[0].ToString());
                                npo.Name = reader[1].ToString();
                                npd.Nodes.Add(npo);
                                action = () => toolStripProgressBar1.Value++;
                                runAction(action);
                            }
                        }
                    }
                    action = () => ProgressBar(toolStripStatusLabel2.Text, 0, false);
                    runAction(action);
                }

                //Лесное хозяйство
                if (e.Node.Text == "Лесное хозяйство")
                {
                    // Top-level forestries are t_Foresty rows with Hierarchy NULL. They go under
                    // the node named t_Foresty, found anywhere below this root, and the count uses
                    // the same filter as the list so the bar ends full.
                    using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
                    {
                        connection.Open();
                        NpgSqlCmd = new NpgsqlCommand("Select Cast(Count(primarykey)as Integer) from t_Foresty where Hierarchy is NULL and t_foresty. actual='1' ", connection);
                        NpgsqlDataReader reader = NpgSqlCmd.ExecuteReader();
                        NpgSqlCmd.Dispose();
                        reader.Read();
                        action = () => ProgressBar("Загрузка Лесничеств", reader.GetInt32(0), true);
                        runAction(action);
                        reader.Close();

                        // Uses the same lookup rule as the project folder: if no t_Foresty node
                        // exists, the load ends through the catch.
                        TreeNode tnForestry = e.Node.Nodes.Find("t_Foresty", true)[0];
                        tnForestry.Nodes.Clear();
                        NpgSqlCmd = new NpgsqlCommand("Select Name,primaryKey from t_Foresty where Hierarchy is NULL and t_foresty. actual='1' order by Name", connection);
                        reader = NpgSqlCmd.ExecuteReader();
                        while (reader.Read())
                        {
                            TreeNode ForestDistrict = new TreeNode(reader[0].ToString());
                            ForestDistrict.Name = reader[1].ToString();
                            // A forestry node carries cmsNodForest, while district nodes get
                            // cmsNodDisFores, so each level shows its own right-click menu.
                            ForestDistrict.ContextMenuStrip = cmsNodForest;
                            tnForestry.Nodes.Add(ForestDistrict);
                            action = () => toolStripProgressBar1.Value++;
                            runAction(action);
                        }
                    }
                    action = () => ProgressBar(toolStripStatusLabel2.Text, 0, false);
                    runAction(action);
                }


                //Лесной фонд
                if (e.Node.FullPath.StartsWith("Лесное хозяйство\\Лесной фонд"))
                {
                    // Level picks what to load: at 1 the children are forestries, whose keys are
                    // used as the Hierarchy parent of their districts; at 2 the children are
                    // districts, which get their quarters. Depth 3 is handled in the separate test
                    // after this switch.
                    switch (e.Node.Level)
                    {
                        case 1: // участковое лесничество
                            using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
                            {
                                connection.Open();
                                // Counts every actual district (Hierarchy not NULL) across all
                                // forestries, which covers the districts added under every
                                // forestry child here.
                                NpgSqlCmd = new NpgsqlCommand("Select Cast(Count(primarykey)as Integer) from  t_Foresty  where Hierarchy is not NULL and  actual='1' ", connection);
                                NpgsqlDataReader reader = NpgSqlCmd.ExecuteReader();
                                NpgSqlCmd.Dispose();
                                reader.Read();
                                action = () => ProgressBar("Загрузка участковых лесничеств", reader.GetInt32(0), true);
                                runAction(action);
                                reader.Close();
                                foreach (TreeNode FdNode in e.Node.Nodes)
                                {
                                    FdNode.Nodes.Clear();
                                    reader.Close();
                                    // The third column, isedit, is read by position with
                                    // GetBoolean below, so the column order of this select must
                                    // stay as it is.
                                    NpgSqlCmd = new NpgsqlCommand("Select Name,primaryKey,isedit from t_Foresty where Hierarchy::text=@id and t_foresty. actual='1' order by Name", connection);
                                    NpgSqlCmd.Parameters.AddWithValue("@id", FdNode.Name);
                                    reader = NpgSqlCmd.ExecuteReader();
                                    while (reader.Read())
                                    {
                                        TreeNode EtatForestDistrict = new TreeNode(reader[0].ToString());
                                        // Rows whose isedit is true are drawn in Firebrick; other
                                        // rows keep the tree's default color.
                                        if(reader.GetBoolean(2))
                                        {
                                            EtatForestDistrict.ForeColor = Color.FromKnownColor(KnownColor.Firebrick);
                                        }
                                        EtatForestDistrict.Name = reader[1].ToString();
                                        // District nodes get the district menu cmsNodDisFores; the
                                        // lease branch reuses it for its district nodes.
                                        EtatForestDistrict.ContextMenuStrip = cmsNodDisFores;
                                        FdNode.Nodes.Add(EtatForestDistrict);
                                        action = () => toolStripProgressBar1.Value++;
                                        runAction(action);
                                    }
                                }
                            }
                            action = () => ProgressBar(toolStripStatusLabel2.Text, 0, false);
                            runAction(action);
                            break;
                        case 2: // квартал
                            using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
                            {
                                connection.Open();
                                // Counts actual quarters whose district has e.Node as its
                                // Hierarchy parent, found by joining each quarter to its district
                                // row.
                                NpgSqlCmd = new NpgsqlCommand("select Cast(COUNT(t_foresty.primarykey) as Integer) from t_ForestQuarter left join t_Foresty   on t_ForestQuarter.ForestDistrict=t_Foresty.primaryKey where Hierarchy::text=@id and  t_ForestQuarter. actual='1' ",connection);
                                // At depth 2, e.Node is a forestry, so its Name is the parent key
                                // the count filters on.
                                NpgSqlCmd.Parameters.AddWithValue("@id", e.Node.Name);
                                NpgsqlDataReader reader = NpgSqlCmd.ExecuteReader();
                                NpgSqlCmd.Dispose();
                                reader.Read();
                                action = () => ProgressBar("Загрузка  лесных кварталов", reader.GetInt32(0), true);
                                runAction(action);
                                reader.Close();
                                foreach (TreeNode QuartalNode in e.Node.Nodes)
                                {                                    
                                    QuartalNode.Nodes.Clear();
                                    reader.Close();
                                    // The left join with GROUP BY gives one row per quarter with
                                    // the number of taxation isolated rows it has. count(Number)
                                    // skips NULLs, so a quarter with none shows 0. For example,
                                    // quarter 14 with three isolated rows becomes "Квартал 14
                                    // [3]".
                                    NpgSqlCmd = new NpgsqlCommand("Select t_ForestQuarter.number,t_ForestQuarter.primaryKey, count(t_TaxationIsolated.Number) from  t_ForestQuarter left join t_TaxationIsolated on t_TaxationIsolated.ForestQuarter=t_ForestQuarter.primaryKey where t_ForestQuarter.ForestDistrict::text=@id and t_ForestQuarter. actual='1' Group by t_ForestQuarter.number,t_ForestQuarter.primaryKey order by Number", connection);
                                    NpgSqlCmd.Parameters.AddWithValue("@id", QuartalNode.Name);
                                    reader = NpgSqlCmd.ExecuteReader();
                                    while (reader.Read())
                                    {
                                        TreeNode Quartal = new TreeNode("Квартал " + reader[0].ToString()+ " ["+ reader[2].ToString() + "]");
                                        Quartal.Name = reader[1].ToString();
                                        // Quarter nodes carry cmsNodQuar in both the forest-fund
                                        // and the lease branches.
                                        Quartal.ContextMenuStrip = cmsNodQuar;
                                        QuartalNode.Nodes.Add(Quartal);
                                        action = () => toolStripProgressBar1.Value++;
                                        runAction(action);
                                    }
                                }
                            }
                            action = () => ProgressBar(toolStripStatusLabel2.Text, 0, false);
                            runAction(action);
                            break;
                    }

                }
                // District level under the forest fund: each quarter child gets its taxation
                // isolated numbers as plain nodes. This opens a separate connection for each
                // quarter and does not update the progress bar.
                if (e.Node.FullPath.StartsWith("Лесное хозяйство\\Лесной фонд") && e.Node.Level == 3)
                {
                    foreach (TreeNode QuartalNode in e.Node.Nodes)
                    {                      
                        QuartalNode.Nodes.Clear();
                        using (NpgsqlConnection Quartal = new NpgsqlConnection(ConnectionString))
                        {
                            Quartal.Open();
                            // Quart and Quart1 are locals, so this block leaves the shared
                            // NpgSqlCmd field as it was.
                            var Quart = new NpgsqlCommand("Select Number,primaryKey from t_TaxationIsolated where ForestQuarter::text=@id order by number", Quartal);
                            Quart.Parameters.AddWithValue("@id", QuartalNode.Name);
                            var Quart1 = Quart.ExecuteReader();
                            while (Quart1.Read())
                            {
                                TreeNode Talon = new TreeNode(Quart1[0].ToString());
                                Talon.Name = Quart1[1].ToString();
                                QuartalNode.Nodes.Add(Talon);
                            }

                            Quart1.Close();
                            Quartal.Close();
                        }
                    }
                }
                //Аренда
                if (e.Node.FullPath.StartsWith("Лесное хозяйство\\Аренда"))
                {
                    // Lease branch: one connection serves every case of the switch, and depth
                    // chooses what to load. The cases load, in order of depth, the contracts,
                    // their district forestries, the quarters a contract rents in a district, a
                    // placeholder for isolated rows, and then the rows themselves.
                    using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
                    {
                        connection.Open();
                        switch (e.Node.Level)
                        {
                            case 1: //договор
                                NpgSqlCmd = new NpgsqlCommand("Select Cast(Count(primarykey)as Integer) from t_leaseContract where t_leasecontract. actual='1' ", connection);
                                // reader is declared in case 1, but all switch sections share one
                                // scope, so the later cases assign and reuse this same variable
                                // and depend on the declaration staying here.
                                NpgsqlDataReader reader = NpgSqlCmd.ExecuteReader();
                                reader.Read();
                                action = () => ProgressBar("Загрузка  договоров аренды", reader.GetInt32(0), true);
                                runAction(action);
                                foreach (TreeNode contrNode in e.Node.Nodes)
                                {
                                    contrNode.Nodes.Clear();
                                    reader.Close();
                                    // The query has no parameter, so each child of the lease node
                                    // receives the same full list of actual contracts, each keyed
                                    // by its primary key in Name.
                                    NpgSqlCmd = new NpgsqlCommand("Select Number,primaryKey from t_leaseContract where t_leasecontract. actual='1' order by Number", connection);
                                    reader = NpgSqlCmd.ExecuteReader();
                                    while (reader.Read())
                                    {
                                        TreeNode contr = new TreeNode("Договор №" + reader[0].ToString());
                                        contr.Name = reader[1].ToString();
                                        contrNode.Nodes.Add(contr);
                                        action = () => toolStripProgressBar1.Value++;
                                        runAction(action);
                                    }
                                }
                                action = () => ProgressBar(toolStripStatusLabel2.Text, 0, false);
                                runAction(action);
                                break;
                            case 2: //участковое лесничество
                                // count(distinct ...) counts pairs of contract and district
                                // forestry, so a district that appears under several contracts
                                // is counted once per contract, as the loop adds a step for
                                // every node it creates.
                                NpgSqlCmd = new NpgsqlCommand("Select Cast(count(distinct  (LeaseContract, t_Foresty.primaryKey))as Integer) from t_RentedQuarter left join t_ForestQuarter  on t_RentedQuarter.ForestQuarter=t_ForestQuarter.primaryKey left join t_Foresty on t_ForestQuarter.ForestDistrict=t_Foresty.primaryKey where t_RentedQuarter. actual='1' ", connection);
                                reader = NpgSqlCmd.ExecuteReader();
                                reader.Read();
                                action = () => ProgressBar("Загрузка лесничеств по договорам аренды", reader.GetInt32(0), true);
                                runAction(action);
                                foreach (TreeNode DogLesnich in e.Node.Nodes)
                                {
                                    DogLesnich.Nodes.Clear();
                                    reader.Close();
                                    // DISTINCT collapses the many rented quarters a contract holds
                                    // in one district into a single district node. For example,
                                    // five rented quarters spread over two districts give two
                                    // nodes under that contract.
                                    NpgSqlCmd = new NpgsqlCommand("Select distinct  name,t_Foresty.primaryKey from t_RentedQuarter left join t_ForestQuarter on t_RentedQuarter.ForestQuarter=t_ForestQuarter.primaryKey left join t_Foresty on t_ForestQuarter.ForestDistrict=t_Foresty.primaryKey where LeaseContract::text=@id and t_rentedquarter. actual='1' order by Name", connection);
                                    // DogLesnich is a contract node, so its Name is the contract
                                    // key matched against LeaseContract.
                                    NpgSqlCmd.Parameters.AddWithValue("@id", DogLesnich.Name);
                                    reader = NpgSqlCmd.ExecuteReader();
                                    while (reader.Read())
                                    {
                                        TreeNode Lesnich = new TreeNode(reader[0].ToString());
                                        Lesnich.Name = reader[1].ToString();
                                        Lesnich.ContextMenuStrip = cmsNodDisFores;
                                        DogLesnich.Nodes.Add(Lesnich);
                                        action = () => toolStripProgressBar1.Value++;
                                        runAction(action);
                                    }
                                }
                                action = () => ProgressBar(toolStripStatusLabel2.Text, 0, false);
                                runAction(action);
                                break;
                            case 3: //квартал
                                // At depth 3, e.Node is a contract, so this counts the actual
                                // quarters rented under it.
                                NpgSqlCmd = new NpgsqlCommand("Select Cast(Count(primarykey)as Integer) from t_RentedQuarter   where t_RentedQuarter. actual='1'  and LeaseContract::text=@id", connection);
                                NpgSqlCmd.Parameters.AddWithValue("@id", e.Node.Name);
                                reader = NpgSqlCmd.ExecuteReader();
                                reader.Read();
                                action = () => ProgressBar("Загрузка арендованных кварталов", reader.GetInt32(0), true);
                                runAction(action);
                                reader.Close();
                                foreach (TreeNode QuartNode in e.Node.Nodes)
                                {
                                    QuartNode.Nodes.Clear();
                                    reader.Close();                                    
                                    // A district node under a contract stands for a pair, so both
                                    // keys filter the rows: only quarters of that district rented
                                    // under that contract appear. Each label counts its isolated
                                    // rows the same way as in the forest-fund branch, for example
                                    // "Квартал 3 [0]" for a quarter with no isolated rows.
                                    NpgSqlCmd = new NpgsqlCommand("Select t_ForestQuarter.number,t_ForestQuarter.primaryKey, count(t_TaxationIsolated.Number) from t_RentedQuarter left join t_ForestQuarter on t_RentedQuarter.ForestQuarter=t_ForestQuarter.primaryKey left join t_TaxationIsolated on t_TaxationIsolated.ForestQuarter=t_ForestQuarter.primaryKey where t_ForestQuarter.ForestDistrict::text=@district and t_RentedQuarter.LeaseContract::text=@contract and t_rentedquarter. actual='1' Group by t_ForestQuarter.number,t_ForestQuarter.primaryKey order by Number", connection);
                                    NpgSqlCmd.Parameters.AddWithValue("@district", QuartNode.Name);
                                    // QuartNode.Parent is e.Node, the contract, so @contract
                                    // carries the same key the count above used.
                                    NpgSqlCmd.Parameters.AddWithValue("@contract", QuartNode.Parent.Name);
                                    reader = NpgSqlCmd.ExecuteReader();
                                    while (reader.Read())
                                    {
                                        TreeNode Quartal = new TreeNode("Квартал " + reader[0].ToString() + " [" + reader[2].ToString() + "]");
                                        Quartal.Name = reader[1].ToString();
                                        Quartal.ContextMenuStrip = cmsNodQuar;
                                        QuartNode.Nodes.Add(Quartal);
                                        action = () => toolStripProgressBar1.Value++;
                                        runAction(action);
                                    }
                                }
                                action = () => ProgressBar(toolStripStatusLabel2.Text, 0, false);
                                runAction(action);
                                break;
                            case 4:
                                // At depth 4, e.Node is a district under a contract, and the count
                                // covers all actual quarters of that district, whether rented or
                                // not.
                                NpgSqlCmd = new NpgsqlCommand("Select Cast(Count(primarykey)as Integer) from t_ForestQuarter   where t_ForestQuarter. actual='1'  and ForestDistrict::text=@id", connection);
                                NpgSqlCmd.Parameters.AddWithValue("@id", e.Node.Name);
                                reader = NpgSqlCmd.ExecuteReader();
                                reader.Read();
                                action = () => ProgressBar("Загрузка выделов", reader.GetInt32(0), true);
                                runAction(action);
                                reader.Close();
                                foreach (TreeNode QuartNode in e.Node.Nodes)
                                {
                                    reader.Close();                                    
                                    QuartNode.Nodes.Clear();
                                    // The placeholder "Выдела" is named t_TaxationIsolated so
                                    // depth 5 can find it. It is built for each quarter but added
                                    // only when the LIMIT 1 probe returns a row, so quarters
                                    // without actual isolated rows show no expand sign.
                                    TreeNode Talon = new TreeNode("Выдела");
                                    Talon.Name = "t_TaxationIsolated";
                                    // LIMIT 1 turns the query into an existence check, so it never
                                    // reads more than one row per quarter.
                                    NpgSqlCmd = new NpgsqlCommand("Select number from t_TaxationIsolated where ForestQuarter::text=@id and t_taxationisolated. actual='1' limit 1 ", connection);
                                    NpgSqlCmd.Parameters.AddWithValue("@id", QuartNode.Name);
                                    reader = NpgSqlCmd.ExecuteReader();
                                    if (reader.Read())
                                    {
                                        QuartNode.Nodes.Add(Talon);
                                    }
                                    // Closing here frees the connection for the next quarter's
                                    // probe; the Close at the top of the loop then finds the
                                    // reader already closed.
                                    reader.Close();
                                    // Steps once per quarter child, whether or not the placeholder
                                    // was added.
                                    action = () => toolStripProgressBar1.Value++;
                                    runAction(action);
                                }
                                action = () => ProgressBar(toolStripStatusLabel2.Text, 0, false);
                                runAction(action);
                                break;
                            case 5: //выдел
                                // Depth 5 is a quarter: every child is cleared, and only the
                                // placeholder is refilled with this quarter's isolated rows, keyed
                                // by e.Node.Name. This case leaves the progress bar alone.
                                foreach (TreeNode QuartNode in e.Node.Nodes)
                                {
                                    QuartNode.Nodes.Clear();
                                    if (QuartNode.Name.ToString() == "t_TaxationIsolated")
                                    {
                                        NpgSqlCmd = new NpgsqlCommand("Select Number,primaryKey from t_TaxationIsolated where ForestQuarter::text=@id order by number", connection);
                                        NpgSqlCmd.Parameters.AddWithValue("@id", e.Node.Name);
                                        reader = NpgSqlCmd.ExecuteReader();
                                        while (reader.Read())
                                        {
                                            TreeNode Talon = new TreeNode(reader[0].ToString());
                                            Talon.Name = reader[1].ToString();
                                            // Isolated-row nodes carry cmsNodIsol, the menu for
                                            // that level.
                                            Talon.ContextMenuStrip = cmsNodIsol;
                                            QuartNode.Nodes.Add(Talon);
                                        }
                                        reader.Close();
                                    }
                                }
                                break;
                        }
                    }
                }
                // Reached only when nothing threw; after an error the label stays visible.
                toolStripStatusLabel2.Visible = false;
            }
            catch (Exception ex)
            {
                // Only database errors produce a message. All other exceptions are caught and
                // dropped without a message, and the expand goes ahead with whatever nodes were
                // loaded.
                if (ex is NpgsqlException)
                    MessageBox.Show(ex.Message); // выводим сообщение об ошибке
            }
            Cursor.Current = Cursors.Default;
        }

        // Открытие формы по двойному клику по строке квартала в datagridview
        private void dgvForestData_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Tag names the table shown in the grid. For quarter grids, the row's first cell holds
            // the key, which is stored in Data.CurId before the card is created and activated.
            // Rows whose first cell is null open nothing.
            if (dgvForestData.Tag.ToString() == "t_ForestQuarter" && dgvForestData.Rows[e.RowIndex].Cells[0].Value != null)
            {
                Data.CurId = dgvForestData.Rows[e.RowIndex].Cells[0].Value.ToString();
                ftemp = new fForestQuarterCard();
                FormActivate(ftemp);
            }
            // The rented-quarter grid opens the same fForestQuarterCard, again passing its
            // first-cell value through Data.CurId.
            if (dgvForestData.Tag.ToString() == "t_RentedQuarter" && dgvForestData.Rows[e.RowIndex].Cells[0].Value != null)
            {
                Data.CurId = dgvForestData.Rows[e.RowIndex].Cells[0].Value.ToString();
                ftemp = new fForestQuarterCard();
                FormActivate(ftemp);
            }
        }


        /// <summary>
        /// Opens the add/edit form that matches the table named in the grid's Tag. Each form's
        /// OnUpdater gets updateDataGrid before FormActivate runs. Case labels match exactly and
        /// are case-sensitive, so "t_appraiser" only matches a Tag spelled the same way.
        /// </summary>
        private void FormChose()
        {
            switch (dgvForestData.Tag.ToString())
            {
                case "t_TypeOfPlot":
                    fAddUpdTypeOfPlot ftop = new fAddUpdTypeOfPlot();
                    ftop.OnUpdater += updateDataGrid;
                    FormActivate(ftop);
                    break;
                case "t_TypeOfLVPC":
                    fAddUpdTypeOfLVPC ftclvpc = new fAddUpdTypeOfLVPC();
                    ftclvpc.OnUpdater += updateDataGrid;
                    FormActivate(ftclvpc);
                    break;
                case "t_ForOfIncorporation":
                    fAddUpdForOfIncorp faufoi = new fAddUpdForOfIncorp();
                    faufoi.OnUpdater += updateDataGrid;
                    FormActivate(faufoi);
                    break;
                case "t_Organization":
                    fAddUpdOrganization faufo = new fAddUpdOrganization();
                    faufo.OnUpdater += updateDataGrid;
                    FormActivate(faufo);
                    break;
                case "t_KindOfWork":
                    fAddUpdKindOfWork kw = new fAddUpdKindOfWork();
                    kw.OnUpdater += updateDataGrid;
                    FormActivate(kw);
                    break;
                case "t_CategoryOfProtection":
                    fAddUpdCatOfProtection caof = new fAddUpdCatOfProtection();
                    caof.OnUpdater += updateDataGrid;
                    FormActivate(caof);
                    break;
                case "t_ForestSpecies":
                    fAddUpdForestSpecies fuafs = new fAddUpdForestSpecies();
                    fuafs.OnUpdater += updateDataGrid;
                    FormActivate(fuafs);
                    break;
                case "t_Species":
                    fAddUpdSpecies faus = new fAddUpdSpecies();
                    faus.OnUpdater += updateDataGrid;
                    FormActivate(faus);
                    break;
                case "t_IntactForestLandscapes":
                    fAddUpdIntactForestLandscapes fauifl = new fAddUpdIntactForestLandscapes();
                    fauifl.OnUpdater += updateDataGrid;
                    FormActivate(fauifl);
                    break;
                case "t_Department":
                    fAddUpdDepartment faud = new fAddUpdDepartment();
                    faud.OnUpdater += updateDataGrid;
                    FormActivate(faud);
                    break;
                case "t_TypeOfCommercialActivity":
                    fAddUpdTypeOfCommerActiv fautocm = new fAddUpdTypeOfCommerActiv();
                    fautocm.OnUpdater += updateDataGrid;
                    FormActivate(fautocm);
                    break;
                case "t_OOPT":
                    fAddUpdOOPT fauo = new fAddUpdOOPT();
                    fauo.OnUpdater += updateDataGrid;
                    FormActivate(fauo);
                    break;
                case "t_Foresty":
                    fAddUpdForesty faup = new fAddUpdForesty();
                    faup.OnUpdater += updateDataGrid;
                    FormActivate(faup);
                    break;
                case "t_ForestQuarter":
                    fAddUpdForestQuarter faufq = new fAddUpdForestQuarter();
                    faufq.OnUpdater += updateDataGrid;
                    FormActivate(faufq);
                    break;
                case "t_LeaseContract":
                    fAddUpdLeaseContract faufla = new fAddUpdLeaseContract();
                    faufla.OnUpdater += updateDataGrid;
                    FormActivate(faufla);
                    break;
                case "t_TypeOfForest":
                    fAddUpdTypeOfForest faufotf = new fAddUpdTypeOfForest();
                    faufotf.OnUpdater += updateDataGrid;
                    FormActivate(faufotf);
                    break;
                case "t_TypeOfForestConditions":
                    fAddUpdTypeOfForestConditions faufotfc = new fAddUpdTypeOfForestConditions();
                    faufotfc.OnUpdater += updateDataGrid;
                    FormActivate(faufotfc);
                    break;
                case "t_SaleContract":
                    fAddUpdSaleContract faufoc = new fAddUpdSaleContract();
                    faufoc.OnUpdater += updateDataGrid;
                    FormActivate(faufoc);
                    break;
                case "t_ContractLogging":
                    fAddUpdContractLog faucl = new fAddUpdContractLog();
                    faucl.OnUpdater += updateDataGrid;
                    FormActivate(faucl);
                    break;
                case "t_ForestDevelopmentProject":
                    // The project form opens only when Data.PatId is set or Data.IsEdit is true;
                    // otherwise this case opens nothing.
                    if (Data.PatId != null || Data.IsEdit) //если патент/лицзано выбран
                    {
                        fAddUpdForestDevelopProject fauprvl = new fAddUpdForestDevelopProject();
                        fauprvl.OnUpdater += updateDataGrid;
                        FormActivate(fauprvl);
                    }
                    break;
                case "t_Declaration":
                    fAddUpdDeclaration faudpv = new fAddUpdDeclaration();
                    faudpv.OnUpdater += updateDataGrid;
                    FormActivate(faudpv);
                    break;
                case "t_RentedQuarter":
                    faddUpdRentedQuarter faurq = new faddUpdRentedQuarter();
                    faurq.OnUpdater += updateDataGrid;
                    FormActivate(faurq);
                    break;
                case "t_appraiser":
                    fAddUpdAppraiser faap = new fAddUpdAppraiser();
                    faap.OnUpdater += updateDataGrid;
                    FormActivate(faap);
                    break;
                default:
                    // Any other table falls through to the generic code-and-name form, which gets
                    // the table name through its Tag.
                    fAddUpdCodeName fdd = new fAddUpdCodeName();
                    // The caption is the status label text from its nineteenth character on. Text
                    // of exactly 18 characters gives an empty caption, and shorter text makes
                    // Substring throw ArgumentOutOfRangeException.
                    fdd.Text = toolStripStatusLabel1.Text.Substring(18);
                    fdd.Tag = dgvForestData.Tag.ToString();
                    fdd.OnUpdater += updateDataGrid;
                    FormActivate(fdd);
                    break;
            }
        }

    }
}
