namespace ZaldeTro
{
    partial class fForestQuarterCard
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
            this.lNumber = new System.Windows.Forms.Label();
            this.tbNumber = new System.Windows.Forms.TextBox();
            this.lForesty = new System.Windows.Forms.Label();
            this.tbForesty = new System.Windows.Forms.TextBox();
            this.lDistrict = new System.Windows.Forms.Label();
            this.tbDistrict = new System.Windows.Forms.TextBox();
            this.lArea = new System.Windows.Forms.Label();
            this.tbArea = new System.Windows.Forms.TextBox();
            this.lFireClass = new System.Windows.Forms.Label();
            this.tbFireClass = new System.Windows.Forms.TextBox();
            this.lLVPC = new System.Windows.Forms.Label();
            this.tbLVPC = new System.Windows.Forms.TextBox();
            this.chbRenting = new System.Windows.Forms.CheckBox();
            this.lRent = new System.Windows.Forms.Label();
            this.dgvRent = new System.Windows.Forms.DataGridView();
            this.lPlots = new System.Windows.Forms.Label();
            this.dgvPlots = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlots)).BeginInit();
            this.SuspendLayout();
            // 
            // lNumber
            // 
            this.lNumber.AutoSize = true;
            this.lNumber.Location = new System.Drawing.Point(12, 15);
            this.lNumber.Name = "lNumber";
            this.lNumber.TabIndex = 0;
            this.lNumber.Text = "Номер квартала:";
            // 
            // tbNumber
            // 
            this.tbNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNumber.Location = new System.Drawing.Point(170, 12);
            this.tbNumber.ReadOnly = true;
            this.tbNumber.Size = new System.Drawing.Size(400, 20);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.TabIndex = 1;
            // 
            // lForesty
            // 
            this.lForesty.AutoSize = true;
            this.lForesty.Location = new System.Drawing.Point(12, 41);
            this.lForesty.Name = "lForesty";
            this.lForesty.TabIndex = 2;
            this.lForesty.Text = "Лесничество:";
            // 
            // tbForesty
            // 
            this.tbForesty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbForesty.Location = new System.Drawing.Point(170, 38);
            this.tbForesty.ReadOnly = true;
            this.tbForesty.Size = new System.Drawing.Size(400, 20);
            this.tbForesty.Name = "tbForesty";
            this.tbForesty.TabIndex = 3;
            // 
            // lDistrict
            // 
            this.lDistrict.AutoSize = true;
            this.lDistrict.Location = new System.Drawing.Point(12, 67);
            this.lDistrict.Name = "lDistrict";
            this.lDistrict.TabIndex = 4;
            this.lDistrict.Text = "Участковое лесничество:";
            // 
            // tbDistrict
            // 
            this.tbDistrict.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDistrict.Location = new System.Drawing.Point(170, 64);
            this.tbDistrict.ReadOnly = true;
            this.tbDistrict.Size = new System.Drawing.Size(400, 20);
            this.tbDistrict.Name = "tbDistrict";
            this.tbDistrict.TabIndex = 5;
            // 
            // lArea
            // 
            this.lArea.AutoSize = true;
            this.lArea.Location = new System.Drawing.Point(12, 93);
            this.lArea.Name = "lArea";
            this.lArea.TabIndex = 6;
            this.lArea.Text = "Площадь, га:";
            // 
            // tbArea
            // 
            this.tbArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbArea.Location = new System.Drawing.Point(170, 90);
            this.tbArea.ReadOnly = true;
            this.tbArea.Size = new System.Drawing.Size(400, 20);
            this.tbArea.Name = "tbArea";
            this.tbArea.TabIndex = 7;
            // 
            // lFireClass
            // 
            this.lFireClass.AutoSize = true;
            this.lFireClass.Location = new System.Drawing.Point(12, 119);
            this.lFireClass.Name = "lFireClass";
            this.lFireClass.TabIndex = 8;
            this.lFireClass.Text = "Класс пожарной опасности:";
            // 
            // tbFireClass
            // 
            this.tbFireClass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFireClass.Location = new System.Drawing.Point(170, 116);
            this.tbFireClass.ReadOnly = true;
            this.tbFireClass.Size = new System.Drawing.Size(400, 20);
            this.tbFireClass.Name = "tbFireClass";
            this.tbFireClass.TabIndex = 9;
            // 
            // lLVPC
            // 
            this.lLVPC.AutoSize = true;
            this.lLVPC.Location = new System.Drawing.Point(12, 145);
            this.lLVPC.Name = "lLVPC";
            this.lLVPC.TabIndex = 10;
            this.lLVPC.Text = "Тип ЛВПЦ:";
            // 
            // tbLVPC
            // 
            this.tbLVPC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLVPC.Location = new System.Drawing.Point(170, 142);
            this.tbLVPC.ReadOnly = true;
            this.tbLVPC.Size = new System.Drawing.Size(400, 20);
            this.tbLVPC.Name = "tbLVPC";
            this.tbLVPC.TabIndex = 11;
            // 
            // chbRenting
            // 
            this.chbRenting.AutoCheck = false;
            this.chbRenting.AutoSize = true;
            this.chbRenting.Location = new System.Drawing.Point(15, 168);
            this.chbRenting.UseVisualStyleBackColor = true;
            this.chbRenting.Name = "chbRenting";
            this.chbRenting.TabIndex = 12;
            this.chbRenting.Text = "Возможность аренды";
            // 
            // lRent
            // 
            this.lRent.AutoSize = true;
            this.lRent.Location = new System.Drawing.Point(12, 194);
            this.lRent.Name = "lRent";
            this.lRent.TabIndex = 13;
            this.lRent.Text = "Аренда:";
            // 
            // dgvRent
            // 
            this.dgvRent.AllowUserToAddRows = false;
            this.dgvRent.AllowUserToDeleteRows = false;
            this.dgvRent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRent.Location = new System.Drawing.Point(12, 212);
            this.dgvRent.ReadOnly = true;
            this.dgvRent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRent.Size = new System.Drawing.Size(558, 90);
            this.dgvRent.Name = "dgvRent";
            this.dgvRent.TabIndex = 14;
            // 
            // lPlots
            // 
            this.lPlots.AutoSize = true;
            this.lPlots.Location = new System.Drawing.Point(12, 308);
            this.lPlots.Name = "lPlots";
            this.lPlots.TabIndex = 15;
            this.lPlots.Text = "Выдела (двойной щелчок открывает карточку выдела):";
            // 
            // dgvPlots
            // 
            this.dgvPlots.AllowUserToAddRows = false;
            this.dgvPlots.AllowUserToDeleteRows = false;
            this.dgvPlots.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPlots.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPlots.Location = new System.Drawing.Point(12, 326);
            this.dgvPlots.ReadOnly = true;
            this.dgvPlots.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPlots.Size = new System.Drawing.Size(558, 200);
            this.dgvPlots.Name = "dgvPlots";
            this.dgvPlots.TabIndex = 16;
            this.dgvPlots.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPlots_CellDoubleClick);
            // 
            // fForestQuarterCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 538);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.Add(this.dgvPlots);
            this.Controls.Add(this.lPlots);
            this.Controls.Add(this.dgvRent);
            this.Controls.Add(this.lRent);
            this.Controls.Add(this.chbRenting);
            this.Controls.Add(this.tbLVPC);
            this.Controls.Add(this.lLVPC);
            this.Controls.Add(this.tbFireClass);
            this.Controls.Add(this.lFireClass);
            this.Controls.Add(this.tbArea);
            this.Controls.Add(this.lArea);
            this.Controls.Add(this.tbDistrict);
            this.Controls.Add(this.lDistrict);
            this.Controls.Add(this.tbForesty);
            this.Controls.Add(this.lForesty);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.lNumber);
            this.Name = "fForestQuarterCard";
            this.Text = "Карточка квартала";
            this.Load += new System.EventHandler(this.fForestQuarterCard_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fForestQuarterCard_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlots)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lNumber;
        private System.Windows.Forms.TextBox tbNumber;
        private System.Windows.Forms.Label lForesty;
        private System.Windows.Forms.TextBox tbForesty;
        private System.Windows.Forms.Label lDistrict;
        private System.Windows.Forms.TextBox tbDistrict;
        private System.Windows.Forms.Label lArea;
        private System.Windows.Forms.TextBox tbArea;
        private System.Windows.Forms.Label lFireClass;
        private System.Windows.Forms.TextBox tbFireClass;
        private System.Windows.Forms.Label lLVPC;
        private System.Windows.Forms.TextBox tbLVPC;
        private System.Windows.Forms.CheckBox chbRenting;
        private System.Windows.Forms.Label lRent;
        private System.Windows.Forms.DataGridView dgvRent;
        private System.Windows.Forms.Label lPlots;
        private System.Windows.Forms.DataGridView dgvPlots;
    }
}
