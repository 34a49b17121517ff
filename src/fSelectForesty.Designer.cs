namespace ZaldeTro
{
    partial class fSelectForesty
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
            this.clbForesty = new System.Windows.Forms.CheckedListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bReport = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // clbForesty
            // 
            this.clbForesty.CheckOnClick = true;
            this.clbForesty.DisplayMember = "name";
            this.clbForesty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbForesty.FormattingEnabled = true;
            this.clbForesty.Location = new System.Drawing.Point(0, 0);
            this.clbForesty.Name = "clbForesty";
            this.clbForesty.Size = new System.Drawing.Size(384, 327);
            this.clbForesty.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bReport);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 327);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(384, 35);
            this.panel1.TabIndex = 1;
            // 
            // bReport
            // 
            this.bReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bReport.Location = new System.Drawing.Point(246, 6);
            this.bReport.Name = "bReport";
            this.bReport.Size = new System.Drawing.Size(126, 23);
            this.bReport.TabIndex = 0;
            this.bReport.Text = "Сформировать отчет";
            this.bReport.UseVisualStyleBackColor = true;
            this.bReport.Click += new System.EventHandler(this.bReport_Click);
            // 
            // fSelectForesty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 362);
            this.Controls.Add(this.clbForesty);
            this.Controls.Add(this.panel1);
            this.Name = "fSelectForesty";
            this.Text = "Выбор лесничеств";
            this.Load += new System.EventHandler(this.fSelectForesty_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckedListBox clbForesty;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bReport;
    }
}
