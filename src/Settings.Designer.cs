namespace eZamowienia_Parser
{
    partial class Settings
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
            this.lblUser = new System.Windows.Forms.Label();
            this.tbUser = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.lblFormat = new System.Windows.Forms.Label();
            this.cbFormat = new System.Windows.Forms.ComboBox();
            this.lblZamPath = new System.Windows.Forms.Label();
            this.tbZamPath = new System.Windows.Forms.TextBox();
            this.btnZamPath = new System.Windows.Forms.Button();
            this.lblZamPathAfter = new System.Windows.Forms.Label();
            this.tbZamPathAfter = new System.Windows.Forms.TextBox();
            this.btnZamPathAfter = new System.Windows.Forms.Button();
            this.chkAutoScan = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(12, 15);
            this.lblUser.Name = "lblUser";
            this.lblUser.Text = "Użytkownik:";
            // 
            // tbUser
            // 
            this.tbUser.Location = new System.Drawing.Point(130, 12);
            this.tbUser.Name = "tbUser";
            this.tbUser.Size = new System.Drawing.Size(270, 20);
            this.tbUser.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 41);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Hasło:";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(130, 38);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(270, 20);
            this.tbPassword.TabIndex = 1;
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(12, 67);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Text = "Adres email:";
            // 
            // tbEmail
            // 
            this.tbEmail.Location = new System.Drawing.Point(130, 64);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(270, 20);
            this.tbEmail.TabIndex = 2;
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new System.Drawing.Point(12, 93);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Text = "Format zamówień:";
            // 
            // cbFormat
            // 
            this.cbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormat.Items.AddRange(new object[] {
            "PC Market",
            "KC Firma",
            "MAGNAT"});
            this.cbFormat.Location = new System.Drawing.Point(130, 90);
            this.cbFormat.Name = "cbFormat";
            this.cbFormat.Size = new System.Drawing.Size(270, 21);
            this.cbFormat.TabIndex = 3;
            // 
            // lblZamPath
            // 
            this.lblZamPath.AutoSize = true;
            this.lblZamPath.Location = new System.Drawing.Point(12, 120);
            this.lblZamPath.Name = "lblZamPath";
            this.lblZamPath.Text = "Folder zamówień:";
            // 
            // tbZamPath
            // 
            this.tbZamPath.Location = new System.Drawing.Point(130, 117);
            this.tbZamPath.Name = "tbZamPath";
            this.tbZamPath.Size = new System.Drawing.Size(235, 20);
            this.tbZamPath.TabIndex = 4;
            // 
            // btnZamPath
            // 
            this.btnZamPath.Location = new System.Drawing.Point(371, 115);
            this.btnZamPath.Name = "btnZamPath";
            this.btnZamPath.Size = new System.Drawing.Size(29, 23);
            this.btnZamPath.TabIndex = 5;
            this.btnZamPath.Text = "...";
            this.btnZamPath.UseVisualStyleBackColor = true;
            this.btnZamPath.Click += new System.EventHandler(this.btnZamPath_Click);
            // 
            // lblZamPathAfter
            // 
            this.lblZamPathAfter.AutoSize = true;
            this.lblZamPathAfter.Location = new System.Drawing.Point(12, 146);
            this.lblZamPathAfter.Name = "lblZamPathAfter";
            this.lblZamPathAfter.Text = "Folder wysłanych:";
            // 
            // tbZamPathAfter
            // 
            this.tbZamPathAfter.Location = new System.Drawing.Point(130, 143);
            this.tbZamPathAfter.Name = "tbZamPathAfter";
            this.tbZamPathAfter.Size = new System.Drawing.Size(235, 20);
            this.tbZamPathAfter.TabIndex = 6;
            // 
            // btnZamPathAfter
            // 
            this.btnZamPathAfter.Location = new System.Drawing.Point(371, 141);
            this.btnZamPathAfter.Name = "btnZamPathAfter";
            this.btnZamPathAfter.Size = new System.Drawing.Size(29, 23);
            this.btnZamPathAfter.TabIndex = 7;
            this.btnZamPathAfter.Text = "...";
            this.btnZamPathAfter.UseVisualStyleBackColor = true;
            this.btnZamPathAfter.Click += new System.EventHandler(this.btnZamPathAfter_Click);
            // 
            // chkAutoScan
            // 
            this.chkAutoScan.AutoSize = true;
            this.chkAutoScan.Location = new System.Drawing.Point(130, 172);
            this.chkAutoScan.Name = "chkAutoScan";
            this.chkAutoScan.TabIndex = 8;
            this.chkAutoScan.Text = "Automatyczne wyszukiwanie nowych zamówień";
            this.chkAutoScan.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(244, 205);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnuluj.Location = new System.Drawing.Point(325, 205);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 10;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Proszę wskazać folder";
            // 
            // Settings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(414, 241);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.tbUser);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.lblFormat);
            this.Controls.Add(this.cbFormat);
            this.Controls.Add(this.lblZamPath);
            this.Controls.Add(this.tbZamPath);
            this.Controls.Add(this.btnZamPath);
            this.Controls.Add(this.lblZamPathAfter);
            this.Controls.Add(this.tbZamPathAfter);
            this.Controls.Add(this.btnZamPathAfter);
            this.Controls.Add(this.chkAutoScan);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ustawienia";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.TextBox tbUser;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.Label lblFormat;
        private System.Windows.Forms.ComboBox cbFormat;
        private System.Windows.Forms.Label lblZamPath;
        private System.Windows.Forms.TextBox tbZamPath;
        private System.Windows.Forms.Button btnZamPath;
        private System.Windows.Forms.Label lblZamPathAfter;
        private System.Windows.Forms.TextBox tbZamPathAfter;
        private System.Windows.Forms.Button btnZamPathAfter;
        private System.Windows.Forms.CheckBox chkAutoScan;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAnuluj;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
