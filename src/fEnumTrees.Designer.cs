namespace ZaldeTro
{
    partial class fEnumTrees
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
            this.lPlot = new System.Windows.Forms.Label();
            this.dgvTrees = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrees)).BeginInit();
            this.SuspendLayout();
            // 
            // lPlot
            // 
            this.lPlot.AutoSize = true;
            this.lPlot.Location = new System.Drawing.Point(12, 9);
            this.lPlot.Name = "lPlot";
            this.lPlot.TabIndex = 0;
            this.lPlot.Text = "Выдел не выбран";
            // 
            // dgvTrees
            // 
            this.dgvTrees.AllowUserToAddRows = false;
            this.dgvTrees.AllowUserToDeleteRows = false;
            this.dgvTrees.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTrees.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTrees.Location = new System.Drawing.Point(12, 30);
            this.dgvTrees.ReadOnly = true;
            this.dgvTrees.Size = new System.Drawing.Size(760, 320);
            this.dgvTrees.Name = "dgvTrees";
            this.dgvTrees.TabIndex = 1;
            // 
            // fEnumTrees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 362);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.Add(this.dgvTrees);
            this.Controls.Add(this.lPlot);
            this.Name = "fEnumTrees";
            this.Text = "Ведомость перечёта деревьев";
            this.Load += new System.EventHandler(this.fEnumTrees_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrees)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lPlot;
        private System.Windows.Forms.DataGridView dgvTrees;
    }
}
