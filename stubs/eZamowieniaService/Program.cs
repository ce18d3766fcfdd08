// Stand-in for the order web service that eZamowienia_Parser talks to, which can't be had here.
// It hosts the program's own contract (src/Service References/eZamowienia/Reference.cs, linked)
// on basicHttpBinding at the address in app.config, serves the accounts in konta.txt and prints
// one line per call. Orders and changed emails live in memory while it runs.
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;
using eZamowienia_Parser.eZamowienia;

namespace eZamowieniaService
{
    class Program
    {
        static void Main()
        {
            string adres = ConfigurationManager.AppSettings["Adres"];
            Service service = new Service(
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["PlikKont"]),
                new System.Version(ConfigurationManager.AppSettings["NajnowszaWersja"]),
                ConfigurationManager.AppSettings["AdresPobierania"]);
            ServiceHost host = new ServiceHost(service, new Uri(adres));
            // Exact host matching keeps the listener on the configured (loopback) host alone.
            host.AddServiceEndpoint(typeof(IService), new BasicHttpBinding { HostNameComparisonMode = HostNameComparisonMode.Exact }, "");
            host.Open();
            Console.WriteLine("Usługa zamówień (stand-in) nasłuchuje na " + adres);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
