using System;
using System.ServiceModel;
using System.Threading;

namespace eZamowienia_Parser
{
    /// <summary>
    /// The calls to the order service; each opens its own client and closes it afterwards.
    /// </summary>
    public static class WCF
    {
        public static eZamowienia.Version GetVersion(string version)
        {
            return Wywolaj(c => c.GetVersion(version));
        }

        public static eZamowienia.Konfiguracja GetConfig(string user, string password)
        {
            return Wywolaj(c => c.GetConfig(user, password));
        }

        public static void SaveEmail(int id, string password, string email)
        {
            Wywolaj<object>(c => { c.SaveEmail(id, password, email); return null; });
        }

        public static eZamowienia.Status SendOrder(int id, string password, eZamowienia.Zamowienie zam)
        {
            return Wywolaj(c => c.SendOrder(id, password, zam));
        }

        public static eZamowienia.Status GetStatus(int id, string password, string numer, string znacznik)
        {
            return Wywolaj(c => c.GetStatus(id, password, numer, znacznik));
        }

        // A faulted client cannot be closed, only aborted; closing it would hide the call's error.
        // Under Mono the client's own continuations may be posted to the calling thread's WinForms
        // context, which this blocking call holds until it times out, so the call runs without it.
        private static T Wywolaj<T>(Func<eZamowienia.ServiceClient, T> wywolanie)
        {
            SynchronizationContext kontekst = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            eZamowienia.ServiceClient client = new eZamowienia.ServiceClient();
            try
            {
                return wywolanie(client);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(kontekst);
                if (client.State == CommunicationState.Faulted)
                    client.Abort();
                else
                    client.Close();
            }
        }
    }
}
