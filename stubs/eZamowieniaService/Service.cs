// Stand-in for the order web service: the service itself. Every answer is computed from the
// request and the accounts read from konta.txt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using eZamowienia_Parser.eZamowienia;
using Wersja = eZamowienia_Parser.eZamowienia.Version;

namespace eZamowieniaService
{
    /// <summary>
    /// One instance serves every call, so the account list, each account's orders and any changed
    /// email are shared by all clients for as long as the host runs. GetConfig finds an account by
    /// login and password, and the other account calls find it by ID and password through Znajdz. A
    /// refused call is printed and then thrown as a FaultException, so the caller receives a fault
    /// carrying the given reason.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class Service : IService
    {
        private class Konto
        {
            public string Login;
            public string Haslo;
            public Konfiguracja Konfiguracja;
            public List<Zamowienie> Zamowienia = new List<Zamowienie>();
        }

        private readonly List<Konto> konta = new List<Konto>();
        private readonly System.Version najnowszaWersja;
        private readonly string adresPobierania;

        public Service(string plikKont, System.Version najnowszaWersja, string adresPobierania)
        {
            this.najnowszaWersja = najnowszaWersja;
            this.adresPobierania = adresPobierania;
            // login;password;ID;email;blocked;acronym=name|acronym=name
            foreach (string linia in File.ReadAllLines(plikKont))
            {
                if (linia.Trim() == "" || linia.StartsWith("#")) continue;
                string[] p = linia.Split(';');
                konta.Add(new Konto
                {
                    Login = p[0],
                    Haslo = p[1],
                    Konfiguracja = new Konfiguracja
                    {
                        ID = int.Parse(p[2]),
                        Email = p[3],
                        BlokadaTransakcji = bool.Parse(p[4]),
                        Docelowe = p[5].Split('|').Select(k => k.Split('=')).Select(k => new Klient { Akronim = k[0], Nazwa = k[1] }).ToArray()
                    }
                });
            }
        }

        public Wersja GetVersion(string version)
        {
            Wersja w = new Wersja { NewVersion = new System.Version(version) < najnowszaWersja, URL = adresPobierania };
            Wypisz("GetVersion(" + version + "): nowa wersja " + (w.NewVersion ? "tak" : "nie"));
            return w;
        }

        public Konfiguracja GetConfig(string user, string password)
        {
            Konto konto = konta.FirstOrDefault(k => k.Login == user && k.Haslo == password);
            if (konto == null) Odmow("GetConfig(" + user + ")", "Błędny login lub hasło.");
            Wypisz("GetConfig(" + user + "): konto " + konto.Konfiguracja.ID + ", email " + konto.Konfiguracja.Email);
            return konto.Konfiguracja;
        }

        public void SaveEmail(int id, string password, string email)
        {
            Znajdz(id, password, "SaveEmail").Konfiguracja.Email = email;
            Wypisz("SaveEmail(" + id + "): " + email);
        }

        public Status SendOrder(int id, string password, Zamowienie zam)
        {
            Konto konto = Znajdz(id, password, "SendOrder");
            if (!konto.Konfiguracja.Docelowe.Any(k => k.Akronim == zam.Akronim))
                Odmow("SendOrder(" + id + ", " + zam.NumerZam + ")", "Klient " + zam.Akronim + " nie jest klientem docelowym tego konta.");
            konto.Zamowienia.Add(zam);
            string info = String.Format("Otrzymano zamówienie {0} dla klienta {1}: pozycji {2}, łączna ilość {3}.",
                zam.NumerZam, zam.Akronim, zam.Pozycje.Length, zam.Pozycje.Sum(p => p.Ilosc));
            Wypisz("SendOrder(" + id + "): " + info + " Operator " + zam.Operator + "@" + zam.Host + ", opis: " + zam.Opis);
            foreach (Pozycja p in zam.Pozycje)
                Wypisz("  " + p.Lp + ". " + p.EAN + " " + p.Nazwa + " x " + p.Ilosc);
            return new Status { Info = info };
        }

        public Status GetStatus(int id, string password, string numer, string znacznik)
        {
            Zamowienie zam = Znajdz(id, password, "GetStatus").Zamowienia.LastOrDefault(z => z.NumerZam == numer && z.Akronim == znacznik);
            string info = zam == null
                ? String.Format("Nie otrzymano zamówienia {0} dla klienta {1}.", numer, znacznik)
                : String.Format("Zamówienie {0} dla klienta {1}: przyjęte, pozycji {2}.", numer, znacznik, zam.Pozycje.Length);
            Wypisz("GetStatus(" + id + "): " + info);
            return new Status { Info = info };
        }

        private Konto Znajdz(int id, string password, string wywolanie)
        {
            Konto konto = konta.FirstOrDefault(k => k.Konfiguracja.ID == id && k.Haslo == password);
            if (konto == null) Odmow(wywolanie + "(" + id + ")", "Błędne ID konta lub hasło.");
            return konto;
        }

        private static void Odmow(string wywolanie, string powod)
        {
            Wypisz(wywolanie + ": odmowa - " + powod);
            throw new FaultException(powod);
        }

        private static void Wypisz(string tekst)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + tekst);
        }
    }
}
