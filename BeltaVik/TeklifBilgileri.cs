/*
 * Two plain data holders with no behaviour of their own. TeklifBilgileri keeps one instance's
 * state in a long set of private fields, each exposed through a get/set property that reads or
 * writes only its own field. TeklifDegiskenleri keeps its values in auto-properties. Neither class
 * validates, converts or links its values, so whatever a caller assigns is returned unchanged by
 * the matching getter. Both constructors are empty, so every member starts at its type default:
 * null for strings, lists and nested objects, 0 for ints, false for bools and DateTime.MinValue
 * for dates, and callers must assign nested objects and lists before using them.
 */
using System;
using System.Collections.Generic;

namespace BeltaVik
{
    /// <summary>
    /// Each public property wraps the private field of the same name with a leading underscore.
    /// Changing a type or adding a member means editing both the field in the region below and its
    /// property, since nothing else in the class reads the fields.
    /// </summary>
    public class TeklifBilgileri
    {
        #region Degiskenler
        /// <summary>
        /// Fields hold values exactly as assigned, and their types differ in ways callers must
        /// respect: amounts such as _prim, _kom and _indirim are strings, while _AcenteID, _PaketID
        /// and _hatakodu are ints that read 0 until set.
        /// </summary>
        private int _AcenteID;
        private string _SirketKodu;
        private string _PoliceNo;
        private string _ZeyilNo;
        private string _YenilemeNo;
        private int _BransNo;
        private string _Brans;
        /// <summary>
        /// Typed with the IslemTipi enum, so until it is set this holds the enum's zero value,
        /// which need not match any named member.
        /// </summary>
        private IslemTipi _sigortaTipi;
        private int _TeklifID;
        private string _PerKullaniciAdi;
        private string _PerSifre;
        /// <summary>
        /// _prim, _kom, _doviz and _indirim are strings, so numeric or currency text is kept as
        /// given, with no parsing, rounding or culture handling in this class.
        /// </summary>
        private string _prim;
        private string _kom;
        private string _doviz;
        private string _teklifNo;
        private string _hatalog;
        private string _Aciklama;
        private string _Aciklama2;
        private string _TcVergiNo;
        private string _OzelTuzel;
        private int _KimlikTipi;
        private string _Plaka;
        private string _TescilBelge;
        /// <summary>
        /// Read as a pair with _hatalog: a default of 0 and null here cannot be told apart from a
        /// caller that explicitly set 0 or null.
        /// </summary>
        private int _hatakodu;
        private int _PaketID;
        private int _PerID;
        private int _MusID;
        /// <summary>
        /// An int, unlike the DateTime fields _EBitisTarihi and _zaman, so its unit and meaning
        /// depend entirely on whichever caller writes it.
        /// </summary>
        private int _BitisZamani;
        private bool _TeklifBitti;
        private bool _isTeklifKaydet;
        private bool _ReferansPolice;
        private string _MusteriNo;
        private bool _isHesapla;
        private bool _varsayilan;
        private bool _test;
        private bool _policelestir;
        private bool _policekesildi;
        private string _AcenteKodu;
        private string _KullaniciAdi;
        private string _Sifre;
        private string _WSKullaniciAdi;
        private string _WSSifre;
        private string _proxy;
        private bool _isProxy;
        private bool _isWebServis;
        private bool _isPdf;
        private bool _isHasar;
        private bool _isTransfer;
        private bool _isWeb;
        private bool _nakitKes;
        private string _downloadLinki;
        private string _UrunAdi;
        private string _UrunKodu;
        private string _OdemeAciklama;
        private string _ApiCode;
        private string _indirim;
        private string _FirmaKodu;
        private bool _LoginKontrol;
        private bool _TescilBelgeSorgula;
        private bool _DaskPoliceSorgula;
        private string _SirketKullanici;
        /// <summary>
        /// An int, while _Sifre, _PerSifre and _WSSifre are strings, so leading zeros or non-digit
        /// characters cannot be kept in this one.
        /// </summary>
        private int _SirketSifre;
        private string _ESigortaSirketiKodu;
        private string _ESigortaSirketiAdi;
        private string _EAcenteKodu;
        private string _EPoliceNo;
        private string _EYenilemeNo;
        /// <summary>
        /// A non-nullable DateTime, as is _zaman, so an unset date reads as DateTime.MinValue
        /// rather than null. Code checking whether a date was given must compare against that
        /// value.
        /// </summary>
        private DateTime _EBitisTarihi;
        private bool _OtoPilot;
        private bool _isMernis;
        private bool _isDogumTarihi;
        private bool _isDainiMurtein;
        private string _DainiMurteinFirmaID;
        private DateTime _zaman;
        /// <summary>
        /// Nested objects from _mernis through _transfer are kept as assigned and all start as
        /// null. A caller reading, for example, arac.something on a fresh instance gets a
        /// NullReferenceException.
        /// </summary>
        private MernisBilgileri _mernis;
        private AracBilgileri _arac;
        private DaskBilgileri _dask;
        private SaglikBilgileri _saglik;
        private SeyehatSaglikBilgileri _seyehat;
        private FerdiKazaBilgileri _ferdiKaza;
        private KonutBilgileri _konut;
        private NakliyatBilgileri _nakliyat;
        /// <summary>
        /// _teminat and _teminatsecim are two independent fields of the same Teminat type. Setting
        /// one does not change the other.
        /// </summary>
        private Teminat _teminat;
        private Teminat _teminatsecim;
        private KrediKartBilgileri _kredikarti;
        /// <summary>
        /// _primler and _tramer are List fields that start as null. A list must be assigned before
        /// calling Add or iterating, or a NullReferenceException follows.
        /// </summary>
        private List<TeklifPrimler> _primler;
        private List<TramerBilgileri> _tramer;
        private DokumanBilgileri _ekler;
        private TransferBilgileri _transfer;
        #endregion

