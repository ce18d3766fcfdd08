/*
 * Shows the download address passed in by the caller and opens it through the shell when clicked.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace eZamowienia_Parser
{
    public partial class NewVersion : Form
    {
        public NewVersion(string url)
        {
            InitializeComponent();
            llURL.Text = url;
        }

        private void llURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(llURL.Text);
        }
    }
}
