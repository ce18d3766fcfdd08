/*
 * Fills a fixed about dialog with the product name, in the title and first label, and the
 * executing assembly's version in the second label.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace eZamowienia_Parser
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            this.Text = String.Format("O programie {0}", Application.ProductName);
            lblProdukt.Text = Application.ProductName;
            lblWersja.Text = String.Format("Wersja {0}", Assembly.GetExecutingAssembly().GetName().Version.ToString());
        }
    }
}
