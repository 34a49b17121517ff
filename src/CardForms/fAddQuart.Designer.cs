namespace ZaldeTro.CardForms
{
    partial class fAddQuart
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
            this.lblForesty = new System.Windows.Forms.Label();
            this.cbForesty = new System.Windows.Forms.ComboBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.tbNumber = new System.Windows.Forms.TextBox();
            this.lblCatProt = new System.Windows.Forms.Label();
            this.cbCatProt = new System.Windows.Forms.ComboBox();
            this.bAdd = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblForesty
            // 
            this.lblForesty.AutoSize = true;
            this.lblForesty.Location = new System.Drawing.Point(12, 15);
            this.lblForesty.Name = "lblForesty";
            this.lblForesty.TabIndex = 0;
            this.lblForesty.Text = "Лесничество";
            // 
            // cbForesty
            // 
            this.cbForesty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbForesty.Location = new System.Drawing.Point(140, 12);
            this.cbForesty.Name = "cbForesty";
            this.cbForesty.Size = new System.Drawing.Size(300, 21);
            this.cbForesty.TabIndex = 1;
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(12, 45);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.TabIndex = 2;
            this.lblNumber.Text = "Номер квартала";
            // 
            // tbNumber
            // 
            this.tbNumber.Location = new System.Drawing.Point(140, 42);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(100, 20);
            this.tbNumber.TabIndex = 3;
            // 
            // lblCatProt
            // 
            this.lblCatProt.AutoSize = true;
            this.lblCatProt.Location = new System.Drawing.Point(12, 75);
            this.lblCatProt.Name = "lblCatProt";
            this.lblCatProt.TabIndex = 4;
            this.lblCatProt.Text = "Категория защитности";
            // 
            // cbCatProt
            // 
            this.cbCatProt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCatProt.Location = new System.Drawing.Point(140, 72);
            this.cbCatProt.Name = "cbCatProt";
            this.cbCatProt.Size = new System.Drawing.Size(300, 21);
            this.cbCatProt.TabIndex = 5;
            // 
            // bAdd
            // 
            this.bAdd.Location = new System.Drawing.Point(340, 105);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(100, 25);
            this.bAdd.TabIndex = 6;
            this.bAdd.Text = "Добавить";
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // fAddQuart
            // 
            this.AcceptButton = this.bAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 141);
            this.Controls.Add(this.lblForesty);
            this.Controls.Add(this.cbForesty);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.lblCatProt);
            this.Controls.Add(this.cbCatProt);
            this.Controls.Add(this.bAdd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fAddQuart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Добавление квартала";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblForesty;
        private System.Windows.Forms.ComboBox cbForesty;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.TextBox tbNumber;
        private System.Windows.Forms.Label lblCatProt;
        private System.Windows.Forms.ComboBox cbCatProt;
        private System.Windows.Forms.Button bAdd;
    }
}
