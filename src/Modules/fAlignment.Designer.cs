namespace ZaldeTro.Modules
{
    partial class fAlignment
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
            this.dgvChanges = new System.Windows.Forms.DataGridView();
            this.lInfo = new System.Windows.Forms.Label();
            this.bAlign = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChanges)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvChanges
            // 
            this.dgvChanges.AllowUserToAddRows = false;
            this.dgvChanges.AllowUserToDeleteRows = false;
            this.dgvChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvChanges.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvChanges.Location = new System.Drawing.Point(12, 12);
            this.dgvChanges.Name = "dgvChanges";
            this.dgvChanges.ReadOnly = true;
            this.dgvChanges.RowHeadersVisible = false;
            this.dgvChanges.Size = new System.Drawing.Size(460, 300);
            this.dgvChanges.TabIndex = 0;
            // 
            // lInfo
            // 
            this.lInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lInfo.AutoSize = true;
            this.lInfo.Location = new System.Drawing.Point(12, 326);
            this.lInfo.Name = "lInfo";
            this.lInfo.Size = new System.Drawing.Size(0, 13);
            this.lInfo.TabIndex = 1;
            // 
            // bAlign
            // 
            this.bAlign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bAlign.Location = new System.Drawing.Point(316, 321);
            this.bAlign.Name = "bAlign";
            this.bAlign.Size = new System.Drawing.Size(75, 23);
            this.bAlign.TabIndex = 2;
            this.bAlign.Text = "Увязать";
            this.bAlign.UseVisualStyleBackColor = true;
            this.bAlign.Click += new System.EventHandler(this.bAlign_Click);
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bClose.Location = new System.Drawing.Point(397, 321);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 3;
            this.bClose.Text = "Закрыть";
            this.bClose.UseVisualStyleBackColor = true;
            // 
            // fAlignment
            // 
            this.AcceptButton = this.bAlign;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bClose;
            this.ClientSize = new System.Drawing.Size(484, 356);
            this.Controls.Add(this.dgvChanges);
            this.Controls.Add(this.lInfo);
            this.Controls.Add(this.bAlign);
            this.Controls.Add(this.bClose);
            this.Name = "fAlignment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Увязка площадей выделов с площадью квартала";
            this.Load += new System.EventHandler(this.fAlignment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChanges)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvChanges;
        private System.Windows.Forms.Label lInfo;
        private System.Windows.Forms.Button bAlign;
        private System.Windows.Forms.Button bClose;
    }
}
