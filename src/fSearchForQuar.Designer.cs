namespace ZaldeTro
{
    partial class fSearchForQuar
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
            this.tbNumber = new System.Windows.Forms.TextBox();
            this.bSearch = new System.Windows.Forms.Button();
            this.lResult = new System.Windows.Forms.Label();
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
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Номер квартала:";
            // 
            // tbNumber
            // 
            this.tbNumber.Location = new System.Drawing.Point(160, 66);
            this.tbNumber.Size = new System.Drawing.Size(80, 20);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.TabIndex = 5;
            // 
            // bSearch
            // 
            this.bSearch.Location = new System.Drawing.Point(305, 64);
            this.bSearch.Size = new System.Drawing.Size(75, 23);
            this.bSearch.UseVisualStyleBackColor = true;
            this.bSearch.Name = "bSearch";
            this.bSearch.TabIndex = 6;
            this.bSearch.Text = "Найти";
            this.bSearch.Click += new System.EventHandler(this.bSearch_Click);
            // 
            // lResult
            // 
            this.lResult.AutoSize = true;
            this.lResult.ForeColor = System.Drawing.Color.Firebrick;
            this.lResult.Location = new System.Drawing.Point(12, 96);
            this.lResult.Name = "lResult";
            this.lResult.TabIndex = 7;
            // 
            // fSearchForQuar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.bSearch;
            this.ClientSize = new System.Drawing.Size(392, 118);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.Add(this.lResult);
            this.Controls.Add(this.bSearch);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbDistrict);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbForesty);
            this.Controls.Add(this.label1);
            this.Name = "fSearchForQuar";
            this.Text = "Поиск квартала";
            this.Load += new System.EventHandler(this.fSearchForQuar_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbForesty;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbDistrict;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbNumber;
        private System.Windows.Forms.Button bSearch;
        private System.Windows.Forms.Label lResult;
    }
}