        /// <summary>
        /// No nested object or list is created here, so a fresh instance has null for every
        /// reference-typed property and false, 0 or DateTime.MinValue elsewhere.
        /// </summary>
        public TeklifBilgileri()
        {

        }

        /// <summary>
        /// Same pattern for every property below: the getter returns the backing field and the
        /// setter stores value with no check, event or side effect.
        /// </summary>
        public int AcenteID
        {
            get { return _AcenteID; }
            set { _AcenteID = value; }
        }

        public string SirketKodu
        {
            get { return _SirketKodu; }
            set { _SirketKodu = value; }
        }

        public string PoliceNo
        {
            get { return _PoliceNo; }
            set { _PoliceNo = value; }
        }

        public string ZeyilNo
        {
            get { return _ZeyilNo; }
            set { _ZeyilNo = value; }
        }

        public string YenilemeNo
        {
            get { return _YenilemeNo; }
            set { _YenilemeNo = value; }
        }

        public int BransNo
        {
            get { return _BransNo; }
            set { _BransNo = value; }
        }

        public string Brans
        {
            get { return _Brans; }
            set { _Brans = value; }
        }

        public IslemTipi sigortaTipi
        {
            get { return _sigortaTipi; }
            set { _sigortaTipi = value; }
        }

        public int TeklifID
        {
            get { return _TeklifID; }
            set { _TeklifID = value; }
        }

        public string PerKullaniciAdi
        {
            get { return _PerKullaniciAdi; }
            set { _PerKullaniciAdi = value; }
        }

        public string PerSifre
        {
            get { return _PerSifre; }
            set { _PerSifre = value; }
        }

        /// <summary>
        /// Returns the string as stored. A caller wanting a number must parse it under a culture of
        /// its own choosing and handle null or empty text.
        /// </summary>
        public string prim
        {
            get { return _prim; }
            set { _prim = value; }
        }

        public string kom
        {
            get { return _kom; }
            set { _kom = value; }
        }

        public string doviz
        {
            get { return _doviz; }
            set { _doviz = value; }
        }

        public string teklifNo
        {
            get { return _teklifNo; }
            set { _teklifNo = value; }
        }

        public string hatalog
        {
            get { return _hatalog; }
            set { _hatalog = value; }
        }

