/*
 * Logs the main form in to PostgreSQL and runs the dongle licence checks at startup. Connection
 * builds a connection string from settings and the login event, tests it, and stores the
 * credentials. It reads role membership to set Data.CanEdit and show the menus, rewrites the
 * datasource lines of the QGIS project file, closes the login dialog f, and can start QGIS.
 * fMain_Load lists the .qgs projects in the tree and retries a saved login. It then runs the
 * Guardant sequence, whose protected-item reads choose between CheckHelloWord and
 * checkHelloHome/checkByeWorld by internet state, and finally starts a background thread. GetData
 * reloads dgvForestData from a query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using Guardant;

namespace ZaldeTro
{
    public partial class fMain : Form
    {
        #region Public Methods
        
        /// <summary>
        /// Called for the login dialog's onConnection event and directly from fMain_Load with saved
        /// credentials. The connection string, Data.ConStr and both settings strings are assigned
        /// before the connection is tested, so they keep the new values even when Open fails.
        /// </summary>
        private void Connection(object sender, ConnectionEventArgs e)
        {
            // The port is fixed at 5432, the command timeout is 360 seconds and the connection
            // timeout is 60 seconds.
            ConnectionString = "HOST=" + Properties.Settings.Default.Server + ";PORT=5432;USER ID=" + e.login + ";PASSWORD=" + e.password +
                      ";DATABASE=" + Properties.Settings.Default.Database + ";COMMANDTIMEOUT=360;TIMEOUT=60;";
            Data.ConStr = ConnectionString;
            Properties.Settings.Default.WoodConnectionString = ConnectionString;
            Properties.Settings.Default.WoodkConnectionString = ConnectionString;
            try
            {
                using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
                {
                    connection.Open();
                    // The credentials always go into the in-memory settings, but Save writes them
                    // to disk only when IsLogInfSave is set.
                    if (Properties.Settings.Default.IsLogInfSave)
                    {
                        Properties.Settings.Default.Username = e.login;
                        Properties.Settings.Default.Password = e.password;
                        Properties.Settings.Default.Save();
                    }
                    else
                    {
                        Properties.Settings.Default.Username = e.login;
                        Properties.Settings.Default.Password = e.password;
                    }
                    // pg_has_role returns one boolean per role. The column order Reader, Writer,
                    // SYS gives the indexes 0, 1 and 2 used below.
                    NpgsqlCommand command = new NpgsqlCommand("select pg_has_role('Reader', 'Member')as Reader,pg_has_role('Writer', 'Member')as Writer,pg_has_role('SYS', 'Member')as SYS", connection);
                    NpgsqlDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        // SYS or Writer membership enables editing, and Reader alone makes the
                        // session read-only. If none of the three is true, Data.CanEdit keeps its
                        // previous value. Example: Reader true, Writer false and SYS false give
                        // CanEdit false.
                        if (reader.GetBoolean(2)) Data.CanEdit = true;
                        else if (reader.GetBoolean(1))
                            Data.CanEdit = true;
                        else if (reader.GetBoolean(0))
                            Data.CanEdit = false;
                        // The query yields a single row, so the menus are revealed once and
                        // visible receives the edit flag chosen above.
                        войтиToolStripMenuItem.Visible = false;
                        splitContainer1.Visible = true;
                        toolStripStatusLabel1.Visible = true;
                        отчетыToolStripMenuItem.Visible = true;
                        отключитьсяToolStripMenuItem.Visible = true;
                        гЛРToolStripMenuItem1.Visible = true;
                        выборкаToolStripMenuItem.Visible = true;
                        открытьКартуToolStripMenuItem.Visible = true;
                        базаToolStripMenuItem.Visible = true;
                        мДобавлениеВыделовToolStripMenuItem.Visible=true;
                        visible(Data.CanEdit);
                    }
                    List<string> PropertyValues = new List<string>();
                    try
                    {
                        // An empty Map setting defaults to testmap.qgs in the current directory,
                        // and it is saved so the next start uses the same path.
                        if (Properties.Settings.Default.Map == "")
                        {
                            Properties.Settings.Default.Map = Directory.GetCurrentDirectory()+@"\testmap.qgs";
                            Properties.Settings.Default.Save();
                        }
                        // All lines are collected in PropertyValues first, because the same file
                        // is reopened for writing only after ReadLines has finished.
                        foreach (string v in File.ReadLines(Properties.Settings.Default.Map))
                        {
                            // Only lines containing both dbname and <datasource> are rewritten;
                            // every other line is copied unchanged.
                            if ((v.Contains("dbname")) & (v.Contains("<datasource>")))
                            {

                                string Replacement = "";
                                var temp = v;
                                // The line is split on spaces, and each token containing one of
                                // the key words is replaced inside the running temp string.
                                // Example: "<datasource>dbname='A' host=h user='u' password='p'"
                                // with Database B and Server S becomes "<datasource>dbname='B'
                                // host=S user='login' password='pw'". Because matching is by
                                // substring, any token that merely contains one of these words is
                                // also replaced.
                                var mas = v.Split(' ');
                                
                                foreach (var s in mas)
                                {
                                    if (s.Contains("dbname"))
                                    {
                                        Replacement = temp.Replace(s, "<datasource>dbname='"+Properties.Settings.Default.Database+@"'");
                                        temp = Replacement;
                                    }
                                    if (s.Contains("host"))
                                    {
                                        Replacement = temp.Replace(s, "host=" + Properties.Settings.Default.Server);
                                        temp = Replacement;
                                    }
                                    if (s.Contains("user"))
                                    {
                                        Replacement = temp.Replace(s, "user='" + e.login+"'");
                                        temp = Replacement;
                                    }
                                    if (s.Contains("password"))
                                    {
                                        Replacement = temp.Replace(s, "password='" + e.password+"'");
                                        temp = Replacement;
                                    }
                                }
                                // Replacement holds temp after the last substitution made on this
                                // line.
                                PropertyValues.Add(Replacement);
                                
                            }
                            else
                                PropertyValues.Add(v);
                        }
                        // The project file is overwritten in place. Any read or write error is
                        // swallowed by the empty catch, so the login still completes.
                        using (StreamWriter outputFile = new StreamWriter(Properties.Settings.Default.Map))
                        {
                            foreach (string str in PropertyValues)
                            {
                                outputFile.WriteLine(str);
                            } 
                        }
                    }
                    catch
                    {
                        
                    }
                    // The login dialog is closed only after a successful Open; when an
                    // NpgsqlException occurs this line is skipped and the dialog stays open.
                    f.Close();
                    //Загрузка Qgis (если запуск карты не отключен в настройках и Qgis еще не запущен)
                    if(!Properties.Settings.Default.IsNoMapStart)
                        if(!Process.GetProcessesByName("qgis").Any())Process.Start(Properties.Settings.Default.QGISPath + @"\bin\qgis.bat",
                            Properties.Settings.Default.Map);
                        else MessageBox.Show(@"Qgis уже открыт");
                }
            }
            catch (NpgsqlException error)
            {
                // SqlState is read only from a PostgresException; any other NpgsqlException gives
                // null and falls to the default message. Exceptions of other types are not caught
                // here and reach the caller.
                switch ((error as PostgresException)?.SqlState)
                {
                    // SQLSTATE 28P01 means the password check failed.
                    case "28P01":
                        MessageBox.Show(@"Неправильный логин или пароль");
                        break;
                    // SQLSTATE 3D000 means the database does not exist. The setting silently falls
                    // back to Wood and is saved, with no message, so the user has to log in again.
                    case "3D000":
                        Properties.Settings.Default.Database = "Wood";
                        Properties.Settings.Default.Save();
                        break;
                    default:
                        MessageBox.Show(error.Message);
                        break;
                }
            }
        }
        private void выходToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ActiveForm is the currently focused form, which is not necessarily this one.
            ActiveForm.Close();
        }
        private void войтиToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Connection is subscribed only while the modal dialog is open, so repeated menu
            // clicks never attach it twice.
            f.onConnection+=Connection;
            f.ShowDialog();
            f.onConnection -= Connection;
        }
        private void настройкиToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ftemp = new fSettings();
            ftemp.ShowDialog();
        }
        #endregion
        #region Private Methods
        private void fMain_Load(object sender, EventArgs e)
        {
            
            try
            {
                // Lists the .qgs files in the current map's folder. Any failure, such as an empty
                // Map path, is ignored and leaves ProjectsNames unchanged.
                ProjectsNames = Directory.GetFiles(Path.GetDirectoryName(Properties.Settings.Default.Map), "*.qgs");
            }
            catch
            {}
            if (ProjectsNames!=null)
            {
                TreeNode projectNode = new TreeNode("Проекты карт");       
                for (int i=0; i < ProjectsNames.Length;i++)
                {
                    // Strips the folder and the separator from the full path. Example: with folder
                    // "C:\maps" (7 chars) and file "C:\maps\forest.qgs" (18 chars), length is 10
                    // and copying starts at index 8, which gives "forest.qgs".
                    int length = (ProjectsNames[i].Length - Path.GetDirectoryName(Properties.Settings.Default.Map).Length) -1;
                    char[] fileName = new char[length];
                    ProjectsNames[i].CopyTo((Path.GetDirectoryName(Properties.Settings.Default.Map).Length + 1), fileName, 0, length);
                    TreeNode newChild = new TreeNode(new string(fileName));
                    // The node shows only the file name, and the full path is kept in Tag.
                    newChild.Tag = ProjectsNames[i];
                    projectNode.Nodes.Add(newChild);
                }
                tvForestyObjects.Nodes.Add(projectNode);
            }
            // Errors from the saved login that Connection does not catch itself are reported here
            // instead of stopping Load.
            try
            {
                if (Properties.Settings.Default.IsLogInfSave)
                {
                    ConnectionEventArgs e1 = new ConnectionEventArgs(Properties.Settings.Default.Username,
                        Properties.Settings.Default.Password);
                    Connection(this, e1);
                }
            }
            catch
            {
                MessageBox.Show(@"Ошибка сохраненного входа");
            }
            // Each Guardant call below returns a code that ErrorHandling checks. The calls run in
            // order: startup, handle, access codes, find mode, login, then signing.
            RetCode = GrdApi.GrdStartup(GrdFMR.Local);                                //Запускаем систему Guardant
            ErrorHandling(GrdHandle, RetCode);
            GrdHandle = GrdApi.GrdCreateHandle(GrdCHM.MultiThread);                   //Создает handle
            // A zero address means the handle could not be created, so ErrorHandling is called
            // with an empty Handle and FuncArgBad.
            if (GrdHandle.Address == 0)                                               //Закрываем программу если handle создать не удалось
            {
                ErrorHandling(new Handle(), GrdE.FuncArgBad);
            }
            // The access codes passed are the sums PublicCode+CryptPU and ReadCode+CryptRD.
            RetCode = GrdApi.GrdSetAccessCodes(GrdHandle, 
                                               (PublicCode +  CryptPU),
                                               (ReadCode + CryptRD), 
                                                0, 0);
            ErrorHandling(GrdHandle, RetCode);
            // The search parameters are first stored in fields and then passed together to
            // GrdSetFindMode.
            RemoteMode = GrdFMR.Local;       //режим доступа
            DongleFlags = 0;                 //флаги поиска ключа
            ProgramNumber = 5;               //код программы
            DongleID = 0;                    //идентификатор ключа
            SerialNumber = 0;                //серийный номер ключа
            Version = 0;                     //версия модели
            BitMask = 77;                    //битовая маска
            DongleType = GrdDT.Plus;         //тип ключа
            DongleModel = GrdFMM.All;        //модель ключа(любая)
            DongleInterface = GrdFMI.AutoDetect; //интерфейс(по умолчанию)
            RetCode = GrdApi.GrdSetFindMode(GrdHandle, RemoteMode, DongleFlags, ProgramNumber, DongleID, SerialNumber,
                                            Version, BitMask, DongleType, DongleModel, DongleInterface);
            ErrorHandling(GrdHandle, RetCode);
            RetCode = GrdApi.GrdLogin(GrdHandle, 0xFFFFFFFF, GrdLM.PerStation); 
            ErrorHandling(GrdHandle, RetCode);                                            
            // DataForSign is filled with random bytes from rngCsp and then signed by the dongle.
            // The signature is verified only when GrdCRC of ECCSign is nonzero.
            rngCsp.GetBytes(DataForSign);
            RetCode = GrdApi.GrdSign(GrdHandle,      
                                     1,
                                     20,
                                     DataForSign,    //длина сообщения должна быть кратна 4
                                     40,
                                     out ECCSign);
            ErrorHandling(GrdHandle, RetCode);
            if (GrdApi.GrdCRC(ECCSign) != 0)
            {
                RetCode = GrdApi.GrdVerifySign(GrdHandle,
                                                0,
                                                40,
                                                ECCPublicKey,
                                                20,
                                                DataForSign,
                                                40,
                                                ECCSign);
                ErrorHandling(GrdHandle, RetCode);
            }

            // Reads 32 bytes of protected item 2. A NoAccess result activates the item and reads
            // it again; any other code goes to the else branch, where ErrorHandling checks it.
            RetCode = GrdApi.GrdPI_Read(GrdHandle,
                                        2,
                                        0,
                                        32,
                                        out PIData,
                                        123658914);

            if (RetCode == GrdE.NoAccess)
            {
                RetCode = GrdApi.GrdPI_Activate(GrdHandle, 2, 896543217);
                ErrorHandling(GrdHandle, RetCode);
                RetCode = GrdApi.GrdPI_Read(GrdHandle,
                                            2,
                                            0,
                                            32,
                                            out PIData,
                                            123658914);
                ErrorHandling(GrdHandle, RetCode);
                // When online, CheckHelloWord decides. A result of 0 shows the expiry message,
                // sets isExitSignErr and calls Application.Exit.
                if (Internet.CheckConnection() == true)
                {

                    if (CheckHelloWord() == 0)
                    {
                        MessageBox.Show(@"Пробный период использования программы истек!", @"Ошибка ключа защиты");
                        isExitSignErr = true;   
                        // Application.Exit returns normally, so the rest of this method still runs
                        // after it.
                        Application.Exit();
                    }

                }
                else
                {
                    // When offline, item 3 is read with the same NoAccess-then-activate pattern,
                    // and checkHelloHome is called in both branches.
                    RetCode = GrdApi.GrdPI_Read(GrdHandle,
                                       3,
                                       0,
                                       32,
                                       out PIData1,
                                       1659872398);
                    if (RetCode == GrdE.NoAccess)
                    {
                        RetCode = GrdApi.GrdPI_Activate(GrdHandle, 3, 326985478);
                        ErrorHandling(GrdHandle, RetCode);
                        RetCode = GrdApi.GrdPI_Read(GrdHandle,
                                                    3,
                                                    0,
                                                    32,
                                                    out PIData1,
                                                    1659872398);
                        ErrorHandling(GrdHandle, RetCode);
                        if (checkHelloHome() == 0)
                        {
                            MessageBox.Show(@"Пробный период использования программы истек!", @"Ошибка ключа защиты");
                            isExitSignErr = true;
                            Application.Exit();
                        }
                    }
                    else
                    {
                        ErrorHandling(GrdHandle, RetCode);
                        if (checkHelloHome() == 0)
                        {
                            MessageBox.Show(@"Пробный период использования программы истек!", @"Ошибка ключа защиты");
                            isExitSignErr = true;
                            Application.Exit();
                        }
                    }
                    // checkByeWorld runs after either branch for item 3; a result of 0 ends the
                    // application with the local-mode message.
                    if (checkByeWorld() == 0)
                    {
                        MessageBox.Show(@"Пробный период использования программы истек! Вы запустили программу в локальном режиме, попробуйте подключиться к интернету и запустить ее вновь.", @"Ошибка ключа защиты");
                        isExitSignErr = true;
                        Application.Exit();
                    }
                }
                
            }
            else
            {

                // This branch handles any result of the first item-2 read other than NoAccess; its
                // online and offline paths repeat those of the NoAccess case.
                ErrorHandling(GrdHandle, RetCode);
                if (Internet.CheckConnection() == true)
                {
                    if (CheckHelloWord() == 0)
                    {
                        MessageBox.Show(@"Пробный период использования программы истек!", @"Ошибка ключа защиты");
                        isExitSignErr = true;
                        Application.Exit();
                    }
                }
                else
                {
                    RetCode = GrdApi.GrdPI_Read(GrdHandle,
                                       3,
                                       0,
                                       32,
                                       out PIData1,
                                       1659872398);
                    if (RetCode == GrdE.NoAccess)
                    {
                        RetCode = GrdApi.GrdPI_Activate(GrdHandle, 3, 326985478);
                        ErrorHandling(GrdHandle, RetCode);
                        RetCode = GrdApi.GrdPI_Read(GrdHandle,
                                                    3,
                                                    0,
                                                    32,
                                                    out PIData1,
                                                    1659872398);
                        ErrorHandling(GrdHandle, RetCode);
                        if (checkHelloHome() == 0)
                        {
                            MessageBox.Show(@"Пробный период использования программы истек!", @"Ошибка ключа защиты");
                            isExitSignErr = true;
                            Application.Exit();
                        }
                    }
                    else
                    {
                        ErrorHandling(GrdHandle, RetCode);
                        if (checkHelloHome() == 0)
                        {
                            MessageBox.Show(@"Пробный период использования программы истек!", @"Ошибка ключа защиты");
                            isExitSignErr = true;
                            Application.Exit();
                        }
                    }
                    if (checkByeWorld() == 0)
                    {
                        MessageBox.Show(@"Пробный период использования программы истек! Вы запустили программу в локальном режиме, попробуйте подключиться к интернету и запустить ее вновь.", @"Ошибка ключа защиты");
                        isExitSignErr = true;
                        Application.Exit();
                    }
                }
                
            }
            // When offline, the current dtNow text is written into item 3, one byte per character,
            // padded with zeros to 32 bytes and cut off after 32. Example: a 19-character string
            // fills bytes 0–18 and leaves bytes 19–31 as 0. Convert.ToByte throws for a character
            // code above 255.
            if (Internet.CheckConnection() == false)
            {
                string nowDate = dtNow.ToString();
                for (int i = 0; i < 32; i++)
                {
                    if (nowDate.Length > i)
                    {
                        PIData1[i] = Convert.ToByte(nowDate[i]);
                    }
                    else
                    {
                        PIData1[i] = 0;
                    }
                }
                // Writes all 32 bytes of item 3 from offset 0 in GrdUM.Mov mode.
                RetCode = GrdApi.GrdPI_Update(GrdHandle,
                                              3,
                                              0,
                                              32,
                                              PIData1,
                                              11158974,
                                              GrdUM.Mov);
                ErrorHandling(GrdHandle, RetCode);
            }
            // fornewthread runs on a new thread at Highest priority; Load neither waits for it nor
            // joins it.
            ThreadStart adddangertStart = fornewthread;
            Thread adddanger = new Thread(adddangertStart);
            adddanger.Priority = ThreadPriority.Highest;
            adddanger.Start();
        }

        #endregion
        /// <summary>
        /// Replaces the dataAdapter field with a new adapter for selectCommand on ConnectionString,
        /// and attaches a command builder that generates its update commands. The table is filled
        /// with invariant culture and then bound through bindingSource1. An NpgsqlException is only
        /// shown as a message, and the grid keeps its previous data.
        /// </summary>
        private void GetData(string selectCommand)
        {
            NpgsqlCommandBuilder commandBuilder = null;
            DataTable table = null;
            try
            {
                dataAdapter = new NpgsqlDataAdapter(selectCommand, ConnectionString);
                commandBuilder = new NpgsqlCommandBuilder(dataAdapter);

                table=new DataTable();
                table.Locale=CultureInfo.InvariantCulture;
                dataAdapter.Fill(table);
                // Under Mono the grid takes up a new list of the binding source only when bound anew.
                dgvForestData.DataSource = null;
                bindingSource1.DataSource = null;
                bindingSource1.DataSource = table;
                dgvForestData.DataSource = bindingSource1;
                // Column 0 is the key and is hidden, while column 1 is forced visible.
                dgvForestData.Columns[1].Visible = true;
                dgvForestData.Columns[0].Visible = false;
            }
            catch (NpgsqlException error)
            {
                MessageBox.Show(error.Message);
            }
            finally
            {
                // The table and the command builder are disposed in finally, whether or not
                // binding succeeded.
                if (table != null)
                {
                    table.Dispose();
                }
                if (commandBuilder != null)
                {
                    commandBuilder.Dispose();
                }
            }
        }
    }
}
