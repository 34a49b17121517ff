/*
 * Main window of the program: it turns text commands received through an IReceiver into card and
 * report forms, and it holds the state used to work with a Guardant dongle. A received message
 * goes from startNewForm to a new background thread, whose SetText call is passed back to the
 * form's UI thread with Invoke before the text is parsed. Report commands first call
 * SetForestyInfGLR, which fills the shared static values Data.IdForesty, Data.Param and
 * Data.Foresty. They then set Data.ReportId and open an fReport, so all of these are set before
 * each report form is created. The constructor hides most menus and restores the window's saved
 * location and size from Settings.
 */
using System;
using System.Windows.Forms;
using Guardant;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO.Ports;
using System.IO;
using System.Linq;
using System.Collections.Concurrent;
using System.Drawing;
using System.Threading;
using System.Security.Cryptography;
using Npgsql;
using System.Collections.Generic;
using ZaldeTro.Properties;


namespace ZaldeTro
{
    /// <summary>Главная форма приложения</summary>
    public partial class fMain : Form
    {
        /// <summary>
        /// Source of external text messages; the constructor points its Received callback at
        /// startNewForm, so every message it delivers ends up in SetText.
        /// </summary>
        IReceiver receiver = new ReceiverAsync();
        private BindingSource bindingSource1 = new BindingSource();
        private string[] ProjectsNames;
        private NpgsqlDataAdapter dataAdapter = new NpgsqlDataAdapter();
        private string ConnectionString = "";
        private fAuthentication f = new fAuthentication();
        Form ftemp = null;
        NpgsqlCommand NpgSqlCmd = null;
        private string ContextID = "";
        /// <summary>
        /// A SortedSet keeps its strings in order without duplicates, so adding the same string
        /// twice leaves a single entry.
        /// </summary>
        SortedSet<string> guids = new SortedSet<string>();
        System.Collections.Specialized.StringCollection list = new System.Collections.Specialized.StringCollection();

        /// <summary>
        /// Both start as default(DateTime), the minimum DateTime value, until something assigns
        /// them.
        /// </summary>
        private DateTime dtNow = new DateTime();
        private DateTime dtNet = new DateTime();

        private bool isExitSignErr = false;

