using System;

namespace eZamowienia_Parser
{
    /// <summary>
    /// One order file on the list; the grid's columns bind these properties by name.
    /// </summary>
    public class PlikZam
    {
        public PlikZam(string sciezka, string numer, DateTime data, string akronim)
        {
            Sciezka = sciezka;
            Numer = numer;
            Data = data;
            Akronim = akronim;
        }

        public string Sciezka { get; private set; }
        public string Numer { get; private set; }
        public DateTime Data { get; private set; }
        public string Akronim { get; set; }
    }
}
