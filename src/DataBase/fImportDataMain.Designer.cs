namespace ZaldeTro.DataBase
{
    partial class fImportDataMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lPath = new System.Windows.Forms.Label();
            this.tbPath = new System.Windows.Forms.TextBox();
            this.bBrowse = new System.Windows.Forms.Button();
            this.tvForesties = new System.Windows.Forms.TreeView();
            this.framImportData1 = new ZaldeTro.DataBase.FrameImport.FramImportData();
            this.bImport = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // lPath
            // 
            this.lPath.AutoSize = true;
            this.lPath.Location = new System.Drawing.Point(12, 12);
            this.lPath.Name = "lPath";
            this.lPath.Size = new System.Drawing.Size(130, 13);
            this.lPath.TabIndex = 0;
            this.lPath.Text = "Папка с базами Access:";
            // 
            // tbPath
            // 
            this.tbPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPath.Location = new System.Drawing.Point(12, 30);
            this.tbPath.Name = "tbPath";
            this.tbPath.Size = new System.Drawing.Size(390, 20);
            this.tbPath.TabIndex = 1;
            this.tbPath.TextChanged += new System.EventHandler(this.tbPath_TextChanged);
            // 
            // bBrowse
            // 
            this.bBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bBrowse.Location = new System.Drawing.Point(408, 28);
            this.bBrowse.Name = "bBrowse";
            this.bBrowse.Size = new System.Drawing.Size(34, 23);
            this.bBrowse.TabIndex = 2;
            this.bBrowse.Text = "...";
            this.bBrowse.UseVisualStyleBackColor = true;
            this.bBrowse.Click += new System.EventHandler(this.bBrowse_Click);
            // 
            // tvForesties
            // 
            this.tvForesties.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvForesties.CheckBoxes = true;
            this.tvForesties.LabelEdit = true;
            this.tvForesties.Location = new System.Drawing.Point(12, 58);
            this.tvForesties.Name = "tvForesties";
            this.tvForesties.Size = new System.Drawing.Size(430, 190);
            this.tvForesties.TabIndex = 3;
            this.tvForesties.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvForesties_AfterCheck);
            // 
            // framImportData1
            // 
            this.framImportData1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.framImportData1.Location = new System.Drawing.Point(4, 254);
            this.framImportData1.Name = "framImportData1";
            this.framImportData1.Size = new System.Drawing.Size(446, 150);
            this.framImportData1.TabIndex = 4;
            // 
            // bImport
            // 
            this.bImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bImport.Location = new System.Drawing.Point(246, 412);
            this.bImport.Name = "bImport";
            this.bImport.Size = new System.Drawing.Size(100, 25);
            this.bImport.TabIndex = 5;
            this.bImport.Text = "Импортировать";
            this.bImport.UseVisualStyleBackColor = true;
            this.bImport.Click += new System.EventHandler(this.bImport_Click);
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bClose.Location = new System.Drawing.Point(352, 412);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(90, 25);
            this.bClose.TabIndex = 6;
            this.bClose.Text = "Закрыть";
            this.bClose.UseVisualStyleBackColor = true;
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Папка, в которой лежит 2011\\R057 с базами Access";
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // fImportDataMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bClose;
            this.ClientSize = new System.Drawing.Size(454, 449);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bImport);
            this.Controls.Add(this.framImportData1);
            this.Controls.Add(this.tvForesties);
            this.Controls.Add(this.bBrowse);
            this.Controls.Add(this.tbPath);
            this.Controls.Add(this.lPath);
            this.MinimizeBox = false;
            this.Name = "fImportDataMain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Импорт базы";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lPath;
        private System.Windows.Forms.TextBox tbPath;
        private System.Windows.Forms.Button bBrowse;
        private System.Windows.Forms.TreeView tvForesties;
        private ZaldeTro.DataBase.FrameImport.FramImportData framImportData1;
        private System.Windows.Forms.Button bImport;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
