//------------------------------------------------------------------------------
// Doğa's service reference (TransferLibrary.HasarTransfer.DogaHasar), written by hand in the style of a generated
// WCF client: one operation that answers a policy by its number and endorsement number, over BasicHttpBinding at
// the address of the calling program's configuration entry (<system.serviceModel><client>, read by Ayarlardan).
//------------------------------------------------------------------------------
namespace TransferLibrary.HasarTransfer.DogaHasar
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.Configuration;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DogaHasar")]
    public partial class DogaPolice
    {
        /// <summary>
        /// No member sets Name or Order, so each member is exchanged under its property name, in
        /// name order, within this data contract namespace. Renaming a property breaks the match
        /// with the service.
        /// </summary>
        [DataMember] public string PoliceNo { get; set; }
        [DataMember] public string YenilemeNo { get; set; }
        [DataMember] public string ZeyilNo { get; set; }
        [DataMember] public string ZeyilKodu { get; set; }
        [DataMember] public string ZeyilAdi { get; set; }
        [DataMember] public string UrunKodu { get; set; }
        [DataMember] public string UrunAdi { get; set; }
        [DataMember] public string AcenteNo { get; set; }
        /// <summary>
        /// The three dates are non-nullable, so a reply that omits one leaves DateTime.MinValue in
        /// that property.
        /// </summary>
        [DataMember] public DateTime TanzimTarihi { get; set; }
        [DataMember] public DateTime BaslangicTarihi { get; set; }
        [DataMember] public DateTime BitisTarihi { get; set; }
        [DataMember] public bool Iptal { get; set; }
        [DataMember] public string DovizTipi { get; set; }
        /// <summary>
        /// Kur arrives as a float, while the amounts below are decimal.
        /// </summary>
        [DataMember] public float Kur { get; set; }
        [DataMember] public decimal NetPrim { get; set; }
        [DataMember] public decimal BrutPrim { get; set; }
        [DataMember] public decimal Komisyon { get; set; }
        [DataMember] public decimal GiderVergisi { get; set; }
        [DataMember] public decimal YSV { get; set; }
        [DataMember] public decimal GuvenceHesapPayi { get; set; }
        [DataMember] public decimal TrafikGelistirmeFonu { get; set; }
        [DataMember] public DogaKisi Sigortali { get; set; }
        [DataMember] public DogaKisi SigortaEttiren { get; set; }
        [DataMember] public DogaArac Arac { get; set; }
        /// <summary>
        /// Taksitler is null rather than an empty list when the reply carries no installment
        /// element.
        /// </summary>
        [DataMember] public List<DogaTaksit> Taksitler { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DogaHasar")]
    public partial class DogaKisi
    {
        [DataMember] public string Adi { get; set; }
        [DataMember] public string Soyadi { get; set; }
        [DataMember] public string TcVergiNo { get; set; }
        [DataMember] public string Adres { get; set; }
        [DataMember] public string IlAdi { get; set; }
        [DataMember] public string IlceAdi { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DogaHasar")]
    public partial class DogaArac
    {
        [DataMember] public string Plaka { get; set; }
        [DataMember] public string Marka { get; set; }
        [DataMember] public string Model { get; set; }
        [DataMember] public string ModelYili { get; set; }
        [DataMember] public string MotorNo { get; set; }
        [DataMember] public string SasiNo { get; set; }
        [DataMember] public string KullanimTarzi { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DogaHasar")]
    public partial class DogaTaksit
    {
        [DataMember] public DateTime Tarih { get; set; }
        [DataMember] public decimal Tutar { get; set; }
    }

    /// <summary>
    /// Ayarlardan looks up the endpoint by this exact ConfigurationName string, so the two strings
    /// must change together.
    /// </summary>
    [ServiceContract(ConfigurationName = "DogaHasar.IDogaHasarService")]
    public interface IDogaHasarService
    {
        /// <summary>
        /// This is a single synchronous request/reply, and the credentials travel as ordinary
        /// string parameters next to policeNo and zeyilNo.
        /// </summary>
        [OperationContract]
        DogaPolice PoliceGetir(string kullaniciAdi, string sifre, string policeNo, string zeyilNo);
    }

    public partial class DogaHasarServiceClient : ClientBase<IDogaHasarService>, IDogaHasarService
    {
        /// <summary>
        /// Takes the binding and address directly, without reading configuration; Ayarlardan builds
        /// a client from the configuration file instead.
        /// </summary>
        public DogaHasarServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// The client of the program's configuration entry for this contract, read from the program's own
        /// configuration file: under Mono the first use of System.Web replaces the configuration system with its
        /// web one, where the entry is not found.
        /// </summary>
        public static DogaHasarServiceClient Ayarlardan()
        {
            // The configuration file path comes from the AppDomain setup, not from
            // ConfigurationManager's current configuration system.
            var dosya = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            var ayarlar = ServiceModelSectionGroup.GetSectionGroup(ConfigurationManager.OpenMappedExeConfiguration(dosya, ConfigurationUserLevel.None));
            // First throws InvalidOperationException when no client endpoint carries this
            // contract; when several do, the first one in file order wins.
            var giris = ayarlar.Client.Endpoints.Cast<ChannelEndpointElement>().First(e => e.Contract == "DogaHasar.IDogaHasarService");
            // Only the Address is taken from the entry. Any binding named there is ignored in
            // favour of a default BasicHttpBinding, which keeps its default size limits.
            return new DogaHasarServiceClient(new BasicHttpBinding(), new EndpointAddress(giris.Address));
        }

        public DogaPolice PoliceGetir(string kullaniciAdi, string sifre, string policeNo, string zeyilNo)
        {
            // Blocks until the reply arrives, and faults surface as exceptions on the caller's
            // thread.
            return base.Channel.PoliceGetir(kullaniciAdi, sifre, policeNo, zeyilNo);
        }
    }
}