        public string Aciklama
        {
            get { return _Aciklama; }
            set { _Aciklama = value; }
        }

        public string Aciklama2
        {
            get { return _Aciklama2; }
            set { _Aciklama2 = value; }
        }

        public string TcVergiNo
        {
            get { return _TcVergiNo; }
            set { _TcVergiNo = value; }
        }

        public string OzelTuzel
        {
            get { return _OzelTuzel; }
            set { _OzelTuzel = value; }
        }

        /// <summary>
        /// An int rather than an enum, so any integer is accepted, negatives included.
        /// </summary>
        public int KimlikTipi
        {
            get { return _KimlikTipi; }
            set { _KimlikTipi = value; }
        }

        public string Plaka
        {
            get { return _Plaka; }
            set { _Plaka = value; }
        }

        public string TescilBelge
        {
            get { return _TescilBelge; }
            set { _TescilBelge = value; }
        }

        public int hatakodu
        {
            get { return _hatakodu; }
            set { _hatakodu = value; }
        }

        public int PaketID
        {
            get { return _PaketID; }
            set { _PaketID = value; }
        }

        public int PerID
        {
            get { return _PerID; }
            set { _PerID = value; }
        }

        public int MusID
        {
            get { return _MusID; }
            set { _MusID = value; }
        }

        public int BitisZamani
        {
            get { return _BitisZamani; }
            set { _BitisZamani = value; }
        }

        /// <summary>
        /// Boolean flags from here on all default to false. No code relates one flag to another, so
        /// any combination, such as policelestir and policekesildi both true, can be stored.
        /// </summary>
        public bool TeklifBitti
        {
            get { return _TeklifBitti; }
            set { _TeklifBitti = value; }
        }

        public bool isTeklifKaydet
        {
            get { return _isTeklifKaydet; }
            set { _isTeklifKaydet = value; }
        }

        public bool ReferansPolice
        {
            get { return _ReferansPolice; }
            set { _ReferansPolice = value; }
        }

        public string MusteriNo
        {
            get { return _MusteriNo; }
            set { _MusteriNo = value; }
        }

        public bool isHesapla
        {
            get { return _isHesapla; }
            set { _isHesapla = value; }
        }

        public bool varsayilan
        {
            get { return _varsayilan; }
            set { _varsayilan = value; }
        }

        public bool test
        {
            get { return _test; }
            set { _test = value; }
        }

        public bool policelestir
        {
            get { return _policelestir; }
            set { _policelestir = value; }
        }

        public bool policekesildi
        {
            get { return _policekesildi; }
            set { _policekesildi = value; }
        }

        public string AcenteKodu
        {
            get { return _AcenteKodu; }
            set { _AcenteKodu = value; }
        }

        public string KullaniciAdi
        {
            get { return _KullaniciAdi; }
            set { _KullaniciAdi = value; }
        }

        public string Sifre
        {
            get { return _Sifre; }
            set { _Sifre = value; }
        }

        public string WSKullaniciAdi
        {
            get { return _WSKullaniciAdi; }
            set { _WSKullaniciAdi = value; }
        }

        public string WSSifre
        {
            get { return _WSSifre; }
            set { _WSSifre = value; }
        }

        public string proxy
        {
            get { return _proxy; }
            set { _proxy = value; }
        }

        public bool isProxy
        {
            get { return _isProxy; }
            set { _isProxy = value; }
        }

        public bool isWebServis
        {
            get { return _isWebServis; }
            set { _isWebServis = value; }
        }

        public bool isPdf
        {
            get { return _isPdf; }
            set { _isPdf = value; }
        }

        public bool isHasar
        {
            get { return _isHasar; }
            set { _isHasar = value; }
        }

        public bool isTransfer
        {
            get { return _isTransfer; }
            set { _isTransfer = value; }
        }

        public bool isWeb
        {
            get { return _isWeb; }
            set { _isWeb = value; }
        }

        public bool nakitKes
        {
            get { return _nakitKes; }
            set { _nakitKes = value; }
        }

        public string downloadLinki
        {
            get { return _downloadLinki; }
            set { _downloadLinki = value; }
        }