        // Переменные и константы
        Handle GrdHandle = new Handle();        // Хэндл Guardant-ключа
        uint PublicCode = 1051619590 - CryptPU;	// Код защиты с открытым ключом
        uint ReadCode = 441263696 - CryptRD;	// Код защиты чтения
        uint ProgramNumber = 0;					// Сетевой номер программы доступа
        uint Version = 0;						// Версия программного интерфейса
        uint DongleID = 0;						// Идентификация Guardant-ключа
        /// <summary>
        /// Both buffers are 40 bytes, the same length as ECCPublicKey.
        /// </summary>
        byte[] DataForSign = new byte[40];      // Исходные данные для подписи и проверки
        byte[] ECCSign = new byte[40];          // Значение электронной подписи
        byte[] ECCPublicKey = new byte[40]      // Публичный ключ для проверки ЭП
        {	0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        /// <summary>
        /// Zero-filled until something writes into it.
        /// </summary>
        byte[] DataPassword = new byte [32];// Пароль Android-приложения

        uint TempDataID;
        /// <summary>
        /// 0x4000 is 16384 bytes.
        /// </summary>
        byte[] GrdAES_Context = new byte[0x4000];// Буфер для хранения области памяти ключа
        byte[] TempData = new byte[52];			// Данные для проверок и вычислений
        byte[] PIData = new byte[32];			// Данные, используемые в RPC-алгоритме
        byte[] PIData1 = new byte[32];			// Данные, используемые в RPC-алгоритме
        /// <summary>
        /// Overwritten on every pass of the polling loop in fornewthread and then handed to
        /// ErrorHandling.
        /// </summary>
        GrdE RetCode;
        GrdFMR RemoteMode;						// Режим запроса удаленного ключа
        GrdFM DongleFlags;						// Флаги для получения информации о ключе
        uint SerialNumber;						// Серийный номер Guardant-ключа
        uint BitMask;							// Битовая маска для модулей и алгоритмов ключа
        GrdDT DongleType;						// Тип Guardant-ключа
        GrdFMM DongleModel;						// Модель Guardant-ключа
        GrdFMI DongleInterface;					// Интерфейс подключения Guardant-ключа
        /// <summary>
        /// Assigned in the constructor, not inline, so it stays null until the constructor reaches
        /// that line.
        /// </summary>
        RNGCryptoServiceProvider rngCsp;        // Источник случайных чисел

        public fMain()
        {
            InitializeComponent();

            // Subscribing here makes Application_ApplicationExit run when the application shuts
            // down.
            Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
            // This is an assignment rather than +=, so it replaces any handler already set on
            // Received with startNewForm.
            receiver.Received = new MessageReceivedDelegate(startNewForm);


            // visible(false) hides the add, update and delete buttons and selects the first tree
            // node, so tvForestyObjects must already contain at least one node at this point,
            // after InitializeComponent.
            visible(false);
            // The split container and the listed menu and status items start hidden; nothing in
            // this constructor shows them again.
            splitContainer1.Visible = false;
            toolStripStatusLabel1.Visible = false;
            toolStripProgressBar1.Visible = false;
            отчетыToolStripMenuItem.Visible = false;
            отключитьсяToolStripMenuItem.Visible = false;
            выборкаToolStripMenuItem.Visible = false;
            toolStripStatusLabel2.Visible = false;
            гЛРToolStripMenuItem1.Visible = false;
            открытьКартуToolStripMenuItem.Visible = false;
            базаToolStripMenuItem.Visible = false;
            мДобавлениеВыделовToolStripMenuItem.Visible = false;

            rngCsp = new RNGCryptoServiceProvider();

            // Window position and size come from the saved user settings fMainLocation and
            // fMainSize.
            Location = Settings.Default.fMainLocation;
            Size = Settings.Default.fMainSize;
        }

        private void Application_ApplicationExit(object sender, EventArgs e)
        {
            // Kills only the current process among those with this name; other instances keep running.
            int currentId = Process.GetCurrentProcess().Id;
            foreach (var process in Process.GetProcessesByName("ZaldeTro"))
            {
                if (process.Id == currentId)
                    process.Kill();
            }
        }

        /// <summary>
        /// Each message gets its own background thread, so a burst of messages starts one thread
        /// per message, and none of these threads keeps the process alive after the main form
        /// exits.
        /// </summary>
        void startNewForm(string text)
        {
            Thread newThread = new Thread(() => SetText(text));
            newThread.IsBackground = true;
            // The apartment state has to be set before Start; setting it on a running thread
            // throws.
            newThread.SetApartmentState(ApartmentState.STA);
            newThread.Start();
        }

        /// <summary>
        /// Runs twice per message: first on the worker thread, where it re-invokes itself on the UI
        /// thread, then on the UI thread, where it parses the text. A command is space-separated
        /// words: the first picks Cards or Reports, the second picks the item, and the rest are
        /// arguments. Unknown words reach a default branch and do nothing.
        /// </summary>
        void SetText(string text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.InvokeRequired)
            {
                // Invoke blocks the worker thread until the UI thread has run SetText. An
                // exception thrown there is raised again at this call, caught and shown in a
                // message box; for example "Cards 1" with no id fails on com[2].
                fMain.SetTextCallback d = new fMain.SetTextCallback(SetText);
                try
                {
                    this.Invoke(d, new object[] { text });
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Splitting on single spaces means an argument cannot contain a space, and two
                // spaces in a row produce an empty part.
                string[] com = text.Split(' ');

                switch (com[0])
                {
                    // Cards stores the id from com[2] in Data.CurId; 1 opens fForestQuarterCard, 2
                    // opens fEnumTrees and 3 opens TaxIsolform. Each command creates a new form
                    // even if one for the same id is already open, because FormActivate is not
                    // used here.
                    case "Cards":
                        switch (com[1])
                        {
                            case "1":
                                Data.CurId = com[2];
                                fForestQuarterCard f = new fForestQuarterCard();
                                f.Show();
                                break;
                            case "2":
                                Data.CurId = com[2];
                                fEnumTrees f2 = new fEnumTrees();
                                f2.Show();
                                break;
                            case "3":
                                Data.CurId = com[2];
                                TaxIsolform f3 = new TaxIsolform();
                                f3.Show();
                                break;
                            default:
                                break;
                        }
                        break;

                    // Every Reports branch except 103 uses a forestry id and opens its fReport
                    // with TopMost set, so the report stays above the main window.
                    case "Reports":
                        switch (com[1])
                        {
                            // Report 103 takes a file path in com[2]. The name with an '@' in
                            // front is checked first, and only when no such file exists is the '@'
                            // stripped and the file at com[2] read line by line.
                            case "103":
                                string st = @"@" + com[2];
                                if (!File.Exists(st))
                                {
                                    st = st.Trim('@');
                                    string line = "";
                                    string strLine = "";
                                    using (StreamReader stl = File.OpenText(st))
                                    {
                                        if ((line = stl.ReadLine()) != null)
                                        {
                                            // The first line opens the list with "('" and switches
                                            // the separator to ",'" for the following lines, which
                                            // builds a parenthesised, comma-separated list of
                                            // quoted values.
                                            Data.Param = "('";
                                            strLine = ",'";
                                            Data.ReportId = 103;
                                            // Each line is trimmed of spaces, double quotes and
                                            // braces, and its single quotes are doubled. For
                                            // example, lines {"a"} and b give ('a' ,'b' ) once the
                                            // closing parenthesis is added.
                                            Data.Param += QuoteLiteral(line.Trim(' ', '"', '{', '}')) + "' ";
                                        }
                                        while ((line = stl.ReadLine()) != null)
                                        {
                                            Data.Param += strLine + QuoteLiteral(line.Trim(' ', '"', '{', '}')) + "' ";
                                        }
                                    }
                                    Data.Param += ")";
                                    fReport f12 = new fReport();
                                    f12.Show();
                                    f12.TopMost = true;
                                }
                                break;
                            // Reports 1.1 to 4.2 each load the forestry id in com[2] through
                            // SetForestyInfGLR and open a report with a fixed ReportId; for
                            // example "Reports 1.5 7" sets IdForesty to 7 and ReportId to 2.
                            case "1.1":
                                SetForestyInfGLR(com[2]);
                                Data.ReportId = 6;
                                Form f6 = new fReport();
                                f6.Show();
                                f6.TopMost = true;
                                break;
                            case "1.2":
                                SetForestyInfGLR(com[2]);
                                Data.ReportId = 3;
                                Form f3 = new fReport();
                                f3.Show();
                                f3.TopMost = true;
                                break;
                            case "1.4":
                                SetForestyInfGLR(com[2]);
                                Data.ReportId = 5;
                                Form f5 = new fReport();
                                f5.Show();
                                f5.TopMost = true;
                                break;
                            case "1.5":
                                SetForestyInfGLR(com[2]);
                                Data.ReportId = 2;
                                Form f2 = new fReport();
                                f2.Show();
                                f2.TopMost = true;
                                break;
                            case "1.6":
                                SetForestyInfGLR(com[2]);
                                Data.ReportId = 4;
                                Form f4 = new fReport();
                                f4.Show();
                                f4.TopMost = true;
                                break;
                            case "1.9":
                                SetForestyInfGLR(com[2]);
                                Data.ReportId = 7;
                                Form f7 = new fReport();
                                f7.Show();
                                f7.TopMost = true;
                                break;
                            case "2.1":
                                SetForestyInfGLR(com[2]);
                                Data.ReportId = 8;
                                Form f8 = new fReport();
                                f8.Show();
                                f8.TopMost = true;
                                break;
                            case "3.1":
                                SetForestyInfGLR(com[2]);
                                Data.ReportId = 9;
                                Form f9 = new fReport();
                                f9.Show();
                                f9.TopMost = true;
                                break;
                            case "3.2":
                                SetForestyInfGLR(com[2]);
                                Data.ReportId = 10;
                                Form f10 = new fReport();
                                f10.Show();
                                f10.TopMost = true;
                                break;
                            case "3.3":
                                SetForestyInfGLR(com[2]);
                                Data.ReportId = 11;
                                Form f11 = new fReport();
                                f11.Show();
                                f11.TopMost = true;
                                break;
                            case "4.1":
                                SetForestyInfGLR(com[2]);
                                Data.ReportId = 12;
                                // Report 4.1 replaces the "код_лес" filter set by SetForestyInfGLR
                                // with a filter on pat_foresty.primarykey, still escaped through
                                // QuoteLiteral.
                                Data.Param = "where pat_foresty.primarykey='" + QuoteLiteral(Data.IdForesty) + "'";
                                Form f13 = new fReport();
                                f13.Show();
                                f13.TopMost = true;
                                break;
                            case "4.2":
                                SetForestyInfGLR(com[2]);
                                Data.ReportId = 13;
                                Form f14 = new fReport();
                                f14.Show();
                                f14.TopMost = true;
                                break;
                            // Report 1.8 reads the group number from com[2] and the forestry id
                            // from com[3], so it needs four words, one more than the other
                            // reports.
                            case "1.8":
                                SetForestyInfGLR(com[3]);
                                Data.ReportId = 1;

                                // Each group sets the ForestGroup and Protection captions and,
                                // except group 1, appends a code filter to the Param built by
                                // SetForestyInfGLR. For example "Reports 1.8 4 17" gives where
                                // "код_лес"='17' and code=110201. An unlisted group number adds no
                                // filter and leaves both captions as they were.
                                switch (com[2])
                                {
                                    case "1":
                                        Data.ForestGroup = "ВСЕГО ЛЕСОВ";
                                        Data.Protection = "-";
                                        break;
                                    case "2":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "-";
                                        // Groups 2 and 16 match on the first digit of code read as
                                        // up to six characters of text, so 1xxxxx codes and 2xxxxx
                                        // codes are picked out without listing them.
                                        Data.Param += " and code::varchar(6) like '1%'";
                                        break;
                                    case "3":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "Леса, расположенные на особо охраняемых природных территориях";
                                        Data.Param += " and code=142800";
                                        break;
                                    case "4":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "Леса, расположенные в водоохранных зонах";
                                        Data.Param += " and code=110201";
                                        break;
                                    case "5":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "Леса,выполняющие функции защиты природных и иных обьектов";
                                        Data.Param += " and code in (120800,131801, 131802,131800, 131900, 132000, 132200) ";
                                        break;
                                    case "6":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "Леса, расположенные в 1 и 2 поясах зон санитарной охраны источников питьевого и хозяйсвтенно-бытового водоснабжения";
                                        Data.Param += " and code=131900 ";
                                        break;
                                    case "7":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "Защитные полосы лесов,расположенные вдоль ж\\д и а\\д";
                                        Data.Param += " and code=120800";
                                        break;
                                    case "8":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "Лесопарковые зоны";
                                        Data.Param += " and code=131801";
                                        break;
                                    case "9":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "Леса, расположенные в 1,2 и 3 зонах округов санитарной(горно-санитарной) охраны лечебно-оздоровительных местностей и курортов";
                                        Data.Param += " and code=132000";
                                        break;
                                    case "10":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "Ценные леса";
                                        Data.Param += " and code in (121000,121400,110100,143101, 110200, 120900, 142700, 142900,143000, 120600, 143200, 143300) ";
                                        break;
                                    case "11":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "Государственные защитные лесные полосы";
                                        Data.Param += " and code=121000";
                                        break;
                                    case "12":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "Запретные полосы лесов вдоль водных объектов";
                                        Data.Param += " and( code=110100 or  code=143101)";
                                        break;
                                    case "13":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "Нерестоохранные полосы лесов";
                                        Data.Param += " and code=110200";
                                        break;
                                    case "14":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "Леса,имеющие научное или историческое значение";
                                        Data.Param += " and code=143000";
                                        break;
                                    case "15":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "Леса, расположенные в пустынных, полупустынных, лесостепных, лесотундровых зонах, степях, горах";
                                        Data.Param += " and code=121400";
                                        break;
                                    case "16":
                                        Data.ForestGroup = "Эксплуатационные леса";
                                        Data.Protection = "-";
                                        Data.Param += " and code::varchar(6) like '2%'";
                                        break;
                                    case "17":
                                        Data.ForestGroup = "Резервные леса";
                                        Data.Protection = "-";
                                        Data.Param += " and code = 305000";
                                        break;
                                    case "18":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "Зеленые зоны";
                                        Data.Param += " and (code = 131802 or code = 131800)";
                                        break;
                                    case "19":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "Городские леса";
                                        Data.Param += " and code = 132200";
                                        break;
                                    case "20":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "Противоэрозионные леса";
                                        Data.Param += " and code = 120600";
                                        break;
                                    case "21":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "Орехово-промысловые зоны";
                                        Data.Param += " and code = 143200";
                                        break;
                                    case "22":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "Лесные плодовые насаждения";
                                        Data.Param += " and code = 143300";
                                        break;
                                    case "23":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "Особо ценные леса";
                                        Data.Param += " and code = 120900";
                                        break;
                                    case "24":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "Заповедные лесные участки";
                                        Data.Param += " and code = 142900";
                                        break;
                                    case "25":
                                        Data.ForestGroup = "Защитные леса";
                                        Data.Protection = "Леса заповедников";
                                        Data.Param += " and code = 142700";
                                        break;
                                }
                                Form f1 = new fReport();
                                f1.Show();
                                f1.TopMost = true;
                                break;
                            default:
                                break;
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal: it's becomes
        /// it''s. A null value comes back as null, and string concatenation treats that null as
        /// empty.
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Stores the forestry id, sets Data.Param to a filter on the "код_лес" column, and looks
        /// up the forestry name in t_foresty. When no row matches, Data.Foresty keeps whatever
        /// value it held before.
        /// </summary>
        void SetForestyInfGLR(string IdForesty)
        {
            Data.IdForesty = IdForesty;
            Data.Param = "where \"код_лес\"='" + QuoteLiteral(Data.IdForesty) + "'";
            using (NpgsqlConnection NpgCon = new NpgsqlConnection(Data.ConStr))
            {
                NpgCon.Open();
                // The id is sent as a parameter, and primarykey is cast to text on the server, so
                // the string id is compared with it directly.
                string StrLast = "select name from t_foresty where primarykey::text=@id";
                NpgsqlCommand NpgSqlCmd = new NpgsqlCommand(StrLast, NpgCon);
                // A null id is sent as DBNull; comparing with NULL using = is never true in SQL,
                // so no row matches and Data.Foresty is left unchanged.
                NpgSqlCmd.Parameters.AddWithValue("id", (object)IdForesty ?? DBNull.Value);
                NpgsqlDataReader NpgSqlDr = NpgSqlCmd.ExecuteReader();
                // Only the first row is read; if several rows share the same text key, the others
                // are ignored.
                if (NpgSqlDr.Read())
                {
                    Data.Foresty = NpgSqlDr[0].ToString();

                }
            }
        }

        /// <summary>
        /// Runs the action on the UI thread: through Invoke, which waits for the action to finish,
        /// when called from another thread, or directly when already on the UI thread.
        /// </summary>
        private void runAction(Action arg1)
        {
            if (InvokeRequired)
            {
                Invoke(arg1);
            }
            else
            {
                arg1();
            }
        }

        /// <summary>
        /// Checks the dongle every 100 ms and passes each result code to ErrorHandling. The loop
        /// runs only while exactly one fMain is open, so it stops once the main form has closed,
        /// and it also stops if a second fMain is open.
        /// </summary>
        private void fornewthread()
        {
            while (Application.OpenForms.OfType<fMain>().Count<fMain>() == 1)
            {
                RetCode = GrdApi.GrdCheck(GrdHandle);     // Проверка доступности ключа
                ErrorHandling(GrdHandle, RetCode);
                System.Threading.Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Shows or hides the three edit buttons together. Reading Nodes[0] requires the tree to
        /// hold at least one node, otherwise the index access throws.
        /// </summary>
        public void visible(bool flag )
        {
            bAdd.Visible = flag;
            bUpdate.Visible = flag;
            bDelete.Visible = flag;
            tvForestyObjects.SelectedNode = tvForestyObjects.Nodes[0];
        }

        /// <summary>
        /// Keeps at most Settings.Default.MaxForms forms in Data.Forms, keyed by Data.CurId. A new
        /// id is added and shown only while the count is below the limit; with MaxForms 5 and five
        /// entries, a sixth id is refused with a message and its form is never shown.
        /// </summary>
        void FormActivate(Form f)
        {
            if (!Data.Forms.ContainsKey(Data.CurId))
            {
                if (Data.Forms.Count < Settings.Default.MaxForms)
                {
                    Data.Forms.Add(Data.CurId, f);
                    f.Show();
                }
                else
                {
                    MessageBox.Show("Пожалуйства закройте лишние формы или измените настройки", "Максимальное количество  активных форм");
                }
            }
            else
            {
                // For an id that is already present, the stored form replaces the argument and is
                // brought to the front; the form passed in is left unshown.
                Data.Forms.TryGetValue(Data.CurId, out f);
                f.Activate();
            }
        }

        /// <summary>
        /// Controls used by the constructor and by visible; most menu items here start hidden by
        /// the constructor.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem подключениеToolStripMenuItem;
        private ToolStripMenuItem войтиToolStripMenuItem;
        private ToolStripMenuItem настройкиToolStripMenuItem;
        private ToolStripMenuItem выходToolStripMenuItem;
        private ErrorProvider errorProvider1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripProgressBar toolStripProgressBar1;
        private ToolStripMenuItem отчетыToolStripMenuItem;
        private ToolStripMenuItem выделToolStripMenuItem;
        private ToolStripMenuItem отключитьсяToolStripMenuItem;
        private SplitContainer splitContainer1;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// The tree whose first node visible selects; it must contain a node before the constructor
        /// calls visible(false).
        /// </summary>
        private TriStateTreeView tvForestyObjects;
        private TableLayoutPanel tableLayoutPanel2;
        private DataGridView dgvForestData;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripMenuItem кварталToolStripMenuItem;
        private ContextMenuStrip cmsNodForest;
        private ToolStripMenuItem tsmiShowMap;
        private ContextMenuStrip cmsNodDisFores;
        private ToolStripMenuItem tsmiShoDisFor;
        private ContextMenuStrip cmsNodQuar;
        private ToolStripMenuItem tsmiShoQuar;
        private ContextMenuStrip cmsNodIsol;
        private ToolStripMenuItem tsmiShoIsol;
        private ToolStripMenuItem гЛРToolStripMenuItem1;
        private ToolStripMenuItem гЛР15ToolStripMenuItem;
        private ToolStripMenuItem гЛР18ToolStripMenuItem;
        private ToolStripMenuItem гЛР12ToolStripMenuItem;
        private ToolStripMenuItem гЛР16ToolStripMenuItem;
        private ToolStripMenuItem гЛР14ToolStripMenuItem;
        private ToolStripMenuItem открытьКартуToolStripMenuItem;
        private ToolStripMenuItem гЛР11ToolStripMenuItem;
        private ToolStripMenuItem гЛР19ToolStripMenuItem;
        private ToolStripMenuItem гЛР21ToolStripMenuItem;
        private ToolStripMenuItem гЛР31ToolStripMenuItem;
        private ToolStripMenuItem гЛР32ToolStripMenuItem;
        private ToolStripMenuItem гЛР33ToolStripMenuItem;
        private ToolStripMenuItem гЛР41ToolStripMenuItem;
        private ToolStripMenuItem гЛР42ToolStripMenuItem;
        private ToolStripMenuItem таксацияToolStripMenuItem;
        private ToolStripMenuItem таксационнаяХарактеристикаToolStripMenuItem;
        private ToolStripMenuItem приложение3ToolStripMenuItem;
        private ToolStripMenuItem приложение4ToolStripMenuItem;
        private ToolStripMenuItem приложение12ToolStripMenuItem;
        private ToolStripMenuItem приложение15ToolStripMenuItem;
        private ToolStripMenuItem приложение20ToolStripMenuItem;
        private ToolStripMenuItem приложение21ToolStripMenuItem;
        private ToolStripMenuItem приложение16ToolStripMenuItem;
        private ToolStripMenuItem приложение17ToolStripMenuItem;
        private ToolStripMenuItem приложение18ToolStripMenuItem;
        private ToolStripMenuItem приложение19ToolStripMenuItem;
        private ToolStripMenuItem приложение22ToolStripMenuItem;
        private ToolStripMenuItem приложение24ToolStripMenuItem;
        private ToolStripMenuItem категорииЗемельToolStripMenuItem;
        private ToolStripMenuItem типЛесаToolStripMenuItem;
        private ToolStripMenuItem бонитетToolStripMenuItem;
        private ToolStripMenuItem полнотаToolStripMenuItem;
        private ToolStripMenuItem особоToolStripMenuItem;
        private ToolStripMenuItem площадьЛесногоФондаToolStripMenuItem;
        private ToolStripMenuItem преобладающиеПородыИГруппыВозрастаToolStripMenuItem;
        private ToolStripMenuItem классПожарнойОпасностиToolStripMenuItem;
        private ToolStripMenuItem запасСпелыхИПерестойныхToolStripMenuItem;
        private ToolStripMenuItem запасПоКатегориямЗемельToolStripMenuItem;
        private ToolStripMenuItem проектныеВедомостиToolStripMenuItem;
        private ToolStripMenuItem приложение5ToolStripMenuItem;
        private ToolStripMenuItem распредеениеОбщихЗапасовДревесиныToolStripMenuItem;
        private ToolStripMenuItem ведомостьЛесотаксационныхВыделовВКоторыхПроектируетсяЗаготовкаДревессиныПрил27ToolStripMenuItem;
        private ToolStripMenuItem ежегодныйОбъёмИзъятияДревесиныПриУходеЗаЛесамиToolStripMenuItem;
        private ToolStripMenuItem распределениеЗапасаИПлощадейПоСоставляющимПородамИГруппамВозрастаToolStripMenuItem;
        private ToolStripMenuItem товарнаяСтруктураЭплуатационногоФондаПоСплошнымРубкамToolStripMenuItem;
        private ToolStripMenuItem товаризацияСпелыхИПерестойныхПоВыборочнымРубкамToolStripMenuItem;
        private ToolStripMenuItem товаризацияСредневозрастныхПоРубкамУходаToolStripMenuItem;
        private ToolStripMenuItem выборкаToolStripMenuItem;
        private ToolStripMenuItem сохранитьToolStripMenuItem;
        private ToolStripMenuItem загрузитьToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem импортироватьБазуToolStripMenuItem;
        private ToolStripMenuItem гЛР14УчЛеснToolStripMenuItem;
        private ToolStripMenuItem местонахождениеУчасткаToolStripMenuItem;
        private ToolStripMenuItem проектнаяДокументацияToolStripMenuItem;
        private ToolStripMenuItem ведомостьЗаготовкиВСпелыхИПерестойныхНасажденийToolStripMenuItem;
        private ToolStripMenuItem характеристикаНасажденийЛесногоУчасткаToolStripMenuItem;
        private ToolStripMenuItem расчетнаяЛесосекаСплошныеРубкиToolStripMenuItem;
        private ToolStripMenuItem расчетнаяЛесосекаДляВыборочныхРубокToolStripMenuItem;
        private ToolStripMenuItem гЛР18УчЛеснToolStripMenuItem;
        private ToolStripMenuItem гЛР19УчЛеснToolStripMenuItem;
        private ToolStripMenuItem гЛР11УчЛеснToolStripMenuItem;
        private ToolStripMenuItem поквартальнаяВедомостьдляЗаготовкеДревесиныВ2ToolStripMenuItem;
        private ToolStripMenuItem базаToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem выбратьБазуToolStripMenuItem;
        private ToolStripMenuItem новаяБазаToolStripMenuItem;
        private ToolStripMenuItem удалитьБазуToolStripMenuItem;
        private ToolStripMenuItem tsmiCopy;
        private ToolStripMenuItem tsmiPaste;
        private ToolStripMenuItem tsmiEditForesty;
        private ToolStripMenuItem ведомостьПеречётаДеревьевToolStripMenuItem;
        private ToolStripMenuItem вырубаемыйЗапасПоквартальноToolStripMenuItem;
        private ToolStripMenuItem сплошныеToolStripMenuItem;
        private ToolStripMenuItem пРХToolStripMenuItem;
        private ToolStripMenuItem пРЖToolStripMenuItem;
        private ToolStripMenuItem добровольноВыборочныеToolStripMenuItem;
        private ToolStripMenuItem вырубаемыйЗапасПоСостовляющимToolStripMenuItem;
        private ToolStripMenuItem сплошнаяToolStripMenuItem;
        private ToolStripMenuItem пРХToolStripMenuItem1;
        private ToolStripMenuItem пРЖToolStripMenuItem1;
        private ToolStripMenuItem добровольновыборочныеToolStripMenuItem1;
        private ToolStripMenuItem характеристикаНасажденийЛесногоУчасткаВ2ToolStripMenuItem;
        private ToolStripMenuItem характеристикаНасажденийЛесногоУчасткаВ3ToolStripMenuItem;
        private ToolStripMenuItem характеристикаНасажденийЛесногоУчасткаВ4ToolStripMenuItem;
        private ToolStripMenuItem выгрузкаВExcellToolStripMenuItem;
        private ToolStripMenuItem мДобавлениеВыделовToolStripMenuItem;
        private ToolStripMenuItem постепенныеToolStripMenuItem;
        private ToolStripMenuItem постепенныеToolStripMenuItem1;
        private Button bDelete;
        private Button bUpdate;
        private Button bAdd;
        private ToolStripMenuItem экспортироватьБазуToolStripMenuItem;
        private ToolStripMenuItem увязатьToolStripMenuItem;
        private ToolStripMenuItem рассчитатьПоказателиToolStripMenuItem;
        private ToolStripMenuItem декларацияToolStripMenuItem;
        private ToolStripMenuItem декларацияToolStripMenuItem1;
        private ToolStripMenuItem импортShapeФайловToolStripMenuItem;
        private ToolStripMenuItem средниеТаксационныеПоказателиТаблица3ToolStripMenuItem;
        private ToolStripMenuItem переносГеометрииToolStripMenuItem;
        private ToolStripMenuItem классПожарнойОпасностиToolStripMenuItem1;
        private ToolStripMenuItem импортИзXMLToolStripMenuItem;
        private ToolStripMenuItem таксационноеОписаниеToolStripMenuItem;
    }
}
