//------------------------------------------------------------------------------
// Client of the order web service (eZamowienia_Parser.eZamowienia), as a WCF
// service reference holds it: the data contracts, the service contract and the
// client. The endpoint comes from app.config (BasicHttpBinding_IService).
//------------------------------------------------------------------------------

namespace eZamowienia_Parser.eZamowienia
{
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [DataContract]
    public partial class Konfiguracja
    {
        /// <summary>
        /// Each DataMember travels under its member name, so renaming a property changes what the
        /// service receives or sends unless a Name is given.
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public bool BlokadaTransakcji { get; set; }

        /// <summary>
        /// The target clients; the Clients dialog lists each one's Akronim and Nazwa as a row.
        /// </summary>
        [DataMember]
        public Klient[] Docelowe { get; set; }
    }

    [DataContract]
    public partial class Klient
    {
        [DataMember]
        public string Akronim { get; set; }

        [DataMember]
        public string Nazwa { get; set; }
    }

    [DataContract]
    public partial class Version
    {
        [DataMember]
        public bool NewVersion { get; set; }

        [DataMember]
        public string URL { get; set; }
    }

    [DataContract]
    public partial class Zamowienie
    {
        [DataMember]
        public string NumerZam { get; set; }

        [DataMember]
        public string Opis { get; set; }

        [DataMember]
        public string Akronim { get; set; }

        [DataMember]
        public string Operator { get; set; }

        [DataMember]
        public string Host { get; set; }

        [DataMember]
        public Pozycja[] Pozycje { get; set; }
    }

    [DataContract]
    public partial class Pozycja
    {
        [DataMember]
        public int Lp { get; set; }

        [DataMember]
        public string EAN { get; set; }

        [DataMember]
        public string Nazwa { get; set; }

        /// <summary>
        /// Decimal, so fractional quantities cross the wire without binary floating-point rounding.
        /// </summary>
        [DataMember]
        public decimal Ilosc { get; set; }
    }

    [DataContract]
    public partial class Status
    {
        [DataMember]
        public string Info { get; set; }
    }

    /// <summary>
    /// ConfigurationName must match the contract attribute of the endpoint in app.config; renaming
    /// either one alone leaves the client without a matching endpoint.
    /// </summary>
    [ServiceContract(ConfigurationName = "eZamowienia.IService")]
    public interface IService
    {
        [OperationContract]
        Version GetVersion(string version);

        [OperationContract]
        Konfiguracja GetConfig(string user, string password);

        [OperationContract]
        void SaveEmail(int id, string password, string email);

        [OperationContract]
        Status SendOrder(int id, string password, Zamowienie zam);

        /// <summary>
        /// Takes an order number plus one more string and answers with the same Status shape that
        /// SendOrder returns.
        /// </summary>
        [OperationContract]
        Status GetStatus(int id, string password, string numer, string znacznik);
    }

    public partial class ServiceClient : ClientBase<IService>, IService
    {
        /// <summary>
        /// Every method forwards to the channel that ClientBase builds from the configured
        /// endpoint, so communication or service failures reach the caller as WCF exceptions such
        /// as CommunicationException or FaultException.
        /// </summary>
        public Version GetVersion(string version)
        {
            return base.Channel.GetVersion(version);
        }

        public Konfiguracja GetConfig(string user, string password)
        {
            return base.Channel.GetConfig(user, password);
        }

        /// <summary>
        /// Returns nothing, so success shows only as the absence of an exception.
        /// </summary>
        public void SaveEmail(int id, string password, string email)
        {
            base.Channel.SaveEmail(id, password, email);
        }

        public Status SendOrder(int id, string password, Zamowienie zam)
        {
            // The reply carries only the Info text.
            return base.Channel.SendOrder(id, password, zam);
        }

        public Status GetStatus(int id, string password, string numer, string znacznik)
        {
            return base.Channel.GetStatus(id, password, numer, znacznik);
        }
    }
}