        public string UrunAdi
        {
            get { return _UrunAdi; }
            set { _UrunAdi = value; }
        }

        public string UrunKodu
        {
            get { return _UrunKodu; }
            set { _UrunKodu = value; }
        }

        public string OdemeAciklama
        {
            get { return _OdemeAciklama; }
            set { _OdemeAciklama = value; }
        }

        public string ApiCode
        {
            get { return _ApiCode; }
            set { _ApiCode = value; }
        }

        public string indirim
        {
            get { return _indirim; }
            set { _indirim = value; }
        }

        public string FirmaKodu
        {
            get { return _FirmaKodu; }
            set { _FirmaKodu = value; }
        }

        public bool LoginKontrol
        {
            get { return _LoginKontrol; }
            set { _LoginKontrol = value; }
        }

        public bool TescilBelgeSorgula
        {
            get { return _TescilBelgeSorgula; }
            set { _TescilBelgeSorgula = value; }
        }

        public bool DaskPoliceSorgula
        {
            get { return _DaskPoliceSorgula; }
            set { _DaskPoliceSorgula = value; }
        }

        public string SirketKullanici
        {
            get { return _SirketKullanici; }
            set { _SirketKullanici = value; }
        }

        public int SirketSifre
        {
            get { return _SirketSifre; }
            set { _SirketSifre = value; }
        }

        public string ESigortaSirketiKodu
        {
            get { return _ESigortaSirketiKodu; }
            set { _ESigortaSirketiKodu = value; }
        }

        public string ESigortaSirketiAdi
        {
            get { return _ESigortaSirketiAdi; }
            set { _ESigortaSirketiAdi = value; }
        }

        public string EAcenteKodu
        {
            get { return _EAcenteKodu; }
            set { _EAcenteKodu = value; }
        }

        public string EPoliceNo
        {
            get { return _EPoliceNo; }
            set { _EPoliceNo = value; }
        }

        public string EYenilemeNo
        {
            get { return _EYenilemeNo; }
            set { _EYenilemeNo = value; }
        }

        public bool OtoPilot
        {
            get { return _OtoPilot; }
            set { _OtoPilot = value; }
        }

        public bool isMernis
        {
            get { return _isMernis; }
            set { _isMernis = value; }
        }

        public bool isDogumTarihi
        {
            get { return _isDogumTarihi; }
            set { _isDogumTarihi = value; }
        }

        public bool isDainiMurtein
        {
            get { return _isDainiMurtein; }
            set { _isDainiMurtein = value; }
        }

        public string DainiMurteinFirmaID
        {
            get { return _DainiMurteinFirmaID; }
            set { _DainiMurteinFirmaID = value; }
        }

        /// <summary>
        /// Returns DateTime.MinValue until assigned, because the backing field is not nullable.
        /// </summary>
        public DateTime EBitisTarihi
        {
            get { return _EBitisTarihi; }
            set { _EBitisTarihi = value; }
        }

        public DateTime zaman
        {
            get { return _zaman; }
            set { _zaman = value; }
        }

        public MernisBilgileri mernis
        {
            get { return _mernis; }
            set { _mernis = value; }
        }
        public AracBilgileri arac
        {
            get { return _arac; }
            set { _arac = value; }
        }

        public DaskBilgileri dask
        {
            get { return _dask; }
            set { _dask = value; }
        }

        public SaglikBilgileri saglik
        {
            get { return _saglik; }
            set { _saglik = value; }
        }

        public SeyehatSaglikBilgileri seyehat
        {
            get { return _seyehat; }
            set { _seyehat = value; }
        }

        public FerdiKazaBilgileri ferdiKaza
        {
            get { return _ferdiKaza; }
            set { _ferdiKaza = value; }
        }

        public KonutBilgileri konut
        {
            get { return _konut; }
            set { _konut = value; }
        }
        public NakliyatBilgileri nakliyat
        {
            get { return _nakliyat; }
            set { _nakliyat = value; }
        }

        public Teminat teminat
        {
            get { return _teminat; }
            set { _teminat = value; }
        }

