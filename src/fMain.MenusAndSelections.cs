/*
 * Handles the main form's menu commands, tree-view selection and shutdown for a forestry inventory
 * application. Several handlers write a small command file under the user's Documents\Wood folder
 * and send its path over a local socket on port 57780 to a QGIS project. The file holds a tag line
 * such as "&quarters" followed by node keys. Saved selections use the same .mpr format: loading
 * one reads quarter GUIDs, queries PostgreSQL for their parent nodes, expands those nodes and
 * checks the matching quarters. The shared `guids` list and Data.SelQuarters carry the current
 * selection between tree clicks, save, load, copy and paste, while the settings list NamesQuar
 * keeps at most five recent selection files. Guardant key calls go through ErrorHandling, which
 * ends the process on any non-OK code.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using Npgsql;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Drawing;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Globalization;
using System.Reflection;
using Guardant;
using NpgsqlTypes;

namespace ZaldeTro
{
    public partial class fMain : Form
    {
        /// <summary>
        /// Opens the user manual .doc in the working directory's "Руководство Пользователя" folder
        /// with the shell's associated program. Any failure, such as a missing file or no program
        /// registered for .doc, only shows a message.
        /// </summary>
        private void документацияToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string path_dis = Directory.GetCurrentDirectory() + @"/Руководство Пользователя/Руководство Пользователя.doc";

                Process.Start(path_dis);
            }
            catch
            {
                MessageBox.Show("Ошибка при открытии руководства пользователя");
            }
        }

        /// <summary>
        /// Each click creates a new quarter search form and shows it modelessly, so several can be
        /// open at the same time.
        /// </summary>
        private void кварталToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form searchforquar = new fSearchForQuar();

            searchforquar.Show();
        }

        /// <summary>
        /// Asks the map to show the clicked forestry object. The node key is stored in ContextID
        /// and written after the "&amp;foresties" tag into mapguid.mpr, and the file's path is sent
        /// to port 57780. A failed send is reported as the QGIS project not running.
        /// </summary>
        private void tsmiShowMap_Click(object sender, EventArgs e)
        {
            // Relies on tvForestyObjects_MouseUp having selected the node under a right click, so
            // this reads the node the context menu was opened on.
            ContextID = tvForestyObjects.SelectedNode.Name;

            // Personal is the user's Documents folder. Wood is created on first use so that
            // File.CreateText below does not fail on a missing directory.
            string uslPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal); ;
            if (!Directory.Exists(uslPath + @"\Wood"))
            {
                Directory.CreateDirectory(uslPath + @"\Wood");
            }

            string mpr = @uslPath + @"\Wood\mapguid.mpr";
            // CreateText overwrites any earlier request, so the file always holds exactly one tag
            // line and one key.
            using (StreamWriter sw = File.CreateText(mpr))
            {
                sw.WriteLine("&foresties");
                sw.WriteLine(ContextID);
            }
            try
            {
                SenderOld.SendMessageFromSocket(57780, mpr);
            }
            catch
            {
                MessageBox.Show("проект Qgis не запущен");
            }

        }

        /// <summary>
        /// A right click does not move the TreeView selection by itself. Selecting the node under
        /// the pointer here makes the context-menu handlers act on the clicked node, not the one
        /// selected before. When the click misses every node, GetNodeAt returns null and nothing is
        /// selected.
        /// </summary>
        private void tvForestyObjects_MouseUp(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                tvForestyObjects.SelectedNode = tvForestyObjects.GetNodeAt(e.X, e.Y);

            }

        }

        /// <summary>
        /// Works like tsmiShowMap_Click, but the request tag is "&amp;distinct_foresties".
        /// </summary>
        private void tsmiShoDisFor_Click(object sender, EventArgs e)
        {
            ContextID = tvForestyObjects.SelectedNode.Name;

            string uslPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal); ;
            if (!Directory.Exists(uslPath + @"\Wood"))
            {
                Directory.CreateDirectory(uslPath + @"\Wood");
            }

            string mpr = @uslPath + @"\Wood\mapguid.mpr";
            using (StreamWriter sw = File.CreateText(mpr))
            {
                sw.WriteLine("&distinct_foresties");
                sw.WriteLine(ContextID);
            }

            try
            {
                SenderOld.SendMessageFromSocket(57780, mpr);
            }
            catch
            {
                MessageBox.Show("проект Qgis не запущен");
            }

        }

        /// <summary>
        /// Sends a quarter request with the "&amp;quarters" tag in the same way as the other map
        /// handlers.
        /// </summary>
        private void tsmiShoQuar_Click(object sender, EventArgs e)
        {
            ContextID = tvForestyObjects.SelectedNode.Name;

            string uslPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal); ;
            if (!Directory.Exists(uslPath + @"\Wood"))
            {
                Directory.CreateDirectory(uslPath + @"\Wood");
            }

            string mpr = @uslPath + @"\Wood\mapguid.mpr";

            // The same two lines are also written to mapguid_.mpr, but only the path of
            // mapguid.mpr is sent over the socket.
            string mpr_ = @uslPath + @"\Wood\mapguid_.mpr";

            using (StreamWriter sw = File.CreateText(mpr))
            {
                sw.WriteLine("&quarters");
                sw.WriteLine(ContextID);
            }

            using (StreamWriter sw = File.CreateText(mpr_))
            {
                sw.WriteLine("&quarters");
                sw.WriteLine(ContextID);
            }
            try
            {
                SenderOld.SendMessageFromSocket(57780, mpr);
            }
            catch
            {
                MessageBox.Show("проект Qgis не запущен");
            }
        }

        /// <summary>
        /// Sends a request with the "&amp;isolateds" tag and also writes the second copy to
        /// mapguid_.mpr, like tsmiShoQuar_Click.
        /// </summary>
        private void tsmiShoIsol_Click(object sender, EventArgs e)
        {
            ContextID = tvForestyObjects.SelectedNode.Name;

            string uslPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal); ;
            if (!Directory.Exists(uslPath + @"\Wood"))
            {
                Directory.CreateDirectory(uslPath + @"\Wood");
            }

            string mpr = @uslPath + @"\Wood\mapguid.mpr";

            string mpr_ = @uslPath + @"\Wood\mapguid_.mpr";

            using (StreamWriter sw = File.CreateText(mpr))
            {
                sw.WriteLine("&isolateds");
                sw.WriteLine(ContextID);
            }

            using (StreamWriter sw = File.CreateText(mpr_))
            {
                sw.WriteLine("&isolateds");
                sw.WriteLine(ContextID);
            }

            try
            {
                SenderOld.SendMessageFromSocket(57780, mpr);
            }
            catch
            {
                MessageBox.Show("проект Qgis не запущен");
            }
        }

        /// <summary>
        /// Called through Invoke from ErrorHandling so that the message box runs on the thread that
        /// owns the form. It tells the user the key was removed and the program will close.
        /// </summary>
        DialogResult ShowDialogOnUIThread()
        {
            return MessageBox.Show("Вы достали ключ во время работы приложения!\nПрограмма будет закрыта.", "Ошибка");
        }

        /// <summary>
        /// Returns nRet unchanged when it equals GRD_OK. For any other code it reports the error,
        /// closes the handle if one exists, calls GrdCleanup and ends the process, so callers only
        /// ever get GRD_OK back.
        /// </summary>
        private GrdE ErrorHandling(Handle hGrd, GrdE nRet)
        {


            if (nRet != GrdE.GRD_OK) // в случае возникновения ошибки...
            {

                /* В приложениях, которые запускают 2 потока для общения с
                 * ключом - приоритетным потоком будет наш поток, с которым
                 * работает пользователь, и неприоритетный поток, который
                 * параллельно общается с ключом в автоматическом режиме.
                 * При этом мы не знаем точно, в какой момент работы
                 * автоматического потока будет извлечен ключ, но этот момент
                 * может совпасть с моментом вызова функции GrdLogin или
                 * GrdGetInfo. При этом функция вернет ошибку GRD_E_NO_DEVICE
                 * (ключ не найден) - т.к. результат ее выполнения уже
                 * возвращается автоматическим потоком. GrdLogin или GrdGetInfo
                 * может вызвать только потокок, который работает напрямую
                 * с пользователем - поэтому извлечение ключа может
                 * произойти только для приоритетного потока. Поэтому при
                 * возникновении ошибки GRD_E_NO_DEVICE мы информируем
                 * пользователя о том, что ключ был извлечен во время работы
                 * приложения, завершаем работу с ключом и закрываем приложение.*/
                if (nRet == GrdE.GRD_E_NO_DEVICE)
                {
                    // A thread below Highest priority shows the message itself. A Highest-priority
                    // thread has the dialog marshalled to the UI thread via Invoke, which blocks
                    // until the user closes it.
                    if (Thread.CurrentThread.Priority != ThreadPriority.Highest)
                    {
                        MessageBox.Show("Ключ не найден", "Ошибка");
                    }
                    else
                    {
                        DialogResult ret = (DialogResult)Invoke(new AcquireUserFeedbackDelegate(ShowDialogOnUIThread));
                    }
                }
                else
                {
                    // PrintResult turns the numeric Guardant code into readable text.
                    MessageBox.Show(GrdApi.PrintResult((int)nRet), "Ошибка");
                }

                // Если был передан хэндл, но после произошла ошибка
                // - закроем ключ, вызвав API GrdCloseHandle.
                if (hGrd.Address != 0)
                {
                    nRet = GrdApi.GrdCloseHandle(hGrd);
                }

                // Также после завершения работы с GrdAPI нужно вызвать cleanup:
                nRet = GrdApi.GrdCleanup();
                // By this point nRet holds GrdCleanup's result, so the process exit code comes
                // from the cleanup, not from the error that led here.
                Environment.Exit((int)nRet);
            }
            return nRet;
        }

        /// <summary>
        /// Decodes PIData to text with enc8, parses it as a date and stores the web server's
        /// current time in dtNet. Returns 1 when that time is not later than the decoded date,
        /// otherwise 0. A network error from GetNistTime, or text that is not a date, throws an
        /// exception to the caller.
        /// </summary>
        private int CheckHelloWord()
        {
            string str = "";
            DateTime dt = new DateTime();
            dtNet = new DateTime();
            str = enc8.GetString(PIData);

            // Removing the '\0' characters leaves only the date text. Convert.ToDateTime parses
            // with the current culture and throws FormatException if what remains is not a date.
            dt = Convert.ToDateTime(str.Replace("\0", ""));
            dtNet = fMain.GetNistTime();

            // Если требуемое условие соблюдается
            if (dtNet <= dt)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Compares the dtNow field with the date decoded from PIData and returns 1 when dtNow is
        /// on or before it. In this file dtNow is only assigned by checkHelloHome, so that method
        /// must run first for this to compare today's date.
        /// </summary>
        private int checkByeWorld()
        {
            string str = "";
            DateTime dt = new DateTime();
            str = enc8.GetString(PIData);

            dt = Convert.ToDateTime(str.Replace("\0", ""));
            // Если требуемое условие соблюдается
            if (dtNow <= dt)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Sets dtNow to today's date at midnight. Returns 1 when today is on or after the date
        /// decoded from PIData1, otherwise 0. Because DateTime.Today has no time part, the decoded
        /// date itself counts as reached.
        /// </summary>
        private int checkHelloHome()
        {
            string str = "";
            DateTime dt = new DateTime();
            dtNow = DateTime.Today; // Текущая дата

            str = enc8.GetString(PIData1);

            dt = Convert.ToDateTime(str.Replace("\0", ""));

            // Если требуемое условие соблюдается
            if (dtNow >= dt)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// The key is logged out and its handle closed only if a handle was opened (Address not
        /// zero), and GrdCleanup is always called after that. Each result passes through
        /// ErrorHandling, which ends the process at the first failing step, so later steps are
        /// skipped.
        /// </summary>
        private void fMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (GrdHandle.Address != 0)
            {

                // GrdLogout must come before GrdCloseHandle, since the handle is no longer usable
                // after it is closed.
                RetCode = GrdApi.GrdLogout(GrdHandle);
                // проверим на ошибки
                ErrorHandling(GrdHandle, RetCode);

                RetCode = GrdApi.GrdCloseHandle(GrdHandle);
                // проверим на ошибки
                ErrorHandling(GrdHandle, RetCode);
            }

            RetCode = GrdApi.GrdCleanup();
            // проверим на ошибки
            ErrorHandling(GrdHandle, RetCode);
        }
        // Пример получения времени с помощью сервера Microsoft…
        
        public static DateTime GetNistTime()
        {
            // Reads the current time from the Date header of an HTTP response from the web server,
            // not from a time service. ParseExact expects the HTTP form "ddd, dd MMM yyyy HH:mm:ss
            // GMT". AssumeUniversal treats the value as UTC and returns it converted to local
            // time. A network failure throws WebException, and a header in any other format throws
            // FormatException.
            var myHttpWebRequest = (HttpWebRequest)WebRequest.Create("http://www.microsoft.com");
            var response = myHttpWebRequest.GetResponse();
            string todaysDates = response.Headers["date"];

            DateTime dateTime = DateTime.ParseExact(todaysDates,
                                     "ddd, dd MMM yyyy HH:mm:ss 'GMT'",
                                     CultureInfo.InvariantCulture.DateTimeFormat,
                                     DateTimeStyles.AssumeUniversal);
            return dateTime;
        }

        private void открытьКартуToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // QGIS is launched only when no process named "qgis" is running. It starts
            // bin\qgis.bat under the configured QGISPath, with the configured Map passed as the
            // argument.
            if (!Process.GetProcessesByName("qgis").Any())                
                Process.Start(  Properties.Settings.Default.QGISPath + "\\bin\\qgis.bat", Properties.Settings.Default.Map);
            else
                MessageBox.Show("Qgis уже открыт");
        }

        private void OpenReport(object sender, EventArgs e)
        {
            ToolStripMenuItem EvtForm = (sender as ToolStripMenuItem);
            // Each report menu item's Tag holds a string array: [0] is a form type name in the
            // ZaldeTro namespace, looked up case-insensitively, and [1] is the report id as a
            // byte.
            string[] Settings = (EvtForm.Tag as string[]);
            // Passing throwOnError false and ignoreCase true makes an unknown name return null, so
            // a bad Tag silently opens nothing.
            Type t = Type.GetType("ZaldeTro." + Settings[0], false, true);
            if (t != null)
            {
                // The form type needs a public parameterless constructor.
                ConstructorInfo constructorInfoObj = t.GetConstructor(System.Type.EmptyTypes);
                // ReportId is set before the constructor runs, so the new form can already read it
                // while it is being built. Convert.ToByte throws for text outside 0 to 255.
                Data.ReportId = Convert.ToByte(Settings[1]);
                // The menu item's caption becomes the window title, so one form type can serve
                // several reports.
                Form FrmLessCard = (Form)constructorInfoObj.Invoke(new object[] { });
                FrmLessCard.Text = EvtForm.Text;
                FrmLessCard.Show();
            }
        }

        /// <summary>
        /// Saves the checked quarters to a chosen .mpr file as "&amp;quarters" followed by one key
        /// per line. State 0 on the "t_Foresty" root is treated as an empty selection and refused.
        /// After a save the file is added to the recent list.
        /// </summary>
        private void сохранитьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode[] lds = tvForestyObjects.Nodes.Find("t_Foresty", true);
            TreeNode SelNode = lds[0];
            // Nodes.Find(..., true)[0] expects the "t_Foresty" node to exist somewhere in the
            // tree.
            if (SelNode.StateImageIndex != 0)
            {
                string uslPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                if (!Directory.Exists(uslPath + @"\Wood"))
                {
                    Directory.CreateDirectory(uslPath + @"\Wood");
                }

                SaveFileDialog sfd = new SaveFileDialog();
                sfd.InitialDirectory = uslPath + @"\Wood";
                sfd.Filter = "file (*.mpr)|*.mpr";

                if ((sfd.ShowDialog() == DialogResult.OK) )
                {
                    using (StreamWriter sw = File.CreateText(sfd.FileName))
                    {
                        // The tag line comes first because both loaders skip lines until they
                        // reach "&quarters".
                        sw.WriteLine("&quarters");

                        foreach (TreeNode tn in SelNode.Nodes)
                        {
                            // Walk rule: a forestry node and a district node with index 2 or 1 are
                            // descended into, and only quarters with index 1 are written out.
                            if (tn.StateImageIndex == 2 || tn.StateImageIndex == 1)//лесхоз
                            {
                                foreach (TreeNode leshoz in tn.Nodes)
                                {
                                    if (leshoz.StateImageIndex == 2 || leshoz.StateImageIndex == 1)//участковое лесничество
                                    {
                                        foreach (TreeNode tn2 in leshoz.Nodes)
                                        {
                                            if (tn2.StateImageIndex == 1)
                                            {
                                                sw.WriteLine(tn2.Name);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Recent-list update: a path already in NamesQuar is left in place and not
                    // added again. With fewer than five entries the path is appended.
                    bool IsAdd = true;
                    for (int n = 0; n < Properties.Settings.Default.NamesQuar.Count; n++)
                    {
                        if (Properties.Settings.Default.NamesQuar[n] == sfd.FileName)
                        {
                            IsAdd = false;
                        }
                    }
                    if (IsAdd)
                    {
                        if (!(Properties.Settings.Default.NamesQuar.Count > 4))
                        {
                            Properties.Settings.Default.NamesQuar.Add(sfd.FileName);
                        }
                        else
                        {
                            // With exactly five entries, entries 1 to 4 shift down by one and the
                            // new path goes last, so the oldest drops out. For example, saving f
                            // over [a,b,c,d,e] gives [b,c,d,e,f].
                            if (Properties.Settings.Default.NamesQuar.Count == 5)
                            {
                                if (Properties.Settings.Default.NamesQuar == null)
                                {
                                    Properties.Settings.Default.NamesQuar = new System.Collections.Specialized.StringCollection();
                                    list = Properties.Settings.Default.NamesQuar;
                                }
                                for (int i = 0; i < 4; i++)
                                {
                                    Properties.Settings.Default.NamesQuar[i] = Properties.Settings.Default.NamesQuar[i + 1];
                                }
                                Properties.Settings.Default.NamesQuar[4] = sfd.FileName;

                            }

                        }

                    }
                    // Settings are saved even when the list did not change.
                    Properties.Settings.Default.Save();
                    MessageBox.Show("Сохранение прошло успешно!");
                }

            }
            else MessageBox.Show("Невозможно сохранить пустую выборку");
        }

        /// <summary>
        /// Loads a saved selection and shows it in the tree. Quarter keys are read after the
        /// "&amp;quarters" tag, their forestries and districts are found with two PostgreSQL
        /// queries and expanded, and each quarter node found is checked. The file is then added to
        /// the recent list.
        /// </summary>
        private void загрузитьToolStripMenuItem_Click(object sender, EventArgs e)
        {                     
            // guids is cleared before the dialog opens, so cancelling it also drops the selection
            // gathered by tree clicks.
            guids.Clear();

            string uslPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            if (!Directory.Exists(uslPath + @"\Wood"))
            {
                Directory.CreateDirectory(uslPath + @"\Wood");
            }

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = uslPath + @"\Wood";

            ofd.Filter = "file (*.mpr)|*.mpr";

            if (ofd.ShowDialog() == DialogResult.OK && File.Exists(ofd.FileName))
            {
                using (StreamReader sr = new StreamReader(ofd.FileName, System.Text.Encoding.Default))
                {
                    bool IsSelFull = false;
                    string query = "";
                    Guid quarterKey;

                    string line = sr.ReadLine();

                    // Stops at the tag or at the end of the file. A file with no tag, or whose tag
                    // is its last line, ends with EndOfStream true and is reported as empty or
                    // damaged.
                    while(line!= "&quarters"&&!sr.EndOfStream)
                    {
                        line = sr.ReadLine();
                    }
                    if (!sr.EndOfStream)
                    {
                        IsSelFull = true;
                    }

                    if (IsSelFull)
                    {
                        line = sr.ReadLine();
                        // Trimming braces turns the "{...}" form into the 36-character hyphenated
                        // form. The length check therefore rejects the 32-digit form without
                        // hyphens.
                        line = line.Trim(new char[] { '{', '}' });
                        //если квартал не пустая строка                   
                        if (line.Length == 36 && Guid.TryParse(line, out quarterKey))
                        {
                            guids.Add(line);
                            query = "t_forestquarter.primarykey='" + line + "'";
                        }
                        else
                        {
                            MessageBox.Show("Выборка повреждена");
                            return;
                        }
                        // Only the first key after the tag must be valid. Later lines that are not
                        // 36-character GUIDs, such as blank lines, are skipped.
                        while (!sr.EndOfStream)
                        {
                            line = sr.ReadLine();
                            line = line.Trim(new char[] { '{', '}' });

                                if (line.Length == 36 && Guid.TryParse(line, out quarterKey))
                                {
                                    guids.Add(line);
                                    // Each valid key adds one OR term. With keys k1 and k2 the
                                    // condition reads "t_forestquarter.primarykey='k1' or
                                    // t_forestquarter.primarykey='k2'".
                                    query += " or " + "t_forestquarter.primarykey='" + line + "'";
                                }
                            

                        }

                        // The root is collapsed with all its branches and re-expanded before the
                        // lookups below, so that expanding loads the child nodes again; the Find
                        // calls after it expect those nodes to be present in the tree.
                        TreeNode leshoztn = tvForestyObjects.Nodes.Find("LesHoz", false)[0];
                        leshoztn.Collapse(false);
                        leshoztn.Expand();

                        // The first child is expanded as well, so its children are loaded before
                        // the Find calls below.
                        leshoztn.FirstNode.Expand();

                        using (NpgsqlConnection con = new NpgsqlConnection(ConnectionString))
                        {
                            con.Open();

                            // Returns one row per distinct hierarchy value of the forestries that
                            // hold the selected active quarters. Each value must name a node
                            // already in the tree, which is found and expanded so that its
                            // districts load.
                            string sql_GetLes = "select hierarchy from t_forestquarter left join "+
                "t_foresty on t_foresty.primarykey=t_forestquarter.forestdistrict" +
                " where t_forestquarter.actual='1'and ("+ query + ") group by hierarchy";

                            NpgsqlCommand cmd2 = new NpgsqlCommand(sql_GetLes, con);
                            NpgsqlDataReader dr2 = cmd2.ExecuteReader();

                            while (dr2.Read())
                            {
                                tvForestyObjects.Nodes.Find(dr2[0].ToString(), true)[0].Expand();//Leshoz
                            }

                            dr2.Close();

                            // The distinct district keys of the selected quarters are expanded
                            // next, so the quarter nodes exist when they are looked up by key.
                            sql_GetLes = "select forestdistrict from t_forestquarter " +
                " where t_forestquarter.actual='1'and (" + query + ") group by forestdistrict";

                            cmd2 = new NpgsqlCommand(sql_GetLes, con);
                            dr2 = cmd2.ExecuteReader();

                            while (dr2.Read())
                            {
                                tvForestyObjects.Nodes.Find(dr2[0].ToString(), true)[0].Expand();
                            }

                            dr2.Close();

                            // Keys that have no node in the current tree are skipped.
                            foreach (string g in guids)//создадим "дерево"
                            {
                                TreeNode[] foundNodes = tvForestyObjects.Nodes.Find(g, true);
                                if (foundNodes.Length == 0) continue;
                                TreeNode SelectedTreeNode = foundNodes[0];
                                // State image 1 is the checked state that the save handler and
                                // CollectSelQuarters later read back.
                                SelectedTreeNode.StateImageIndex = 1;

                                SelectedTreeNode.Checked = true;

                            }
                        }

                        // Updates the recent list the same way the save handler does: duplicates
                        // are skipped and at most five paths are kept, oldest first.
                        bool IsAdd = true;
                        for (int n = 0; n < Properties.Settings.Default.NamesQuar.Count; n++)
                        {
                            if (Properties.Settings.Default.NamesQuar[n] == ofd.FileName)
                            {
                                IsAdd = false;
                            }
                        }
                        if (IsAdd)
                        {
                            if (!(Properties.Settings.Default.NamesQuar.Count > 4))
                            {
                                Properties.Settings.Default.NamesQuar.Add(ofd.FileName);
                            }
                            else
                            {
                                if (Properties.Settings.Default.NamesQuar.Count == 5)
                                {
                                    if (Properties.Settings.Default.NamesQuar == null)
                                    {
                                        Properties.Settings.Default.NamesQuar = new System.Collections.Specialized.StringCollection();
                                        list = Properties.Settings.Default.NamesQuar;
                                    }
                                    for (int i = 0; i < 4; i++)
                                    {
                                        Properties.Settings.Default.NamesQuar[i] = Properties.Settings.Default.NamesQuar[i + 1];
                                    }
                                    Properties.Settings.Default.NamesQuar[4] = ofd.FileName;

                                }

                            }

                        }
                        Properties.Settings.Default.Save();
                    }
                    else MessageBox.Show("Выборка пуста или повреждена");
                }
            }
        }

        /// <summary>
        /// Rebuilds the recent-selection entries each time the menu opens. The first three items
        /// are fixed. Everything from index 3 on is removed, then one item is added per NamesQuar
        /// path. An exception while building is swallowed, which leaves the items added so far.
        /// </summary>
        private void выборкаToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // i never changes. The loop ends because each RemoveAt(3) lowers Count until it
            // reaches 3.
            int i = 3;
            while (i < выборкаToolStripMenuItem.DropDownItems.Count)
            {
                выборкаToolStripMenuItem.DropDownItems.RemoveAt(3);
            }
            try
            {
                for (int n = 0; n < Properties.Settings.Default.NamesQuar.Count; n++)
                {
                    ToolStripMenuItem tsmFileSave = new System.Windows.Forms.ToolStripMenuItem();
                    tsmFileSave.Name = "lpToolStripMenuItem";
                    tsmFileSave.Size = new System.Drawing.Size(152, 22);
                    string[] _path = Properties.Settings.Default.NamesQuar[n].Split('\\');

                    // The caption is the text after the last backslash minus its last four
                    // characters. For example, "...\Wood\north.mpr" becomes "north". The full path
                    // goes into Tag for lpToolStripMenuItem_Click.
                    tsmFileSave.Text = _path[_path.Length - 1].Remove(_path[_path.Length - 1].Length - 4);
                    tsmFileSave.Tag = Properties.Settings.Default.NamesQuar[n];
                    tsmFileSave.Click += lpToolStripMenuItem_Click;
                    выборкаToolStripMenuItem.DropDownItems.Add(tsmFileSave);
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens a recent selection from the path in the clicked item's Tag. Reading, querying,
        /// expanding and checking work as in the load dialog, but the recent list is not updated.
        /// </summary>
        void lpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            guids.Clear();
            ToolStripItem tsi = (ToolStripItem)sender; 

            // A path that no longer exists only shows a message. The entry stays in the list.
            if (!File.Exists(tsi.Tag.ToString()))
            {
                MessageBox.Show("Файл выборки не найден");
                return;
            }
            using (StreamReader sr = new StreamReader(tsi.Tag.ToString(), System.Text.Encoding.Default))
            {
                string query = "";
                bool IsSelFull = false;
                Guid quarterKey;

                string line = sr.ReadLine();

                while (line != "&quarters" && !sr.EndOfStream)
                {
                    line = sr.ReadLine();
                }
                if (!sr.EndOfStream)
                {
                    IsSelFull = true;
                }

                if (IsSelFull)
                {
                    line = sr.ReadLine();
                    line = line.Trim(new char[] { '{', '}' });

                    //если квартал не пустая строка                   
                    if (line.Length == 36 && Guid.TryParse(line, out quarterKey))
                    {
                        guids.Add(line);
                        query = "t_forestquarter.primarykey='" + line + "'";
                    }
                    else
                    {
                        MessageBox.Show("Выборка повреждена");
                        return;
                    }
                    while (!sr.EndOfStream)
                    {
                        line = sr.ReadLine();
                        line = line.Trim(new char[] { '{', '}' });

                        if (line.Length == 36 && Guid.TryParse(line, out quarterKey))
                        {
                            guids.Add(line);
                            query += " or " + "t_forestquarter.primarykey='" + line + "'";
                        }


                    }
                    
                    TreeNode leshoztn = tvForestyObjects.Nodes.Find("LesHoz", false)[0];
                    leshoztn.Collapse(false);
                    leshoztn.Expand();

                    leshoztn.FirstNode.Expand();
                      
                    using (NpgsqlConnection con = new NpgsqlConnection(ConnectionString))
                    {
                        con.Open();

                        string sql_GetLes = "select hierarchy from t_forestquarter left join " +
            "t_foresty on t_foresty.primarykey=t_forestquarter.forestdistrict" +
            " where t_forestquarter.actual='1'and (" + query + ") group by hierarchy";

                        NpgsqlCommand cmd2 = new NpgsqlCommand(sql_GetLes, con);
                        NpgsqlDataReader dr2 = cmd2.ExecuteReader();

                        while (dr2.Read())
                        {
                            tvForestyObjects.Nodes.Find(dr2[0].ToString(), true)[0].Expand();//Leshoz
                        }

                        dr2.Close();

                        sql_GetLes = "select forestdistrict from t_forestquarter " +
            " where t_forestquarter.actual='1'and (" + query + ") group by forestdistrict";

                        cmd2 = new NpgsqlCommand(sql_GetLes, con);
                        dr2 = cmd2.ExecuteReader();

                        // When no district of the selected quarters exists in the connected
                        // database, nothing is checked and the user is told that the selection
                        // belongs to another database.
                        if (dr2.HasRows)
                        {
                            while (dr2.Read())
                            {
                                tvForestyObjects.Nodes.Find(dr2[0].ToString(), true)[0].Expand();
                            }

                            dr2.Close();

                            foreach (string g in guids)//создадим "дерево"
                            {
                                TreeNode SelectedTreeNode = tvForestyObjects.Nodes.Find(g, true)[0];
                                SelectedTreeNode.StateImageIndex = 1;

                                SelectedTreeNode.Checked = true;

                            }
                        }
                        else MessageBox.Show("Выборка относится к другой базе");
                    }
                }
                else MessageBox.Show("Выборка пуста или повреждена");
            }
        }

        /// <summary>
        /// The Connection handler is attached only while the modal import dialog is open, so the
        /// main form reacts to connection events it raises. It is detached afterwards so the dialog
        /// keeps no reference to this form.
        /// </summary>
        private void импортироватьБазуToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataBase.fImportDataMain fimport = new DataBase.fImportDataMain();
            //подписка на событие
            fimport.onConnection += this.Connection;
            fimport.ShowDialog();
            //отписка
            fimport.onConnection -= this.Connection;
        }
       


        /// <summary>
        /// Clicking a quarter node (level 4 under "Лесное хозяйство\Лесной фонд") toggles its key
        /// in guids. The key is added when the node's state image is not 1 and removed when it is
        /// 1.
        /// </summary>
        private void tvForestyObjects_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

            //если кликнули по участкам
            if (e.Node.FullPath.StartsWith(@"Лесное хозяйство\Лесной фонд") && e.Node.Level == 4)
            {
                if (e.Node.StateImageIndex != 1)
                    guids.Add(e.Node.Name.ToString());
                else
                    guids.Remove(e.Node.Name.ToString());
            }

        }

        /// <summary>
        /// Shows the modal database chooser with the Connection handler attached, then collapses
        /// the tree so no nodes stay expanded from before the switch.
        /// </summary>
        private void выбратьБазуToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataBase.SelectDB selectdb = new DataBase.SelectDB();
            //подписка на событие
            selectdb.onConnection += this.Connection;
            selectdb.ShowDialog();
            //отписка
            selectdb.onConnection -= this.Connection;
            //свернем tree
            tvForestyObjects.CollapseAll();
        }


        /// <summary>
        /// Collects the checked quarters into Data.SelQuarters: for a new database, the export
        /// and the copy of quarters (Ctrl+C, context-menu Copy).
        /// </summary>
        private void CollectSelQuarters()
        {
            // Nodes.Find(..., true)[0] expects the "t_Foresty" node to be present in the tree.
            TreeNode lds = tvForestyObjects.Nodes.Find("t_Foresty", true)[0];

            // Clearing first means each call replaces the selection instead of adding to it.
            Data.SelQuarters.Clear();
           
                //обходим все лесхозы
                foreach (TreeNode leshoz in lds.Nodes)
                {
                    // Uses the same walk as the save handler: forestries and districts in state 2
                    // or 1 are entered, and only quarters in state 1 are taken.
                    if (leshoz.StateImageIndex == 2 || leshoz.StateImageIndex == 1)
                    {
                        //обходим все участковые лесничества
                        foreach (TreeNode distr in leshoz.Nodes)
                        {
                            if (distr.StateImageIndex == 2 || distr.StateImageIndex == 1)
                            {//обходим все кварталы
                                foreach (TreeNode quar in distr.Nodes)
                                {
                                    if (quar.StateImageIndex == 1)
                                    {
                                        // new Guid throws FormatException when a checked quarter
                                        // node's Name is not a GUID.
                                        Data.SelQuarters.Add(new Guid(quar.Name));
                                    }
                                }
                            }
                        }

                    }
                }
        }

        private void новаяБазаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selection is collected before the dialog opens, so NewDb can read
            // Data.SelQuarters.
            CollectSelQuarters();

            DataBase.NewDb newdb = new DataBase.NewDb();
            newdb.Owner = this;
            //подписка на событие
            newdb.onConnection += this.Connection;

            newdb.ShowDialog();
            //отписка
            newdb.onConnection -= this.Connection;
            //свернем tree
            tvForestyObjects.CollapseAll();
        }

        private void удалитьБазуToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the delete dialog modally without a Connection subscription, and the tree is
            // left as it is.
            DataBase.DelDb delab = new DataBase.DelDb();
            delab.ShowDialog();
        }

        private void tvForestyObjects_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on a quarter node opens its card. Data.CurId is set before the form is
                // built, so the card can read the key.
                if (tvForestyObjects.SelectedNode.FullPath.StartsWith(@"Лесное хозяйство\Лесной фонд") && tvForestyObjects.SelectedNode.Level == 4)
                {
                    Data.CurId = tvForestyObjects.SelectedNode.Name.ToString();
                    ftemp = new fForestQuarterCard();
                    FormActivate(ftemp);
                }
                
            }
            // Ctrl+C collects the checked quarters, as the context-menu Copy does.
            if (e.KeyCode == Keys.C&&e.Control)
            {
                CollectSelQuarters();
            }
            // Ctrl+V copies each collected quarter into the selected node's district, parsed once
            // from its Name; a node whose Name is no Guid gets nothing. Each quarter opens its own
            // connection.
            if (e.KeyCode == Keys.V && e.Control)
            {               
                //в каждую глушимся вставляем выборку
                string newdistid = tvForestyObjects.SelectedNode.Name;
                Guid distGuid;
                // Parsing once up front means a selected node whose Name is not a GUID stops the
                // paste before any connection is opened.
                if (!Guid.TryParse(newdistid, out distGuid))
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                foreach (Guid g in Data.SelQuarters)
                {
                    using (NpgsqlConnection con = new NpgsqlConnection(ConnectionString))
                    {
                        con.Open();                       
                            NpgsqlCommand cmd = new NpgsqlCommand("", con);

                            // Both keys are bound as Uuid parameters. The server function
                            // fquartCopy_copy is called once per quarter, with the target district
                            // first and the source quarter second.
                            cmd.Parameters.Add("@foresty", NpgsqlDbType.Uuid).Value = distGuid;
                            cmd.Parameters.Add("@quart", NpgsqlDbType.Uuid).Value = g;

                            //копируем выдел
                            cmd.CommandText = "select fquartCopy_copy(@foresty,@quart)";
                            cmd.ExecuteNonQuery();                        
                    }
                }
                // The tree is collapsed after the paste so the copied quarters show when their
                // district is expanded again.
                tvForestyObjects.CollapseAll();
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Menu items are matched by Name against tsmiCopy and tsmiPaste. Copy collects the checked
        /// quarters, and Paste copies them into the selected district.
        /// </summary>
        private void cmsNodDisFores_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == tsmiCopy.Name)
            {
                CollectSelQuarters();
            }

            if (e.ClickedItem.Name == tsmiPaste.Name)
            {//в каждую глушимся вставляем выборку
                string newdistid = tvForestyObjects.SelectedNode.Name;

                Cursor.Current = Cursors.WaitCursor;
                foreach (Guid g in Data.SelQuarters)
                {
                    using (NpgsqlConnection con = new NpgsqlConnection(ConnectionString))
                    {
                        con.Open();
                      
                            NpgsqlCommand cmd = new NpgsqlCommand("", con);

                            // Unlike Ctrl+V, the district key is parsed inside the loop, once for
                            // every quarter. A Name that is not a GUID throws FormatException
                            // there. An empty selection does nothing apart from collapsing the
                            // tree.
                            cmd.Parameters.Add("@foresty", NpgsqlDbType.Uuid).Value = new Guid(newdistid);
                            cmd.Parameters.Add("@quart", NpgsqlDbType.Uuid).Value = g;

                            //копируем выдел
                            cmd.CommandText = "select fquartCopy_copy(@foresty,@quart)";
                            cmd.ExecuteNonQuery();
                        }                            
                    }
                Cursor.Current = Cursors.Default;
                tvForestyObjects.CollapseAll();
            }
        }

        /// <summary>
        /// Marks the selected district as the one being edited. In the tree, the colour is removed
        /// from every district node two levels below "t_Foresty" and the selected node is painted
        /// Firebrick.
        /// </summary>
        private void tsmiEditForesty_Click(object sender, EventArgs e)
        {
            //снимаем выделенность с лесхозов
            TreeNode lds = tvForestyObjects.Nodes.Find("t_Foresty", true)[0];
            foreach (TreeNode leshoz in lds.Nodes)
            {
                foreach (TreeNode distr in leshoz.Nodes)
                {
                    distr.ForeColor = Color.Empty;
                }
            }

            //выделим выбранный
            tvForestyObjects.SelectedNode.ForeColor = Color.FromKnownColor(KnownColor.Firebrick);
            //default
            using (NpgsqlConnection con = new NpgsqlConnection(ConnectionString))
            {

                con.Open();
                NpgsqlCommand cmd = new NpgsqlCommand("", con);
                // In the database every t_foresty row is first reset to isedit=false. Only then is
                // the selected row set true, so at most one row ends up marked.
                cmd.CommandText = "update t_foresty set isedit=false";
                cmd.ExecuteNonQuery();

                // The parameter is added after the first statement has run, so the reset above
                // executes without parameters.
                cmd.Parameters.Add("@foresty", NpgsqlDbType.Uuid).Value = new Guid(tvForestyObjects.SelectedNode.Name);
                cmd.CommandText = "update t_foresty set isedit=true where primarykey=@foresty ";
                cmd.ExecuteNonQuery();
                
            }
            // Clearing the selection drops the selection highlight, so the Firebrick colour is
            // what shows on the node.
            tvForestyObjects.SelectedNode = null;
        }


       
     

        /// <summary>
        /// When isExitSignErr is set, closing goes ahead with no settings saved and no question
        /// asked. Otherwise the window position and size are saved and the user must confirm, and
        /// answering No cancels the close.
        /// </summary>
        private void fMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            if (!isExitSignErr)
            {
                ZaldeTro.Properties.Settings.Default.fMainLocation = Location;
                if (WindowState == FormWindowState.Normal)
                {
                    ZaldeTro.Properties.Settings.Default.fMainSize = Size;
                }
                else
                {
                    // When the form is maximized or minimized, RestoreBounds gives its normal
                    // size, so the saved size is not the full-screen or minimized one.
                    ZaldeTro.Properties.Settings.Default.fMainSize = RestoreBounds.Size;
                }

                // Settings are saved before the question, so they are kept even when the user
                // cancels the close.
                ZaldeTro.Properties.Settings.Default.Save();

                string message = "Вы уверены что хотите закрыть программу ";
                string caption = "Подтверждение закрытия программы";
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                if (result == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
          
        }

        private void ведомостьПеречётаДеревьевToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region
            // Each click opens a new tree-tally form modelessly.
            fEnumTrees fEnum = new fEnumTrees();
            fEnum.Show();

            #endregion
        }

        /// <summary>
        /// Data.ReportId is set before fSelectForestQuarter is constructed so the new form can read
        /// it, and name becomes the window caption.
        /// </summary>
        private void loadReportSelforest(byte ReportID, string name)
        {
            Data.ReportId = ReportID;
            fSelectForestQuarter sfq = new fSelectForestQuarter();
            sfq.Text = name;
            sfq.Show();
        }

        private void сплошнаяToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each of the three menu handlers passes its own report id and caption: 56, 57 and 58
            // in turn.
            loadReportSelforest(56, "Сплошные");
        }

        private void пРХToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            loadReportSelforest(57, "ПРХ");
        }

        private void пРЖToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            loadReportSelforest(58, "ПРЖ");
        }
    }
}
