/*
 * Edits the user settings: the constructor loads each stored value into the controls, OK writes
 * them all back, saves them and closes with OK, and Anuluj closes without writing. ZmienionoEmail
 * then tells the caller whether the saved email changed.
 */
using System;
using System.Windows.Forms;

namespace eZamowienia_Parser
{
    public partial class Settings : Form
    {
        private bool zmienionoEmail = false;

        public Settings()
        {
            InitializeComponent();
            tbUser.Text = Properties.Settings.Default.User;
            tbPassword.Text = Properties.Settings.Default.Password;
            tbEmail.Text = Properties.Settings.Default.Email;
            // SelectedItem matches only the three list entries; any other stored Format leaves the
            // list with no selection.
            cbFormat.SelectedItem = Properties.Settings.Default.Format;
            tbZamPath.Text = Properties.Settings.Default.ZamPath;
            tbZamPathAfter.Text = Properties.Settings.Default.ZamPathAfter;
            chkAutoScan.Checked = Properties.Settings.Default.AutoScan;
        }

        /// <summary>
        /// True when OK saved an email other than the one stored before.
        /// </summary>
        public bool ZmienionoEmail
        {
            get { return zmienionoEmail; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Must run before Email is overwritten below; after that assignment the comparison
            // would always be false.
            zmienionoEmail = tbEmail.Text != Properties.Settings.Default.Email;
            Properties.Settings.Default.User = tbUser.Text;
            Properties.Settings.Default.Password = tbPassword.Text;
            Properties.Settings.Default.Email = tbEmail.Text;
            // The selected entry's text; with nothing selected the previous Format value is lost.
            Properties.Settings.Default.Format = cbFormat.Text;
            Properties.Settings.Default.ZamPath = tbZamPath.Text;
            Properties.Settings.Default.ZamPathAfter = tbZamPathAfter.Text;
            Properties.Settings.Default.AutoScan = chkAutoScan.Checked;
            Properties.Settings.Default.Save();
            this.DialogResult = DialogResult.OK;
        }

        private void btnZamPath_Click(object sender, EventArgs e)
        {
            WskazFolder(tbZamPath);
        }

        private void btnZamPathAfter_Click(object sender, EventArgs e)
        {
            WskazFolder(tbZamPathAfter);
        }

        private void WskazFolder(TextBox pole)
        {
            // Opens the browser at the path already typed, and leaves the box unchanged if the
            // dialog is cancelled.
            folderBrowserDialog1.SelectedPath = pole.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                pole.Text = folderBrowserDialog1.SelectedPath;
            }
        }
    }
}
