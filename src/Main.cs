/*
 * Runs the main window: it collects order files, lets the user assign a client to each, sends them
 * through the WCF class's calls, and then archives each sent file. On load it checks for a newer
 * version, migrates settings from an earlier install if needed, and fetches the account
 * configuration; the controls are enabled only when that fetch succeeds. Files enter the shared
 * zamowienia array either by hand or through a timer-driven background scan of ZamPath, and leave
 * it when deleted or sent. The Format setting (PC Market, KC Firma, MAGNAT) decides which
 * extension is scanned and how the order number and lines are read. Sending and scanning run on
 * BackgroundWorkers and both take blokadaZamowien, so the two workers never change the array at
 * the same time.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using System.Globalization;

namespace eZamowienia_Parser
{
    public partial class Main : Form
    {
        /// <summary>
        /// Account configuration from the server. It is null until PobierzKonfiguracje first
        /// succeeds, and a failed later fetch leaves the previous value in place. Its Docelowe list
        /// decides whether new entries get a preset client and whether the status dialog may leave
        /// the client field blank.
        /// </summary>
        private eZamowienia.Konfiguracja config;
        /// <summary>
        /// Orders shown in the grid, one PlikZam per file. Every add or remove replaces it through
        /// Array.Resize, so the grid must be rebound to the new array afterwards or it keeps
        /// showing the old one.
        /// </summary>
        private PlikZam[] zamowienia;
        // Held by the send and scan workers while they change zamowienia.
        private readonly object blokadaZamowien = new object();

        /// <summary>
        /// Starts with no configuration and an empty list bound to the grid; Main_Load fills both.
        /// </summary>
        public Main()
        {
            InitializeComponent();
            this.Text = Application.ProductName;
            notifyIcon1.Text = Application.ProductName;
            config = null;
            zamowienia = new PlikZam[0];
            dgvZamowienia.DataSource = zamowienia;
            lblStatus.Text = "Gotowy";
        }


        #region Events

        private void oProgramieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox ok = new AboutBox();
            ok.ShowDialog();
        }

        /// <summary>
        /// Whatever the dialog result, the configuration is fetched again with the stored
        /// credentials. Only a successful fetch re-enables the controls and restarts the scan timer
        /// according to AutoScan.
        /// </summary>
        private void konfiguracjaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZapiszLog("Otwieranie ustawień...");
            Settings set = new Settings();
            set.ShowDialog();
            ZapiszLog("Zmieniono ustawienia.");
            if (PobierzKonfiguracje())
            {
                // A changed email is written into the fetched config and sent to the server; a
                // failure there is reported but does not undo the successful fetch.
                if (set.ZmienionoEmail)
                {
                    config.Email = Properties.Settings.Default.Email;
                    try
                    {
                        WCF.SaveEmail(config.ID, Properties.Settings.Default.Password, Properties.Settings.Default.Email);
                        ZapiszLog("Zapisano nowy adres email w konfiguracji");
                    }
                    catch(Exception ex) 
                    {
                        ZapiszLog("Błąd zapisywania adresu email: " + ex.Message);
                        MessageBox.Show("Nie powiodła się aktualizacja adresu email." + Environment.NewLine + "Błąd: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                WlaczKontrolki();
                lblStatus.Text = "Gotowy";
                lblStatus.ForeColor = Color.Black;
                timerSzukanie.Enabled = Properties.Settings.Default.AutoScan;
            }
            else
            {
                WylaczKontrolki();
                lblStatus.Text = "Błędna konfiguracja!";
                lblStatus.ForeColor = Color.Red;
                timerSzukanie.Enabled = false;
            }
        }

        /// <summary>
        /// Startup runs in this order: version check, settings migration, then the
        /// required-settings check, so migrated values can spare the user the Settings dialog.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            ZapiszLog("Start programu.");

            eZamowienia.Version v = null;
            try
            {
                // Errors in the version check are only logged, so an unreachable server does not
                // stop startup.
                v = WCF.GetVersion(Assembly.GetExecutingAssembly().GetName().Version.ToString());
                if (v.NewVersion)
                {
                    NewVersion frm = new NewVersion(v.URL);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex) { ZapiszLog("Błąd sprawdzania wersji: " + ex.Message); }

            #region Upgrade

            //upgrade
            WczytajPoprzedniaKonfiguracje();


            #endregion

            // If any of the four required settings is empty, the settings dialog is shown;
            // cancelling it exits the application.
            if (Properties.Settings.Default.User == "" || Properties.Settings.Default.Password == "" || Properties.Settings.Default.ZamPath == "" || Properties.Settings.Default.ZamPathAfter == "")
            {
                ZapiszLog("Nie znaleziono pliku ustawień. Tworzenie ustawień...");
                Settings set = new Settings();
                if (set.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    ZapiszLog("Użytkownik anulował tworzenie ustawień.");
                    Application.Exit();
                    return;
                }
                else
                {
                    ZapiszLog("Utworzono plik ustawień.");
                    if (PobierzKonfiguracje())
                    {
                        if (set.ZmienionoEmail)
                        {
                            config.Email = Properties.Settings.Default.Email;
                            try
                            {
                                WCF.SaveEmail(config.ID, Properties.Settings.Default.Password, Properties.Settings.Default.Email);
                                ZapiszLog("Zapisano nowy adres email w konfiguracji");
                            }
                            catch (Exception ex)
                            {
                                ZapiszLog("Błąd zapisywania adresu email: " + ex.Message);
                                MessageBox.Show("Nie powiodła się aktualizacja adresu email." + Environment.NewLine + "Błąd: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        WlaczKontrolki();
                        lblStatus.Text = "Gotowy";
                        lblStatus.ForeColor = Color.Black;
                        timerSzukanie.Enabled = Properties.Settings.Default.AutoScan;
                    }
                    else
                    {
                        WylaczKontrolki();
                        lblStatus.Text = "Błędna konfiguracja!";
                        lblStatus.ForeColor = Color.Red;
                        timerSzukanie.Enabled = false;
                    }
                }
            }
            else
            {

                // With settings present the configuration is fetched. On failure the window stays
                // open with controls disabled and auto-scan off, and the user can retry through
                // the settings menu.
                if (PobierzKonfiguracje())
                {
                    WlaczKontrolki();
                    lblStatus.Text = "Gotowy";
                    lblStatus.ForeColor = Color.Black;
                    timerSzukanie.Enabled = Properties.Settings.Default.AutoScan;
                }
                else
                {
                    WylaczKontrolki();
                    lblStatus.Text = "Błędna konfiguracja!";
                    lblStatus.ForeColor = Color.Red;
                    timerSzukanie.Enabled = false;
                }
            }
        }

        private void Main_Resize(object sender, EventArgs e)
        {
            // Minimizing hides the window and leaves only the tray icon; its double-click or the
            // restore menu item brings the window back.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Hide();
            }
        }

        private void przywróćToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        private void zamknijToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            ZapiszLog("Kończenie pracy programu.");
        }

        private void btnDodaj_Click(object sender, EventArgs e)
        {
            // The file filter follows the format; an unrecognized format keeps whatever filter was
            // set last.
            switch (Properties.Settings.Default.Format)
            {
                case "PC Market":
                    openFileZam.Filter = "XML|*.xml";
                    break;
                case "KC Firma":
                case "MAGNAT":
                    openFileZam.Filter = "TXT|*.txt";
                    break;
                default:
                    break;
            }
            if (openFileZam.ShowDialog() == DialogResult.OK)
            {
                string error = "";
                // DodajZamowienie fills error only when it returns false.
                if (DodajZamowienie(openFileZam.FileName, ref error))
                {
                    ZapiszLog("Dodano nowy plik zamówienia " + openFileZam.FileName);
                }
                else
                {
                    ZapiszLog("Błąd podczas dodawania pliku zamówienia " + openFileZam.FileName + ": " + error);
                    MessageBox.Show("Błąd podczas dodawania pliku zamówienia:" + Environment.NewLine + error, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        private void btnUsun_Click(object sender, EventArgs e)
        {
            if (dgvZamowienia.SelectedCells.Count > 0)
            {
                // The first selected cell picks the row; its file is deleted from disk, not just
                // dropped from the list. When the delete fails, the row stays and the error is shown.
                int index = dgvZamowienia.SelectedCells[0].RowIndex;
                // With one entry, the only file is deleted whatever the index. Otherwise the
                // selected file is deleted and every later entry shifts down one slot: [A,B,C]
                // with B selected becomes [A,C,C], and the resize below cuts it to [A,C].
                if (zamowienia.Length == 1)
                {
                    try
                    {
                        File.Delete(zamowienia[0].Sciezka);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Błąd podczas usuwania pliku zamówienia:" + Environment.NewLine + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    // The last entry has no later entry to shift, so the loop below does not run;
                    // its file is deleted here instead.
                    if (index == zamowienia.Length - 1)
                    {
                        try
                        {
                            File.Delete(zamowienia[index].Sciezka);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Błąd podczas usuwania pliku zamówienia:" + Environment.NewLine + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    for (int i = index; i < zamowienia.Length - 1; i++)
                    {
                        if (i == index)
                        {
                            try
                            {
                                File.Delete(zamowienia[i].Sciezka);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Błąd podczas usuwania pliku zamówienia:" + Environment.NewLine + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        zamowienia[i] = zamowienia[i + 1];
                    }
                }

                // Drops the duplicated tail slot. Array.Resize makes a new array, so the grid is
                // rebound to it.
                Array.Resize(ref zamowienia, zamowienia.Length - 1);
                dgvZamowienia.DataSource = zamowienia;
            }
        }

        private void btnWyslij_Click(object sender, EventArgs e)
        {
            lblStatus.Text = "Wysyłka zamówień...";
            // The controls stay disabled until bgWysylka_RunWorkerCompleted turns them back on.
            WylaczKontrolki();
            bgWysylka.RunWorkerAsync();
        }

        private void dgvZamowienia_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the "Wskaż klienta" button of a data row opens the client picker; the
            // header row has index -1 and is ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex == Przypisz.Index)
            {
                // The picker gets the configuration; on OK, its chosen client ID is stored on the
                // clicked row's PlikZam.
                Clients frm = new Clients(config);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    zamowienia[e.RowIndex].Akronim = frm.GetAkronim;
                    // EndEdit, rebinding and Refresh make the grid show the value now held in the
                    // array.
                    dgvZamowienia.EndEdit();
                    dgvZamowienia.DataSource = zamowienia;
                    dgvZamowienia.Refresh();
                }
                frm.Dispose();
            }
        }

        private void bgWysylka_DoWork(object sender, DoWorkEventArgs e)
        {
            ZapiszLog("Wysyłka zamówień...");
            // The scan worker waits on the same lock, so it cannot resize the list while the
            // send shifts and shrinks it.
            lock (blokadaZamowien)
            {
                // Entries with no client ID are skipped and stay in the list for a later send.
                for (int i = 0; i < zamowienia.Length; i++)
                {
                    try
                    {
                        PlikZam plik = zamowienia[i];
                        eZamowienia.Zamowienie zam = null;
                        eZamowienia.Status s = null;

                        if (!String.IsNullOrEmpty(plik.Akronim))
                        {
                            // WczytajZamowienie builds the order from the file in the configured
                            // format; the row's client ID then overrides whatever it set.
                            WczytajZamowienie(plik.Sciezka, ref zam);
                            zam.Akronim = plik.Akronim;
                            // If reading or sending throws, the catch below reports it, and both
                            // the entry and its file stay where they are.
                            s = WCF.SendOrder(config.ID, Properties.Settings.Default.Password, zam);
                            try
                            {
                                // The file leaves ZamPath only after the server has accepted the
                                // order. A failed move is shown, but the entry is still treated as
                                // sent and removed.
                                PrzeniesZamowienie(plik.Sciezka);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Błąd podczas przenoszenia zamówienia do folderu wysłane:" + Environment.NewLine + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            ZapiszLog("Zamówienie " + zamowienia[i].Sciezka + " zostało wysłane. " + s.Info);
                            MessageBox.Show("Zamówienie " + zamowienia[i].Sciezka + " zostało wysłane. " + Environment.NewLine + Environment.NewLine + s.Info, "Wysłano zamówienie", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            if (i < zamowienia.Length)
                            {
                                // Later entries shift down one slot and the array shrinks; i then
                                // steps back so the entry now at index i is not skipped. For
                                // example, [A,B] with A sent becomes [B]; i goes to -1, and the
                                // loop resumes at 0 with B.
                                for (int j = i; j < zamowienia.Length - 1; j++)
                                {
                                    zamowienia[j] = zamowienia[j + 1];
                                }
                            }
                            Array.Resize(ref zamowienia, zamowienia.Length - 1);
                            i--;
                        }
                    }
                    catch (Exception ex)
                    {
                        ZapiszLog("Błąd podczas wysyłki zamówienia " + zamowienia[i].Sciezka + ": " + ex.Message);
                        MessageBox.Show("Błąd podczas wysyłki zamówienia " + zamowienia[i].Sciezka + ":" + Environment.NewLine + Environment.NewLine + ex.Message);
                    }
                }
            }
            ZapiszLog("Zakończono wysyłkę zamówień.");
        }

        /// <summary>
        /// Runs on the UI thread; rebinding shows the list without the sent entries.
        /// </summary>
        private void bgWysylka_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            WlaczKontrolki();
            lblStatus.Text = "Gotowy";
            dgvZamowienia.DataSource = zamowienia;
        }

        private void timerSzukanie_Tick(object sender, EventArgs e)
        {
            // The timer stops while the scan runs, so no tick starts the worker while it is still
            // busy. bgSzukanie_RunWorkerCompleted turns it back on only if AutoScan is set. With
            // the 5000 ms interval, each scan starts about five seconds after the previous one
            // ends.
            timerSzukanie.Enabled = false;
            bgSzukanie.RunWorkerAsync();
        }

        private void bgSzukanie_DoWork(object sender, DoWorkEventArgs e)
        {
            string error = "";
            // DoWork runs off the UI thread, so the status label is set through Invoke.
            this.Invoke((MethodInvoker)delegate { lblStatus.Text = "Szukanie nowych zamówień..."; });
            lock (blokadaZamowien)
            {
                if (!SzukajZamowien(ref error))
                {
                    ZapiszLog("Błąd podczas szukania zamówień: " + error);
                }
            }
        }

        private void bgSzukanie_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Rebinding picks up the array that the scan may have replaced.
            dgvZamowienia.DataSource = zamowienia;
            timerSzukanie.Enabled = Properties.Settings.Default.AutoScan;
            lblStatus.Text = "Gotowy";
        }

        private void btnStatus_Click(object sender, EventArgs e)
        {
            // The dialog is told whether the account has exactly one target.
            Sync frm = new Sync(config.Docelowe.Length == 1);
            string numer = "";
            string znacznik = "";
            eZamowienia.Status s = null;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                numer = frm.GetNumer;
                znacznik = frm.IDKlienta;
            }
            frm.Dispose();
            if (numer != "")
            {
                // With a blank client ID and a single target, that target's client ID is used;
                // with several targets, the blank value is passed on as it is.
                if (String.IsNullOrEmpty(znacznik))
                {
                    if (config.Docelowe.Length == 1)
                        znacznik = config.Docelowe[0].Akronim;
                }
                // GetStatus runs on the UI thread. The controls are disabled while it runs and
                // turned back on whatever the result.
                WylaczKontrolki();
                try
                {
                    s = WCF.GetStatus(config.ID, Properties.Settings.Default.Password, numer, znacznik);
                    MessageBox.Show("Status zamówienia " + numer + ":" + Environment.NewLine + Environment.NewLine + s.Info, "Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Błąd podczas sprawdzania statusu:" + Environment.NewLine + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                WlaczKontrolki();
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Runs only when a required setting is empty. It first asks the settings provider for the
        /// previous version's values; a missing one comes back null, and ToString on null throws,
        /// which sends control to the folder search below. Email has its own try, so a missing
        /// Email does not undo the other values.
        /// </summary>
        private void WczytajPoprzedniaKonfiguracje()
        {
            if (Properties.Settings.Default.User == "" || 
                Properties.Settings.Default.Password == "" || 
                Properties.Settings.Default.ZamPath == "" || 
                Properties.Settings.Default.ZamPathAfter == "")
            {
                try
                {
                    Properties.Settings.Default.User = Properties.Settings.Default.GetPreviousVersion("User").ToString();
                    Properties.Settings.Default.Password = Properties.Settings.Default.GetPreviousVersion("Password").ToString();
                    Properties.Settings.Default.ZamPath = Properties.Settings.Default.GetPreviousVersion("ZamPath").ToString();
                    Properties.Settings.Default.ZamPathAfter = Properties.Settings.Default.GetPreviousVersion("ZamPathAfter").ToString();
                    Properties.Settings.Default.AutoScan = (bool)Properties.Settings.Default.GetPreviousVersion("AutoScan");
                    Properties.Settings.Default.Format = Properties.Settings.Default.GetPreviousVersion("Format").ToString();
                    try 
                    {
                        Properties.Settings.Default.Email = Properties.Settings.Default.GetPreviousVersion("Email").ToString();
                    }
                    catch { }
                    // Saved only when every value except Email was found.
                    Properties.Settings.Default.Save();
                }
                catch
                {
                    #region FindInAppdata

                    try
                    {
                        // Fallback: looks through LocalApplicationData for the user.config file of
                        // an earlier install.
                        bool cont = false;
                        Version ver = Assembly.GetExecutingAssembly().GetName().Version;
                        DirectoryInfo cdir = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\AlsaDex_Sp._z_o.o");
                        // Newest folder first; in it, the newest version folder below the current
                        // version supplies the settings, and the search then stops.
                        DirectoryInfo[] cdirs = cdir.GetDirectories("eZamówienia_BRANEVO_Calteza*", SearchOption.TopDirectoryOnly).OrderByDescending(o => o.CreationTime).ToArray();
                        foreach (DirectoryInfo d in cdirs)
                        {
                            foreach (DirectoryInfo directory in d.GetDirectories().OrderByDescending(o => new Version(o.Name)))
                            {
                                if (new Version(directory.Name) < ver)
                                {
                                    XmlDocument doc = new XmlDocument();
                                    // With no resolver set, no external resources named in the
                                    // file are fetched while it loads.
                                    doc.XmlResolver = null;
                                    doc.Load(directory.FullName + "\\user.config");
                                    // Only the seven known names are copied and other settings are
                                    // ignored. AutoScan must read as a Boolean, or Convert throws
                                    // and the search ends.
                                    foreach (XmlNode setting in doc.DocumentElement.SelectNodes("userSettings/eZamowienia_Parser.Properties.Settings/setting"))
                                    {
                                        XmlNode valueNode = setting.SelectSingleNode("value");
                                        switch (setting.Attributes["name"].Value)
                                        {
                                            case "User":
                                                Properties.Settings.Default.User = valueNode.InnerText;
                                                break;
                                            case "Password":
                                                Properties.Settings.Default.Password = valueNode.InnerText;
                                                break;
                                            case "ZamPath":
                                                Properties.Settings.Default.ZamPath = valueNode.InnerText;
                                                break;
                                            case "ZamPathAfter":
                                                Properties.Settings.Default.ZamPathAfter = valueNode.InnerText;
                                                break;
                                            case "AutoScan":
                                                Properties.Settings.Default.AutoScan = Convert.ToBoolean(valueNode.InnerText);
                                                break;
                                            case "Format":
                                                Properties.Settings.Default.Format = valueNode.InnerText;
                                                break;
                                            case "Email":
                                                Properties.Settings.Default.Email = valueNode.InnerText;
                                                break;
                                        }
                                    }
                                    Properties.Settings.Default.Save();
                                    // cont breaks the outer loop too, so only the first matching
                                    // folder is used.
                                    cont = true;
                                    break;
                                }
                            }
                            if (cont) break;
                        }
                    }
                    catch { }

                    #endregion
                }
            }
        }

        /// <summary>
        /// Appends a timestamped line to a daily log in the Personal folder, named from the product
        /// name and the date, so each day gets its own file. It is called from the UI thread and
        /// from both workers; lock(this) keeps their writes from mixing in the file. Any I/O error
        /// is swallowed, so logging never breaks the caller.
        /// </summary>
        private void ZapiszLog(string text)
        {
            try
            {
                lock (this)
                {
                    StreamWriter sw = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + Application.ProductName + "_" + DateTime.Now.ToString("yyyy-MM-dd") + ".log", true);
                    sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " - " + text);
                    sw.Flush();
                    sw.Close();
                }
            }
            catch { }
        }

        /// <summary>
        /// Fetches the account configuration with the stored user and password, and shows the
        /// blocked-transactions warning when the server flags it. On failure it logs and shows the
        /// error and returns false; callers use the result to enable or disable the controls.
        /// </summary>
        private bool PobierzKonfiguracje()
        {
            bool ok = false;
            ZapiszLog("Pobieranie konfiguracji z serwera...");
            try
            {
                config = WCF.GetConfig(Properties.Settings.Default.User, Properties.Settings.Default.Password);
                ZapiszLog("Pobrano konfigurację");
                lblTransakcje.Visible = config.BlokadaTransakcji;
                ok = true;
            }
            catch (Exception ex)
            {
                ZapiszLog("Nie udało się pobrać konfiguracji. Błąd: " + ex.Message);
                MessageBox.Show("Nie udało się pobrać konfiguracji z serwera!" + Environment.NewLine + "Błąd: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return ok;
        }

        /// <summary>
        /// Adds every file in ZamPath with the format's extension whose full path is not listed
        /// yet. It must run under blokadaZamowien because it resizes zamowienia. A file that fails
        /// to read is logged and skipped, and the scan goes on; only an error on the directory
        /// itself returns false with its message. An unknown format finds no files.
        /// </summary>
        private bool SzukajZamowien(ref string error)
        {
            bool ok = true;
            ZapiszLog("Szukanie nowych plików zamówień...");
            try
            {
                DirectoryInfo dir = new DirectoryInfo(Properties.Settings.Default.ZamPath);
                FileInfo[] fi = new FileInfo[0];
                switch (Properties.Settings.Default.Format)
                {
                    case "PC Market":
                        fi = dir.GetFiles("*.xml");
                        break;
                    case "KC Firma" :
                    case "MAGNAT":
                        fi = dir.GetFiles("*.txt");
                        break;
                    default:
                        break;
                }

                bool exists = false;
                for (int i = 0; i < fi.Length; i++)
                {
                    exists = false;
                    for (int j = 0; j < zamowienia.Length; j++)
                    {
                        // Matching uses the exact FullName string, so a listed file is not added
                        // again on the next tick.
                        if (fi[i].FullName == zamowienia[j].Sciezka)
                        {
                            exists = true;
                            break;
                        }
                    }

                    if (!exists)
                    {
                        //nowy plik
                        StreamReader sr = null;
                        try
                        {
                            sr = new StreamReader(fi[i].FullName, Encoding.Default);
                            string numer = "";

                            // For PC Market the number is the third line with its tags removed:
                            // "<OrderNumber>123</OrderNumber>" gives "123". This holds only while
                            // the element sits alone on line three.
                            if (Properties.Settings.Default.Format == "PC Market")
                            {
                                sr.ReadLine();
                                sr.ReadLine();
                                numer = sr.ReadLine();
                                numer = numer.Replace("<OrderNumber>", "").Replace("</OrderNumber>", "");
                            }
                            else if (Properties.Settings.Default.Format == "KC Firma")
                            {
                                // For KC Firma the number is the lowercase hex MD5 of the whole
                                // file, 32 characters; WczytajZamowienie computes the same value
                                // at send time. MAGNAT files get no number here.
                                System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
                                numer = BitConverter.ToString(md5.ComputeHash(sr.BaseStream)).Replace("-", "").ToLower();
                            }
                            sr.Close();

                            Array.Resize(ref zamowienia, zamowienia.Length + 1);
                            // The client ID is preset only when the account has exactly one
                            // target; otherwise the user must pick one before the entry can be
                            // sent.
                            zamowienia[zamowienia.Length - 1] = new PlikZam(fi[i].FullName, numer, fi[i].CreationTime, config.Docelowe.Length == 1 ? config.Docelowe[0].Akronim : "");
                            ZapiszLog("Dodano nowy plik zamówienia " + fi[i].FullName);
                            // The tray balloon reports files found while the window may be hidden.
                            ShowBallon("Nowe zamówienie", "Dodano zamówienie " + fi[i].Name + " do listy zamówień.");
                        }
                        catch (Exception ex)
                        {
                            ZapiszLog("Błąd podczas wczytywania zamówienia " + fi[i].FullName + ": " + ex.Message);
                        }
                        finally
                        {
                            if (sr != null) sr.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ok = false;
                error = ex.Message;
            }
            ZapiszLog("Zakończono szukanie plików zamówień.");
            GC.Collect();
            return ok;
        }

        /// <summary>
        /// Reads the number the same way as SzukajZamowien, appends an entry for the chosen file
        /// and rebinds the grid. Unlike the scan, it does not compare the path with entries already
        /// listed. On any exception it returns false with the exception's message in error.
        /// </summary>
        private bool DodajZamowienie(string path, ref string error)
        {
            bool ok = true;
            StreamReader sr = null;
            try
            {
                FileInfo fi = new FileInfo(path);
                sr = new StreamReader(path, Encoding.Default);
                string numer = "";

                if (Properties.Settings.Default.Format == "PC Market")
                {
                    sr.ReadLine();
                    sr.ReadLine();
                    numer = sr.ReadLine();
                    numer = numer.Replace("<OrderNumber>", "").Replace("</OrderNumber>", "");
                }
                else if (Properties.Settings.Default.Format == "KC Firma")
                {
                    System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
                    numer = BitConverter.ToString(md5.ComputeHash(sr.BaseStream)).Replace("-", "").ToLower();
                }
                sr.Close();

                Array.Resize(ref zamowienia, zamowienia.Length + 1);
                zamowienia[zamowienia.Length - 1] = new PlikZam(fi.FullName, numer, fi.CreationTime, config.Docelowe.Length == 1 ? config.Docelowe[0].Akronim : "");
                dgvZamowienia.DataSource = zamowienia;
            }
            catch (Exception ex)
            {
                ok = false;
                error = ex.Message;
            }
            finally
            {
                if (sr != null) sr.Close();
            }
            GC.Collect();
            return ok;
        }

        /// <summary>
        /// Builds the order to send. The Windows user name and machine name go in as operator and
        /// host, then the number, remarks and lines are read according to the format. Lp numbers
        /// the lines from 1 in file order.
        /// </summary>
        private void WczytajZamowienie(string path, ref eZamowienia.Zamowienie zam)
        {
            zam = new eZamowienia.Zamowienie();
            zam.Operator = System.Environment.UserName;
            zam.Host = System.Environment.MachineName;
            eZamowienia.Pozycja[] p = new eZamowienia.Pozycja[0];
            if (Properties.Settings.Default.Format == "PC Market")
            {

                #region Clean

                // The file is rewritten in place as UTF-8 with characters not allowed in XML
                // removed, so the XML reader below does not fail on them; the original bytes are
                // not kept.
                string text = string.Empty;

                using (StreamReader sr = new StreamReader(path))
                {
                    text = sr.ReadToEnd();
                }
                text = RemoveTroublesomeCharacters(text);
                using (StreamWriter sw = new StreamWriter(path, false, Encoding.UTF8))
                {
                    sw.Write(text);
                }

                #endregion

                using (XmlTextReader sr = new XmlTextReader(path))
                {
                    sr.XmlResolver = null;
                    // The reader stops on every node. For a matching element it reads once to
                    // reach the text node, takes its value, and then reads past it.
                    while (sr.Read())
                    {
                        if (sr.Name == "OrderNumber")
                        {
                            sr.Read();
                            zam.NumerZam = sr.Value.Replace("\r\n", "");
                            sr.Read();
                        }
                        else if (sr.Name == "Remarks")
                        {
                            sr.Read();
                            zam.Opis = sr.Value.Replace("\r\n", "");
                            sr.Read();
                        }
                        else if (sr.Name == "EAN")
                        {
                            Array.Resize(ref p, p.Length + 1);
                            p[p.Length - 1] = new eZamowienia.Pozycja();
                            p[p.Length - 1].Lp = p.Length;
                            sr.Read();
                            p[p.Length - 1].EAN = sr.Value.Replace("\r\n", "");
                            // The fixed counts of Read calls step from the EAN text to the name
                            // text and then to the quantity text, counting the end tags, start
                            // tags and whitespace nodes in between. They hold only for that exact
                            // node layout.
                            sr.Read(); sr.Read(); sr.Read(); sr.Read(); sr.Read();
                            p[p.Length - 1].Nazwa = sr.Value.Replace("\r\n", "");
                            sr.Read(); sr.Read(); sr.Read(); sr.Read(); sr.Read();
                            // The quantity uses a dot as decimal separator: "2.500" gives 2.500.
                            p[p.Length - 1].Ilosc = decimal.Parse(sr.Value.Replace("\r\n", ""), CultureInfo.InvariantCulture);
                        }
                    }
                }
                zam.Pozycje = p;
            }
            else if (Properties.Settings.Default.Format == "KC Firma")
            {
                using (StreamReader sr = new StreamReader(path))
                {
                    System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
                    // Hashing reads the base stream to its end, so the position is reset and the
                    // reader's buffer discarded before the lines are read.
                    zam.NumerZam = BitConverter.ToString(md5.ComputeHash(sr.BaseStream)).Replace("-", "").ToLower();
                    zam.Opis = "";

                    string line = "";
                    sr.BaseStream.Position = 0;
                    sr.DiscardBufferedData();
                    while (!sr.EndOfStream)
                    {
                        line = sr.ReadLine();
                        Array.Resize(ref p, p.Length + 1);
                        p[p.Length - 1] = new eZamowienia.Pozycja();
                        p[p.Length - 1].Lp = p.Length;
                        // Each line is split on ';': field 0 is the EAN, field 1 the quantity and
                        // field 3 the name, while field 2 is not read. A line with fewer than four
                        // fields throws, and the order is not sent.
                        p[p.Length - 1].EAN = line.Split(';')[0];
                        // The dot becomes a comma and the value is parsed with the current
                        // culture: "1.5" becomes "1,5", which reads as 1.5 where the comma is the
                        // decimal separator.
                        p[p.Length - 1].Ilosc = decimal.Parse(line.Split(';')[1].Replace(".", ","));
                        p[p.Length - 1].Nazwa = line.Split(';')[3];
                    }
                }
                zam.Pozycje = p;
            }
            else if (Properties.Settings.Default.Format == "MAGNAT")
            {
                using (StreamReader sr = new StreamReader(path))
                {
                    var filename = Path.GetFileNameWithoutExtension(path);
                    // The number is the file name from the first "ZAM" on: "dostawa_ZAM0042" gives
                    // "ZAM0042". Without "ZAM" the whole name is used.
                    int indexZAM = filename.IndexOf("ZAM");
                    if (indexZAM >= 0)
                    {
                        zam.NumerZam = filename.Substring(indexZAM);
                    }
                    else
                    {
                        zam.NumerZam = filename;
                    }

                    zam.Opis = "";

                    sr.BaseStream.Position = 0;
                    sr.DiscardBufferedData();
                    while(!sr.EndOfStream)
                    {
                        var line = sr.ReadLine();
                        var split = line.Split(';');

                        Array.Resize(ref p, p.Length + 1);
                        p[p.Length - 1] = new eZamowienia.Pozycja();
                        p[p.Length - 1].Lp = p.Length;
                        p[p.Length - 1].EAN = split[0].Trim();
                        // Fields are trimmed, and the quantity is parsed with the invariant
                        // culture, so "3.0" gives 3.0.
                        p[p.Length - 1].Ilosc = decimal.Parse(split[1].Trim(), CultureInfo.InvariantCulture);
                        p[p.Length - 1].Nazwa = split[3].Replace("\r\n", "").Trim();
                    }
                }
                zam.Pozycje = p;
            }
        }

        /// <summary>
        /// Moves a sent file into ZamPathAfter with a "yyyyMMdd_HHmmss_" prefix, so files with the
        /// same name stay apart in the archive. If the move fails the source file is deleted, so it
        /// will not be picked up and sent again. Either way, the move error is rethrown.
        /// </summary>
        private void PrzeniesZamowienie(string path)
        {
            try
            {
                string nazwa = Path.GetFileName(path);
                ZapiszLog("Przenoszenie pliku " + path + " do folderu wysłanych: " + Properties.Settings.Default.ZamPathAfter + "\\" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_" + nazwa);
                File.Move(path, Properties.Settings.Default.ZamPathAfter + "\\" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_" + nazwa);
                ZapiszLog("Plik został przeniesiony.");
            }
            catch (Exception ex)
            {
                ZapiszLog("Przenoszenie nie powiodło się, usuwanie pliku.");
                try
                {
                    File.Delete(path);
                }
                catch (Exception ex2)
                {
                    ZapiszLog("Usuwanie pliku nie powiodło się.");
                    throw new Exception(ex.Message + Environment.NewLine + "Usuwanie pliku nie powiodło się: " + ex2.Message);
                }
                throw ex;
            }
        }

        /// <summary>
        /// Disables the buttons and the grid while the configuration is missing or a send or status
        /// check runs; the menu and the tray stay active.
        /// </summary>
        private void WylaczKontrolki()
        {
            btnWyslij.Enabled = false;
            btnDodaj.Enabled = false;
            btnUsun.Enabled = false;
            btnStatus.Enabled = false;
            dgvZamowienia.Enabled = false;
        }

        private void WlaczKontrolki()
        {
            btnWyslij.Enabled = true;
            btnDodaj.Enabled = true;
            btnUsun.Enabled = true;
            btnStatus.Enabled = true;
            dgvZamowienia.Enabled = true;
        }

        /// <summary>
        /// The 1000 ms value is only a timeout hint, and the system may show the balloon for a
        /// different time.
        /// </summary>
        private void ShowBallon(string title, string text)
        {
            notifyIcon1.ShowBalloonTip(1000, title, text, ToolTipIcon.Info);
        }

        public string RemoveTroublesomeCharacters(string inString)
        {
            if (inString == null) return null;

            StringBuilder newString = new StringBuilder();

            foreach (char ch in inString)
            {
                if (System.Xml.XmlConvert.IsXmlChar(ch))
                {
                    newString.Append(ch);
                }
            }
            return newString.ToString();
        }

        #endregion
    }
}
