namespace ZaldeTro.Reporting
{
    partial class fSelectPlot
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
            this.cbForesty = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbDistrict = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbQuarter = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.clbPlots = new System.Windows.Forms.CheckedListBox();
            this.lResult = new System.Windows.Forms.Label();
            this.bReport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Лесничество:";
            // 
            // cbForesty
            // 
            this.cbForesty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbForesty.FormattingEnabled = true;
            this.cbForesty.Location = new System.Drawing.Point(160, 12);
            this.cbForesty.Size = new System.Drawing.Size(220, 21);
            this.cbForesty.Name = "cbForesty";
            this.cbForesty.TabIndex = 1;
            this.cbForesty.SelectedIndexChanged += new System.EventHandler(this.cbForesty_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Участковое лесничество:";
            // 
            // cbDistrict
            // 
            this.cbDistrict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDistrict.FormattingEnabled = true;
            this.cbDistrict.Location = new System.Drawing.Point(160, 39);
            this.cbDistrict.Size = new System.Drawing.Size(220, 21);
            this.cbDistrict.Name = "cbDistrict";
            this.cbDistrict.TabIndex = 3;
            this.cbDistrict.SelectedIndexChanged += new System.EventHandler(this.cbDistrict_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Квартал:";
            // 
            // cbQuarter
            // 
            this.cbQuarter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQuarter.FormattingEnabled = true;
            this.cbQuarter.Location = new System.Drawing.Point(160, 66);
            this.cbQuarter.Size = new System.Drawing.Size(220, 21);
            this.cbQuarter.Name = "cbQuarter";
            this.cbQuarter.TabIndex = 5;
            this.cbQuarter.SelectedIndexChanged += new System.EventHandler(this.cbQuarter_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Выдела:";
            // 
            // clbPlots
            // 
            this.clbPlots.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.clbPlots.CheckOnClick = true;
            this.clbPlots.FormattingEnabled = true;
            this.clbPlots.Location = new System.Drawing.Point(12, 114);
            this.clbPlots.Size = new System.Drawing.Size(368, 184);
            this.clbPlots.Name = "clbPlots";
            this.clbPlots.TabIndex = 7;
            // 
            // lResult
            // 
            this.lResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lResult.AutoSize = true;
            this.lResult.ForeColor = System.Drawing.Color.Firebrick;
            this.lResult.Location = new System.Drawing.Point(12, 314);
            this.lResult.Name = "lResult";
            this.lResult.TabIndex = 8;
            // 
            // bReport
            // 
            this.bReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bReport.Location = new System.Drawing.Point(230, 309);
            this.bReport.Size = new System.Drawing.Size(150, 23);
            this.bReport.UseVisualStyleBackColor = true;
            this.bReport.Name = "bReport";
            this.bReport.TabIndex = 9;
            this.bReport.Text = "Сформировать декларацию";
            this.bReport.Click += new System.EventHandler(this.bReport_Click);
            // 
            // fSelectPlot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 344);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.Add(this.bReport);
            this.Controls.Add(this.lResult);
            this.Controls.Add(this.clbPlots);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbQuarter);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbDistrict);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbForesty);
            this.Controls.Add(this.label1);
            this.Name = "fSelectPlot";
            this.Text = "Декларация: выбор выделов";
            this.Load += new System.EventHandler(this.fSelectPlot_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbForesty;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbDistrict;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbQuarter;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckedListBox clbPlots;
        private System.Windows.Forms.Label lResult;
        private System.Windows.Forms.Button bReport;
    }
}
