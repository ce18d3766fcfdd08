using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace eZamowienia_Parser.Tests
{
    /// <summary>
    /// Drives the real Main form through its own handlers; settings and folders live in the
    /// temporary HOME that the test command sets.
    /// </summary>
    [TestFixture, RequiresSTA]
    public class MainTests
    {
        private Main main;
        private Timer zamykanie;
        private List<string> okna;

        [SetUp]
        public void Przygotuj()
        {
            Properties.Settings.Default.User = "sklep1";
            Properties.Settings.Default.Password = "haslo1";
            Properties.Settings.Default.ZamPath = Folder("zamowienia");
            Properties.Settings.Default.ZamPathAfter = Folder("wyslane");
            Properties.Settings.Default.Format = "PC Market";
            Properties.Settings.Default.AutoScan = false;
            Properties.Settings.Default.Save();
            okna = new List<string>();
            ZamykajOkna(null);
        }

        [TearDown]
        public void Sprzataj()
        {
            zamykanie.Dispose();
            if (main != null) main.Dispose();
        }

        [Test]
        public void StartBezSerweraWylaczaKontrolki()
        {
            Uruchom();
            Assert.AreEqual("Błędna konfiguracja!", Kontrolka<ToolStripStatusLabel>("lblStatus").Text);
            Assert.IsFalse(Kontrolka<Button>("btnWyslij").Enabled);
            CollectionAssert.Contains(okna, "Błąd");
        }

        private void Uruchom()
        {
            main = new Main();
            main.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Every dialog the code opens is handed to obsluz, if given, and then closed.
        /// </summary>
        private void ZamykajOkna(Action<Form> obsluz)
        {
            if (zamykanie != null) zamykanie.Dispose();
            zamykanie = new Timer();
            zamykanie.Interval = 100;
            zamykanie.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f == main || !f.Visible) continue;
                    okna.Add(f.Text);
                    if (obsluz != null) obsluz(f);
                    f.Close();
                }
            };
            zamykanie.Start();
        }

        private T Kontrolka<T>(string nazwa)
        {
            return (T)typeof(Main).GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        private static string Folder(string nazwa)
        {
            string sciezka = Path.Combine(Environment.GetEnvironmentVariable("HOME"), nazwa);
            Directory.CreateDirectory(sciezka);
            return sciezka;
        }
    }
}
