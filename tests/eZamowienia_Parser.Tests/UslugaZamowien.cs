using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using NUnit.Framework;

namespace eZamowienia_Parser.Tests
{
    /// <summary>
    /// Starts the stand-in order service from stubs/ on loopback for the tests, and keeps what it
    /// prints, so a test can see what the server received.
    /// </summary>
    [SetUpFixture]
    public class UslugaZamowien
    {
        private static Process proces;
        private static readonly List<string> wypisane = new List<string>();

        public static string Wypisane
        {
            get { lock (wypisane) return String.Join("\n", wypisane); }
        }

        [SetUp]
        public void Uruchom()
        {
            string katalog = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(katalog, "eZamowienia_Parser.sln")))
                katalog = Path.GetDirectoryName(katalog);
            ProcessStartInfo psi = new ProcessStartInfo("mono", "stubs/eZamowieniaService/bin/Debug/eZamowieniaService.exe");
            psi.WorkingDirectory = katalog;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            // Its error output is taken too, so a service left behind holds none of the runner's.
            psi.RedirectStandardError = true;
            psi.StandardOutputEncoding = Encoding.UTF8;
            proces = Process.Start(psi);
            ManualResetEvent slucha = new ManualResetEvent(false);
            proces.OutputDataReceived += (s, e) => { lock (wypisane) wypisane.Add(e.Data); slucha.Set(); };
            proces.BeginOutputReadLine();
            proces.BeginErrorReadLine();
            // The first line says that it listens.
            Assert.IsTrue(slucha.WaitOne(30000), "The stand-in order service did not start.");
        }

        [TearDown]
        public void Zatrzymaj()
        {
            proces.Kill();
        }
    }
}
