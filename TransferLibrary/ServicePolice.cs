//------------------------------------------------------------------------------
// The agency's pool service reference (PoliceService), written by hand in the style of a generated WCF
// client: the contract, its data contracts and an event-based client over a BasicHttpBinding built in code.
//------------------------------------------------------------------------------
namespace TransferLibrary.ServicePolice
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Threading;
    using System.Xml;

    [DataContract(Name = "PoliceSurrogate", Namespace = "http://schemas.datacontract.org/2004/07/PoliceService")]
    public partial class PoliceSurrogate
    {
        /// <summary>
        /// No member sets Name or Order, so each member goes on the wire under its property name
        /// and the serializer orders members by name. Renaming a property therefore changes the
        /// contract the pool service has to match.
        /// </summary>
        [DataMember] public string AcenteNo { get; set; }
        /// <summary>
        /// Vehicle data travels twice: as the nested Arac object and as the flat Arac* and Plaka
        /// strings below. These are separate members, and nothing here keeps them in step.
        /// </summary>
        [DataMember] public AracSurregate Arac { get; set; }
        [DataMember] public string AracKodu { get; set; }
        [DataMember] public string AracKullanimTarzi { get; set; }
        [DataMember] public string AracMarkasi { get; set; }
        [DataMember] public string AracMarkaTipi { get; set; }
        [DataMember] public string AracModelYili { get; set; }
        [DataMember] public string AracMotorNo { get; set; }
        [DataMember] public string AracSasiNo { get; set; }
        [DataMember] public string AracTrafikCikis { get; set; }
        [DataMember] public string AracYolcuSayisi { get; set; }
        /// <summary>
        /// Ay and Yil are plain integers, so an unset value goes out as 0.
        /// </summary>
        [DataMember] public int Ay { get; set; }
        /// <summary>
        /// DateTime members are not nullable, so an unset date is sent as DateTime.MinValue rather
        /// than being left out.
        /// </summary>
        [DataMember] public DateTime BaslangicTarihi { get; set; }
        [DataMember] public DateTime BitisTarihi { get; set; }
        [DataMember] public string Brans { get; set; }
        /// <summary>
        /// Brans and BransNo are independent members; bransNoGetir and bransAdiGetir in DisVeriXml
        /// map between them through Branslar.branslar.
        /// </summary>
        [DataMember] public int BransNo { get; set; }
        /// <summary>
        /// Each amount has a TL twin, such as BrutPrimTL for BrutPrim. Both values are sent as
        /// given, and this contract performs no conversion between them.
        /// </summary>
        [DataMember] public decimal BrutPrim { get; set; }
        [DataMember] public decimal BrutPrimTL { get; set; }
        [DataMember] public string DainiMurtehin { get; set; }
        [DataMember] public string DaskPoliceNo { get; set; }
        /// <summary>
        /// DepoDurum must hold a value declared in HavuzEkleDurum, because the serializer rejects
        /// any other number on either side.
        /// </summary>
        [DataMember] public HavuzEkleDurum DepoDurum { get; set; }
        [DataMember] public bool DisAcente { get; set; }
        [DataMember] public decimal DKomisyon { get; set; }
        [DataMember] public decimal DKomisyonTL { get; set; }
        [DataMember] public DateTime DogumTarihi { get; set; }
        [DataMember] public string Dokuman { get; set; }
        [DataMember] public string DovizTipi { get; set; }
        [DataMember] public int Durum { get; set; }
        [DataMember] public decimal GiderVergisi { get; set; }
        [DataMember] public decimal GiderVergisiTL { get; set; }
        [DataMember] public decimal GuvenceHesapPayi { get; set; }
        [DataMember] public decimal GuvenceHesapPayiTL { get; set; }
        [DataMember] public string HesapKodu { get; set; }
        [DataMember] public bool isAktif { get; set; }
        /// <summary>
        /// HavuzEkleTamamlandi counts the returned copies whose isKayit is true as saved.
        /// </summary>
        [DataMember] public bool isKayit { get; set; }
        /// <summary>
        /// IslemDurumu can only be Basarili or DusukPrimHatasi, the two values
        /// PoliceHavuzIslemDurum declares.
        /// </summary>
        [DataMember] public PoliceHavuzIslemDurum IslemDurumu { get; set; }
        [DataMember] public bool isPolice { get; set; }
        [DataMember] public bool isTC { get; set; }
        [DataMember] public DateTime KayitTarihi { get; set; }
        [DataMember] public decimal Komisyon { get; set; }
        [DataMember] public decimal KomisyonTL { get; set; }
        /// <summary>
        /// Kur is a float while the amounts are decimal, so multiplying a rate into an amount needs
        /// an explicit conversion.
        /// </summary>
        [DataMember] public float Kur { get; set; }
        [DataMember] public int MusID { get; set; }
        /// <summary>
        /// Musteri nests a customer record alongside the flat Sigortali* and SigortaEttiren*
        /// fields, and nothing here derives one from the other.
        /// </summary>
        [DataMember] public PoliceMusteriSurregate Musteri { get; set; }
        [DataMember] public DateTime MutabakatDonemi { get; set; }
        [DataMember] public decimal NetPrim { get; set; }
        [DataMember] public decimal NetPrimTL { get; set; }
        [DataMember] public string OncekiAcenteKodu { get; set; }
        [DataMember] public string OncekiPoliceNo { get; set; }
        [DataMember] public string OncekiSirketKodu { get; set; }
        [DataMember] public string OncekiYenilemeNo { get; set; }
        [DataMember] public string Plaka { get; set; }
        [DataMember] public string PoliceKayitMesaj { get; set; }
        [DataMember] public string PoliceNo { get; set; }
        [DataMember] public int PolId { get; set; }
        [DataMember] public DateTime RejistroTarihi { get; set; }
        [DataMember] public string RizikoAdres { get; set; }
        [DataMember] public bool SanalPos { get; set; }
        [DataMember] public int SEKimlikTipi { get; set; }
        [DataMember] public string SigortaEttirenAdi { get; set; }
        [DataMember] public string SigortaEttirenAdresi { get; set; }
        [DataMember] public string SigortaEttirenAdresNo { get; set; }
        [DataMember] public string SigortaEttirenEPosta { get; set; }
        [DataMember] public string SigortaEttirenIlAdi { get; set; }
        [DataMember] public string SigortaEttirenIlceAdi { get; set; }
        [DataMember] public string SigortaEttirenIlceKodu { get; set; }
        [DataMember] public string SigortaEttirenIlKodu { get; set; }
        /// <summary>
        /// SigortaEttirenisTC and isTC are flags separate from the SEKimlikTipi and SKimlikTipi
        /// integers, and none of them is computed from another here.
        /// </summary>
        [DataMember] public bool SigortaEttirenisTC { get; set; }
        [DataMember] public string SigortaEttirenSoyadi { get; set; }
        [DataMember] public string SigortaEttirenTCVergi { get; set; }
        [DataMember] public string SigortaEttirenTelefon { get; set; }
        [DataMember] public string SigortaEttirenUnvan { get; set; }
        [DataMember] public string SigortaliAdi { get; set; }
        [DataMember] public string SigortaliAdres { get; set; }
        [DataMember] public string SigortaliDogumTarihi { get; set; }
        [DataMember] public string SigortaliEPosta { get; set; }
        [DataMember] public string SigortaliIlAdi { get; set; }
        [DataMember] public string SigortaliIlceAdi { get; set; }
        [DataMember] public string SigortaliIlceKodu { get; set; }
        [DataMember] public string SigortaliIlKodu { get; set; }
        [DataMember] public string SigortaliSoyadi { get; set; }
        [DataMember] public string SigortaliTelefon { get; set; }
        [DataMember] public string SigortaliUnvan { get; set; }
        [DataMember] public string SirketAdi { get; set; }
        [DataMember] public int SirketID { get; set; }
        [DataMember] public string SirketKodu { get; set; }
        [DataMember] public string SirketKullanici { get; set; }
        [DataMember] public int SKimlikTipi { get; set; }
        /// <summary>
        /// Taksit is null unless it is set, and the serializer writes a null list as a nil element,
        /// not as an empty list.
        /// </summary>
        [DataMember] public List<TaksitlerSurregate> Taksit { get; set; }
        [DataMember] public DateTime TanzimTarihi { get; set; }
        [DataMember] public string TCVergiNo { get; set; }
        [DataMember] public string TescilBelge { get; set; }
        [DataMember] public string tescilKod { get; set; }
        [DataMember] public string tescilNo { get; set; }
        [DataMember] public decimal TrafikGelistirmeFonu { get; set; }
        [DataMember] public decimal TrafikGelistirmeFonuTL { get; set; }
        [DataMember] public string TrafikTescilTarihi { get; set; }
        [DataMember] public string UrunAdi { get; set; }
        [DataMember] public string UrunKodu { get; set; }
        [DataMember] public string YenilemeNo { get; set; }
        [DataMember] public int Yil { get; set; }
        [DataMember] public decimal YSV { get; set; }
        [DataMember] public decimal YSVTL { get; set; }
        [DataMember] public string ZeyilAdi { get; set; }
        [DataMember] public string ZeyilKod { get; set; }
        [DataMember] public string ZeyilKodu { get; set; }
        [DataMember] public string ZeyilNo { get; set; }
    }

    [DataContract(Name = "AracSurregate", Namespace = "http://schemas.datacontract.org/2004/07/PoliceService")]
    public partial class AracSurregate
    {
        /// <summary>
        /// Almost every vehicle field is text, including counts and sizes such as KisiSayisi and
        /// SilindirHacmi, so they reach the service unparsed.
        /// </summary>
        [DataMember] public string AracKodu { get; set; }
        [DataMember] public string ImalatDurumu { get; set; }
        [DataMember] public string KimlikNo { get; set; }
        [DataMember] public string KisiSayisi { get; set; }
        [DataMember] public string KullanimSekli { get; set; }
        [DataMember] public string KullanimTarzi { get; set; }
        [DataMember] public string Marka { get; set; }
        [DataMember] public string MarkaKodu { get; set; }
        [DataMember] public string MarkaTip { get; set; }
        [DataMember] public string ModelYili { get; set; }
        [DataMember] public string MotorGucu { get; set; }
        [DataMember] public string MotorNo { get; set; }
        [DataMember] public string Plaka { get; set; }
        [DataMember] public string Renk { get; set; }
        [DataMember] public string RuhsatSahibi { get; set; }
        [DataMember] public string SasiNo { get; set; }
        [DataMember] public string SilindirHacmi { get; set; }
        [DataMember] public string TescilKod { get; set; }
        [DataMember] public string TescilNo { get; set; }
        /// <summary>
        /// TescilTarihi and TrafikCikisTarihi are non-nullable dates, whereas PoliceSurrogate
        /// carries TrafikTescilTarihi and AracTrafikCikis as strings.
        /// </summary>
        [DataMember] public DateTime TescilTarihi { get; set; }
        [DataMember] public string TipKodu { get; set; }
        [DataMember] public DateTime TrafikCikisTarihi { get; set; }
    }

    [DataContract(Name = "TaksitlerSurregate", Namespace = "http://schemas.datacontract.org/2004/07/PoliceService")]
    public partial class TaksitlerSurregate
    {
        [DataMember] public decimal AlinanTutar { get; set; }
        [DataMember] public bool isPolice { get; set; }
        [DataMember] public bool isSirket { get; set; }
        [DataMember] public decimal OdenenTutar { get; set; }
        [DataMember] public bool SanalPos { get; set; }
        /// <summary>
        /// TaksitNo numbers the row, and nothing in this contract checks that the numbers are
        /// unique or consecutive.
        /// </summary>
        [DataMember] public int TaksitNo { get; set; }
        [DataMember] public DateTime Tarih { get; set; }
        [DataMember] public decimal Tutar { get; set; }
    }

    [DataContract(Name = "PoliceEklerSurregate", Namespace = "http://schemas.datacontract.org/2004/07/PoliceService")]
    public partial class PoliceEklerSurregate
    {
        [DataMember] public string Aciklama { get; set; }
        /// <summary>
        /// Dosya holds raw file bytes, which the serializer writes as base64 text. A 3 MB file
        /// therefore adds about 4 MB to the message, within the client's maximum limits below.
        /// </summary>
        [DataMember] public byte[] Dosya { get; set; }
        [DataMember] public string DosyaAdi { get; set; }
        [DataMember] public string DosyaUzanti { get; set; }
        [DataMember] public int MusID { get; set; }
        [DataMember] public int PoliceID { get; set; }
        [DataMember] public string PoliceNo { get; set; }
        [DataMember] public string ZeyilNo { get; set; }
    }

    [DataContract(Name = "HasarSurregate", Namespace = "http://schemas.datacontract.org/2004/07/PoliceService")]
    public partial class HasarSurregate
    {
    }

    [DataContract(Name = "TahsilatHavuzuSurregate", Namespace = "http://schemas.datacontract.org/2004/07/PoliceService")]
    public partial class TahsilatHavuzuSurregate
    {
    }

    [DataContract(Name = "HavuzKontrol", Namespace = "http://schemas.datacontract.org/2004/07/PoliceService")]
    public partial class HavuzKontrol
    {
        /// <summary>
        /// All six keys are strings, TaksitNo included, so any comparison on them is textual.
        /// </summary>
        [DataMember] public string PLAKA { get; set; }
        [DataMember] public string PoliceNo { get; set; }
        [DataMember] public string TaksitNo { get; set; }
        [DataMember] public string USERID { get; set; }
        [DataMember] public string YenilemeNo { get; set; }
        [DataMember] public string ZeyilNo { get; set; }
    }

    [DataContract(Name = "PoliceLogSurregate", Namespace = "http://schemas.datacontract.org/2004/07/PoliceService")]
    public partial class PoliceLogSurregate
    {
        /// <summary>
        /// LogYaz fills every member: TabloAdi "DisVeri", FormAdi from SirketAdi, the current local
        /// time, PerID and LogIslemTipiNo Transfer.
        /// </summary>
        [DataMember] public string FormAdi { get; set; }
        [DataMember] public DateTime IslemTarihi { get; set; }
        [DataMember] public string LogAciklama { get; set; }
        [DataMember] public PoliceLogIslemTipi LogIslemTipiNo { get; set; }
        [DataMember] public string LogTanim { get; set; }
        [DataMember] public int PerID { get; set; }
        [DataMember] public string TabloAdi { get; set; }
    }

    [DataContract(Name = "PoliceSirketlerSurragate", Namespace = "http://schemas.datacontract.org/2004/07/PoliceService")]
    public partial class PoliceSirketlerSurragate
    {
        /// <summary>
        /// DisVeriXml.sirketler holds one of these per company and is filled by the calling
        /// program.
        /// </summary>
        [DataMember] public string AcenteKodu { get; set; }
        [DataMember] public string Adi { get; set; }
    }

    [DataContract(Name = "PoliceMusteriSurregate", Namespace = "http://schemas.datacontract.org/2004/07/PoliceService")]
    public partial class PoliceMusteriSurregate
    {
        /// <summary>
        /// These members are declared in no particular order, which has no effect on the wire
        /// because the serializer sorts members without an Order by name.
        /// </summary>
        [DataMember] public string HesapKodu { get; set; }
        [DataMember] public string Adi { get; set; }
        [DataMember] public string Soyadi { get; set; }
        [DataMember] public string MusteriAdi { get; set; }
        [DataMember] public string Adres { get; set; }
        [DataMember] public string TC { get; set; }
        [DataMember] public string Cep { get; set; }
        [DataMember] public string Telefon1 { get; set; }
        [DataMember] public string GrupAdi { get; set; }
        [DataMember] public int Turu { get; set; }
        [DataMember] public int MusteriTipi { get; set; }
        [DataMember] public int GrupID { get; set; }
        /// <summary>
        /// DogumTarihi and EhliyetTarihi go out as DateTime.MinValue when they are unset.
        /// </summary>
        [DataMember] public DateTime DogumTarihi { get; set; }
        [DataMember] public DateTime EhliyetTarihi { get; set; }
    }

    [DataContract(Name = "PoliceLogIslemTipi", Namespace = "http://schemas.datacontract.org/2004/07/PoliceService")]
    public enum PoliceLogIslemTipi
    {
        /// <summary>
        /// Transfer = 0 is the only value, so any other PoliceLogIslemTipi number fails to
        /// serialize.
        /// </summary>
        [EnumMember] Transfer = 0,
    }

    [DataContract(Name = "HavuzEkleDurum", Namespace = "http://schemas.datacontract.org/2004/07/PoliceService")]
    public enum HavuzEkleDurum
    {
        /// <summary>
        /// Kaydedildi is 0, so a PoliceSurrogate whose DepoDurum was never set reads as Kaydedildi.
        /// </summary>
        [EnumMember] Kaydedildi = 0,
        [EnumMember] Guncellendi = 1,
    }

    [DataContract(Name = "PoliceHavuzIslemDurum", Namespace = "http://schemas.datacontract.org/2004/07/PoliceService")]
    public enum PoliceHavuzIslemDurum
    {
        /// <summary>
        /// Basarili is 0, which is also the value of an IslemDurumu that nobody assigned.
        /// </summary>
        [EnumMember] Basarili = 0,
        [EnumMember] DusukPrimHatasi = 1,
    }

    /// <summary>
    /// ConfigurationName names this contract for configuration, but PoliceServiceClient builds its
    /// binding in code, so no configuration entry is needed to reach the service.
    /// </summary>
    [ServiceContract(ConfigurationName = "ServicePolice.IPoliceService")]
    public interface IPoliceService
    {
        /// <summary>
        /// Sends the whole batch in one request and returns a list of PoliceSurrogate, from which
        /// HavuzEkleTamamlandi reads isKayit.
        /// </summary>
        [OperationContract]
        List<PoliceSurrogate> HavuzEkleSP(string perKullanici, string perSifre, List<PoliceSurrogate> policeler);

        /// <summary>
        /// This operation is not marked one-way, so even with no return value the call waits for
        /// the service's reply, and a fault raises an exception on the caller.
        /// </summary>
        [OperationContract]
        void PoliceLogEkle(string perKullanici, string perSifre, PoliceLogSurregate log);
    }

    public partial class HavuzEkleSPCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// results[0] holds the HavuzEkleSP return value and stays null when the call threw.
        /// </summary>
        private readonly object[] results;

        public HavuzEkleSPCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public List<PoliceSurrogate> Result
        {
            get
            {
                // When the call failed, this throws a TargetInvocationException with the call's
                // error as InnerException; when it was cancelled, it throws
                // InvalidOperationException, which this client never reports.
                base.RaiseExceptionIfNecessary();
                return (List<PoliceSurrogate>)this.results[0];
            }
        }
    }

    public partial class PoliceServiceClient : ClientBase<IPoliceService>, IPoliceService
    {
        // Completions run one at a time, as on the agency's UI thread: the handlers add to plain counters.
        private static readonly object tamamlanma = new object();

        /// <summary>
        /// Raised on the worker thread, not on the thread that called HavuzEkleSPAsync, and a
        /// handler added after that call may miss the completion.
        /// </summary>
        public event EventHandler<HavuzEkleSPCompletedEventArgs> HavuzEkleSPCompleted;

        /// <summary>
        /// The binding is built here, not read from configuration. Both size limits must be equal
        /// for a buffered BasicHttpBinding, and int.MaxValue lets messages of up to about 2 GB
        /// through.
        /// </summary>
        public PoliceServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max
            }, remoteAddress)
        {
        }

        public List<PoliceSurrogate> HavuzEkleSP(string perKullanici, string perSifre, List<PoliceSurrogate> policeler)
        {
            // Synchronous: this blocks the calling thread for the whole round trip.
            return base.Channel.HavuzEkleSP(perKullanici, perSifre, policeler);
        }

        public void PoliceLogEkle(string perKullanici, string perSifre, PoliceLogSurregate log)
        {
            base.Channel.PoliceLogEkle(perKullanici, perSifre, log);
        }

        /// <summary>
        /// Returns at once; the call and the completion event both happen on a new background
        /// thread.
        /// </summary>
        public void HavuzEkleSPAsync(string perKullanici, string perSifre, List<PoliceSurrogate> policeler)
        {
            // The list is copied first so the caller can clear or refill its own list while the
            // request is in flight. The PoliceSurrogate objects inside are still shared.
            policeler = new List<PoliceSurrogate>(policeler);
            // A background thread does not keep the process alive, so a request still running at
            // exit is abandoned without its completion event.
            new Thread(() =>
            {
                object[] results = { null };
                Exception error = null;
                // Any exception from the call is captured and passed to the event instead of
                // escaping this thread, where an unhandled exception would end the process.
                try { results[0] = this.HavuzEkleSP(perKullanici, perSifre, policeler); }
                catch (Exception ex) { error = ex; }
                // The lock is static, so completion handlers from every PoliceServiceClient run
                // one after another. With no subscriber the result is dropped, and cancelled is
                // always false.
                lock (tamamlanma) this.HavuzEkleSPCompleted?.Invoke(this, new HavuzEkleSPCompletedEventArgs(results, error, false, null));
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Fire-and-forget: no completion event is raised, and the empty catch below drops any
        /// failure, so a log entry that fails to send leaves no trace.
        /// </summary>
        public void PoliceLogEkleAsync(string perKullanici, string perSifre, PoliceLogSurregate log)
        {
            new Thread(() =>
            {
                try { this.PoliceLogEkle(perKullanici, perSifre, log); }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }
    }
}
