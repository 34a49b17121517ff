namespace ZaldeTro
{
    partial class fMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode nodeForestFund = new System.Windows.Forms.TreeNode("Лесной фонд");
            System.Windows.Forms.TreeNode nodeLeaseContracts = new System.Windows.Forms.TreeNode("Договоры аренды");
            System.Windows.Forms.TreeNode nodeLease = new System.Windows.Forms.TreeNode("Аренда", new System.Windows.Forms.TreeNode[] { nodeLeaseContracts });
            System.Windows.Forms.TreeNode nodeLesHoz = new System.Windows.Forms.TreeNode("Лесное хозяйство", new System.Windows.Forms.TreeNode[] { nodeForestFund, nodeLease });
            System.Windows.Forms.TreeNode nodeSaleContracts = new System.Windows.Forms.TreeNode("Договоры продажи");
            System.Windows.Forms.TreeNode nodeLoggingContracts = new System.Windows.Forms.TreeNode("Договоры лесозаготовки");
            System.Windows.Forms.TreeNode nodeProjects = new System.Windows.Forms.TreeNode("Проекты освоения леса");
            System.Windows.Forms.TreeNode nodeDocuments = new System.Windows.Forms.TreeNode("Документы", new System.Windows.Forms.TreeNode[] { nodeSaleContracts, nodeLoggingContracts, nodeProjects });
            System.Windows.Forms.TreeNode nodeReferences = new System.Windows.Forms.TreeNode("Справочники");
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tvForestyObjects = new ZaldeTro.TriStateTreeView();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvForestData = new System.Windows.Forms.DataGridView();
            this.bAdd = new System.Windows.Forms.Button();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            this.cmsNodForest = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsNodDisFores = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsNodQuar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsNodIsol = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.подключениеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.войтиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.сменитьпользToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.настройкиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.отключитьсяToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.выходToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.отчетыToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.выделToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.кварталToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.таксацияToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.таксационнаяХарактеристикаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.приложение3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.приложение4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.приложение12ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.приложение15ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.приложение16ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.приложение17ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.приложение18ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.приложение19ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.приложение20ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.приложение21ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.приложение22ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.приложение24ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.категорииЗемельToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.типЛесаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.бонитетToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.полнотаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.особоToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.площадьЛесногоФондаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.преобладающиеПородыИГруппыВозрастаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.классПожарнойОпасностиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.запасСпелыхИПерестойныхToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.запасПоКатегориямЗемельToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.проектныеВедомостиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.приложение5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.распредеениеОбщихЗапасовДревесиныToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ведомостьЛесотаксационныхВыделовВКоторыхПроектируетсяЗаготовкаДревессиныПрил27ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ежегодныйОбъёмИзъятияДревесиныПриУходеЗаЛесамиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.распределениеЗапасаИПлощадейПоСоставляющимПородамИГруппамВозрастаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.товарнаяСтруктураЭплуатационногоФондаПоСплошнымРубкамToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.товаризацияСпелыхИПерестойныхПоВыборочнымРубкамToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.товаризацияСредневозрастныхПоРубкамУходаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.проектнаяДокументацияToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.местонахождениеУчасткаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ведомостьЗаготовкиВСпелыхИПерестойныхНасажденийToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.характеристикаНасажденийЛесногоУчасткаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.характеристикаНасажденийЛесногоУчасткаВ2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.характеристикаНасажденийЛесногоУчасткаВ3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.характеристикаНасажденийЛесногоУчасткаВ4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.расчетнаяЛесосекаСплошныеРубкиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.расчетнаяЛесосекаДляВыборочныхРубокToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.поквартальнаяВедомостьдляЗаготовкеДревесиныВ2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.вырубаемыйЗапасПоквартальноToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.сплошныеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.пРХToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.пРЖToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.добровольноВыборочныеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.постепенныеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.вырубаемыйЗапасПоСостовляющимToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.сплошнаяToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.пРХToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.пРЖToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.добровольновыборочныеToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.постепенныеToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.расчетнаяЛесосекаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.вРазрезеЛесничествToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.вРазрезеУчастковыхЛесничествToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.вРазрезеЛесныхКварталовToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.эксплуатационныйЗапасToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.вРазрезеЛесничествToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.вРазрезеУчастковыхЛесничествToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.вРазрезеЛесныхКварталовToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ведомостьПеречётаДеревьевToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.таксационноеОписаниеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.средниеТаксационныеПоказателиТаблица3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.выгрузкаВExcellToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.декларацияToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.декларацияToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.гЛРToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.гЛР11ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.гЛР12ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.гЛР14ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.гЛР15ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.гЛР16ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.гЛР18ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.гЛР19ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.гЛР21ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.гЛР31ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.гЛР32ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.гЛР33ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.гЛР41ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.гЛР42ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.гЛР11УчЛеснToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.гЛР14УчЛеснToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.гЛР18УчЛеснToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.гЛР19УчЛеснToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.выборкаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.сохранитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.загрузитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.открытьКартуToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.базаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.выбратьБазуToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.новаяБазаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.удалитьБазуToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.импортироватьБазуToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.экспортироватьБазуToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.импортИзXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.импортShapeФайловToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.увязатьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.рассчитатьПоказателиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.классПожарнойОпасностиToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.переносГеометрииToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.мДобавлениеВыделовToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.справкаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.документацияToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiShowMap = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiShoDisFor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditForesty = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiShoQuar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiShoIsol = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvForestData)).BeginInit();
            this.cmsNodForest.SuspendLayout();
            this.cmsNodDisFores.SuspendLayout();
            this.cmsNodQuar.SuspendLayout();
            this.cmsNodIsol.SuspendLayout();
            this.SuspendLayout();
            //
            // menuStrip1
            //
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.подключениеToolStripMenuItem, this.отчетыToolStripMenuItem, this.гЛРToolStripMenuItem1, this.выборкаToolStripMenuItem, this.открытьКартуToolStripMenuItem, this.базаToolStripMenuItem, this.мДобавлениеВыделовToolStripMenuItem, this.справкаToolStripMenuItem });
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 0;
            //
            // подключениеToolStripMenuItem
            //
            this.подключениеToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.войтиToolStripMenuItem, this.сменитьпользToolStripMenuItem, this.настройкиToolStripMenuItem, this.отключитьсяToolStripMenuItem, this.toolStripMenuItem1, this.выходToolStripMenuItem });
            this.подключениеToolStripMenuItem.Name = "подключениеToolStripMenuItem";
            this.подключениеToolStripMenuItem.Text = "Подключение";
            //
            // войтиToolStripMenuItem
            //
            this.войтиToolStripMenuItem.Name = "войтиToolStripMenuItem";
            this.войтиToolStripMenuItem.Text = "Войти";
            this.войтиToolStripMenuItem.Click += new System.EventHandler(this.войтиToolStripMenuItem_Click);
            //
            // сменитьпользToolStripMenuItem
            //
            this.сменитьпользToolStripMenuItem.Name = "сменитьпользToolStripMenuItem";
            this.сменитьпользToolStripMenuItem.Text = "Сменить пользователя";
            this.сменитьпользToolStripMenuItem.Click += new System.EventHandler(this.СменитьпользToolStripMenuItem_Click);
            //
            // настройкиToolStripMenuItem
            //
            this.настройкиToolStripMenuItem.Name = "настройкиToolStripMenuItem";
            this.настройкиToolStripMenuItem.Text = "Настройки";
            this.настройкиToolStripMenuItem.Click += new System.EventHandler(this.настройкиToolStripMenuItem_Click);
            //
            // отключитьсяToolStripMenuItem
            //
            this.отключитьсяToolStripMenuItem.Name = "отключитьсяToolStripMenuItem";
            this.отключитьсяToolStripMenuItem.Text = "Отключиться";
            this.отключитьсяToolStripMenuItem.Click += new System.EventHandler(this.отключитьсяToolStripMenuItem_Click);
            //
            // toolStripMenuItem1
            //
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            //
            // выходToolStripMenuItem
            //
            this.выходToolStripMenuItem.Name = "выходToolStripMenuItem";
            this.выходToolStripMenuItem.Text = "Выход";
            this.выходToolStripMenuItem.Click += new System.EventHandler(this.выходToolStripMenuItem_Click);
            //
            // отчетыToolStripMenuItem
            //
            this.отчетыToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.выделToolStripMenuItem, this.кварталToolStripMenuItem, this.таксацияToolStripMenuItem, this.проектныеВедомостиToolStripMenuItem, this.проектнаяДокументацияToolStripMenuItem, this.расчетнаяЛесосекаToolStripMenuItem, this.эксплуатационныйЗапасToolStripMenuItem, this.ведомостьПеречётаДеревьевToolStripMenuItem, this.таксационноеОписаниеToolStripMenuItem, this.средниеТаксационныеПоказателиТаблица3ToolStripMenuItem, this.выгрузкаВExcellToolStripMenuItem, this.декларацияToolStripMenuItem });
            this.отчетыToolStripMenuItem.Name = "отчетыToolStripMenuItem";
            this.отчетыToolStripMenuItem.Text = "Отчеты";
            this.отчетыToolStripMenuItem.Click += new System.EventHandler(this.отчетыToolStripMenuItem_Click);
            //
            // выделToolStripMenuItem
            //
            this.выделToolStripMenuItem.Name = "выделToolStripMenuItem";
            this.выделToolStripMenuItem.Text = "Выдел";
            this.выделToolStripMenuItem.Click += new System.EventHandler(this.выделToolStripMenuItem_Click);
            //
            // кварталToolStripMenuItem
            //
            this.кварталToolStripMenuItem.Name = "кварталToolStripMenuItem";
            this.кварталToolStripMenuItem.Text = "Квартал";
            this.кварталToolStripMenuItem.Click += new System.EventHandler(this.кварталToolStripMenuItem_Click);
            //
            // таксацияToolStripMenuItem
            //
            this.таксацияToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.таксационнаяХарактеристикаToolStripMenuItem, this.приложение3ToolStripMenuItem, this.приложение4ToolStripMenuItem, this.приложение12ToolStripMenuItem, this.приложение15ToolStripMenuItem, this.приложение16ToolStripMenuItem, this.приложение17ToolStripMenuItem, this.приложение18ToolStripMenuItem, this.приложение19ToolStripMenuItem, this.приложение20ToolStripMenuItem, this.приложение21ToolStripMenuItem, this.приложение22ToolStripMenuItem, this.приложение24ToolStripMenuItem, this.категорииЗемельToolStripMenuItem, this.типЛесаToolStripMenuItem, this.бонитетToolStripMenuItem, this.полнотаToolStripMenuItem, this.особоToolStripMenuItem, this.площадьЛесногоФондаToolStripMenuItem, this.преобладающиеПородыИГруппыВозрастаToolStripMenuItem, this.классПожарнойОпасностиToolStripMenuItem, this.запасСпелыхИПерестойныхToolStripMenuItem, this.запасПоКатегориямЗемельToolStripMenuItem });
            this.таксацияToolStripMenuItem.Name = "таксацияToolStripMenuItem";
            this.таксацияToolStripMenuItem.Text = "Таксация";
            //
            // таксационнаяХарактеристикаToolStripMenuItem
            //
            this.таксационнаяХарактеристикаToolStripMenuItem.Name = "таксационнаяХарактеристикаToolStripMenuItem";
            this.таксационнаяХарактеристикаToolStripMenuItem.Text = "Таксационная характеристика";
            this.таксационнаяХарактеристикаToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "21" };
            this.таксационнаяХарактеристикаToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // приложение3ToolStripMenuItem
            //
            this.приложение3ToolStripMenuItem.Name = "приложение3ToolStripMenuItem";
            this.приложение3ToolStripMenuItem.Text = "Приложение 3";
            this.приложение3ToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "22" };
            this.приложение3ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // приложение4ToolStripMenuItem
            //
            this.приложение4ToolStripMenuItem.Name = "приложение4ToolStripMenuItem";
            this.приложение4ToolStripMenuItem.Text = "Приложение 4";
            this.приложение4ToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "23" };
            this.приложение4ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // приложение12ToolStripMenuItem
            //
            this.приложение12ToolStripMenuItem.Name = "приложение12ToolStripMenuItem";
            this.приложение12ToolStripMenuItem.Text = "Приложение 12";
            this.приложение12ToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "24" };
            this.приложение12ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // приложение15ToolStripMenuItem
            //
            this.приложение15ToolStripMenuItem.Name = "приложение15ToolStripMenuItem";
            this.приложение15ToolStripMenuItem.Text = "Приложение 15";
            //
            // приложение16ToolStripMenuItem
            //
            this.приложение16ToolStripMenuItem.Name = "приложение16ToolStripMenuItem";
            this.приложение16ToolStripMenuItem.Text = "Приложение 16";
            //
            // приложение17ToolStripMenuItem
            //
            this.приложение17ToolStripMenuItem.Name = "приложение17ToolStripMenuItem";
            this.приложение17ToolStripMenuItem.Text = "Приложение 17";
            //
            // приложение18ToolStripMenuItem
            //
            this.приложение18ToolStripMenuItem.Name = "приложение18ToolStripMenuItem";
            this.приложение18ToolStripMenuItem.Text = "Приложение 18";
            //
            // приложение19ToolStripMenuItem
            //
            this.приложение19ToolStripMenuItem.Name = "приложение19ToolStripMenuItem";
            this.приложение19ToolStripMenuItem.Text = "Приложение 19";
            //
            // приложение20ToolStripMenuItem
            //
            this.приложение20ToolStripMenuItem.Name = "приложение20ToolStripMenuItem";
            this.приложение20ToolStripMenuItem.Text = "Приложение 20";
            this.приложение20ToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "26" };
            this.приложение20ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // приложение21ToolStripMenuItem
            //
            this.приложение21ToolStripMenuItem.Name = "приложение21ToolStripMenuItem";
            this.приложение21ToolStripMenuItem.Text = "Приложение 21";
            this.приложение21ToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "27" };
            this.приложение21ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // приложение22ToolStripMenuItem
            //
            this.приложение22ToolStripMenuItem.Name = "приложение22ToolStripMenuItem";
            this.приложение22ToolStripMenuItem.Text = "Приложение 22";
            this.приложение22ToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "28" };
            this.приложение22ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // приложение24ToolStripMenuItem
            //
            this.приложение24ToolStripMenuItem.Name = "приложение24ToolStripMenuItem";
            this.приложение24ToolStripMenuItem.Text = "Приложение 24";
            this.приложение24ToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "29" };
            this.приложение24ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // категорииЗемельToolStripMenuItem
            //
            this.категорииЗемельToolStripMenuItem.Name = "категорииЗемельToolStripMenuItem";
            this.категорииЗемельToolStripMenuItem.Text = "Категории земель";
            this.категорииЗемельToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "31" };
            this.категорииЗемельToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // типЛесаToolStripMenuItem
            //
            this.типЛесаToolStripMenuItem.Name = "типЛесаToolStripMenuItem";
            this.типЛесаToolStripMenuItem.Text = "Тип леса";
            this.типЛесаToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "27" };
            this.типЛесаToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // бонитетToolStripMenuItem
            //
            this.бонитетToolStripMenuItem.Name = "бонитетToolStripMenuItem";
            this.бонитетToolStripMenuItem.Text = "Бонитет";
            this.бонитетToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "33" };
            this.бонитетToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // полнотаToolStripMenuItem
            //
            this.полнотаToolStripMenuItem.Name = "полнотаToolStripMenuItem";
            this.полнотаToolStripMenuItem.Text = "Полнота";
            this.полнотаToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "34" };
            this.полнотаToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // особоToolStripMenuItem
            //
            this.особоToolStripMenuItem.Name = "особоToolStripMenuItem";
            this.особоToolStripMenuItem.Text = "Особо защитные участки";
            this.особоToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "37" };
            this.особоToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // площадьЛесногоФондаToolStripMenuItem
            //
            this.площадьЛесногоФондаToolStripMenuItem.Name = "площадьЛесногоФондаToolStripMenuItem";
            this.площадьЛесногоФондаToolStripMenuItem.Text = "Площадь лесного фонда";
            this.площадьЛесногоФондаToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "8" };
            this.площадьЛесногоФондаToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // преобладающиеПородыИГруппыВозрастаToolStripMenuItem
            //
            this.преобладающиеПородыИГруппыВозрастаToolStripMenuItem.Name = "преобладающиеПородыИГруппыВозрастаToolStripMenuItem";
            this.преобладающиеПородыИГруппыВозрастаToolStripMenuItem.Text = "Преобладающие породы и группы возраста";
            this.преобладающиеПородыИГруппыВозрастаToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "38" };
            this.преобладающиеПородыИГруппыВозрастаToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // классПожарнойОпасностиToolStripMenuItem
            //
            this.классПожарнойОпасностиToolStripMenuItem.Name = "классПожарнойОпасностиToolStripMenuItem";
            this.классПожарнойОпасностиToolStripMenuItem.Text = "Класс пожарной опасности";
            this.классПожарнойОпасностиToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "35" };
            this.классПожарнойОпасностиToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // запасСпелыхИПерестойныхToolStripMenuItem
            //
            this.запасСпелыхИПерестойныхToolStripMenuItem.Name = "запасСпелыхИПерестойныхToolStripMenuItem";
            this.запасСпелыхИПерестойныхToolStripMenuItem.Text = "Запас спелых и перестойных";
            this.запасСпелыхИПерестойныхToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "36" };
            this.запасСпелыхИПерестойныхToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // запасПоКатегориямЗемельToolStripMenuItem
            //
            this.запасПоКатегориямЗемельToolStripMenuItem.Name = "запасПоКатегориямЗемельToolStripMenuItem";
            this.запасПоКатегориямЗемельToolStripMenuItem.Text = "Запас по категориям земель";
            this.запасПоКатегориямЗемельToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "32" };
            this.запасПоКатегориямЗемельToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // проектныеВедомостиToolStripMenuItem
            //
            this.проектныеВедомостиToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.приложение5ToolStripMenuItem, this.распредеениеОбщихЗапасовДревесиныToolStripMenuItem, this.ведомостьЛесотаксационныхВыделовВКоторыхПроектируетсяЗаготовкаДревессиныПрил27ToolStripMenuItem, this.ежегодныйОбъёмИзъятияДревесиныПриУходеЗаЛесамиToolStripMenuItem, this.распределениеЗапасаИПлощадейПоСоставляющимПородамИГруппамВозрастаToolStripMenuItem, this.товарнаяСтруктураЭплуатационногоФондаПоСплошнымРубкамToolStripMenuItem, this.товаризацияСпелыхИПерестойныхПоВыборочнымРубкамToolStripMenuItem, this.товаризацияСредневозрастныхПоРубкамУходаToolStripMenuItem });
            this.проектныеВедомостиToolStripMenuItem.Name = "проектныеВедомостиToolStripMenuItem";
            this.проектныеВедомостиToolStripMenuItem.Text = "Проектные ведомости";
            //
            // приложение5ToolStripMenuItem
            //
            this.приложение5ToolStripMenuItem.Name = "приложение5ToolStripMenuItem";
            this.приложение5ToolStripMenuItem.Text = "Приложение 5";
            //
            // распредеениеОбщихЗапасовДревесиныToolStripMenuItem
            //
            this.распредеениеОбщихЗапасовДревесиныToolStripMenuItem.Name = "распредеениеОбщихЗапасовДревесиныToolStripMenuItem";
            this.распредеениеОбщихЗапасовДревесиныToolStripMenuItem.Text = "Распределение общих запасов древесины";
            this.распредеениеОбщихЗапасовДревесиныToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "39" };
            this.распредеениеОбщихЗапасовДревесиныToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // ведомостьЛесотаксационныхВыделовВКоторыхПроектируетсяЗаготовкаДревессиныПрил27ToolStripMenuItem
            //
            this.ведомостьЛесотаксационныхВыделовВКоторыхПроектируетсяЗаготовкаДревессиныПрил27ToolStripMenuItem.Name = "ведомостьЛесотаксационныхВыделовВКоторыхПроектируетсяЗаготовкаДревессиныПрил27ToolStripMenuItem";
            this.ведомостьЛесотаксационныхВыделовВКоторыхПроектируетсяЗаготовкаДревессиныПрил27ToolStripMenuItem.Text = "Ведомость лесотаксационных выделов, в которых проектируется заготовка древесины (Прил. 27)";
            this.ведомостьЛесотаксационныхВыделовВКоторыхПроектируетсяЗаготовкаДревессиныПрил27ToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "30" };
            this.ведомостьЛесотаксационныхВыделовВКоторыхПроектируетсяЗаготовкаДревессиныПрил27ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // ежегодныйОбъёмИзъятияДревесиныПриУходеЗаЛесамиToolStripMenuItem
            //
            this.ежегодныйОбъёмИзъятияДревесиныПриУходеЗаЛесамиToolStripMenuItem.Name = "ежегодныйОбъёмИзъятияДревесиныПриУходеЗаЛесамиToolStripMenuItem";
            this.ежегодныйОбъёмИзъятияДревесиныПриУходеЗаЛесамиToolStripMenuItem.Text = "Ежегодный объём изъятия древесины при уходе за лесами";
            this.ежегодныйОбъёмИзъятияДревесиныПриУходеЗаЛесамиToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "40" };
            this.ежегодныйОбъёмИзъятияДревесиныПриУходеЗаЛесамиToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // распределениеЗапасаИПлощадейПоСоставляющимПородамИГруппамВозрастаToolStripMenuItem
            //
            this.распределениеЗапасаИПлощадейПоСоставляющимПородамИГруппамВозрастаToolStripMenuItem.Name = "распределениеЗапасаИПлощадейПоСоставляющимПородамИГруппамВозрастаToolStripMenuItem";
            this.распределениеЗапасаИПлощадейПоСоставляющимПородамИГруппамВозрастаToolStripMenuItem.Text = "Распределение запаса и площадей по составляющим породам и группам возраста";
            this.распределениеЗапасаИПлощадейПоСоставляющимПородамИГруппамВозрастаToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "38" };
            this.распределениеЗапасаИПлощадейПоСоставляющимПородамИГруппамВозрастаToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // товарнаяСтруктураЭплуатационногоФондаПоСплошнымРубкамToolStripMenuItem
            //
            this.товарнаяСтруктураЭплуатационногоФондаПоСплошнымРубкамToolStripMenuItem.Name = "товарнаяСтруктураЭплуатационногоФондаПоСплошнымРубкамToolStripMenuItem";
            this.товарнаяСтруктураЭплуатационногоФондаПоСплошнымРубкамToolStripMenuItem.Text = "Товарная структура эксплуатационного фонда по сплошным рубкам";
            this.товарнаяСтруктураЭплуатационногоФондаПоСплошнымРубкамToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "9" };
            this.товарнаяСтруктураЭплуатационногоФондаПоСплошнымРубкамToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // товаризацияСпелыхИПерестойныхПоВыборочнымРубкамToolStripMenuItem
            //
            this.товаризацияСпелыхИПерестойныхПоВыборочнымРубкамToolStripMenuItem.Name = "товаризацияСпелыхИПерестойныхПоВыборочнымРубкамToolStripMenuItem";
            this.товаризацияСпелыхИПерестойныхПоВыборочнымРубкамToolStripMenuItem.Text = "Товаризация спелых и перестойных по выборочным рубкам";
            this.товаризацияСпелыхИПерестойныхПоВыборочнымРубкамToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "10" };
            this.товаризацияСпелыхИПерестойныхПоВыборочнымРубкамToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // товаризацияСредневозрастныхПоРубкамУходаToolStripMenuItem
            //
            this.товаризацияСредневозрастныхПоРубкамУходаToolStripMenuItem.Name = "товаризацияСредневозрастныхПоРубкамУходаToolStripMenuItem";
            this.товаризацияСредневозрастныхПоРубкамУходаToolStripMenuItem.Text = "Товаризация средневозрастных по рубкам ухода";
            this.товаризацияСредневозрастныхПоРубкамУходаToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "11" };
            this.товаризацияСредневозрастныхПоРубкамУходаToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // проектнаяДокументацияToolStripMenuItem
            //
            this.проектнаяДокументацияToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.местонахождениеУчасткаToolStripMenuItem, this.ведомостьЗаготовкиВСпелыхИПерестойныхНасажденийToolStripMenuItem, this.характеристикаНасажденийЛесногоУчасткаToolStripMenuItem, this.расчетнаяЛесосекаСплошныеРубкиToolStripMenuItem, this.расчетнаяЛесосекаДляВыборочныхРубокToolStripMenuItem, this.поквартальнаяВедомостьдляЗаготовкеДревесиныВ2ToolStripMenuItem, this.вырубаемыйЗапасПоквартальноToolStripMenuItem, this.вырубаемыйЗапасПоСостовляющимToolStripMenuItem });
            this.проектнаяДокументацияToolStripMenuItem.Name = "проектнаяДокументацияToolStripMenuItem";
            this.проектнаяДокументацияToolStripMenuItem.Text = "Проектная документация";
            //
            // местонахождениеУчасткаToolStripMenuItem
            //
            this.местонахождениеУчасткаToolStripMenuItem.Name = "местонахождениеУчасткаToolStripMenuItem";
            this.местонахождениеУчасткаToolStripMenuItem.Text = "Местонахождение участка";
            this.местонахождениеУчасткаToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "46" };
            this.местонахождениеУчасткаToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // ведомостьЗаготовкиВСпелыхИПерестойныхНасажденийToolStripMenuItem
            //
            this.ведомостьЗаготовкиВСпелыхИПерестойныхНасажденийToolStripMenuItem.Name = "ведомостьЗаготовкиВСпелыхИПерестойныхНасажденийToolStripMenuItem";
            this.ведомостьЗаготовкиВСпелыхИПерестойныхНасажденийToolStripMenuItem.Text = "Ведомость заготовки в спелых и перестойных насаждениях";
            this.ведомостьЗаготовкиВСпелыхИПерестойныхНасажденийToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "42" };
            this.ведомостьЗаготовкиВСпелыхИПерестойныхНасажденийToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // характеристикаНасажденийЛесногоУчасткаToolStripMenuItem
            //
            this.характеристикаНасажденийЛесногоУчасткаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.характеристикаНасажденийЛесногоУчасткаВ2ToolStripMenuItem, this.характеристикаНасажденийЛесногоУчасткаВ3ToolStripMenuItem, this.характеристикаНасажденийЛесногоУчасткаВ4ToolStripMenuItem });
            this.характеристикаНасажденийЛесногоУчасткаToolStripMenuItem.Name = "характеристикаНасажденийЛесногоУчасткаToolStripMenuItem";
            this.характеристикаНасажденийЛесногоУчасткаToolStripMenuItem.Text = "Характеристика насаждений лесного участка";
            //
            // характеристикаНасажденийЛесногоУчасткаВ2ToolStripMenuItem
            //
            this.характеристикаНасажденийЛесногоУчасткаВ2ToolStripMenuItem.Name = "характеристикаНасажденийЛесногоУчасткаВ2ToolStripMenuItem";
            this.характеристикаНасажденийЛесногоУчасткаВ2ToolStripMenuItem.Text = "Вариант 2";
            this.характеристикаНасажденийЛесногоУчасткаВ2ToolStripMenuItem.Click += new System.EventHandler(this.характеристикаНасажденийЛесногоУчасткаВ2ToolStripMenuItem_Click);
            //
            // характеристикаНасажденийЛесногоУчасткаВ3ToolStripMenuItem
            //
            this.характеристикаНасажденийЛесногоУчасткаВ3ToolStripMenuItem.Name = "характеристикаНасажденийЛесногоУчасткаВ3ToolStripMenuItem";
            this.характеристикаНасажденийЛесногоУчасткаВ3ToolStripMenuItem.Text = "Вариант 3";
            this.характеристикаНасажденийЛесногоУчасткаВ3ToolStripMenuItem.Click += new System.EventHandler(this.характеристикаНасажденийЛесногоУчасткаВ3ToolStripMenuItem_Click);
            //
            // характеристикаНасажденийЛесногоУчасткаВ4ToolStripMenuItem
            //
            this.характеристикаНасажденийЛесногоУчасткаВ4ToolStripMenuItem.Name = "характеристикаНасажденийЛесногоУчасткаВ4ToolStripMenuItem";
            this.характеристикаНасажденийЛесногоУчасткаВ4ToolStripMenuItem.Text = "Вариант 4";
            this.характеристикаНасажденийЛесногоУчасткаВ4ToolStripMenuItem.Click += new System.EventHandler(this.характеристикаНасажденийЛесногоУчасткаВ4ToolStripMenuItem_Click);
            //
            // расчетнаяЛесосекаСплошныеРубкиToolStripMenuItem
            //
            this.расчетнаяЛесосекаСплошныеРубкиToolStripMenuItem.Name = "расчетнаяЛесосекаСплошныеРубкиToolStripMenuItem";
            this.расчетнаяЛесосекаСплошныеРубкиToolStripMenuItem.Text = "Расчетная лесосека (сплошные рубки)";
            this.расчетнаяЛесосекаСплошныеРубкиToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "44" };
            this.расчетнаяЛесосекаСплошныеРубкиToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // расчетнаяЛесосекаДляВыборочныхРубокToolStripMenuItem
            //
            this.расчетнаяЛесосекаДляВыборочныхРубокToolStripMenuItem.Name = "расчетнаяЛесосекаДляВыборочныхРубокToolStripMenuItem";
            this.расчетнаяЛесосекаДляВыборочныхРубокToolStripMenuItem.Text = "Расчетная лесосека для выборочных рубок";
            this.расчетнаяЛесосекаДляВыборочныхРубокToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "45" };
            this.расчетнаяЛесосекаДляВыборочныхРубокToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // поквартальнаяВедомостьдляЗаготовкеДревесиныВ2ToolStripMenuItem
            //
            this.поквартальнаяВедомостьдляЗаготовкеДревесиныВ2ToolStripMenuItem.Name = "поквартальнаяВедомостьдляЗаготовкеДревесиныВ2ToolStripMenuItem";
            this.поквартальнаяВедомостьдляЗаготовкеДревесиныВ2ToolStripMenuItem.Text = "Поквартальная ведомость для заготовки древесины (вариант 2)";
            this.поквартальнаяВедомостьдляЗаготовкеДревесиныВ2ToolStripMenuItem.Tag = new string[] { "fSelectForestQuarter", "43" };
            this.поквартальнаяВедомостьдляЗаготовкеДревесиныВ2ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // вырубаемыйЗапасПоквартальноToolStripMenuItem
            //
            this.вырубаемыйЗапасПоквартальноToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.сплошныеToolStripMenuItem, this.пРХToolStripMenuItem, this.пРЖToolStripMenuItem, this.добровольноВыборочныеToolStripMenuItem, this.постепенныеToolStripMenuItem });
            this.вырубаемыйЗапасПоквартальноToolStripMenuItem.Name = "вырубаемыйЗапасПоквартальноToolStripMenuItem";
            this.вырубаемыйЗапасПоквартальноToolStripMenuItem.Text = "Вырубаемый запас поквартально";
            //
            // сплошныеToolStripMenuItem
            //
            this.сплошныеToolStripMenuItem.Name = "сплошныеToolStripMenuItem";
            this.сплошныеToolStripMenuItem.Text = "Сплошные";
            this.сплошныеToolStripMenuItem.Click += new System.EventHandler(this.сплошныеToolStripMenuItem_Click);
            //
            // пРХToolStripMenuItem
            //
            this.пРХToolStripMenuItem.Name = "пРХToolStripMenuItem";
            this.пРХToolStripMenuItem.Text = "ПРХ";
            this.пРХToolStripMenuItem.Click += new System.EventHandler(this.пРХToolStripMenuItem_Click);
            //
            // пРЖToolStripMenuItem
            //
            this.пРЖToolStripMenuItem.Name = "пРЖToolStripMenuItem";
            this.пРЖToolStripMenuItem.Text = "ПРЖ";
            this.пРЖToolStripMenuItem.Click += new System.EventHandler(this.пРЖToolStripMenuItem_Click);
            //
            // добровольноВыборочныеToolStripMenuItem
            //
            this.добровольноВыборочныеToolStripMenuItem.Name = "добровольноВыборочныеToolStripMenuItem";
            this.добровольноВыборочныеToolStripMenuItem.Text = "Добровольно-выборочные";
            this.добровольноВыборочныеToolStripMenuItem.Click += new System.EventHandler(this.добровольноВыборочныеToolStripMenuItem_Click);
            //
            // постепенныеToolStripMenuItem
            //
            this.постепенныеToolStripMenuItem.Name = "постепенныеToolStripMenuItem";
            this.постепенныеToolStripMenuItem.Text = "Постепенные";
            this.постепенныеToolStripMenuItem.Click += new System.EventHandler(this.постепенныеToolStripMenuItem_Click);
            //
            // вырубаемыйЗапасПоСостовляющимToolStripMenuItem
            //
            this.вырубаемыйЗапасПоСостовляющимToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.сплошнаяToolStripMenuItem, this.пРХToolStripMenuItem1, this.пРЖToolStripMenuItem1, this.добровольновыборочныеToolStripMenuItem1, this.постепенныеToolStripMenuItem1 });
            this.вырубаемыйЗапасПоСостовляющимToolStripMenuItem.Name = "вырубаемыйЗапасПоСостовляющимToolStripMenuItem";
            this.вырубаемыйЗапасПоСостовляющимToolStripMenuItem.Text = "Вырубаемый запас по составляющим";
            //
            // сплошнаяToolStripMenuItem
            //
            this.сплошнаяToolStripMenuItem.Name = "сплошнаяToolStripMenuItem";
            this.сплошнаяToolStripMenuItem.Text = "Сплошные";
            this.сплошнаяToolStripMenuItem.Click += new System.EventHandler(this.сплошнаяToolStripMenuItem_Click);
            //
            // пРХToolStripMenuItem1
            //
            this.пРХToolStripMenuItem1.Name = "пРХToolStripMenuItem1";
            this.пРХToolStripMenuItem1.Text = "ПРХ";
            this.пРХToolStripMenuItem1.Click += new System.EventHandler(this.пРХToolStripMenuItem1_Click);
            //
            // пРЖToolStripMenuItem1
            //
            this.пРЖToolStripMenuItem1.Name = "пРЖToolStripMenuItem1";
            this.пРЖToolStripMenuItem1.Text = "ПРЖ";
            this.пРЖToolStripMenuItem1.Click += new System.EventHandler(this.пРЖToolStripMenuItem1_Click);
            //
            // добровольновыборочныеToolStripMenuItem1
            //
            this.добровольновыборочныеToolStripMenuItem1.Name = "добровольновыборочныеToolStripMenuItem1";
            this.добровольновыборочныеToolStripMenuItem1.Text = "Добровольно-выборочные";
            this.добровольновыборочныеToolStripMenuItem1.Click += new System.EventHandler(this.добровольновыборочныеToolStripMenuItem1_Click);
            //
            // постепенныеToolStripMenuItem1
            //
            this.постепенныеToolStripMenuItem1.Name = "постепенныеToolStripMenuItem1";
            this.постепенныеToolStripMenuItem1.Text = "Постепенные";
            this.постепенныеToolStripMenuItem1.Click += new System.EventHandler(this.постепенныеToolStripMenuItem1_Click);
            //
            // расчетнаяЛесосекаToolStripMenuItem
            //
            this.расчетнаяЛесосекаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.вРазрезеЛесничествToolStripMenuItem, this.вРазрезеУчастковыхЛесничествToolStripMenuItem, this.вРазрезеЛесныхКварталовToolStripMenuItem });
            this.расчетнаяЛесосекаToolStripMenuItem.Name = "расчетнаяЛесосекаToolStripMenuItem";
            this.расчетнаяЛесосекаToolStripMenuItem.Text = "Расчетная лесосека";
            //
            // вРазрезеЛесничествToolStripMenuItem
            //
            this.вРазрезеЛесничествToolStripMenuItem.Name = "вРазрезеЛесничествToolStripMenuItem";
            this.вРазрезеЛесничествToolStripMenuItem.Text = "В разрезе лесничеств";
            this.вРазрезеЛесничествToolStripMenuItem.Click += new System.EventHandler(this.вРазрезеЛесничествToolStripMenuItem_Click);
            //
            // вРазрезеУчастковыхЛесничествToolStripMenuItem
            //
            this.вРазрезеУчастковыхЛесничествToolStripMenuItem.Name = "вРазрезеУчастковыхЛесничествToolStripMenuItem";
            this.вРазрезеУчастковыхЛесничествToolStripMenuItem.Text = "В разрезе участковых лесничеств";
            this.вРазрезеУчастковыхЛесничествToolStripMenuItem.Click += new System.EventHandler(this.вРазрезеУчастковыхЛесничествToolStripMenuItem_Click);
            //
            // вРазрезеЛесныхКварталовToolStripMenuItem
            //
            this.вРазрезеЛесныхКварталовToolStripMenuItem.Name = "вРазрезеЛесныхКварталовToolStripMenuItem";
            this.вРазрезеЛесныхКварталовToolStripMenuItem.Text = "В разрезе лесных кварталов";
            this.вРазрезеЛесныхКварталовToolStripMenuItem.Click += new System.EventHandler(this.вРазрезеЛесныхКварталовToolStripMenuItem_Click);
            //
            // эксплуатационныйЗапасToolStripMenuItem
            //
            this.эксплуатационныйЗапасToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.вРазрезеЛесничествToolStripMenuItem1, this.вРазрезеУчастковыхЛесничествToolStripMenuItem1, this.вРазрезеЛесныхКварталовToolStripMenuItem1 });
            this.эксплуатационныйЗапасToolStripMenuItem.Name = "эксплуатационныйЗапасToolStripMenuItem";
            this.эксплуатационныйЗапасToolStripMenuItem.Text = "Эксплуатационный запас";
            //
            // вРазрезеЛесничествToolStripMenuItem1
            //
            this.вРазрезеЛесничествToolStripMenuItem1.Name = "вРазрезеЛесничествToolStripMenuItem1";
            this.вРазрезеЛесничествToolStripMenuItem1.Text = "В разрезе лесничеств";
            this.вРазрезеЛесничествToolStripMenuItem1.Click += new System.EventHandler(this.вРазрезеЛесничествToolStripMenuItem1_Click);
            //
            // вРазрезеУчастковыхЛесничествToolStripMenuItem1
            //
            this.вРазрезеУчастковыхЛесничествToolStripMenuItem1.Name = "вРазрезеУчастковыхЛесничествToolStripMenuItem1";
            this.вРазрезеУчастковыхЛесничествToolStripMenuItem1.Text = "В разрезе участковых лесничеств";
            this.вРазрезеУчастковыхЛесничествToolStripMenuItem1.Click += new System.EventHandler(this.вРазрезеУчастковыхЛесничествToolStripMenuItem1_Click);
            //
            // вРазрезеЛесныхКварталовToolStripMenuItem1
            //
            this.вРазрезеЛесныхКварталовToolStripMenuItem1.Name = "вРазрезеЛесныхКварталовToolStripMenuItem1";
            this.вРазрезеЛесныхКварталовToolStripMenuItem1.Text = "В разрезе лесных кварталов";
            this.вРазрезеЛесныхКварталовToolStripMenuItem1.Click += new System.EventHandler(this.вРазрезеЛесныхКварталовToolStripMenuItem1_Click);
            //
            // ведомостьПеречётаДеревьевToolStripMenuItem
            //
            this.ведомостьПеречётаДеревьевToolStripMenuItem.Name = "ведомостьПеречётаДеревьевToolStripMenuItem";
            this.ведомостьПеречётаДеревьевToolStripMenuItem.Text = "Ведомость перечёта деревьев";
            this.ведомостьПеречётаДеревьевToolStripMenuItem.Click += new System.EventHandler(this.ведомостьПеречётаДеревьевToolStripMenuItem_Click);
            //
            // таксационноеОписаниеToolStripMenuItem
            //
            this.таксационноеОписаниеToolStripMenuItem.Name = "таксационноеОписаниеToolStripMenuItem";
            this.таксационноеОписаниеToolStripMenuItem.Text = "Таксационное описание";
            this.таксационноеОписаниеToolStripMenuItem.Click += new System.EventHandler(this.таксационноеОписаниеToolStripMenuItem_Click);
            //
            // средниеТаксационныеПоказателиТаблица3ToolStripMenuItem
            //
            this.средниеТаксационныеПоказателиТаблица3ToolStripMenuItem.Name = "средниеТаксационныеПоказателиТаблица3ToolStripMenuItem";
            this.средниеТаксационныеПоказателиТаблица3ToolStripMenuItem.Text = "Средние таксационные показатели (Таблица 3)";
            this.средниеТаксационныеПоказателиТаблица3ToolStripMenuItem.Click += new System.EventHandler(this.средниеТаксационныеПоказателиТаблица3ToolStripMenuItem_Click);
            //
            // выгрузкаВExcellToolStripMenuItem
            //
            this.выгрузкаВExcellToolStripMenuItem.Name = "выгрузкаВExcellToolStripMenuItem";
            this.выгрузкаВExcellToolStripMenuItem.Text = "Выгрузка в Excel";
            this.выгрузкаВExcellToolStripMenuItem.Click += new System.EventHandler(this.выгрузкаВExcellToolStripMenuItem_Click);
            //
            // декларацияToolStripMenuItem
            //
            this.декларацияToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.декларацияToolStripMenuItem1 });
            this.декларацияToolStripMenuItem.Name = "декларацияToolStripMenuItem";
            this.декларацияToolStripMenuItem.Text = "Декларация";
            //
            // декларацияToolStripMenuItem1
            //
            this.декларацияToolStripMenuItem1.Name = "декларацияToolStripMenuItem1";
            this.декларацияToolStripMenuItem1.Text = "Декларация";
            this.декларацияToolStripMenuItem1.Click += new System.EventHandler(this.декларацияToolStripMenuItem1_Click);
            //
            // гЛРToolStripMenuItem1
            //
            this.гЛРToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.гЛР11ToolStripMenuItem, this.гЛР12ToolStripMenuItem, this.гЛР14ToolStripMenuItem, this.гЛР15ToolStripMenuItem, this.гЛР16ToolStripMenuItem, this.гЛР18ToolStripMenuItem, this.гЛР19ToolStripMenuItem, this.гЛР21ToolStripMenuItem, this.гЛР31ToolStripMenuItem, this.гЛР32ToolStripMenuItem, this.гЛР33ToolStripMenuItem, this.гЛР41ToolStripMenuItem, this.гЛР42ToolStripMenuItem, this.гЛР11УчЛеснToolStripMenuItem, this.гЛР14УчЛеснToolStripMenuItem, this.гЛР18УчЛеснToolStripMenuItem, this.гЛР19УчЛеснToolStripMenuItem });
            this.гЛРToolStripMenuItem1.Name = "гЛРToolStripMenuItem1";
            this.гЛРToolStripMenuItem1.Text = "ГЛР";
            //
            // гЛР11ToolStripMenuItem
            //
            this.гЛР11ToolStripMenuItem.Name = "гЛР11ToolStripMenuItem";
            this.гЛР11ToolStripMenuItem.Text = "ГЛР 1.1";
            this.гЛР11ToolStripMenuItem.Tag = new string[] { "fSelectForesty", "6" };
            this.гЛР11ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // гЛР12ToolStripMenuItem
            //
            this.гЛР12ToolStripMenuItem.Name = "гЛР12ToolStripMenuItem";
            this.гЛР12ToolStripMenuItem.Text = "ГЛР 1.2";
            this.гЛР12ToolStripMenuItem.Tag = new string[] { "fSelectForesty", "3" };
            this.гЛР12ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // гЛР14ToolStripMenuItem
            //
            this.гЛР14ToolStripMenuItem.Name = "гЛР14ToolStripMenuItem";
            this.гЛР14ToolStripMenuItem.Text = "ГЛР 1.4";
            this.гЛР14ToolStripMenuItem.Tag = new string[] { "fSelectForesty", "5" };
            this.гЛР14ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // гЛР15ToolStripMenuItem
            //
            this.гЛР15ToolStripMenuItem.Name = "гЛР15ToolStripMenuItem";
            this.гЛР15ToolStripMenuItem.Text = "ГЛР 1.5";
            this.гЛР15ToolStripMenuItem.Tag = new string[] { "fSelectForesty", "2" };
            this.гЛР15ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // гЛР16ToolStripMenuItem
            //
            this.гЛР16ToolStripMenuItem.Name = "гЛР16ToolStripMenuItem";
            this.гЛР16ToolStripMenuItem.Text = "ГЛР 1.6";
            this.гЛР16ToolStripMenuItem.Tag = new string[] { "fSelectForesty", "4" };
            this.гЛР16ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // гЛР18ToolStripMenuItem
            //
            this.гЛР18ToolStripMenuItem.Name = "гЛР18ToolStripMenuItem";
            this.гЛР18ToolStripMenuItem.Text = "ГЛР 1.8";
            this.гЛР18ToolStripMenuItem.Tag = new string[] { "fSelectForesty", "1" };
            this.гЛР18ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // гЛР19ToolStripMenuItem
            //
            this.гЛР19ToolStripMenuItem.Name = "гЛР19ToolStripMenuItem";
            this.гЛР19ToolStripMenuItem.Text = "ГЛР 1.9";
            this.гЛР19ToolStripMenuItem.Tag = new string[] { "fSelectForesty", "7" };
            this.гЛР19ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // гЛР21ToolStripMenuItem
            //
            this.гЛР21ToolStripMenuItem.Name = "гЛР21ToolStripMenuItem";
            this.гЛР21ToolStripMenuItem.Text = "ГЛР 2.1";
            this.гЛР21ToolStripMenuItem.Tag = new string[] { "fSelectForesty", "8" };
            this.гЛР21ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // гЛР31ToolStripMenuItem
            //
            this.гЛР31ToolStripMenuItem.Name = "гЛР31ToolStripMenuItem";
            this.гЛР31ToolStripMenuItem.Text = "ГЛР 3.1";
            this.гЛР31ToolStripMenuItem.Tag = new string[] { "fSelectForesty", "9" };
            this.гЛР31ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // гЛР32ToolStripMenuItem
            //
            this.гЛР32ToolStripMenuItem.Name = "гЛР32ToolStripMenuItem";
            this.гЛР32ToolStripMenuItem.Text = "ГЛР 3.2";
            this.гЛР32ToolStripMenuItem.Tag = new string[] { "fSelectForesty", "10" };
            this.гЛР32ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // гЛР33ToolStripMenuItem
            //
            this.гЛР33ToolStripMenuItem.Name = "гЛР33ToolStripMenuItem";
            this.гЛР33ToolStripMenuItem.Text = "ГЛР 3.3";
            this.гЛР33ToolStripMenuItem.Tag = new string[] { "fSelectForesty", "11" };
            this.гЛР33ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // гЛР41ToolStripMenuItem
            //
            this.гЛР41ToolStripMenuItem.Name = "гЛР41ToolStripMenuItem";
            this.гЛР41ToolStripMenuItem.Text = "ГЛР 4.1";
            this.гЛР41ToolStripMenuItem.Tag = new string[] { "fSelectForesty", "12" };
            this.гЛР41ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // гЛР42ToolStripMenuItem
            //
            this.гЛР42ToolStripMenuItem.Name = "гЛР42ToolStripMenuItem";
            this.гЛР42ToolStripMenuItem.Text = "ГЛР 4.2";
            this.гЛР42ToolStripMenuItem.Tag = new string[] { "fSelectForesty", "13" };
            this.гЛР42ToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // гЛР11УчЛеснToolStripMenuItem
            //
            this.гЛР11УчЛеснToolStripMenuItem.Name = "гЛР11УчЛеснToolStripMenuItem";
            this.гЛР11УчЛеснToolStripMenuItem.Text = "ГЛР 1.1 по участковым лесничествам";
            this.гЛР11УчЛеснToolStripMenuItem.Tag = new string[] { "fSelectForestDistrict", "6" };
            this.гЛР11УчЛеснToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // гЛР14УчЛеснToolStripMenuItem
            //
            this.гЛР14УчЛеснToolStripMenuItem.Name = "гЛР14УчЛеснToolStripMenuItem";
            this.гЛР14УчЛеснToolStripMenuItem.Text = "ГЛР 1.4 по участковым лесничествам";
            this.гЛР14УчЛеснToolStripMenuItem.Tag = new string[] { "fSelectForestDistrict", "5" };
            this.гЛР14УчЛеснToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // гЛР18УчЛеснToolStripMenuItem
            //
            this.гЛР18УчЛеснToolStripMenuItem.Name = "гЛР18УчЛеснToolStripMenuItem";
            this.гЛР18УчЛеснToolStripMenuItem.Text = "ГЛР 1.8 по участковым лесничествам";
            this.гЛР18УчЛеснToolStripMenuItem.Tag = new string[] { "fSelectForestDistrict", "1" };
            this.гЛР18УчЛеснToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // гЛР19УчЛеснToolStripMenuItem
            //
            this.гЛР19УчЛеснToolStripMenuItem.Name = "гЛР19УчЛеснToolStripMenuItem";
            this.гЛР19УчЛеснToolStripMenuItem.Text = "ГЛР 1.9 по участковым лесничествам";
            this.гЛР19УчЛеснToolStripMenuItem.Tag = new string[] { "fSelectForestDistrict", "7" };
            this.гЛР19УчЛеснToolStripMenuItem.Click += new System.EventHandler(this.OpenReport);
            //
            // выборкаToolStripMenuItem
            //
            this.выборкаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.сохранитьToolStripMenuItem, this.загрузитьToolStripMenuItem, this.toolStripMenuItem2 });
            this.выборкаToolStripMenuItem.Name = "выборкаToolStripMenuItem";
            this.выборкаToolStripMenuItem.Text = "Выборка";
            this.выборкаToolStripMenuItem.DropDownOpening += new System.EventHandler(this.выборкаToolStripMenuItem_DropDownOpening);
            //
            // сохранитьToolStripMenuItem
            //
            this.сохранитьToolStripMenuItem.Name = "сохранитьToolStripMenuItem";
            this.сохранитьToolStripMenuItem.Text = "Сохранить";
            this.сохранитьToolStripMenuItem.Click += new System.EventHandler(this.сохранитьToolStripMenuItem_Click);
            //
            // загрузитьToolStripMenuItem
            //
            this.загрузитьToolStripMenuItem.Name = "загрузитьToolStripMenuItem";
            this.загрузитьToolStripMenuItem.Text = "Загрузить";
            this.загрузитьToolStripMenuItem.Click += new System.EventHandler(this.загрузитьToolStripMenuItem_Click);
            //
            // toolStripMenuItem2
            //
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            //
            // открытьКартуToolStripMenuItem
            //
            this.открытьКартуToolStripMenuItem.Name = "открытьКартуToolStripMenuItem";
            this.открытьКартуToolStripMenuItem.Text = "Открыть карту";
            this.открытьКартуToolStripMenuItem.Click += new System.EventHandler(this.открытьКартуToolStripMenuItem_Click);
            //
            // базаToolStripMenuItem
            //
            this.базаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.выбратьБазуToolStripMenuItem, this.новаяБазаToolStripMenuItem, this.удалитьБазуToolStripMenuItem, this.импортироватьБазуToolStripMenuItem, this.экспортироватьБазуToolStripMenuItem, this.импортИзXMLToolStripMenuItem, this.импортShapeФайловToolStripMenuItem, this.toolStripMenuItem4 });
            this.базаToolStripMenuItem.Name = "базаToolStripMenuItem";
            this.базаToolStripMenuItem.Text = "База";
            //
            // выбратьБазуToolStripMenuItem
            //
            this.выбратьБазуToolStripMenuItem.Name = "выбратьБазуToolStripMenuItem";
            this.выбратьБазуToolStripMenuItem.Text = "Выбрать базу";
            this.выбратьБазуToolStripMenuItem.Click += new System.EventHandler(this.выбратьБазуToolStripMenuItem_Click);
            //
            // новаяБазаToolStripMenuItem
            //
            this.новаяБазаToolStripMenuItem.Name = "новаяБазаToolStripMenuItem";
            this.новаяБазаToolStripMenuItem.Text = "Новая база";
            this.новаяБазаToolStripMenuItem.Click += new System.EventHandler(this.новаяБазаToolStripMenuItem_Click);
            //
            // удалитьБазуToolStripMenuItem
            //
            this.удалитьБазуToolStripMenuItem.Name = "удалитьБазуToolStripMenuItem";
            this.удалитьБазуToolStripMenuItem.Text = "Удалить базу";
            this.удалитьБазуToolStripMenuItem.Click += new System.EventHandler(this.удалитьБазуToolStripMenuItem_Click);
            //
            // импортироватьБазуToolStripMenuItem
            //
            this.импортироватьБазуToolStripMenuItem.Name = "импортироватьБазуToolStripMenuItem";
            this.импортироватьБазуToolStripMenuItem.Text = "Импортировать базу";
            this.импортироватьБазуToolStripMenuItem.Click += new System.EventHandler(this.импортироватьБазуToolStripMenuItem_Click);
            //
            // экспортироватьБазуToolStripMenuItem
            //
            this.экспортироватьБазуToolStripMenuItem.Name = "экспортироватьБазуToolStripMenuItem";
            this.экспортироватьБазуToolStripMenuItem.Text = "Экспортировать базу";
            this.экспортироватьБазуToolStripMenuItem.Click += new System.EventHandler(this.экспортироватьБазуToolStripMenuItem_Click);
            //
            // импортИзXMLToolStripMenuItem
            //
            this.импортИзXMLToolStripMenuItem.Name = "импортИзXMLToolStripMenuItem";
            this.импортИзXMLToolStripMenuItem.Text = "Импорт из XML";
            this.импортИзXMLToolStripMenuItem.Click += new System.EventHandler(this.импортИзXMLToolStripMenuItem_Click);
            //
            // импортShapeФайловToolStripMenuItem
            //
            this.импортShapeФайловToolStripMenuItem.Name = "импортShapeФайловToolStripMenuItem";
            this.импортShapeФайловToolStripMenuItem.Text = "Импорт shape-файлов";
            this.импортShapeФайловToolStripMenuItem.Click += new System.EventHandler(this.импортShapeФайловToolStripMenuItem_Click);
            //
            // toolStripMenuItem4
            //
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.увязатьToolStripMenuItem, this.рассчитатьПоказателиToolStripMenuItem, this.классПожарнойОпасностиToolStripMenuItem1, this.переносГеометрииToolStripMenuItem });
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "Обработка";
            //
            // увязатьToolStripMenuItem
            //
            this.увязатьToolStripMenuItem.Name = "увязатьToolStripMenuItem";
            this.увязатьToolStripMenuItem.Text = "Увязать";
            this.увязатьToolStripMenuItem.Click += new System.EventHandler(this.увязатьToolStripMenuItem_Click);
            //
            // рассчитатьПоказателиToolStripMenuItem
            //
            this.рассчитатьПоказателиToolStripMenuItem.Name = "рассчитатьПоказателиToolStripMenuItem";
            this.рассчитатьПоказателиToolStripMenuItem.Text = "Рассчитать показатели";
            this.рассчитатьПоказателиToolStripMenuItem.Click += new System.EventHandler(this.рассчитатьПоказателиToolStripMenuItem_Click);
            //
            // классПожарнойОпасностиToolStripMenuItem1
            //
            this.классПожарнойОпасностиToolStripMenuItem1.Name = "классПожарнойОпасностиToolStripMenuItem1";
            this.классПожарнойОпасностиToolStripMenuItem1.Text = "Класс пожарной опасности";
            this.классПожарнойОпасностиToolStripMenuItem1.Click += new System.EventHandler(this.классПожарнойОпасностиToolStripMenuItem1_Click);
            //
            // переносГеометрииToolStripMenuItem
            //
            this.переносГеометрииToolStripMenuItem.Name = "переносГеометрииToolStripMenuItem";
            this.переносГеометрииToolStripMenuItem.Text = "Перенос геометрии";
            this.переносГеометрииToolStripMenuItem.Click += new System.EventHandler(this.переносГеометрииToolStripMenuItem_Click);
            //
            // мДобавлениеВыделовToolStripMenuItem
            //
            this.мДобавлениеВыделовToolStripMenuItem.Name = "мДобавлениеВыделовToolStripMenuItem";
            this.мДобавлениеВыделовToolStripMenuItem.Text = "Массовое добавление выделов";
            this.мДобавлениеВыделовToolStripMenuItem.Click += new System.EventHandler(this.мДобавлениеВыделовToolStripMenuItem_Click);
            //
            // справкаToolStripMenuItem
            //
            this.справкаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.документацияToolStripMenuItem });
            this.справкаToolStripMenuItem.Name = "справкаToolStripMenuItem";
            this.справкаToolStripMenuItem.Text = "Справка";
            //
            // документацияToolStripMenuItem
            //
            this.документацияToolStripMenuItem.Name = "документацияToolStripMenuItem";
            this.документацияToolStripMenuItem.Text = "Документация";
            this.документацияToolStripMenuItem.Click += new System.EventHandler(this.документацияToolStripMenuItem_Click);
            //
            // cmsNodForest
            //
            this.cmsNodForest.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmiShowMap });
            this.cmsNodForest.Name = "cmsNodForest";
            this.tsmiShowMap.Name = "tsmiShowMap";
            this.tsmiShowMap.Text = "Показать на карте";
            this.tsmiShowMap.Click += new System.EventHandler(this.tsmiShowMap_Click);
            //
            // cmsNodDisFores
            //
            this.cmsNodDisFores.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmiShoDisFor, this.tsmiCopy, this.tsmiPaste, this.tsmiEditForesty });
            this.cmsNodDisFores.Name = "cmsNodDisFores";
            this.cmsNodDisFores.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsNodDisFores_ItemClicked);
            this.tsmiShoDisFor.Name = "tsmiShoDisFor";
            this.tsmiShoDisFor.Text = "Показать на карте";
            this.tsmiShoDisFor.Click += new System.EventHandler(this.tsmiShoDisFor_Click);
            this.tsmiCopy.Name = "tsmiCopy";
            this.tsmiCopy.Text = "Копировать кварталы";
            this.tsmiPaste.Name = "tsmiPaste";
            this.tsmiPaste.Text = "Вставить кварталы";
            this.tsmiEditForesty.Name = "tsmiEditForesty";
            this.tsmiEditForesty.Text = "Редактируемое лесничество";
            this.tsmiEditForesty.Click += new System.EventHandler(this.tsmiEditForesty_Click);
            //
            // cmsNodQuar
            //
            this.cmsNodQuar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmiShoQuar });
            this.cmsNodQuar.Name = "cmsNodQuar";
            this.tsmiShoQuar.Name = "tsmiShoQuar";
            this.tsmiShoQuar.Text = "Показать на карте";
            this.tsmiShoQuar.Click += new System.EventHandler(this.tsmiShoQuar_Click);
            //
            // cmsNodIsol
            //
            this.cmsNodIsol.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmiShoIsol });
            this.cmsNodIsol.Name = "cmsNodIsol";
            this.tsmiShoIsol.Name = "tsmiShoIsol";
            this.tsmiShoIsol.Text = "Показать на карте";
            this.tsmiShoIsol.Click += new System.EventHandler(this.tsmiShoIsol_Click);
            //
            // errorProvider1
            //
            this.errorProvider1.ContainerControl = this;
            //
            // statusStrip1
            //
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripStatusLabel1, this.toolStripStatusLabel2, this.toolStripProgressBar1 });
            this.statusStrip1.Location = new System.Drawing.Point(0, 707);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip1.TabIndex = 2;
            //
            // toolStripStatusLabel1
            //
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = "Активная таблица:";
            //
            // toolStripStatusLabel2
            //
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            //
            // toolStripProgressBar1
            //
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 16);
            //
            // splitContainer1
            //
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel2);
            this.splitContainer1.Size = new System.Drawing.Size(1008, 683);
            this.splitContainer1.SplitterDistance = 380;
            this.splitContainer1.TabIndex = 1;
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tvForestyObjects, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // tvForestyObjects
            //
            this.tvForestyObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvForestyObjects.Name = "tvForestyObjects";
            this.tvForestyObjects.TabIndex = 0;
            this.tvForestyObjects.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.tvForestyObjects_AfterCollapse);
            this.tvForestyObjects.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvForestyObjects_BeforeExpand);
            this.tvForestyObjects.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvForestyObjects_BeforeSelect);
            this.tvForestyObjects.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvForestyObjects_AfterSelect);
            this.tvForestyObjects.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvForestyObjects_NodeMouseClick);
            this.tvForestyObjects.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvForestyObjects_NodeMouseDoubleClick);
            this.tvForestyObjects.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvForestyObjects_KeyDown);
            this.tvForestyObjects.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvForestyObjects_MouseUp);
            //
            // tableLayoutPanel2
            //
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.4F));
            this.tableLayoutPanel2.Controls.Add(this.dgvForestData, 0, 0);
            this.tableLayoutPanel2.SetColumnSpan(this.dgvForestData, 3);
            this.tableLayoutPanel2.Controls.Add(this.bAdd, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.bUpdate, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.bDelete, 2, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel2.TabIndex = 0;
            //
            // dgvForestData
            //
            this.dgvForestData.AllowUserToAddRows = false;
            this.dgvForestData.AllowUserToDeleteRows = false;
            this.dgvForestData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvForestData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvForestData.MultiSelect = false;
            this.dgvForestData.Name = "dgvForestData";
            this.dgvForestData.ReadOnly = true;
            this.dgvForestData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvForestData.TabIndex = 0;
            this.dgvForestData.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvForestData_RowHeaderMouseDoubleClick);
            GridWiring.RowDoubleClick(this.dgvForestData, this.dgvForestData_RowHeaderMouseDoubleClick);
            this.dgvForestData.SelectionChanged += new System.EventHandler(this.dgvForestData_SelectionChanged);
            this.dgvForestData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvForestData_KeyDown);
            //
            // bAdd
            //
            this.bAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bAdd.Name = "bAdd";
            this.bAdd.TabIndex = 1;
            this.bAdd.Text = "Добавить";
            this.bAdd.Click += new System.EventHandler(this.button1_Click);
            //
            // bUpdate
            //
            this.bUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.TabIndex = 2;
            this.bUpdate.Text = "Изменить";
            this.bUpdate.Click += new System.EventHandler(this.button2_Click);
            //
            // bDelete
            //
            this.bDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bDelete.Name = "bDelete";
            this.bDelete.TabIndex = 3;
            this.bDelete.Text = "Удалить";
            this.bDelete.Click += new System.EventHandler(this.button3_Click);
            nodeForestFund.Name = "t_Foresty";
            nodeForestFund.Text = "Лесной фонд";
            nodeForestFund.StateImageIndex = 0;
            nodeLeaseContracts.Name = "t_LeaseContract";
            nodeLease.Name = "Arenda";
            nodeLesHoz.Name = "LesHoz";
            nodeSaleContracts.Name = "t_salecontract";
            nodeLoggingContracts.Name = "t_contractlogging";
            nodeProjects.Name = "t_ForestDevelopmentProject";
            nodeDocuments.Name = "Documents";
            nodeReferences.Name = "References";
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("ОЗУ") { Tag = "t_special_protect_area" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Категория земель") { Tag = "t_land_category" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Доступность доп. макет 16") { Tag = "t_accessibility" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Эстетическая оценка доп. макет 21") { Tag = "t_aesthetic_evaluation" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Доступность доп. макет 15") { Tag = "t_analisys_fulfillment" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Таксатор") { Tag = "t_appraiser" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Доступность для хоз. воздействия доп.макет 28") { Tag = "t_availability_indication" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Селекционная оценка доп. макет 26") { Tag = "t_breeding_evaluation" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Категория учета доп. макет 14") { Tag = "t_category_accounting" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Категория потерь доп. макет 20") { Tag = "t_category_of_loss" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Категория сырья доп. макет 16") { Tag = "t_category_of_raw" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Причина гибели или неудовлеворительного состояния доп. макет 11,15 тип повреждений доп. макет 12") { Tag = "t_cause_of_death_poor_st" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Химический стимулятор доп. макет 18") { Tag = "t_chemical_stimulant" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Тип покрытия доп. макет 13") { Tag = "t_cover_type" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Степень задерненения доп. макет 24") { Tag = "t_degree_of_swarding" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Cтадия дигресии доп. макет 21") { Tag = "t_digression_stage" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Оценка доп. макет 15") { Tag = "t_econimic_mes_evaluation" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Хозяйственная категория") { Tag = "t_economic_category" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Хозяйственная секция") { Tag = "t_economic_section" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Подрост(оценка)") { Tag = "t_evaluation" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Состояние макет 17") { Tag = "t_farmland_condition" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Особености выдела макет 23  состояние 13 макет") { Tag = "t_features_of_isolated" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Лесоустроительное предприятие") { Tag = "t_forest_inventory_org" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Тип делянки") { Tag = "t_TypeOfPlot" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Класс пожарной опасности") { Tag = "t_FirePreventionClass" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Тип ЛВПЦ") { Tag = "t_TypeOfLVPC" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Организационно правовая форма") { Tag = "t_ForOfIncorporation" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Организация") { Tag = "t_Organization" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Вид использования леса") { Tag = "t_KindOfUseForest" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Показатели РЛЭЗ") { Tag = "t_TypeIndicatorRLEZ" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Показатели СС") { Tag = "t_TypeIndicatorSS" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Тип работы") { Tag = "t_TypeOfWork" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Вид работы") { Tag = "t_KindOfWork" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Категория защитности") { Tag = "t_CategoryOfProtection" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Порода леса") { Tag = "t_ForestSpecies" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Группа леса") { Tag = "t_ForestGroup" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Тип водного объекта") { Tag = "t_TypeOfWaterBody" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Тип ООПТ") { Tag = "t_TypeOOPT" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Биологический вид") { Tag = "t_Species" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Тип малонарушенной территории") { Tag = "t_IntactForestLandscapes" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Отдел") { Tag = "t_Department" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Должность") { Tag = "t_Post" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Вид хоз. дейтельности") { Tag = "t_TypeOfCommercialActivity" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("ООПТ") { Tag = "t_OOPT" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Тип леса") { Tag = "t_TypeOfForest" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Тип ТЛУ") { Tag = "t_TypeOfForestConditions" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Тип сенокоса пастбища макет 17") { Tag = "t_type_of_pasture" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Качество угодья макет 17") { Tag = "t_quality_of_land" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Пользователь макет 17") { Tag = "t_user_type" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Назначение дороги макет 13 макет") { Tag = "t_use_of_road" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Сезонность действий 13 макет") { Tag = "t_season_action" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Способ создания 11 макет") { Tag = "t_way_of_creating" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Состояние лесных культр Макет 11") { Tag = "t_forest_plantations_condition" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Тип болот макет 19") { Tag = "t_type_of_swamp" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Тип растительности макет 19") { Tag = "t_type_of_vegetation" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Вид повреждения (макет 12)") { Tag = "t_kind_of_damage" });
            nodeReferences.Nodes.Add(new System.Windows.Forms.TreeNode("Степень повреждения  насаждений макет 12") { Tag = "t_grade_of_damage" });
            this.tvForestyObjects.Nodes.AddRange(new System.Windows.Forms.TreeNode[] { nodeLesHoz, nodeReferences, nodeDocuments });
            //
            // fMain
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "fMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Лесное хозяйство";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fMain_FormClosed);
            this.Load += new System.EventHandler(this.fMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvForestData)).EndInit();
            this.cmsNodForest.ResumeLayout(false);
            this.cmsNodDisFores.ResumeLayout(false);
            this.cmsNodQuar.ResumeLayout(false);
            this.cmsNodIsol.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.ToolStripMenuItem вРазрезеЛесничествToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem вРазрезеЛесничествToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem вРазрезеЛесныхКварталовToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem вРазрезеЛесныхКварталовToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem вРазрезеУчастковыхЛесничествToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem вРазрезеУчастковыхЛесничествToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem документацияToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem расчетнаяЛесосекаToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem сменитьпользToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem справкаToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem эксплуатационныйЗапасToolStripMenuItem;
    }
}