        public Teminat teminatsecim
        {
            get { return _teminatsecim; }
            set { _teminatsecim = value; }
        }

        public KrediKartBilgileri kredikarti
        {
            get { return _kredikarti; }
            set { _kredikarti = value; }
        }

        /// <summary>
        /// Returns the stored list itself, or null if none was assigned. Because List&lt;T&gt; is a
        /// reference type, items added through the returned list change the list held here.
        /// </summary>
        public List<TeklifPrimler> primler
        {
            get { return _primler; }
            set { _primler = value; }
        }

        /// <summary>
        /// Like primler, this starts as null and must be assigned before items are added or read.
        /// </summary>
        public List<TramerBilgileri> tramer
        {
            get { return _tramer; }
            set { _tramer = value; }
        }

        public DokumanBilgileri ekler
        {
            get { return _ekler; }
            set { _ekler = value; }
        }
        public TransferBilgileri transfer
        {
            get { return _transfer; }
            set { _transfer = value; }
        }

    }


    /// <summary>
    /// Every member but arac is a string auto-property, so values that look like dates or numbers
    /// are stored as text without parsing or format checks. __VIEWSTATE and __EVENTVALIDATION match
    /// the names of ASP.NET Web Forms hidden fields.
    /// </summary>
    public class TeklifDegiskenleri
    {
        /// <summary>
        /// Empty constructor, so every string and arac read null until assigned.
        /// </summary>
        public TeklifDegiskenleri()
        {

        }
        /// <summary>
        /// VIEWSTATE
        /// </summary>
        public string __VIEWSTATE { get; set; }

        /// <summary>
        /// EVENTVALIDATION
        /// </summary>
        public string __EVENTVALIDATION { get; set; }


        /// <summary>
        /// PAGEGUID
        /// </summary>
        public string hdnPageGuid { get; set; }


        /// <summary>
        /// COOLITE
        /// </summary>
        public string __coolite { get; set; }


        /// <summary>
        /// KASKO-TRAFIK
        /// </summary>
        public string hdnProduct { get; set; }


        /// <summary>
        /// ACENTE NO(UZUN)
        /// </summary>
        public string acenteNoUzun { get; set; }


        /// <summary>
        /// ACENTE ADI
        /// </summary>
        public string acenteAdi { get; set; }


        /// <summary>
        /// ACENTE NO
        /// </summary>
        public string acenteNo { get; set; }


        /// <summary>
        /// TEKLIF TARIHI
        /// </summary>
        public string teklifTarihi { get; set; }


        /// <summary>
        /// TEKLIF ZAMANI
        /// </summary>
        public string teklifZamani { get; set; }


        /// <summary>
        /// TANZIM TARIHI
        /// </summary>
        public string tanzimTarihi { get; set; }


        /// <summary>
        /// BASLANGIC TARIHI
        /// </summary>
        public string baslangicTarihi { get; set; }


        /// <summary>
        /// BITIS TARIHI
        /// </summary>
        public string bitisTarihi { get; set; }


        /// <summary>
        /// PlateType
        /// </summary>
        public string PlateType { get; set; }


        /// <summary>
        /// ONCEKI ACENTE NO
        /// </summary>
        public string OncekiAcenteNo { get; set; }


        /// <summary>
        /// ONCEKI SIRKET KODU
        /// </summary>
        public string OncekiSirketKodu { get; set; }


        /// <summary>
        /// ONCEKI POLICE NO
        /// </summary>
        public string OncekiPoliceNo { get; set; }


        /// <summary>
        /// ONCEKI YENILEME NO
        /// </summary>
        public string OncekiYenilemeNo { get; set; }


        /// <summary>
        /// hdnInformationDefaultValues
        /// </summary>
        public string hdnInformationDefaultValues { get; set; }


        /// <summary>
        /// jsonInfos
        /// </summary>
        public string jsonInfos { get; set; }

        /// <summary>
        /// The only non-string member. It is separate from TeklifBilgileri.arac, and nothing in
        /// either class copies or links the two, so a caller must assign each one it uses.
        /// </summary>
        public AracBilgileri arac { get; set; }
    }
}
