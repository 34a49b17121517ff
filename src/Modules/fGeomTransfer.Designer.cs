namespace ZaldeTro.Modules
{
    partial class fGeomTransfer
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
            this.gbSrc = new System.Windows.Forms.GroupBox();
            this.lSrcForesty = new System.Windows.Forms.Label();
            this.cbSrcForesty = new System.Windows.Forms.ComboBox();
            this.lSrcDistrict = new System.Windows.Forms.Label();
            this.cbSrcDistrict = new System.Windows.Forms.ComboBox();
            this.lSrcQuarter = new System.Windows.Forms.Label();
            this.tbSrcQuarter = new System.Windows.Forms.TextBox();
            this.lSrcPlot = new System.Windows.Forms.Label();
            this.tbSrcPlot = new System.Windows.Forms.TextBox();
            this.gbDst = new System.Windows.Forms.GroupBox();
            this.lDstForesty = new System.Windows.Forms.Label();
            this.cbDstForesty = new System.Windows.Forms.ComboBox();
            this.lDstDistrict = new System.Windows.Forms.Label();
            this.cbDstDistrict = new System.Windows.Forms.ComboBox();
            this.lDstQuarter = new System.Windows.Forms.Label();
            this.tbDstQuarter = new System.Windows.Forms.TextBox();
            this.lDstPlot = new System.Windows.Forms.Label();
            this.tbDstPlot = new System.Windows.Forms.TextBox();
            this.bTransfer = new System.Windows.Forms.Button();
            this.lInfo = new System.Windows.Forms.Label();
            this.gbSrc.SuspendLayout();
            this.gbDst.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSrc
            // 
            this.gbSrc.Controls.Add(this.lSrcForesty);
            this.gbSrc.Controls.Add(this.cbSrcForesty);
            this.gbSrc.Controls.Add(this.lSrcDistrict);
            this.gbSrc.Controls.Add(this.cbSrcDistrict);
            this.gbSrc.Controls.Add(this.lSrcQuarter);
            this.gbSrc.Controls.Add(this.tbSrcQuarter);
            this.gbSrc.Controls.Add(this.lSrcPlot);
            this.gbSrc.Controls.Add(this.tbSrcPlot);
            this.gbSrc.Location = new System.Drawing.Point(12, 12);
            this.gbSrc.Name = "gbSrc";
            this.gbSrc.Size = new System.Drawing.Size(460, 130);
            this.gbSrc.TabIndex = 0;
            this.gbSrc.TabStop = false;
            this.gbSrc.Text = "Откуда";
            // 
            // lSrcForesty
            // 
            this.lSrcForesty.AutoSize = true;
            this.lSrcForesty.Location = new System.Drawing.Point(10, 22);
            this.lSrcForesty.Name = "lSrcForesty";
            this.lSrcForesty.Size = new System.Drawing.Size(110, 13);
            this.lSrcForesty.TabIndex = 0;
            this.lSrcForesty.Text = "Лесничество";
            // 
            // cbSrcForesty
            // 
            this.cbSrcForesty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSrcForesty.Location = new System.Drawing.Point(150, 19);
            this.cbSrcForesty.Name = "cbSrcForesty";
            this.cbSrcForesty.Size = new System.Drawing.Size(300, 21);
            this.cbSrcForesty.TabIndex = 1;
            this.cbSrcForesty.SelectedIndexChanged += new System.EventHandler(this.cbSrcForesty_SelectedIndexChanged);
            // 
            // lSrcDistrict
            // 
            this.lSrcDistrict.AutoSize = true;
            this.lSrcDistrict.Location = new System.Drawing.Point(10, 49);
            this.lSrcDistrict.Name = "lSrcDistrict";
            this.lSrcDistrict.Size = new System.Drawing.Size(110, 13);
            this.lSrcDistrict.TabIndex = 2;
            this.lSrcDistrict.Text = "Участковое лесничество";
            // 
            // cbSrcDistrict
            // 
            this.cbSrcDistrict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSrcDistrict.Location = new System.Drawing.Point(150, 46);
            this.cbSrcDistrict.Name = "cbSrcDistrict";
            this.cbSrcDistrict.Size = new System.Drawing.Size(300, 21);
            this.cbSrcDistrict.TabIndex = 3;
            // 
            // lSrcQuarter
            // 
            this.lSrcQuarter.AutoSize = true;
            this.lSrcQuarter.Location = new System.Drawing.Point(10, 76);
            this.lSrcQuarter.Name = "lSrcQuarter";
            this.lSrcQuarter.Size = new System.Drawing.Size(110, 13);
            this.lSrcQuarter.TabIndex = 4;
            this.lSrcQuarter.Text = "Квартал";
            // 
            // tbSrcQuarter
            // 
            this.tbSrcQuarter.Location = new System.Drawing.Point(150, 73);
            this.tbSrcQuarter.Name = "tbSrcQuarter";
            this.tbSrcQuarter.Size = new System.Drawing.Size(80, 20);
            this.tbSrcQuarter.TabIndex = 5;
            // 
            // lSrcPlot
            // 
            this.lSrcPlot.AutoSize = true;
            this.lSrcPlot.Location = new System.Drawing.Point(10, 103);
            this.lSrcPlot.Name = "lSrcPlot";
            this.lSrcPlot.Size = new System.Drawing.Size(110, 13);
            this.lSrcPlot.TabIndex = 6;
            this.lSrcPlot.Text = "Выдел (пусто - квартал)";
            // 
            // tbSrcPlot
            // 
            this.tbSrcPlot.Location = new System.Drawing.Point(150, 100);
            this.tbSrcPlot.Name = "tbSrcPlot";
            this.tbSrcPlot.Size = new System.Drawing.Size(80, 20);
            this.tbSrcPlot.TabIndex = 7;
            // 
            // gbDst
            // 
            this.gbDst.Controls.Add(this.lDstForesty);
            this.gbDst.Controls.Add(this.cbDstForesty);
            this.gbDst.Controls.Add(this.lDstDistrict);
            this.gbDst.Controls.Add(this.cbDstDistrict);
            this.gbDst.Controls.Add(this.lDstQuarter);
            this.gbDst.Controls.Add(this.tbDstQuarter);
            this.gbDst.Controls.Add(this.lDstPlot);
            this.gbDst.Controls.Add(this.tbDstPlot);
            this.gbDst.Location = new System.Drawing.Point(12, 150);
            this.gbDst.Name = "gbDst";
            this.gbDst.Size = new System.Drawing.Size(460, 130);
            this.gbDst.TabIndex = 1;
            this.gbDst.TabStop = false;
            this.gbDst.Text = "Куда";
            // 
            // lDstForesty
            // 
            this.lDstForesty.AutoSize = true;
            this.lDstForesty.Location = new System.Drawing.Point(10, 22);
            this.lDstForesty.Name = "lDstForesty";
            this.lDstForesty.Size = new System.Drawing.Size(110, 13);
            this.lDstForesty.TabIndex = 0;
            this.lDstForesty.Text = "Лесничество";
            // 
            // cbDstForesty
            // 
            this.cbDstForesty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDstForesty.Location = new System.Drawing.Point(150, 19);
            this.cbDstForesty.Name = "cbDstForesty";
            this.cbDstForesty.Size = new System.Drawing.Size(300, 21);
            this.cbDstForesty.TabIndex = 1;
            this.cbDstForesty.SelectedIndexChanged += new System.EventHandler(this.cbDstForesty_SelectedIndexChanged);
            // 
            // lDstDistrict
            // 
            this.lDstDistrict.AutoSize = true;
            this.lDstDistrict.Location = new System.Drawing.Point(10, 49);
            this.lDstDistrict.Name = "lDstDistrict";
            this.lDstDistrict.Size = new System.Drawing.Size(110, 13);
            this.lDstDistrict.TabIndex = 2;
            this.lDstDistrict.Text = "Участковое лесничество";
            // 
            // cbDstDistrict
            // 
            this.cbDstDistrict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDstDistrict.Location = new System.Drawing.Point(150, 46);
            this.cbDstDistrict.Name = "cbDstDistrict";
            this.cbDstDistrict.Size = new System.Drawing.Size(300, 21);
            this.cbDstDistrict.TabIndex = 3;
            // 
            // lDstQuarter
            // 
            this.lDstQuarter.AutoSize = true;
            this.lDstQuarter.Location = new System.Drawing.Point(10, 76);
            this.lDstQuarter.Name = "lDstQuarter";
            this.lDstQuarter.Size = new System.Drawing.Size(110, 13);
            this.lDstQuarter.TabIndex = 4;
            this.lDstQuarter.Text = "Квартал";
            // 
            // tbDstQuarter
            // 
            this.tbDstQuarter.Location = new System.Drawing.Point(150, 73);
            this.tbDstQuarter.Name = "tbDstQuarter";
            this.tbDstQuarter.Size = new System.Drawing.Size(80, 20);
            this.tbDstQuarter.TabIndex = 5;
            // 
            // lDstPlot
            // 
            this.lDstPlot.AutoSize = true;
            this.lDstPlot.Location = new System.Drawing.Point(10, 103);
            this.lDstPlot.Name = "lDstPlot";
            this.lDstPlot.Size = new System.Drawing.Size(110, 13);
            this.lDstPlot.TabIndex = 6;
            this.lDstPlot.Text = "Выдел (пусто - квартал)";
            // 
            // tbDstPlot
            // 
            this.tbDstPlot.Location = new System.Drawing.Point(150, 100);
            this.tbDstPlot.Name = "tbDstPlot";
            this.tbDstPlot.Size = new System.Drawing.Size(80, 20);
            this.tbDstPlot.TabIndex = 7;
            // 
            // bTransfer
            // 
            this.bTransfer.Location = new System.Drawing.Point(372, 288);
            this.bTransfer.Name = "bTransfer";
            this.bTransfer.Size = new System.Drawing.Size(100, 23);
            this.bTransfer.TabIndex = 2;
            this.bTransfer.Text = "Перенести";
            this.bTransfer.UseVisualStyleBackColor = true;
            this.bTransfer.Click += new System.EventHandler(this.bTransfer_Click);
            // 
            // lInfo
            // 
            this.lInfo.AutoSize = true;
            this.lInfo.Location = new System.Drawing.Point(12, 293);
            this.lInfo.Name = "lInfo";
            this.lInfo.Size = new System.Drawing.Size(0, 13);
            this.lInfo.TabIndex = 3;
            // 
            // fGeomTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 323);
            this.Controls.Add(this.gbSrc);
            this.Controls.Add(this.gbDst);
            this.Controls.Add(this.bTransfer);
            this.Controls.Add(this.lInfo);
            this.Name = "fGeomTransfer";
            this.Text = "Перенос геометрии";
            this.Load += new System.EventHandler(this.fGeomTransfer_Load);
            this.gbSrc.ResumeLayout(false);
            this.gbSrc.PerformLayout();
            this.gbDst.ResumeLayout(false);
            this.gbDst.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gbSrc;
        private System.Windows.Forms.Label lSrcForesty;
        private System.Windows.Forms.ComboBox cbSrcForesty;
        private System.Windows.Forms.Label lSrcDistrict;
        private System.Windows.Forms.ComboBox cbSrcDistrict;
        private System.Windows.Forms.Label lSrcQuarter;
        private System.Windows.Forms.TextBox tbSrcQuarter;
        private System.Windows.Forms.Label lSrcPlot;
        private System.Windows.Forms.TextBox tbSrcPlot;
        private System.Windows.Forms.GroupBox gbDst;
        private System.Windows.Forms.Label lDstForesty;
        private System.Windows.Forms.ComboBox cbDstForesty;
        private System.Windows.Forms.Label lDstDistrict;
        private System.Windows.Forms.ComboBox cbDstDistrict;
        private System.Windows.Forms.Label lDstQuarter;
        private System.Windows.Forms.TextBox tbDstQuarter;
        private System.Windows.Forms.Label lDstPlot;
        private System.Windows.Forms.TextBox tbDstPlot;
        private System.Windows.Forms.Button bTransfer;
        private System.Windows.Forms.Label lInfo;
    }
}
