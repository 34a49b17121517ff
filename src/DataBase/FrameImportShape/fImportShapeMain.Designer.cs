namespace ZaldeTro.DataBase.FrameImportShape
{
    partial class fImportShapeMain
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
            this.label1 = new System.Windows.Forms.Label();
            this.tbFile = new System.Windows.Forms.TextBox();
            this.bBrowse = new System.Windows.Forms.Button();
            this.rbQuarters = new System.Windows.Forms.RadioButton();
            this.rbPlots = new System.Windows.Forms.RadioButton();
            this.bImport = new System.Windows.Forms.Button();
            this.lStatus = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Файл";
            // 
            // tbFile
            // 
            this.tbFile.Location = new System.Drawing.Point(54, 12);
            this.tbFile.Name = "tbFile";
            this.tbFile.Size = new System.Drawing.Size(281, 20);
            this.tbFile.TabIndex = 1;
            // 
            // bBrowse
            // 
            this.bBrowse.Location = new System.Drawing.Point(341, 10);
            this.bBrowse.Name = "bBrowse";
            this.bBrowse.Size = new System.Drawing.Size(31, 23);
            this.bBrowse.TabIndex = 2;
            this.bBrowse.Text = "...";
            this.bBrowse.UseVisualStyleBackColor = true;
            this.bBrowse.Click += new System.EventHandler(this.bBrowse_Click);
            // 
            // rbQuarters
            // 
            this.rbQuarters.AutoSize = true;
            this.rbQuarters.Location = new System.Drawing.Point(15, 42);
            this.rbQuarters.Name = "rbQuarters";
            this.rbQuarters.Size = new System.Drawing.Size(74, 17);
            this.rbQuarters.TabIndex = 3;
            this.rbQuarters.Text = "Кварталы";
            this.rbQuarters.UseVisualStyleBackColor = true;
            // 
            // rbPlots
            // 
            this.rbPlots.AutoSize = true;
            this.rbPlots.Checked = true;
            this.rbPlots.Location = new System.Drawing.Point(110, 42);
            this.rbPlots.Name = "rbPlots";
            this.rbPlots.Size = new System.Drawing.Size(66, 17);
            this.rbPlots.TabIndex = 4;
            this.rbPlots.TabStop = true;
            this.rbPlots.Text = "Выделы";
            this.rbPlots.UseVisualStyleBackColor = true;
            // 
            // bImport
            // 
            this.bImport.Location = new System.Drawing.Point(297, 69);
            this.bImport.Name = "bImport";
            this.bImport.Size = new System.Drawing.Size(75, 23);
            this.bImport.TabIndex = 5;
            this.bImport.Text = "Загрузить";
            this.bImport.UseVisualStyleBackColor = true;
            this.bImport.Click += new System.EventHandler(this.bImport_Click);
            // 
            // lStatus
            // 
            this.lStatus.AutoSize = true;
            this.lStatus.Location = new System.Drawing.Point(12, 74);
            this.lStatus.Name = "lStatus";
            this.lStatus.Size = new System.Drawing.Size(0, 13);
            this.lStatus.TabIndex = 6;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Shape-файлы|*.shp";
            // 
            // fImportShapeMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 104);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbFile);
            this.Controls.Add(this.bBrowse);
            this.Controls.Add(this.rbQuarters);
            this.Controls.Add(this.rbPlots);
            this.Controls.Add(this.bImport);
            this.Controls.Add(this.lStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fImportShapeMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Импорт shape-файлов";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbFile;
        private System.Windows.Forms.Button bBrowse;
        private System.Windows.Forms.RadioButton rbQuarters;
        private System.Windows.Forms.RadioButton rbPlots;
        private System.Windows.Forms.Button bImport;
        private System.Windows.Forms.Label lStatus;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
