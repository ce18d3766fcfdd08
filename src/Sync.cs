using System;
using System.Windows.Forms;

namespace eZamowienia_Parser
{
    public partial class Sync : Form
    {
        /// <summary>
        /// With only one target client the client field is not needed: Main then uses that client.
        /// </summary>
        public Sync(bool jedenKlient)
        {
            InitializeComponent();
            tbKlient.Enabled = !jedenKlient;
        }

        public string GetNumer
        {
            get { return tbNumer.Text.Trim(); }
        }

        public string IDKlienta
        {
            get { return tbKlient.Text.Trim(); }
        }
    }
}
