namespace ZaldeTro
{
    partial class TaxIsolform
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvMaket1 = new System.Windows.Forms.DataGridView();
            this.dgvtbTaxNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbAreaGeom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbLandCategory = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcbSpecProAr = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbStockOfCom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbStock1h = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbForFormula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMaket3 = new System.Windows.Forms.DataGridView();
            this.dgvcbPredomBreed = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcbBonability = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcbTypeOfForest = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcbTypeOfForestCond = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbYearCut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbCountStumpTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbCountStumpPine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbStumpDiam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbTypeOfCut = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvWoodFloor = new System.Windows.Forms.DataGridView();
            this.dgvtbsortCodeWoodFloor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbWoodFloorPrimarykey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbWoodFloor = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbWoodFloorFormul = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbOrigin = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbWoodFloorAge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbWoodFloorHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbWoodFloorDiam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbWoodFloorCompl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbWoodFloorStoch1h = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbWoodFloorGroupAge = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvBreed = new System.Windows.Forms.DataGridView();
            this.dgvtbBreedPrimarykey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbCoeff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbBreed = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbAge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbDiametr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbclass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMaket31 = new System.Windows.Forms.DataGridView();
            this.dgvtbUndergPrimarykey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbTrunkCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbUndergHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbUndergAge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbUndergBreedPk1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbUndergCoeff1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbUndergBreed1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbUndergBreedPk2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbUndergCoeff2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbUndergBreed2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbUndergBreedPk3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbUndergCoeff3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbUndergBreed3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvMaket32 = new System.Windows.Forms.DataGridView();
            this.dgvtbUnderWoodPrimarykey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbDensity = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbUnderWoodPk1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbUndeWoodBreed1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbUnderWoodPk2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbUndeWoodBreed2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbUnderWoodPk3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbUndeWoodBreed3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvMeasure1 = new System.Windows.Forms.DataGridView();
            this.dgvtbMeasPrimarykey1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbMeasure1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbPercent1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMeasure2 = new System.Windows.Forms.DataGridView();
            this.dgvtbMeasPrimarykey2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbMeasure2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbPercent2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMeasure3 = new System.Windows.Forms.DataGridView();
            this.dgvtbMeasPrimarykey3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcbMeasure3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvtbPercent3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDopMaket = new System.Windows.Forms.DataGridView();
            this.dgvtbMaketCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbParam1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbParam2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbParam3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbParam4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbParam5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbParam6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbParam7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbParam8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lForestGroup = new System.Windows.Forms.Label();
            this.lcbCatProt = new System.Windows.Forms.Label();
            this.lStockOfClutter = new System.Windows.Forms.Label();
            this.lStockOfClutterLi = new System.Windows.Forms.Label();
            this.lStockOfDeadtree = new System.Windows.Forms.Label();
            this.cbForestGroup = new System.Windows.Forms.ComboBox();
            this.cbCatProt = new System.Windows.Forms.ComboBox();
            this.cbTemplate = new System.Windows.Forms.ComboBox();
            this.tbStockOfClutter = new System.Windows.Forms.TextBox();
            this.tbStockOfClutterLi = new System.Windows.Forms.TextBox();
            this.tbStockOfDeadtree = new System.Windows.Forms.TextBox();
            this.tbTemplateName = new System.Windows.Forms.TextBox();
            this.bSave = new System.Windows.Forms.Button();
            this.bCodeValue = new System.Windows.Forms.Button();
            this.bSaveTemplate = new System.Windows.Forms.Button();
            this.bApply = new System.Windows.Forms.Button();
            this.bShowMap = new System.Windows.Forms.Button();
            this.cmsCopyPast = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDelTemp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiDelTemp = new System.Windows.Forms.ToolStripMenuItem();
            this.dsComboBoxes = new System.Data.DataSet();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaket1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaket3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWoodFloor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBreed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaket31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaket32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeasure1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeasure2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeasure3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDopMaket)).BeginInit();
            this.cmsCopyPast.SuspendLayout();
            this.cmsDelTemp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsComboBoxes)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMaket1
            // 
            this.dgvMaket1.AllowUserToAddRows = false;
            this.dgvMaket1.AllowUserToDeleteRows = false;
            this.dgvMaket1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaket1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtbTaxNumber,
            this.dgvtbArea,
            this.dgvtbAreaGeom,
            this.dgvcbLandCategory,
            this.dgvcbSpecProAr,
            this.Column5,
            this.dgvtbStockOfCom,
            this.dgvtbStock1h,
            this.dgvtbForFormula});
            this.dgvMaket1.Location = new System.Drawing.Point(12, 12);
            this.dgvMaket1.Name = "dgvMaket1";
            this.dgvMaket1.RowHeadersWidth = 24;
            this.dgvMaket1.Size = new System.Drawing.Size(860, 48);
            this.dgvMaket1.TabIndex = 0;
            GridWiring.ComboColumns(this.dgvMaket1);
            this.dgvMaket1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaket1_CellValueChanged);
            this.dgvMaket1.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvMaket1_CurrentCellDirtyStateChanged);
            this.dgvMaket1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Data_Changed);
            // 
            // dgvtbTaxNumber
            // 
            this.dgvtbTaxNumber.HeaderText = "№ выд.";
            this.dgvtbTaxNumber.Name = "dgvtbTaxNumber";
            this.dgvtbTaxNumber.Width = 60;
            // 
            // dgvtbArea
            // 
            this.dgvtbArea.HeaderText = "Площадь, га";
            this.dgvtbArea.Name = "dgvtbArea";
            this.dgvtbArea.Width = 80;
            // 
            // dgvtbAreaGeom
            // 
            this.dgvtbAreaGeom.HeaderText = "Площадь по карте";
            this.dgvtbAreaGeom.Name = "dgvtbAreaGeom";
            this.dgvtbAreaGeom.ReadOnly = true;
            this.dgvtbAreaGeom.Width = 80;
            // 
            // dgvcbLandCategory
            // 
            this.dgvcbLandCategory.HeaderText = "Категория земель";
            this.dgvcbLandCategory.Name = "dgvcbLandCategory";
            this.dgvcbLandCategory.Width = 180;
            // 
            // dgvcbSpecProAr
            // 
            this.dgvcbSpecProAr.HeaderText = "ОЗУ";
            this.dgvcbSpecProAr.Name = "dgvcbSpecProAr";
            this.dgvcbSpecProAr.Width = 150;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 40;
            // 
            // dgvtbStockOfCom
            // 
            this.dgvtbStockOfCom.HeaderText = "Запас общий";
            this.dgvtbStockOfCom.Name = "dgvtbStockOfCom";
            this.dgvtbStockOfCom.Width = 80;
            // 
            // dgvtbStock1h
            // 
            this.dgvtbStock1h.HeaderText = "Запас на 1 га";
            this.dgvtbStock1h.Name = "dgvtbStock1h";
            this.dgvtbStock1h.Width = 80;
            // 
            // dgvtbForFormula
            // 
            this.dgvtbForFormula.HeaderText = "Формула";
            this.dgvtbForFormula.Name = "dgvtbForFormula";
            this.dgvtbForFormula.Width = 150;
            // 
            // dgvMaket3
            // 
            this.dgvMaket3.AllowUserToAddRows = false;
            this.dgvMaket3.AllowUserToDeleteRows = false;
            this.dgvMaket3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaket3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcbPredomBreed,
            this.dgvcbBonability,
            this.dgvcbTypeOfForest,
            this.dgvcbTypeOfForestCond,
            this.dgvtbYearCut,
            this.dgvtbCountStumpTotal,
            this.dgvtbCountStumpPine,
            this.dgvtbStumpDiam,
            this.dgvcbTypeOfCut});
            this.dgvMaket3.Location = new System.Drawing.Point(12, 64);
            this.dgvMaket3.Name = "dgvMaket3";
            this.dgvMaket3.RowHeadersWidth = 24;
            this.dgvMaket3.Size = new System.Drawing.Size(860, 48);
            this.dgvMaket3.TabIndex = 1;
            this.dgvMaket3.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Data_Changed);
            GridWiring.ComboColumns(this.dgvMaket3);
            // 
            // dgvcbPredomBreed
            // 
            this.dgvcbPredomBreed.HeaderText = "Преобл. порода";
            this.dgvcbPredomBreed.Name = "dgvcbPredomBreed";
            this.dgvcbPredomBreed.Width = 120;
            // 
            // dgvcbBonability
            // 
            this.dgvcbBonability.Items.AddRange(new object[] {
            "",
            "1",
            "1А",
            "2",
            "3",
            "4",
            "5",
            "5А",
            "5Б"});
            this.dgvcbBonability.HeaderText = "Бонитет";
            this.dgvcbBonability.Name = "dgvcbBonability";
            this.dgvcbBonability.Width = 60;
            // 
            // dgvcbTypeOfForest
            // 
            this.dgvcbTypeOfForest.HeaderText = "Тип леса";
            this.dgvcbTypeOfForest.Name = "dgvcbTypeOfForest";
            this.dgvcbTypeOfForest.Width = 120;
            // 
            // dgvcbTypeOfForestCond
            // 
            this.dgvcbTypeOfForestCond.HeaderText = "ТЛУ";
            this.dgvcbTypeOfForestCond.Name = "dgvcbTypeOfForestCond";
            this.dgvcbTypeOfForestCond.Width = 80;
            // 
            // dgvtbYearCut
            // 
            this.dgvtbYearCut.HeaderText = "Год рубки";
            this.dgvtbYearCut.Name = "dgvtbYearCut";
            this.dgvtbYearCut.Width = 70;
            // 
            // dgvtbCountStumpTotal
            // 
            this.dgvtbCountStumpTotal.HeaderText = "Пней всего";
            this.dgvtbCountStumpTotal.Name = "dgvtbCountStumpTotal";
            this.dgvtbCountStumpTotal.Width = 70;
            // 
            // dgvtbCountStumpPine
            // 
            this.dgvtbCountStumpPine.HeaderText = "Пней сосны";
            this.dgvtbCountStumpPine.Name = "dgvtbCountStumpPine";
            this.dgvtbCountStumpPine.Width = 70;
            // 
            // dgvtbStumpDiam
            // 
            this.dgvtbStumpDiam.HeaderText = "Диаметр пней";
            this.dgvtbStumpDiam.Name = "dgvtbStumpDiam";
            this.dgvtbStumpDiam.Width = 70;
            // 
            // dgvcbTypeOfCut
            // 
            this.dgvcbTypeOfCut.HeaderText = "Вид рубки";
            this.dgvcbTypeOfCut.Name = "dgvcbTypeOfCut";
            this.dgvcbTypeOfCut.Width = 150;
            // 
            // dgvWoodFloor
            // 
            this.dgvWoodFloor.AllowUserToAddRows = true;
            this.dgvWoodFloor.AllowUserToDeleteRows = false;
            this.dgvWoodFloor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWoodFloor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtbsortCodeWoodFloor,
            this.dgvtbWoodFloorPrimarykey,
            this.dgvcbWoodFloor,
            this.dgvtbWoodFloorFormul,
            this.dgvcbOrigin,
            this.dgvtbWoodFloorAge,
            this.dgvtbWoodFloorHeight,
            this.dgvtbWoodFloorDiam,
            this.dgvtbWoodFloorCompl,
            this.dgvtbWoodFloorStoch1h,
            this.dgvcbWoodFloorGroupAge});
            this.dgvWoodFloor.Location = new System.Drawing.Point(12, 148);
            this.dgvWoodFloor.Name = "dgvWoodFloor";
            this.dgvWoodFloor.RowHeadersWidth = 24;
            this.dgvWoodFloor.Size = new System.Drawing.Size(520, 130);
            this.dgvWoodFloor.TabIndex = 8;
            this.dgvWoodFloor.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWoodFloor_RowEnter);
            this.dgvWoodFloor.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWoodFloor_RowLeave);
            this.dgvWoodFloor.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Data_Changed);
            GridWiring.ComboColumns(this.dgvWoodFloor);
            // 
            // dgvtbsortCodeWoodFloor
            // 
            this.dgvtbsortCodeWoodFloor.HeaderText = "Код яруса";
            this.dgvtbsortCodeWoodFloor.Name = "dgvtbsortCodeWoodFloor";
            this.dgvtbsortCodeWoodFloor.Visible = false;
            // 
            // dgvtbWoodFloorPrimarykey
            // 
            this.dgvtbWoodFloorPrimarykey.HeaderText = "primarykey";
            this.dgvtbWoodFloorPrimarykey.Name = "dgvtbWoodFloorPrimarykey";
            this.dgvtbWoodFloorPrimarykey.Visible = false;
            // 
            // dgvcbWoodFloor
            // 
            this.dgvcbWoodFloor.HeaderText = "Ярус";
            this.dgvcbWoodFloor.Name = "dgvcbWoodFloor";
            this.dgvcbWoodFloor.Width = 90;
            // 
            // dgvtbWoodFloorFormul
            // 
            this.dgvtbWoodFloorFormul.HeaderText = "Формула";
            this.dgvtbWoodFloorFormul.Name = "dgvtbWoodFloorFormul";
            this.dgvtbWoodFloorFormul.Width = 100;
            // 
            // dgvcbOrigin
            // 
            this.dgvcbOrigin.HeaderText = "Происхождение";
            this.dgvcbOrigin.Name = "dgvcbOrigin";
            this.dgvcbOrigin.ReadOnly = true;
            this.dgvcbOrigin.Width = 90;
            // 
            // dgvtbWoodFloorAge
            // 
            this.dgvtbWoodFloorAge.HeaderText = "Возраст";
            this.dgvtbWoodFloorAge.Name = "dgvtbWoodFloorAge";
            this.dgvtbWoodFloorAge.Width = 55;
            // 
            // dgvtbWoodFloorHeight
            // 
            this.dgvtbWoodFloorHeight.HeaderText = "Высота";
            this.dgvtbWoodFloorHeight.Name = "dgvtbWoodFloorHeight";
            this.dgvtbWoodFloorHeight.Width = 55;
            // 
            // dgvtbWoodFloorDiam
            // 
            this.dgvtbWoodFloorDiam.HeaderText = "Диаметр";
            this.dgvtbWoodFloorDiam.Name = "dgvtbWoodFloorDiam";
            this.dgvtbWoodFloorDiam.Width = 55;
            // 
            // dgvtbWoodFloorCompl
            // 
            this.dgvtbWoodFloorCompl.HeaderText = "Полнота";
            this.dgvtbWoodFloorCompl.Name = "dgvtbWoodFloorCompl";
            this.dgvtbWoodFloorCompl.Width = 55;
            // 
            // dgvtbWoodFloorStoch1h
            // 
            this.dgvtbWoodFloorStoch1h.HeaderText = "Запас на 1 га";
            this.dgvtbWoodFloorStoch1h.Name = "dgvtbWoodFloorStoch1h";
            this.dgvtbWoodFloorStoch1h.Width = 60;
            // 
            // dgvcbWoodFloorGroupAge
            // 
            this.dgvcbWoodFloorGroupAge.Items.AddRange(new object[] {
            "",
            "Молодняки I гр.",
            "Молодняки II гр.",
            "Средневозрастные",
            "Средневозр. вкл. в расчет",
            "Приспевающие",
            "Спелые",
            "Перестойные"});
            this.dgvcbWoodFloorGroupAge.HeaderText = "Группа возраста";
            this.dgvcbWoodFloorGroupAge.Name = "dgvcbWoodFloorGroupAge";
            this.dgvcbWoodFloorGroupAge.Width = 120;
            // 
            // dgvBreed
            // 
            this.dgvBreed.AllowUserToAddRows = true;
            this.dgvBreed.AllowUserToDeleteRows = true;
            this.dgvBreed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBreed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtbBreedPrimarykey,
            this.dgvtbOrder,
            this.dgvtbCoeff,
            this.dgvcbBreed,
            this.dgvtbAge,
            this.dgvtbHeight,
            this.dgvtbDiametr,
            this.dgvtbclass});
            this.dgvBreed.Location = new System.Drawing.Point(538, 148);
            this.dgvBreed.Name = "dgvBreed";
            this.dgvBreed.RowHeadersWidth = 24;
            this.dgvBreed.Size = new System.Drawing.Size(334, 130);
            this.dgvBreed.TabIndex = 9;
            this.dgvBreed.Leave += new System.EventHandler(this.dgvBreed_Leave);
            this.dgvBreed.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvBreed_UserDeletingRow);
            GridWiring.ComboColumns(this.dgvBreed);
            // 
            // dgvtbBreedPrimarykey
            // 
            this.dgvtbBreedPrimarykey.HeaderText = "primarykey";
            this.dgvtbBreedPrimarykey.Name = "dgvtbBreedPrimarykey";
            this.dgvtbBreedPrimarykey.Visible = false;
            // 
            // dgvtbOrder
            // 
            this.dgvtbOrder.HeaderText = "№";
            this.dgvtbOrder.Name = "dgvtbOrder";
            this.dgvtbOrder.ReadOnly = true;
            this.dgvtbOrder.Width = 30;
            // 
            // dgvtbCoeff
            // 
            this.dgvtbCoeff.HeaderText = "Коэф.";
            this.dgvtbCoeff.Name = "dgvtbCoeff";
            this.dgvtbCoeff.Width = 40;
            // 
            // dgvcbBreed
            // 
            this.dgvcbBreed.HeaderText = "Порода";
            this.dgvcbBreed.Name = "dgvcbBreed";
            this.dgvcbBreed.Width = 90;
            // 
            // dgvtbAge
            // 
            this.dgvtbAge.HeaderText = "Возраст";
            this.dgvtbAge.Name = "dgvtbAge";
            this.dgvtbAge.Width = 50;
            // 
            // dgvtbHeight
            // 
            this.dgvtbHeight.HeaderText = "Высота";
            this.dgvtbHeight.Name = "dgvtbHeight";
            this.dgvtbHeight.Width = 50;
            // 
            // dgvtbDiametr
            // 
            this.dgvtbDiametr.HeaderText = "Диаметр";
            this.dgvtbDiametr.Name = "dgvtbDiametr";
            this.dgvtbDiametr.Width = 50;
            // 
            // dgvtbclass
            // 
            this.dgvtbclass.HeaderText = "Класс товарн.";
            this.dgvtbclass.Name = "dgvtbclass";
            this.dgvtbclass.Width = 50;
            // 
            // dgvMaket31
            // 
            this.dgvMaket31.AllowUserToAddRows = false;
            this.dgvMaket31.AllowUserToDeleteRows = false;
            this.dgvMaket31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaket31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtbUndergPrimarykey,
            this.dgvtbTrunkCount,
            this.dgvtbUndergHeight,
            this.dgvtbUndergAge,
            this.dgvtbUndergBreedPk1,
            this.dgvtbUndergCoeff1,
            this.dgvcbUndergBreed1,
            this.dgvtbUndergBreedPk2,
            this.dgvtbUndergCoeff2,
            this.dgvcbUndergBreed2,
            this.dgvtbUndergBreedPk3,
            this.dgvtbUndergCoeff3,
            this.dgvcbUndergBreed3});
            this.dgvMaket31.Location = new System.Drawing.Point(12, 284);
            this.dgvMaket31.Name = "dgvMaket31";
            this.dgvMaket31.RowHeadersWidth = 24;
            this.dgvMaket31.Size = new System.Drawing.Size(520, 48);
            this.dgvMaket31.TabIndex = 10;
            this.dgvMaket31.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Data_Changed);
            GridWiring.ComboColumns(this.dgvMaket31);
            // 
            // dgvtbUndergPrimarykey
            // 
            this.dgvtbUndergPrimarykey.HeaderText = "primarykey";
            this.dgvtbUndergPrimarykey.Name = "dgvtbUndergPrimarykey";
            this.dgvtbUndergPrimarykey.Visible = false;
            // 
            // dgvtbTrunkCount
            // 
            this.dgvtbTrunkCount.HeaderText = "Густота, тыс.";
            this.dgvtbTrunkCount.Name = "dgvtbTrunkCount";
            this.dgvtbTrunkCount.Width = 60;
            // 
            // dgvtbUndergHeight
            // 
            this.dgvtbUndergHeight.HeaderText = "Высота";
            this.dgvtbUndergHeight.Name = "dgvtbUndergHeight";
            this.dgvtbUndergHeight.Width = 50;
            // 
            // dgvtbUndergAge
            // 
            this.dgvtbUndergAge.HeaderText = "Возраст";
            this.dgvtbUndergAge.Name = "dgvtbUndergAge";
            this.dgvtbUndergAge.Width = 50;
            // 
            // dgvtbUndergBreedPk1
            // 
            this.dgvtbUndergBreedPk1.HeaderText = "pk1";
            this.dgvtbUndergBreedPk1.Name = "dgvtbUndergBreedPk1";
            this.dgvtbUndergBreedPk1.Visible = false;
            // 
            // dgvtbUndergCoeff1
            // 
            this.dgvtbUndergCoeff1.HeaderText = "Коэф. 1";
            this.dgvtbUndergCoeff1.Name = "dgvtbUndergCoeff1";
            this.dgvtbUndergCoeff1.Width = 45;
            // 
            // dgvcbUndergBreed1
            // 
            this.dgvcbUndergBreed1.HeaderText = "Порода 1";
            this.dgvcbUndergBreed1.Name = "dgvcbUndergBreed1";
            this.dgvcbUndergBreed1.Width = 90;
            // 
            // dgvtbUndergBreedPk2
            // 
            this.dgvtbUndergBreedPk2.HeaderText = "pk2";
            this.dgvtbUndergBreedPk2.Name = "dgvtbUndergBreedPk2";
            this.dgvtbUndergBreedPk2.Visible = false;
            // 
            // dgvtbUndergCoeff2
            // 
            this.dgvtbUndergCoeff2.HeaderText = "Коэф. 2";
            this.dgvtbUndergCoeff2.Name = "dgvtbUndergCoeff2";
            this.dgvtbUndergCoeff2.Width = 45;
            // 
            // dgvcbUndergBreed2
            // 
            this.dgvcbUndergBreed2.HeaderText = "Порода 2";
            this.dgvcbUndergBreed2.Name = "dgvcbUndergBreed2";
            this.dgvcbUndergBreed2.Width = 90;
            // 
            // dgvtbUndergBreedPk3
            // 
            this.dgvtbUndergBreedPk3.HeaderText = "pk3";
            this.dgvtbUndergBreedPk3.Name = "dgvtbUndergBreedPk3";
            this.dgvtbUndergBreedPk3.Visible = false;
            // 
            // dgvtbUndergCoeff3
            // 
            this.dgvtbUndergCoeff3.HeaderText = "Коэф. 3";
            this.dgvtbUndergCoeff3.Name = "dgvtbUndergCoeff3";
            this.dgvtbUndergCoeff3.Width = 45;
            // 
            // dgvcbUndergBreed3
            // 
            this.dgvcbUndergBreed3.HeaderText = "Порода 3";
            this.dgvcbUndergBreed3.Name = "dgvcbUndergBreed3";
            this.dgvcbUndergBreed3.Width = 90;
            // 
            // dgvMaket32
            // 
            this.dgvMaket32.AllowUserToAddRows = false;
            this.dgvMaket32.AllowUserToDeleteRows = false;
            this.dgvMaket32.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaket32.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtbUnderWoodPrimarykey,
            this.dgvcbDensity,
            this.dgvtbUnderWoodPk1,
            this.dgvcbUndeWoodBreed1,
            this.dgvtbUnderWoodPk2,
            this.dgvcbUndeWoodBreed2,
            this.dgvtbUnderWoodPk3,
            this.dgvcbUndeWoodBreed3});
            this.dgvMaket32.Location = new System.Drawing.Point(538, 284);
            this.dgvMaket32.Name = "dgvMaket32";
            this.dgvMaket32.RowHeadersWidth = 24;
            this.dgvMaket32.Size = new System.Drawing.Size(334, 48);
            this.dgvMaket32.TabIndex = 11;
            this.dgvMaket32.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaket32_CellContentClick);
            this.dgvMaket32.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Data_Changed);
            GridWiring.ComboColumns(this.dgvMaket32);
            // 
            // dgvtbUnderWoodPrimarykey
            // 
            this.dgvtbUnderWoodPrimarykey.HeaderText = "primarykey";
            this.dgvtbUnderWoodPrimarykey.Name = "dgvtbUnderWoodPrimarykey";
            this.dgvtbUnderWoodPrimarykey.Visible = false;
            // 
            // dgvcbDensity
            // 
            this.dgvcbDensity.HeaderText = "Густота подлеска";
            this.dgvcbDensity.Name = "dgvcbDensity";
            this.dgvcbDensity.Width = 90;
            // 
            // dgvtbUnderWoodPk1
            // 
            this.dgvtbUnderWoodPk1.HeaderText = "pk1";
            this.dgvtbUnderWoodPk1.Name = "dgvtbUnderWoodPk1";
            this.dgvtbUnderWoodPk1.Visible = false;
            // 
            // dgvcbUndeWoodBreed1
            // 
            this.dgvcbUndeWoodBreed1.HeaderText = "Порода 1";
            this.dgvcbUndeWoodBreed1.Name = "dgvcbUndeWoodBreed1";
            this.dgvcbUndeWoodBreed1.Width = 80;
            // 
            // dgvtbUnderWoodPk2
            // 
            this.dgvtbUnderWoodPk2.HeaderText = "pk2";
            this.dgvtbUnderWoodPk2.Name = "dgvtbUnderWoodPk2";
            this.dgvtbUnderWoodPk2.Visible = false;
            // 
            // dgvcbUndeWoodBreed2
            // 
            this.dgvcbUndeWoodBreed2.HeaderText = "Порода 2";
            this.dgvcbUndeWoodBreed2.Name = "dgvcbUndeWoodBreed2";
            this.dgvcbUndeWoodBreed2.Width = 80;
            // 
            // dgvtbUnderWoodPk3
            // 
            this.dgvtbUnderWoodPk3.HeaderText = "pk3";
            this.dgvtbUnderWoodPk3.Name = "dgvtbUnderWoodPk3";
            this.dgvtbUnderWoodPk3.Visible = false;
            // 
            // dgvcbUndeWoodBreed3
            // 
            this.dgvcbUndeWoodBreed3.HeaderText = "Порода 3";
            this.dgvcbUndeWoodBreed3.Name = "dgvcbUndeWoodBreed3";
            this.dgvcbUndeWoodBreed3.Width = 80;
            // 
            // dgvMeasure1
            // 
            this.dgvMeasure1.AllowUserToAddRows = false;
            this.dgvMeasure1.AllowUserToDeleteRows = false;
            this.dgvMeasure1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMeasure1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtbMeasPrimarykey1,
            this.dgvcbMeasure1,
            this.dgvtbPercent1});
            this.dgvMeasure1.Location = new System.Drawing.Point(12, 338);
            this.dgvMeasure1.Name = "dgvMeasure1";
            this.dgvMeasure1.RowHeadersWidth = 24;
            this.dgvMeasure1.Size = new System.Drawing.Size(280, 48);
            this.dgvMeasure1.TabIndex = 12;
            this.dgvMeasure1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMeasure1_CellContentClick);
            this.dgvMeasure1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Data_Changed);
            GridWiring.ComboColumns(this.dgvMeasure1);
            // 
            // dgvtbMeasPrimarykey1
            // 
            this.dgvtbMeasPrimarykey1.HeaderText = "primarykey";
            this.dgvtbMeasPrimarykey1.Name = "dgvtbMeasPrimarykey1";
            this.dgvtbMeasPrimarykey1.Visible = false;
            // 
            // dgvcbMeasure1
            // 
            this.dgvcbMeasure1.HeaderText = "Мероприятие 1";
            this.dgvcbMeasure1.Name = "dgvcbMeasure1";
            this.dgvcbMeasure1.Width = 200;
            // 
            // dgvtbPercent1
            // 
            this.dgvtbPercent1.HeaderText = "%";
            this.dgvtbPercent1.Name = "dgvtbPercent1";
            this.dgvtbPercent1.Width = 50;
            // 
            // dgvMeasure2
            // 
            this.dgvMeasure2.AllowUserToAddRows = false;
            this.dgvMeasure2.AllowUserToDeleteRows = false;
            this.dgvMeasure2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMeasure2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtbMeasPrimarykey2,
            this.dgvcbMeasure2,
            this.dgvtbPercent2});
            this.dgvMeasure2.Location = new System.Drawing.Point(302, 338);
            this.dgvMeasure2.Name = "dgvMeasure2";
            this.dgvMeasure2.RowHeadersWidth = 24;
            this.dgvMeasure2.Size = new System.Drawing.Size(280, 48);
            this.dgvMeasure2.TabIndex = 13;
            this.dgvMeasure2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMeasure2_CellContentClick);
            this.dgvMeasure2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Data_Changed);
            GridWiring.ComboColumns(this.dgvMeasure2);
            // 
            // dgvtbMeasPrimarykey2
            // 
            this.dgvtbMeasPrimarykey2.HeaderText = "primarykey";
            this.dgvtbMeasPrimarykey2.Name = "dgvtbMeasPrimarykey2";
            this.dgvtbMeasPrimarykey2.Visible = false;
            // 
            // dgvcbMeasure2
            // 
            this.dgvcbMeasure2.HeaderText = "Мероприятие 2";
            this.dgvcbMeasure2.Name = "dgvcbMeasure2";
            this.dgvcbMeasure2.Width = 200;
            // 
            // dgvtbPercent2
            // 
            this.dgvtbPercent2.HeaderText = "%";
            this.dgvtbPercent2.Name = "dgvtbPercent2";
            this.dgvtbPercent2.Width = 50;
            // 
            // dgvMeasure3
            // 
            this.dgvMeasure3.AllowUserToAddRows = false;
            this.dgvMeasure3.AllowUserToDeleteRows = false;
            this.dgvMeasure3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMeasure3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtbMeasPrimarykey3,
            this.dgvcbMeasure3,
            this.dgvtbPercent3});
            this.dgvMeasure3.Location = new System.Drawing.Point(592, 338);
            this.dgvMeasure3.Name = "dgvMeasure3";
            this.dgvMeasure3.RowHeadersWidth = 24;
            this.dgvMeasure3.Size = new System.Drawing.Size(280, 48);
            this.dgvMeasure3.TabIndex = 14;
            this.dgvMeasure3.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMeasure3_CellContentClick);
            this.dgvMeasure3.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Data_Changed);
            GridWiring.ComboColumns(this.dgvMeasure3);
            // 
            // dgvtbMeasPrimarykey3
            // 
            this.dgvtbMeasPrimarykey3.HeaderText = "primarykey";
            this.dgvtbMeasPrimarykey3.Name = "dgvtbMeasPrimarykey3";
            this.dgvtbMeasPrimarykey3.Visible = false;
            // 
            // dgvcbMeasure3
            // 
            this.dgvcbMeasure3.HeaderText = "Мероприятие 3";
            this.dgvcbMeasure3.Name = "dgvcbMeasure3";
            this.dgvcbMeasure3.Width = 200;
            // 
            // dgvtbPercent3
            // 
            this.dgvtbPercent3.HeaderText = "%";
            this.dgvtbPercent3.Name = "dgvtbPercent3";
            this.dgvtbPercent3.Width = 50;
            // 
            // dgvDopMaket
            // 
            this.dgvDopMaket.AllowUserToAddRows = true;
            this.dgvDopMaket.AllowUserToDeleteRows = false;
            this.dgvDopMaket.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDopMaket.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtbMaketCode,
            this.dgvtbParam1,
            this.dgvtbParam2,
            this.dgvtbParam3,
            this.dgvtbParam4,
            this.dgvtbParam5,
            this.dgvtbParam6,
            this.dgvtbParam7,
            this.dgvtbParam8});
            this.dgvDopMaket.Location = new System.Drawing.Point(12, 392);
            this.dgvDopMaket.Name = "dgvDopMaket";
            this.dgvDopMaket.RowHeadersWidth = 24;
            this.dgvDopMaket.Size = new System.Drawing.Size(860, 110);
            this.dgvDopMaket.TabIndex = 15;
            this.dgvDopMaket.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDopMaket_RowLeave);
            // 
            // dgvtbMaketCode
            // 
            this.dgvtbMaketCode.HeaderText = "Макет";
            this.dgvtbMaketCode.Name = "dgvtbMaketCode";
            this.dgvtbMaketCode.Width = 50;
            // 
            // dgvtbParam1
            // 
            this.dgvtbParam1.HeaderText = "1";
            this.dgvtbParam1.Name = "dgvtbParam1";
            this.dgvtbParam1.Width = 80;
            // 
            // dgvtbParam2
            // 
            this.dgvtbParam2.HeaderText = "2";
            this.dgvtbParam2.Name = "dgvtbParam2";
            this.dgvtbParam2.Width = 80;
            // 
            // dgvtbParam3
            // 
            this.dgvtbParam3.HeaderText = "3";
            this.dgvtbParam3.Name = "dgvtbParam3";
            this.dgvtbParam3.Width = 80;
            // 
            // dgvtbParam4
            // 
            this.dgvtbParam4.HeaderText = "4";
            this.dgvtbParam4.Name = "dgvtbParam4";
            this.dgvtbParam4.Width = 80;
            // 
            // dgvtbParam5
            // 
            this.dgvtbParam5.HeaderText = "5";
            this.dgvtbParam5.Name = "dgvtbParam5";
            this.dgvtbParam5.Width = 80;
            // 
            // dgvtbParam6
            // 
            this.dgvtbParam6.HeaderText = "6";
            this.dgvtbParam6.Name = "dgvtbParam6";
            this.dgvtbParam6.Width = 80;
            // 
            // dgvtbParam7
            // 
            this.dgvtbParam7.HeaderText = "7";
            this.dgvtbParam7.Name = "dgvtbParam7";
            this.dgvtbParam7.Width = 80;
            // 
            // dgvtbParam8
            // 
            this.dgvtbParam8.HeaderText = "8";
            this.dgvtbParam8.Name = "dgvtbParam8";
            this.dgvtbParam8.Width = 80;
            // 
            // lForestGroup
            // 
            this.lForestGroup.AutoSize = true;
            this.lForestGroup.Location = new System.Drawing.Point(12, 122);
            this.lForestGroup.Name = "lForestGroup";
            this.lForestGroup.Text = "Группа лесов:";
            // 
            // lcbCatProt
            // 
            this.lcbCatProt.AutoSize = true;
            this.lcbCatProt.Location = new System.Drawing.Point(242, 122);
            this.lcbCatProt.Name = "lcbCatProt";
            this.lcbCatProt.Text = "Категория защитности:";
            // 
            // lStockOfClutter
            // 
            this.lStockOfClutter.AutoSize = true;
            this.lStockOfClutter.Location = new System.Drawing.Point(532, 122);
            this.lStockOfClutter.Name = "lStockOfClutter";
            this.lStockOfClutter.Text = "Захламл.:";
            // 
            // lStockOfClutterLi
            // 
            this.lStockOfClutterLi.AutoSize = true;
            this.lStockOfClutterLi.Location = new System.Drawing.Point(636, 122);
            this.lStockOfClutterLi.Name = "lStockOfClutterLi";
            this.lStockOfClutterLi.Text = "ликвид:";
            // 
            // lStockOfDeadtree
            // 
            this.lStockOfDeadtree.AutoSize = true;
            this.lStockOfDeadtree.Location = new System.Drawing.Point(728, 122);
            this.lStockOfDeadtree.Name = "lStockOfDeadtree";
            this.lStockOfDeadtree.Text = "Сухостой:";
            // 
            // cbForestGroup
            // 
            this.cbForestGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbForestGroup.FormattingEnabled = true;
            this.cbForestGroup.Location = new System.Drawing.Point(95, 118);
            this.cbForestGroup.Name = "cbForestGroup";
            this.cbForestGroup.Size = new System.Drawing.Size(140, 21);
            this.cbForestGroup.TabIndex = 2;
            this.cbForestGroup.SelectedIndexChanged += new System.EventHandler(this.cbForestGroup_SelectedIndexChanged);
            // 
            // cbCatProt
            // 
            this.cbCatProt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCatProt.FormattingEnabled = true;
            this.cbCatProt.Location = new System.Drawing.Point(375, 118);
            this.cbCatProt.Name = "cbCatProt";
            this.cbCatProt.Size = new System.Drawing.Size(150, 21);
            this.cbCatProt.TabIndex = 3;
            this.cbCatProt.SelectedIndexChanged += new System.EventHandler(this.Data_Changed);
            // 
            // cbTemplate
            // 
            this.cbTemplate.ContextMenuStrip = this.cmsDelTemp;
            this.cbTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTemplate.FormattingEnabled = true;
            this.cbTemplate.Location = new System.Drawing.Point(588, 512);
            this.cbTemplate.Name = "cbTemplate";
            this.cbTemplate.Size = new System.Drawing.Size(150, 21);
            this.cbTemplate.TabIndex = 20;
            // 
            // tbStockOfClutter
            // 
            this.tbStockOfClutter.Location = new System.Drawing.Point(590, 118);
            this.tbStockOfClutter.Name = "tbStockOfClutter";
            this.tbStockOfClutter.Size = new System.Drawing.Size(40, 20);
            this.tbStockOfClutter.TabIndex = 4;
            this.tbStockOfClutter.TextChanged += new System.EventHandler(this.Data_Changed);
            // 
            // tbStockOfClutterLi
            // 
            this.tbStockOfClutterLi.Location = new System.Drawing.Point(682, 118);
            this.tbStockOfClutterLi.Name = "tbStockOfClutterLi";
            this.tbStockOfClutterLi.Size = new System.Drawing.Size(40, 20);
            this.tbStockOfClutterLi.TabIndex = 5;
            this.tbStockOfClutterLi.TextChanged += new System.EventHandler(this.Data_Changed);
            // 
            // tbStockOfDeadtree
            // 
            this.tbStockOfDeadtree.Location = new System.Drawing.Point(790, 118);
            this.tbStockOfDeadtree.Name = "tbStockOfDeadtree";
            this.tbStockOfDeadtree.Size = new System.Drawing.Size(40, 20);
            this.tbStockOfDeadtree.TabIndex = 6;
            this.tbStockOfDeadtree.TextChanged += new System.EventHandler(this.Data_Changed);
            // 
            // tbTemplateName
            // 
            this.tbTemplateName.Location = new System.Drawing.Point(286, 512);
            this.tbTemplateName.Name = "tbTemplateName";
            this.tbTemplateName.Size = new System.Drawing.Size(170, 20);
            this.tbTemplateName.TabIndex = 18;
            this.tbTemplateName.Text = "Название шаблона";
            this.tbTemplateName.Enter += new System.EventHandler(this.tbTemplateName_Enter);
            this.tbTemplateName.Leave += new System.EventHandler(this.tbTemplateName_Leave);
            // 
            // bSave
            // 
            this.bSave.Location = new System.Drawing.Point(12, 510);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(90, 25);
            this.bSave.TabIndex = 16;
            this.bSave.Text = "Сохранить";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bCodeValue
            // 
            this.bCodeValue.Location = new System.Drawing.Point(108, 510);
            this.bCodeValue.Name = "bCodeValue";
            this.bCodeValue.Size = new System.Drawing.Size(90, 25);
            this.bCodeValue.TabIndex = 17;
            this.bCodeValue.Text = "Код/Значение";
            this.bCodeValue.UseVisualStyleBackColor = true;
            this.bCodeValue.Click += new System.EventHandler(this.bCodeValue_Click);
            // 
            // bSaveTemplate
            // 
            this.bSaveTemplate.Location = new System.Drawing.Point(462, 510);
            this.bSaveTemplate.Name = "bSaveTemplate";
            this.bSaveTemplate.Size = new System.Drawing.Size(120, 25);
            this.bSaveTemplate.TabIndex = 19;
            this.bSaveTemplate.Text = "Сохранить шаблон";
            this.bSaveTemplate.UseVisualStyleBackColor = true;
            this.bSaveTemplate.Click += new System.EventHandler(this.bSaveTemplate_Click);
            // 
            // bApply
            // 
            this.bApply.Location = new System.Drawing.Point(744, 510);
            this.bApply.Name = "bApply";
            this.bApply.Size = new System.Drawing.Size(120, 25);
            this.bApply.TabIndex = 21;
            this.bApply.Text = "Применить шаблон";
            this.bApply.UseVisualStyleBackColor = true;
            this.bApply.Click += new System.EventHandler(this.bApply_Click);
            // 
            // bShowMap
            // 
            this.bShowMap.Location = new System.Drawing.Point(204, 510);
            this.bShowMap.Name = "bShowMap";
            this.bShowMap.Size = new System.Drawing.Size(76, 25);
            this.bShowMap.TabIndex = 22;
            this.bShowMap.Text = "На карте";
            this.bShowMap.UseVisualStyleBackColor = true;
            this.bShowMap.Click += new System.EventHandler(this.bShowMap_Click);
            // 
            // cmsCopyPast
            // 
            this.cmsCopyPast.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCopy,
            this.tsmiPaste});
            this.cmsCopyPast.Name = "cmsCopyPast";
            this.cmsCopyPast.Size = new System.Drawing.Size(153, 48);
            this.cmsCopyPast.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsCopyPast_ItemClicked);
            // 
            // tsmiCopy
            // 
            this.tsmiCopy.Name = "tsmiCopy";
            this.tsmiCopy.ShortcutKeyDisplayString = "Ctrl+C";
            this.tsmiCopy.Size = new System.Drawing.Size(152, 22);
            this.tsmiCopy.Text = "Копировать";
            // 
            // tsmiPaste
            // 
            this.tsmiPaste.Name = "tsmiPaste";
            this.tsmiPaste.ShortcutKeyDisplayString = "Ctrl+V";
            this.tsmiPaste.Size = new System.Drawing.Size(152, 22);
            this.tsmiPaste.Text = "Вставить";
            // 
            // cmsDelTemp
            // 
            this.cmsDelTemp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDelTemp});
            this.cmsDelTemp.Name = "cmsDelTemp";
            this.cmsDelTemp.Size = new System.Drawing.Size(161, 26);
            this.cmsDelTemp.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsDelTemp_ItemClicked);
            // 
            // tsmiDelTemp
            // 
            this.tsmiDelTemp.Name = "tsmiDelTemp";
            this.tsmiDelTemp.Size = new System.Drawing.Size(160, 22);
            this.tsmiDelTemp.Text = "Удалить шаблон";
            // 
            // dsComboBoxes
            // 
            this.dsComboBoxes.DataSetName = "dsComboBoxes";
            // 
            // TaxIsolform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 547);
            this.ContextMenuStrip = this.cmsCopyPast;
            this.Controls.Add(this.bShowMap);
            this.Controls.Add(this.bApply);
            this.Controls.Add(this.bSaveTemplate);
            this.Controls.Add(this.bCodeValue);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.tbTemplateName);
            this.Controls.Add(this.tbStockOfDeadtree);
            this.Controls.Add(this.tbStockOfClutterLi);
            this.Controls.Add(this.tbStockOfClutter);
            this.Controls.Add(this.cbTemplate);
            this.Controls.Add(this.cbCatProt);
            this.Controls.Add(this.cbForestGroup);
            this.Controls.Add(this.lStockOfDeadtree);
            this.Controls.Add(this.lStockOfClutterLi);
            this.Controls.Add(this.lStockOfClutter);
            this.Controls.Add(this.lcbCatProt);
            this.Controls.Add(this.lForestGroup);
            this.Controls.Add(this.dgvDopMaket);
            this.Controls.Add(this.dgvMeasure3);
            this.Controls.Add(this.dgvMeasure2);
            this.Controls.Add(this.dgvMeasure1);
            this.Controls.Add(this.dgvMaket32);
            this.Controls.Add(this.dgvMaket31);
            this.Controls.Add(this.dgvBreed);
            this.Controls.Add(this.dgvWoodFloor);
            this.Controls.Add(this.dgvMaket3);
            this.Controls.Add(this.dgvMaket1);
            this.AutoScroll = true;
            this.KeyPreview = true;
            this.Name = "TaxIsolform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Таксационная карточка выдела";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TaxIsolform_FormClosing);
            this.Load += new System.EventHandler(this.TaxIsolform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TaxIsolform_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaket1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaket3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWoodFloor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBreed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaket31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaket32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeasure1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeasure2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeasure3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDopMaket)).EndInit();
            this.cmsCopyPast.ResumeLayout(false);
            this.cmsDelTemp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsComboBoxes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvMaket1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbTaxNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbArea;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbAreaGeom;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbLandCategory;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbSpecProAr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbStockOfCom;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbStock1h;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbForFormula;
        private System.Windows.Forms.DataGridView dgvMaket3;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbPredomBreed;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbBonability;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbTypeOfForest;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbTypeOfForestCond;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbYearCut;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbCountStumpTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbCountStumpPine;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbStumpDiam;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbTypeOfCut;
        private System.Windows.Forms.DataGridView dgvWoodFloor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbsortCodeWoodFloor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbWoodFloorPrimarykey;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbWoodFloor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbWoodFloorFormul;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbOrigin;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbWoodFloorAge;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbWoodFloorHeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbWoodFloorDiam;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbWoodFloorCompl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbWoodFloorStoch1h;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbWoodFloorGroupAge;
        private System.Windows.Forms.DataGridView dgvBreed;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbBreedPrimarykey;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbCoeff;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbBreed;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbAge;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbHeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbDiametr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbclass;
        private System.Windows.Forms.DataGridView dgvMaket31;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUndergPrimarykey;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbTrunkCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUndergHeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUndergAge;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUndergBreedPk1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUndergCoeff1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbUndergBreed1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUndergBreedPk2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUndergCoeff2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbUndergBreed2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUndergBreedPk3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUndergCoeff3;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbUndergBreed3;
        private System.Windows.Forms.DataGridView dgvMaket32;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUnderWoodPrimarykey;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbDensity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUnderWoodPk1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbUndeWoodBreed1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUnderWoodPk2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbUndeWoodBreed2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbUnderWoodPk3;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbUndeWoodBreed3;
        private System.Windows.Forms.DataGridView dgvMeasure1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbMeasPrimarykey1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbMeasure1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbPercent1;
        private System.Windows.Forms.DataGridView dgvMeasure2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbMeasPrimarykey2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbMeasure2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbPercent2;
        private System.Windows.Forms.DataGridView dgvMeasure3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbMeasPrimarykey3;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvcbMeasure3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbPercent3;
        private System.Windows.Forms.DataGridView dgvDopMaket;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbMaketCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbParam1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbParam2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbParam3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbParam4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbParam5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbParam6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbParam7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbParam8;
        private System.Windows.Forms.Label lForestGroup;
        private System.Windows.Forms.Label lcbCatProt;
        private System.Windows.Forms.Label lStockOfClutter;
        private System.Windows.Forms.Label lStockOfClutterLi;
        private System.Windows.Forms.Label lStockOfDeadtree;
        private System.Windows.Forms.ComboBox cbForestGroup;
        private System.Windows.Forms.ComboBox cbCatProt;
        private System.Windows.Forms.ComboBox cbTemplate;
        private System.Windows.Forms.TextBox tbStockOfClutter;
        private System.Windows.Forms.TextBox tbStockOfClutterLi;
        private System.Windows.Forms.TextBox tbStockOfDeadtree;
        private System.Windows.Forms.TextBox tbTemplateName;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bCodeValue;
        private System.Windows.Forms.Button bSaveTemplate;
        private System.Windows.Forms.Button bApply;
        private System.Windows.Forms.Button bShowMap;
        private System.Windows.Forms.ContextMenuStrip cmsCopyPast;
        private System.Windows.Forms.ToolStripMenuItem tsmiCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmiPaste;
        private System.Windows.Forms.ContextMenuStrip cmsDelTemp;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelTemp;
        private System.Data.DataSet dsComboBoxes;
    }
}
