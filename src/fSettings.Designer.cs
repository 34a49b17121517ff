namespace ZaldeTro
{
    partial class fSettings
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
            this.tbServer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbDatabase = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbMap = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbQGISPath = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nudMaxForms = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.nudReceiverPort = new System.Windows.Forms.NumericUpDown();
            this.chbLogInfSave = new System.Windows.Forms.CheckBox();
            this.chbNoMapStart = new System.Windows.Forms.CheckBox();
            this.bSave = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxForms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudReceiverPort)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Сервер:";
            // 
            // tbServer
            // 
            this.tbServer.Location = new System.Drawing.Point(160, 12);
            this.tbServer.Name = "tbServer";
            this.tbServer.Size = new System.Drawing.Size(250, 20);
            this.tbServer.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "База данных:";
            // 
            // tbDatabase
            // 
            this.tbDatabase.Location = new System.Drawing.Point(160, 38);
            this.tbDatabase.Name = "tbDatabase";
            this.tbDatabase.Size = new System.Drawing.Size(250, 20);
            this.tbDatabase.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Проект карты:";
            // 
            // tbMap
            // 
            this.tbMap.Location = new System.Drawing.Point(160, 64);
            this.tbMap.Name = "tbMap";
            this.tbMap.Size = new System.Drawing.Size(250, 20);
            this.tbMap.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Папка QGIS:";
            // 
            // tbQGISPath
            // 
            this.tbQGISPath.Location = new System.Drawing.Point(160, 90);
            this.tbQGISPath.Name = "tbQGISPath";
            this.tbQGISPath.Size = new System.Drawing.Size(250, 20);
            this.tbQGISPath.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Максимум открытых форм:";
            // 
            // nudMaxForms
            // 
            this.nudMaxForms.Location = new System.Drawing.Point(160, 116);
            this.nudMaxForms.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudMaxForms.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudMaxForms.Name = "nudMaxForms";
            this.nudMaxForms.Size = new System.Drawing.Size(80, 20);
            this.nudMaxForms.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 145);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "Порт приема команд:";
            // 
            // nudReceiverPort
            // 
            this.nudReceiverPort.Location = new System.Drawing.Point(160, 142);
            this.nudReceiverPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudReceiverPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudReceiverPort.Name = "nudReceiverPort";
            this.nudReceiverPort.Size = new System.Drawing.Size(80, 20);
            this.nudReceiverPort.TabIndex = 11;
            // 
            // chbLogInfSave
            // 
            this.chbLogInfSave.AutoSize = true;
            this.chbLogInfSave.Location = new System.Drawing.Point(15, 171);
            this.chbLogInfSave.Name = "chbLogInfSave";
            this.chbLogInfSave.TabIndex = 12;
            this.chbLogInfSave.Text = "Сохранять логин и пароль";
            this.chbLogInfSave.UseVisualStyleBackColor = true;
            // 
            // chbNoMapStart
            // 
            this.chbNoMapStart.AutoSize = true;
            this.chbNoMapStart.Location = new System.Drawing.Point(15, 195);
            this.chbNoMapStart.Name = "chbNoMapStart";
            this.chbNoMapStart.TabIndex = 13;
            this.chbNoMapStart.Text = "Не запускать карту при входе";
            this.chbNoMapStart.UseVisualStyleBackColor = true;
            // 
            // bSave
            // 
            this.bSave.Location = new System.Drawing.Point(254, 227);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(75, 23);
            this.bSave.TabIndex = 14;
            this.bSave.Text = "Сохранить";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bCancel
            // 
            this.bCancel.Location = new System.Drawing.Point(335, 227);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 15;
            this.bCancel.Text = "Отмена";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // fSettings
            // 
            this.AcceptButton = this.bSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(422, 262);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.chbNoMapStart);
            this.Controls.Add(this.chbLogInfSave);
            this.Controls.Add(this.nudReceiverPort);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.nudMaxForms);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbQGISPath);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbMap);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbDatabase);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbServer);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Настройки";
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxForms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudReceiverPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbServer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbDatabase;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbMap;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbQGISPath;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudMaxForms;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudReceiverPort;
        private System.Windows.Forms.CheckBox chbLogInfSave;
        private System.Windows.Forms.CheckBox chbNoMapStart;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bCancel;
    }
}
