namespace eZamowienia_Parser
{
    partial class Clients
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
            this.lvKlienci = new System.Windows.Forms.ListView();
            this.colAkronim = new System.Windows.Forms.ColumnHeader();
            this.colNazwa = new System.Windows.Forms.ColumnHeader();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvKlienci
            // 
            this.lvKlienci.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colAkronim,
            this.colNazwa});
            this.lvKlienci.FullRowSelect = true;
            this.lvKlienci.HideSelection = false;
            this.lvKlienci.Location = new System.Drawing.Point(12, 12);
            this.lvKlienci.MultiSelect = false;
            this.lvKlienci.Name = "lvKlienci";
            this.lvKlienci.Size = new System.Drawing.Size(360, 200);
            this.lvKlienci.TabIndex = 0;
            this.lvKlienci.UseCompatibleStateImageBehavior = false;
            this.lvKlienci.View = System.Windows.Forms.View.Details;
            // 
            // colAkronim
            // 
            this.colAkronim.Text = "ID klienta";
            this.colAkronim.Width = 100;
            // 
            // colNazwa
            // 
            this.colNazwa.Text = "Nazwa";
            this.colNazwa.Width = 250;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 222);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnuluj.Location = new System.Drawing.Point(297, 222);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 2;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.UseVisualStyleBackColor = true;
            // 
            // Clients
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(384, 257);
            this.Controls.Add(this.lvKlienci);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Clients";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wskaż klienta";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListView lvKlienci;
        private System.Windows.Forms.ColumnHeader colAkronim;
        private System.Windows.Forms.ColumnHeader colNazwa;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAnuluj;
    }
}
