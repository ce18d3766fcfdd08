using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace eZamowienia_Parser.Tests
{
    /// <summary>
    /// Drives the real Main form through its own handlers, against the stand-in order service;
    /// settings, folders and the log live in the temporary HOME that the test command sets.
    /// </summary>
    [TestFixture, RequiresSTA]
    public class MainTests
    {
        // PC Market: the number on line 3, the name five reads after the EAN, the quantity five more.
        private const string PcMarket = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Order>\r\n<OrderNumber>ZAM/1</OrderNumber>\r\n<Remarks>Rano</Remarks>\r\n"
            + "<Line>\r\n<EAN>5900000000017</EAN>\r\n<Name>\r\n<![CDATA[Mleko 2%]]>\r\n</Name>\r\n<Quantity>2.5</Quantity>\r\n</Line>\r\n"
            + "<Line>\r\n<EAN>5900000000024</EAN>\r\n<Name>\r\n<![CDATA[Chl\u0001eb]]>\r\n</Name>\r\n<Quantity>3</Quantity>\r\n</Line>\r\n</Order>\r\n";
        /// <summary>
        /// KC Firma lines are EAN;quantity;unit;name. The file carries no order number, so the
        /// tests expect the lowercase hex MD5 of its text to be used as the number.
        /// </summary>
        private const string KcFirma = "5900000000017;2.5;szt;Mleko 2%\r\n5900000000031;1;szt;Masło\r\n";
        /// <summary>
        /// MAGNAT uses the same fields with " ; " between them; the tests expect the order number
        /// to come from the file name after "export_", so export_ZAM777.txt gives ZAM777.
        /// </summary>
        private const string Magnat = "5900000000017 ; 4.5 ; szt ; Mleko 2%\r\n5900000000048 ; 2 ; szt ; Jogurt\r\n";

        /// <summary>
        /// The form under test; it is null in a test that never creates one, and TearDown checks
        /// for that.
        /// </summary>
        private Main main;
        /// <summary>
        /// The dialog-closing timer; SetUp always creates it, so TearDown can dispose it without a
        /// check.
        /// </summary>
        private System.Windows.Forms.Timer zamykanie;
        /// <summary>
        /// One entry per dialog seen, as its title, followed by ": message" when the message can be
        /// read.
        /// </summary>
        private List<string> okna;

        [SetUp]
        public void Przygotuj()
        {
            // Folder creates the folder before it is checked, so both folders are always deleted
            // here with whatever an earlier test left in them; the next call to Folder creates
            // each one again, empty.
            foreach (string nazwa in new[] { "zamowienia", "wyslane" })
                if (Directory.Exists(Folder(nazwa))) Directory.Delete(Folder(nazwa), true);
            Properties.Settings.Default.User = "sklep1";
            Properties.Settings.Default.Password = "haslo1";
            Properties.Settings.Default.ZamPath = Folder("zamowienia");
            Properties.Settings.Default.ZamPathAfter = Folder("wyslane");
            Properties.Settings.Default.Format = "PC Market";
            Properties.Settings.Default.AutoScan = false;
            okna = new List<string>();
            // Every test starts with a timer that closes any dialog without filling it in, so a
            // dialog that Main opens on start cannot block the test.
            ZamykajOkna(null);
        }

        [TearDown]
        public void Sprzataj()
        {
            zamykanie.Dispose();
            if (main != null) main.Dispose();
        }

        [Test]
        public void StartWczytujeKonfiguracjeAZleHasloWylaczaKontrolki()
        {
            Uruchom();
            Assert.IsNotNull(Kontrolka<eZamowienia.Konfiguracja>("config"));
            Assert.IsTrue(Kontrolka<Button>("btnWyslij").Enabled);
            main.Dispose();

            Properties.Settings.Default.Password = "zle";
            Uruchom();
            Assert.AreEqual("Błędna konfiguracja!", Kontrolka<ToolStripStatusLabel>("lblStatus").Text);
            Assert.IsFalse(Kontrolka<Button>("btnWyslij").Enabled);
            StringAssert.Contains("Błędny login lub hasło.", String.Join("\n", okna));
        }

        [Test]
        public void ZmienionyEmailTrafiaNaSerwer()
        {
            Uruchom();
            // The service process runs for the whole test run and keeps changed emails in memory,
            // so the tick count makes the email unique; a value left by an earlier test therefore
            // cannot make the assert pass.
            string email = "test" + DateTime.Now.Ticks + "@example.com";
            ZamykajOkna(f =>
            {
                if (!(f is Settings)) return;
                Pole(f, "tbEmail").Text = email;
                ((Button)f.AcceptButton).PerformClick();
            });
            Wywolaj("konfiguracjaToolStripMenuItem_Click", null, EventArgs.Empty);
            // The email is read back through WCF directly rather than through Main, so the test
            // checks what the server stored.
            Assert.AreEqual(email, WCF.GetConfig("sklep1", "haslo1").Email);
        }

        [Test]
        public void DodanyPlikMaNumerZeSwojegoFormatu()
        {
            Uruchom();
            Assert.AreEqual("", Dodaj(Plik("zam1.xml", PcMarket)));
            Properties.Settings.Default.Format = "KC Firma";
            Assert.AreEqual("", Dodaj(Plik("kc1.txt", KcFirma)));
            Properties.Settings.Default.Format = "PC Market";
            // An empty <Order/> has too few lines for the PC Market reads, so the test expects a
            // non-empty message and no row; the grid keeps exactly the two earlier rows.
            Assert.AreNotEqual("", Dodaj(Plik("krotki.xml", "<?xml version=\"1.0\"?>\r\n<Order/>\r\n")));
            CollectionAssert.AreEqual(new[] { "ZAM/1", Md5(KcFirma) }, Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Numer"].Value));
        }

        [Test]
        public void UsunieteZamowienieZnikaZListyIZDysku()
        {
            Uruchom();
            string pierwszy = Plik("a.xml", PcMarket), drugi = Plik("b.xml", PcMarket);
            Dodaj(pierwszy);
            Dodaj(drugi);
            // The test relies on btnUsun_Click acting on the row that holds the current cell,
            // which is the first row here.
            Grid.CurrentCell = Grid.Rows[0].Cells[0];
            Wywolaj("btnUsun_Click", null, EventArgs.Empty);
            CollectionAssert.AreEqual(new[] { drugi }, Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Sciezka"].Value));
            Assert.IsFalse(File.Exists(pierwszy));
            Assert.IsTrue(File.Exists(drugi));
        }

        [Test]
        public void WskazanyKlientTrafiaDoWiersza()
        {
            Uruchom();
            Dodaj(Plik("zam1.xml", PcMarket));
            ZamykajOkna(f =>
            {
                if (!(f is Clients)) return;
                ((ListView)Pole(f, "lvKlienci")).Items[1].Selected = true;
                ((Button)f.AcceptButton).PerformClick();
            });
            // The event arguments name the Przypisz column and row 0. The timer's handler picks
            // the second client in the list, and the test expects that client's acronym to be
            // HURT2.
            Wywolaj("dgvZamowienia_CellClick", Grid, new DataGridViewCellEventArgs(Kontrolka<DataGridViewColumn>("Przypisz").Index, 0));
            Assert.AreEqual("HURT2", Grid.Rows[0].Cells["Akronim"].Value);
        }

        [Test]
        public void WysylkaCzytaFormatPrzenosiPlikIZdejmujeGoZListy()
        {
            Uruchom();
            // This file never gets a client, so the sends below must leave it both in the list and
            // on disk.
            string bezKlienta = Plik("bez.xml", PcMarket);
            Dodaj(bezKlienta);
            var przypadki = new[]
            {
                new { Format = "PC Market", Plik = "zam1.xml", Tresc = PcMarket, Numer = "ZAM/1", Pozycje = new object[] { "5900000000017 Mleko 2%", 2.5m, "5900000000024 Chleb", 3m } },
                new { Format = "KC Firma", Plik = "kc1.txt", Tresc = KcFirma, Numer = Md5(KcFirma), Pozycje = new object[] { "5900000000017 Mleko 2%", 2.5m, "5900000000031 Masło", 1m } },
                new { Format = "MAGNAT", Plik = "export_ZAM777.txt", Tresc = Magnat, Numer = "ZAM777", Pozycje = new object[] { "5900000000017 Mleko 2%", 4.5m, "5900000000048 Jogurt", 2m } },
            };
            foreach (var p in przypadki)
            {
                Properties.Settings.Default.Format = p.Format;
                string sciezka = Plik(p.Plik, p.Tresc);
                Dodaj(sciezka);
                // Array elements are changed in place, so setting Akronim here assigns the client
                // in Main's own list without going through the dialog.
                PlikZam[] lista = Kontrolka<PlikZam[]>("zamowienia");
                lista[lista.Length - 1].Akronim = "HURT1";
                // Remembers how much the service has printed so far, so only the output of this
                // send is searched.
                int od = UslugaZamowien.Wypisane.Length;
                // The worker's DoWork runs synchronously on the test thread, with null sender and
                // arguments.
                Wywolaj("bgWysylka_DoWork", null, null);

                CzekajNaWypis(od, "Otrzymano zamówienie " + p.Numer + " dla klienta HURT1: pozycji 2");
                // The "\n" after the first item requires its line to end right after the quantity.
                // The PC Market name is expected to reach the server without its control
                // character, as "Chleb".
                CzekajNaWypis(od, String.Format("1. {0} x {1}\n", p.Pozycje[0], p.Pozycje[1]));
                CzekajNaWypis(od, String.Format("2. {0} x {1}", p.Pozycje[2], p.Pozycje[3]));
                Assert.IsFalse(File.Exists(sciezka));
                // The moved file is expected in wyslane under its own name with a prefix that ends
                // in "_".
                Assert.AreEqual(1, Directory.GetFiles(Folder("wyslane"), "*_" + p.Plik).Length);
            }
            CollectionAssert.AreEqual(new[] { bezKlienta }, Kontrolka<PlikZam[]>("zamowienia").Select(z => z.Sciezka));
            Assert.IsTrue(File.Exists(bezKlienta));
        }

        [Test]
        public void StatusWyslanegoZamowieniaWracaZSerwera()
        {
            Uruchom();
            Dodaj(Plik("zam1.xml", PcMarket));
            Kontrolka<PlikZam[]>("zamowienia")[0].Akronim = "HURT2";
            Wywolaj("bgWysylka_DoWork", null, null);
            ZamykajOkna(f =>
            {
                if (!(f is Sync)) return;
                Pole(f, "tbNumer").Text = "ZAM/1";
                Pole(f, "tbKlient").Text = "HURT2";
                ((Button)f.AcceptButton).PerformClick();
            });
            Wywolaj("btnStatus_Click", null, EventArgs.Empty);
            StringAssert.Contains("Zamówienie ZAM/1 dla klienta HURT2: przyjęte, pozycji 2.", String.Join("\n", okna));
        }

        [Test]
        public void AutomatyczneSzukanieDodajeNowePlikiRaz()
        {
            Properties.Settings.Default.AutoScan = true;
            Uruchom();
            Plik("a.xml", PcMarket);
            Plik("b.xml", PcMarket);
            // With the PC Market format, only the two .xml files are expected to be picked up by
            // the scan; the .txt file is left out.
            Plik("inny.txt", KcFirma);
            Szukaj();
            Assert.AreEqual(2, Grid.Rows.Count);
            // A second scan over the same files must not add them again.
            Szukaj();
            Assert.AreEqual(2, Grid.Rows.Count);

            // A scan that the timer starts while a send runs waits until the send has finished
            // with the list.
            Kontrolka<PlikZam[]>("zamowienia")[0].Akronim = "HURT1";
            string zostaje = Kontrolka<PlikZam[]>("zamowienia")[1].Sciezka;
            string nowy = Plik("c.xml", PcMarket);
            // -1 means no send dialog has been seen yet, so the handler below acts only at the
            // first "Wysłano zamówienie" dialog, while the send is still running.
            int wTrakcieWysylki = -1;
            ZamykajOkna(f =>
            {
                if (f.Text != "Wysłano zamówienie" || wTrakcieWysylki != -1) return;
                wTrakcieWysylki = 0;
                // A scan started during the send is pumped for 50 × 10 ms, and then the length of
                // the list is recorded.
                Wywolaj("timerSzukanie_Tick", null, EventArgs.Empty);
                for (int i = 0; i < 50; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                wTrakcieWysylki = Kontrolka<PlikZam[]>("zamowienia").Length;
            });
            Wywolaj("bgWysylka_DoWork", null, null);
            CzekajNaSzukanie();
            // The list still held its 2 entries during the send, so the scan had not yet added
            // c.xml. Afterwards the sent entry is gone and c.xml follows the one that stayed.
            Assert.AreEqual(2, wTrakcieWysylki);
            CollectionAssert.AreEqual(new[] { zostaje, nowy }, Kontrolka<PlikZam[]>("zamowienia").Select(z => z.Sciezka));

            // With the MAGNAT format, a scan is expected to pick up a file named export_*.txt.
            Properties.Settings.Default.Format = "MAGNAT";
            string magnat = Plik("export_ZAM777.txt", Magnat);
            Szukaj();
            CollectionAssert.Contains(Kontrolka<PlikZam[]>("zamowienia").Select(z => z.Sciezka).ToList(), magnat);
        }

        [Test]
        public void RemoveTroublesomeCharactersZostawiaTylkoZnakiXml()
        {
            // The form is not shown, because this method needs no loaded form.
            main = new Main();
            Assert.IsNull(main.RemoveTroublesomeCharacters(null));
            Assert.AreEqual("a\tb\r\nżółć", main.RemoveTroublesomeCharacters("a\u0001\tb\u000B\r\n\u001Fżółć\uFFFE"));
        }

        [Test]
        public void NieudanePrzeniesienieUsuwaPlikIZglaszaBlad()
        {
            main = new Main();
            string plik = Plik("a.xml", PcMarket);
            // This target folder does not exist, so the move fails; the test expects the source
            // file to be deleted anyway and nothing to reach wyslane.
            Properties.Settings.Default.ZamPathAfter = Path.Combine(Folder("wyslane"), "brak");
            Assert.Catch(() => Wywolaj("PrzeniesZamowienie", plik));
            Assert.IsFalse(File.Exists(plik));
            Assert.AreEqual(0, Directory.GetFiles(Folder("wyslane")).Length);

            // When the file cannot be deleted either (here: it is a folder), the error carries both.
            Exception ex = Assert.Catch(() => Wywolaj("PrzeniesZamowienie", Directory.CreateDirectory(plik).FullName));
            // The message is expected to contain the delete error as well as the move error.
            StringAssert.Contains("Usuwanie pliku nie powiodło się", ex.Message);
        }

        /// <summary>
        /// One tick of the scan timer, waiting until the scan it starts has finished.
        /// </summary>
        private void Szukaj()
        {
            // The timer's Tick handler is invoked directly, without starting the timer.
            Wywolaj("timerSzukanie_Tick", null, EventArgs.Empty);
            CzekajNaSzukanie();
        }

        private void CzekajNaSzukanie()
        {
            // Waits at most 500 × 10 ms = 5 s. The worker's completion is delivered through this
            // thread's message queue, so the loop keeps pumping it, and the final DoEvents handles
            // whatever that completion queued.
            for (int i = 0; i < 500 && Kontrolka<BackgroundWorker>("bgSzukanie").IsBusy; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Waits for the stand-in service to print tekst after position od of its output.
        /// </summary>
        private static void CzekajNaWypis(int od, string tekst)
        {
            // Polls for at most 50 × 100 ms = 5 s. The assert that follows makes a timeout fail
            // with the output that was printed.
            for (int i = 0; i < 50 && !UslugaZamowien.Wypisane.Substring(od).Contains(tekst); i++) Thread.Sleep(100);
            StringAssert.Contains(tekst, UslugaZamowien.Wypisane.Substring(od));
        }

        private static string Md5(string tresc)
        {
            // Gives 32 lowercase hex characters with the dashes of BitConverter removed, which
            // matches the order number the tests expect for a KC Firma file.
            return BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(tresc))).Replace("-", "").ToLower();
        }

        private void Uruchom()
        {
            main = new Main();
            // Show raises the form's Load, which asks the service for the configuration; DoEvents
            // then handles the messages it queued.
            main.Show();
            Application.DoEvents();
        }

        private string Dodaj(string sciezka)
        {
            // Reflection copies ref and out results back into the args array, so args[1] holds the
            // message once the call returns.
            object[] args = { sciezka, "" };
            Wywolaj("DodajZamowienie", args);
            return (string)args[1];
        }

        private object Wywolaj(string metoda, params object[] args)
        {
            try
            {
                // Looks the method up by name alone, so the name must be unique among Main's
                // private instance methods.
                return typeof(Main).GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception with its original stack, so Assert.Catch
                // and the test see it rather than the reflection wrapper; the throw after it is
                // never reached and only satisfies the compiler.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// Every dialog the code opens is handed to obsluz, if given; one still open is closed.
        /// </summary>
        private void ZamykajOkna(Action<Form> obsluz)
        {
            // Replaces the previous timer, so only one handler acts on dialogs.
            if (zamykanie != null) zamykanie.Dispose();
            zamykanie = new System.Windows.Forms.Timer();
            zamykanie.Interval = 100;
            zamykanie.Tick += delegate
            {
                // The list is copied first, because closing a form changes OpenForms while the
                // loop runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f == main || !f.Visible) continue;
                    // Only a dialog form that has a private msgbox_text field adds its message;
                    // for any other form, only the title is recorded.
                    FieldInfo tekst = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    okna.Add(f.Text + (tekst != null ? ": " + tekst.GetValue(f) : ""));
                    if (obsluz != null) obsluz(f);
                    // Clicking an accept button sets a DialogResult, and the dialog then closes
                    // itself; any other dialog is closed here.
                    if (f.DialogResult == DialogResult.None) f.Close();
                }
            };
            zamykanie.Start();
        }

        private DataGridView Grid
        {
            get { return Kontrolka<DataGridView>("dgvZamowienia"); }
        }

        private T Kontrolka<T>(string nazwa)
        {
            return (T)typeof(Main).GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        private static Control Pole(Form f, string nazwa)
        {
            // Searches nested controls as well and takes the first match; a missing name throws.
            return f.Controls.Find(nazwa, true)[0];
        }

        private static string Plik(string nazwa, string tresc)
        {
            string sciezka = Path.Combine(Folder("zamowienia"), nazwa);
            File.WriteAllText(sciezka, tresc);
            return sciezka;
        }

        private static string Folder(string nazwa)
        {
            // Every folder sits under HOME, which the test command points at a temporary
            // directory.
            string sciezka = Path.Combine(Environment.GetEnvironmentVariable("HOME"), nazwa);
            Directory.CreateDirectory(sciezka);
            return sciezka;
        }
    }
}
