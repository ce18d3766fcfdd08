/*
 * Lets the user pick one target client from the configuration's list; the caller reads the chosen
 * acronym only after the dialog returns OK.
 */
using System;
using System.Windows.Forms;

namespace eZamowienia_Parser
{
    public partial class Clients : Form
    {
        /// <summary>
        /// Stays as initialised until OK is pressed with a row selected.
        /// </summary>
        private string akronim = "";

        public Clients(eZamowienia.Konfiguracja config)
        {
            InitializeComponent();
            foreach (eZamowienia.Klient k in config.Docelowe)
            {
                // The first subitem becomes the item's Text, which btnOK_Click reads back as the
                // acronym.
                lvKlienci.Items.Add(new ListViewItem(new string[] { k.Akronim, k.Nazwa }));
            }
        }

        /// <summary>
        /// The acronym of the client chosen with OK.
        /// </summary>
        public string GetAkronim
        {
            get { return akronim; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no row selected the click does nothing and the dialog stays open, since btnOK
            // sets no DialogResult of its own.
            if (lvKlienci.SelectedItems.Count > 0)
            {
                akronim = lvKlienci.SelectedItems[0].Text;
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
