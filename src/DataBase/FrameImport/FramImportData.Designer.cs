namespace ZaldeTro.DataBase.FrameImport
{
    partial class FramImportData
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
            this.tbLog = new System.Windows.Forms.TextBox();
            this.limport = new System.Windows.Forms.Label();
            this.pb_importprogress = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // tbLog
            // 
            this.tbLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLog.Location = new System.Drawing.Point(16, 55);
            this.tbLog.Multiline = true;
            this.tbLog.Name = "tbLog";
            this.tbLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbLog.Size = new System.Drawing.Size(401, 79);
            this.tbLog.TabIndex = 0;
            // 
            // limport
            // 
            this.limport.AutoSize = true;
            this.limport.Location = new System.Drawing.Point(16, 39);
            this.limport.Name = "limport";
            this.limport.Size = new System.Drawing.Size(35, 13);
            this.limport.TabIndex = 22;
            this.limport.Text = "";
            // 
            // pb_importprogress
            // 
            this.pb_importprogress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_importprogress.Location = new System.Drawing.Point(16, 13);
            this.pb_importprogress.Name = "pb_importprogress";
            this.pb_importprogress.Size = new System.Drawing.Size(401, 23);
            this.pb_importprogress.TabIndex = 21;
            // 
            // FramImportData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.limport);
            this.Controls.Add(this.pb_importprogress);
            this.Controls.Add(this.tbLog);
            this.Name = "FramImportData";
            this.Size = new System.Drawing.Size(438, 150);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox tbLog;
        private System.Windows.Forms.Label limport;
        private System.Windows.Forms.ProgressBar pb_importprogress;
    }
}
