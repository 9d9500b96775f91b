/*
 * Holds the data for a property quote (Konut) and a detailed, attribute-marked set of dwelling,
 * address and previous-policy values (KonutBilgileri). Both classes consist only of private
 * backing fields with plain get/set properties and no validation or cross-field logic. Konut
 * repeats many of the members found in Kasko with the same names and types, but it has no shared
 * base type with Kasko, so a change to one class is not reflected in the other. KonutBilgileri
 * marks each property with [DataMember] for System.Runtime.Serialization. It keeps most codes and
 * counts as strings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BeltaVik
{
    /// <summary>
    /// Parallels Kasko: the quote identifiers, flags, dates, insured person and premium members are
    /// the same, but the vehicle and damage-record members are replaced by the address, Tapu and
    /// RizikoAdres members. Code that handles both classes has to treat them separately, because
    /// nothing here connects them.
    /// </summary>
    public class Konut
    {
        string _teklifNo;
        int _teklifId;
        int _polId;
        int _teklifTuru;
        int _musId;
        /// <summary>
        /// This string is independent of KonutBilgileri.AdresKodu; nothing copies a value between
        /// the two.
        /// </summary>
        string _adresKodu;
        /// <summary>
        /// The next three strings carry no fixed set of allowed values here; any text, including
        /// null or empty, is accepted.
        /// </summary>
        string _sigortaEttirenSifati;
        string _binaHasarDurumu;
        /// <summary>
        /// Nullable like the Kasko flags: null means never set, and reading .Value while null
        /// throws InvalidOperationException.
        /// </summary>
        bool? _policemYok;
        bool? _sigortaliAyniMi;
        bool? _teminatVar;
        /// <summary>
        /// Both are null until assigned; callers must check before reaching into their members.
        /// </summary>
        Tapu _tapu;
        RizikoAdres _rizikoAdres;
        OncekiPolice _oncekiPolice;
        /// <summary>
        /// An unset date reads as DateTime.MinValue, not null. Setting BaslangicTarihi does not
        /// move or check BitisTarihi.
        /// </summary>
        DateTime _teklifTarihi;
        DateTime _baslangicTarihi;
        DateTime _bitisTarihi;
        Sigortali _sigortali;
        /// <summary>
        /// Kept separately from Primler; changing one leaves the other untouched.
        /// </summary>
        TeklifPrim _teklifDetay;
        /// <summary>
        /// Null until assigned. After assignment, the getter returns the same list instance, so
        /// additions through the property are kept on this object.
        /// </summary>
        List<TeklifPrim> _primler;
        /// <summary>
        /// A stored number that callers keep in step with Primler themselves; it does not follow
        /// Primler.Count.
        /// </summary>
        int _sirketPrimSayisi;
        /* RAPORLAMA İÇİN GEREKLİ DEĞİŞKENLER */
        string _enUygunSirket;
        /// <summary>
        /// Declared after the reporting fields here, unlike in Kasko. Field order makes no
        /// difference to how these plain properties behave.
        /// </summary>
        bool _teklifCalisildi;
        string _aciklama;

        public string TeklifNo
        {
            get
            {
                return _teklifNo;
            }

            set
            {
                _teklifNo = value;
            }
        }

        public int TeklifId
        {
            get
            {
                return _teklifId;
            }

            set
            {
                _teklifId = value;
            }
        }

        public int PolId
        {
            get
            {
                return _polId;
            }

            set
            {
                _polId = value;
            }
        }

        public int TeklifTuru
        {
            get
            {
                return _teklifTuru;
            }

            set
            {
                _teklifTuru = value;
            }
        }

        public int MusId
        {
            get
            {
                return _musId;
            }

            set
            {
                _musId = value;
            }
        }

        public string AdresKodu
        {
            get
            {
                return _adresKodu;
            }

            set
            {
                _adresKodu = value;
            }
        }

        public string SigortaEttirenSifati
        {
            get
            {
                return _sigortaEttirenSifati;
            }

            set
            {
                _sigortaEttirenSifati = value;
            }
        }

        public string BinaHasarDurumu
        {
            get
            {
                return _binaHasarDurumu;
            }

            set
            {
                _binaHasarDurumu = value;
            }
        }

        public bool? PolicemYok
        {
            get
            {
                return _policemYok;
            }

            set
            {
                _policemYok = value;
            }
        }

        public bool? SigortaliAyniMi
        {
            get
            {
                return _sigortaliAyniMi;
            }

            set
            {
                _sigortaliAyniMi = value;
            }
        }

        public bool? TeminatVar
        {
            get
            {
                return _teminatVar;
            }

            set
            {
                _teminatVar = value;
            }
        }

        public Tapu Tapu
        {
            get
            {
                return _tapu;
            }

            set
            {
                _tapu = value;
            }
        }

        public RizikoAdres RizikoAdres
        {
            get
            {
                return _rizikoAdres;
            }

            set
            {
                _rizikoAdres = value;
            }
        }

        public OncekiPolice OncekiPolice
        {
            get
            {
                return _oncekiPolice;
            }

            set
            {
                _oncekiPolice = value;
            }
        }

        public DateTime TeklifTarihi
        {
            get
            {
                return _teklifTarihi;
            }

            set
            {
                _teklifTarihi = value;
            }
        }

        public DateTime BaslangicTarihi
        {
            get
            {
                return _baslangicTarihi;
            }

            set
            {
                _baslangicTarihi = value;
            }
        }

        public DateTime BitisTarihi
        {
            get
            {
                return _bitisTarihi;
            }

            set
            {
                _bitisTarihi = value;
            }
        }

        public Sigortali Sigortali
        {
            get
            {
                return _sigortali;
            }

            set
            {
                _sigortali = value;
            }
        }

        public TeklifPrim TeklifDetay
        {
            get
            {
                return _teklifDetay;
            }

            set
            {
                _teklifDetay = value;
            }
        }

        public List<TeklifPrim> Primler
        {
            get
            {
                return _primler;
            }

            set
            {
                _primler = value;
            }
        }

        public int SirketPrimSayisi
        {
            get
            {
                return _sirketPrimSayisi;
            }

            set
            {
                _sirketPrimSayisi = value;
            }
        }

        public string EnUygunSirket
        {
            get
            {
                return _enUygunSirket;
            }

            set
            {
                _enUygunSirket = value;
            }
        }

        public bool TeklifCalisildi
        {
            get
            {
                return _teklifCalisildi;
            }

            set
            {
                _teklifCalisildi = value;
            }
        }

        public string Aciklama
        {
            get
            {
                return _aciklama;
            }

            set
            {
                _aciklama = value;
            }
        }
    }
    /// <summary>
    /// A flat record whose properties are all marked [DataMember]. A new property added without the
    /// attribute would not be treated the same way by serializers that read it. Every setter stores
    /// its value as given, so checking ranges, formats and required fields is left to the code that
    /// fills or reads the record.
    /// </summary>
    public class KonutBilgileri
    {
        /// <summary>
        /// Codes are kept as strings, so a value such as "06" keeps its leading zero, which an int
        /// field would drop.
        /// </summary>
        string _ilKodu;
        string _ilceKodu;
        string _sehir;
        string _ilce;
        string _semtKodu;
        string _mahalle;
        string _caddeSokak;
        string _bina;
        string _icKapi;
        /// <summary>
        /// Plain bool; an unset value reads false.
        /// </summary>
        bool _isDask;
        /// <summary>
        /// int, so only whole numbers fit and fractional areas must be rounded before assignment.
        /// An unset value reads 0 and is not rejected.
        /// </summary>
        int _brutM2;
        /// <summary>
        /// These dates are separate from Konut.BaslangicTarihi and Konut.BitisTarihi; filling one
        /// class does not fill the other.
        /// </summary>
        DateTime _baslangicTarihi;
        DateTime _bitisTarihi;
        string _adres;
        string _adresKodu;
        string _postaKodu;
        string _sigortaliSifati;
        /// <summary>
        /// Numeric-looking values stored as strings are not parsed here. Compared as strings, "9"
        /// sorts after "10", so parse them before any numeric comparison.
        /// </summary>
        string _insaYili;
        string _toplamKatSayisi;
        string _binadakiKonumu;
        string _yapiTarzi;
        string _ikametSekli;
        string _kullanimTarzi;
        /// <summary>
        /// Four independent decimal amounts; no total is computed and no relation between them is
        /// enforced here.
        /// </summary>
        decimal _daskBedeli;
        decimal _binaBedeli;
        decimal _esyaBedeli;
        decimal _kEsyaBedeli;
        /// <summary>
        /// Plain bools, each defaulting to false, so an unset flag is indistinguishable from an
        /// explicit false. This differs from the nullable flags in Konut.
        /// </summary>
        bool _dedektor;
        bool _yanginDolabi;
        bool _yanginYok;
        bool _hirsizlikYok;
        bool _alarm;
        bool _bekci;
        string _bulunduguKat;
        bool _konutYenileme;
        /// <summary>
        /// Stored as a string, while KontrolBilgileri keeps its premium amounts as decimal. Nothing
        /// here converts between them.
        /// </summary>
        string _prim;
        string _teklifNo;
        /// <summary>
        /// The fields prefixed with e belong together, and their date, EBitisTarihi, is declared at
        /// the end of this group. Its property is the last one in the class, because properties and
        /// fields are listed in different orders.
        /// </summary>
        string _eSigortaSirketiKodu;
        string _eAcenteKodu;
        string _ePoliceNo;
        string _eYenilemeNo;
        DateTime _eBitisTarihi;
        /// <summary>
        /// Free-form strings with no format or length checks.
        /// </summary>
        string _ada;
        string _pafta;
        string _parsel;
        /// <summary>
        /// The Uavt code fields are all strings set independently; nothing checks that they are
        /// consistent with each other or with the text address fields above.
        /// </summary>
        string _uavtBinaKodu;
        string _uavtCsbmKodu;
        string _uavtDaireKodu;
        string _uavtIlceKodu;
        string _uavtIlKodu;
        string _uavtKoyKodu;
        string _uavtMahalleKodu;

        /// <summary>
        /// The attribute comes from System.Runtime.Serialization and marks this property as a data
        /// member for data-contract serialization.
        /// </summary>
        [DataMember]
        public string ilKodu
        {
            get
            {
                return _ilKodu;
            }

            set
            {
                _ilKodu = value;
            }
        }

        [DataMember]
        public string ilceKodu
        {
            get
            {
                return _ilceKodu;
            }

            set
            {
                _ilceKodu = value;
            }
        }

        [DataMember]
        public string Sehir
        {
            get
            {
                return _sehir;
            }

            set
            {
                _sehir = value;
            }
        }

        [DataMember]
        public string Ilce
        {
            get
            {
                return _ilce;
            }

            set
            {
                _ilce = value;
            }
        }

        [DataMember]
        public string SemtKodu
        {
            get
            {
                return _semtKodu;
            }

            set
            {
                _semtKodu = value;
            }
        }

        [DataMember]
        public string Mahalle
        {
            get
            {
                return _mahalle;
            }

            set
            {
                _mahalle = value;
            }
        }

        [DataMember]
        public string CaddeSokak
        {
            get
            {
                return _caddeSokak;
            }

            set
            {
                _caddeSokak = value;
            }
        }

        [DataMember]
        public string Bina
        {
            get
            {
                return _bina;
            }

            set
            {
                _bina = value;
            }
        }

        [DataMember]
        public string IcKapi
        {
            get
            {
                return _icKapi;
            }

            set
            {
                _icKapi = value;
            }
        }

        /// <summary>
        /// Lower-case name, like ilKodu and ilceKodu. Name-based mapping must match the name
        /// exactly.
        /// </summary>
        [DataMember]
        public bool isDask
        {
            get
            {
                return _isDask;
            }

            set
            {
                _isDask = value;
            }
        }

        [DataMember]
        public int BrutM2
        {
            get
            {
                return _brutM2;
            }

            set
            {
                _brutM2 = value;
            }
        }

        /// <summary>
        /// No check that BitisTarihi is later than BaslangicTarihi; both can also stay at
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime BaslangicTarihi
        {
            get
            {
                return _baslangicTarihi;
            }

            set
            {
                _baslangicTarihi = value;
            }
        }

        [DataMember]
        public DateTime BitisTarihi
        {
            get
            {
                return _bitisTarihi;
            }

            set
            {
                _bitisTarihi = value;
            }
        }

        [DataMember]
        public string Adres
        {
            get
            {
                return _adres;
            }

            set
            {
                _adres = value;
            }
        }

        [DataMember]
        public string AdresKodu
        {
            get
            {
                return _adresKodu;
            }

            set
            {
                _adresKodu = value;
            }
        }

        [DataMember]
        public string PostaKodu
        {
            get
            {
                return _postaKodu;
            }

            set
            {
                _postaKodu = value;
            }
        }

        [DataMember]
        public string SigortaliSifati
        {
            get
            {
                return _sigortaliSifati;
            }

            set
            {
                _sigortaliSifati = value;
            }
        }

        [DataMember]
        public string InsaYili
        {
            get
            {
                return _insaYili;
            }

            set
            {
                _insaYili = value;
            }
        }

        [DataMember]
        public string ToplamKatSayisi
        {
            get
            {
                return _toplamKatSayisi;
            }

            set
            {
                _toplamKatSayisi = value;
            }
        }

        [DataMember]
        public string BinadakiKonumu
        {
            get
            {
                return _binadakiKonumu;
            }

            set
            {
                _binadakiKonumu = value;
            }
        }

        [DataMember]
        public string YapiTarzi
        {
            get
            {
                return _yapiTarzi;
            }

            set
            {
                _yapiTarzi = value;
            }
        }

        [DataMember]
        public string IkametSekli
        {
            get
            {
                return _ikametSekli;
            }

            set
            {
                _ikametSekli = value;
            }
        }

        [DataMember]
        public string KullanimTarzi
        {
            get
            {
                return _kullanimTarzi;
            }

            set
            {
                _kullanimTarzi = value;
            }
        }

        [DataMember]
        public decimal DaskBedeli
        {
            get
            {
                return _daskBedeli;
            }

            set
            {
                _daskBedeli = value;
            }
        }

        [DataMember]
        public decimal BinaBedeli
        {
            get
            {
                return _binaBedeli;
            }

            set
            {
                _binaBedeli = value;
            }
        }

        [DataMember]
        public decimal EsyaBedeli
        {
            get
            {
                return _esyaBedeli;
            }

            set
            {
                _esyaBedeli = value;
            }
        }

        [DataMember]
        public decimal KEsyaBedeli
        {
            get
            {
                return _kEsyaBedeli;
            }

            set
            {
                _kEsyaBedeli = value;
            }
        }

        [DataMember]
        public bool Dedektor
        {
            get
            {
                return _dedektor;
            }

            set
            {
                _dedektor = value;
            }
        }

        [DataMember]
        public bool YanginDolabi
        {
            get
            {
                return _yanginDolabi;
            }

            set
            {
                _yanginDolabi = value;
            }
        }

        [DataMember]
        public bool YanginYok
        {
            get
            {
                return _yanginYok;
            }

            set
            {
                _yanginYok = value;
            }
        }

        [DataMember]
        public bool HirsizlikYok
        {
            get
            {
                return _hirsizlikYok;
            }

            set
            {
                _hirsizlikYok = value;
            }
        }

        [DataMember]
        public bool Alarm
        {
            get
            {
                return _alarm;
            }

            set
            {
                _alarm = value;
            }
        }

        [DataMember]
        public bool Bekci
        {
            get
            {
                return _bekci;
            }

            set
            {
                _bekci = value;
            }
        }

        [DataMember]
        public string BulunduguKat
        {
            get
            {
                return _bulunduguKat;
            }

            set
            {
                _bulunduguKat = value;
            }
        }

        [DataMember]
        public bool KonutYenileme
        {
            get
            {
                return _konutYenileme;
            }

            set
            {
                _konutYenileme = value;
            }
        }

        /// <summary>
        /// Any text is accepted, including values that do not parse as a number.
        /// </summary>
        [DataMember]
        public string Prim
        {
            get
            {
                return _prim;
            }

            set
            {
                _prim = value;
            }
        }

        /// <summary>
        /// Independent of Konut.TeklifNo; copying between them is left to the callers.
        /// </summary>
        [DataMember]
        public string TeklifNo
        {
            get
            {
                return _teklifNo;
            }

            set
            {
                _teklifNo = value;
            }
        }

        [DataMember]
        public string ESigortaSirketiKodu
        {
            get
            {
                return _eSigortaSirketiKodu;
            }

            set
            {
                _eSigortaSirketiKodu = value;
            }
        }

        [DataMember]
        public string EAcenteKodu
        {
            get
            {
                return _eAcenteKodu;
            }

            set
            {
                _eAcenteKodu = value;
            }
        }

        [DataMember]
        public string EPoliceNo
        {
            get
            {
                return _ePoliceNo;
            }

            set
            {
                _ePoliceNo = value;
            }
        }

        [DataMember]
        public string EYenilemeNo
        {
            get
            {
                return _eYenilemeNo;
            }

            set
            {
                _eYenilemeNo = value;
            }
        }

        [DataMember]
        public string Ada
        {
            get
            {
                return _ada;
            }

            set
            {
                _ada = value;
            }
        }

        [DataMember]
        public string Pafta
        {
            get
            {
                return _pafta;
            }

            set
            {
                _pafta = value;
            }
        }

        [DataMember]
        public string Parsel
        {
            get
            {
                return _parsel;
            }

            set
            {
                _parsel = value;
            }
        }

        [DataMember]
        public string UavtBinaKodu
        {
            get
            {
                return _uavtBinaKodu;
            }

            set
            {
                _uavtBinaKodu = value;
            }
        }

        [DataMember]
        public string UavtCsbmKodu
        {
            get
            {
                return _uavtCsbmKodu;
            }

            set
            {
                _uavtCsbmKodu = value;
            }
        }

        [DataMember]
        public string UavtDaireKodu
        {
            get
            {
                return _uavtDaireKodu;
            }

            set
            {
                _uavtDaireKodu = value;
            }
        }

        [DataMember]
        public string UavtIlceKodu
        {
            get
            {
                return _uavtIlceKodu;
            }

            set
            {
                _uavtIlceKodu = value;
            }
        }

        [DataMember]
        public string UavtIlKodu
        {
            get
            {
                return _uavtIlKodu;
            }

            set
            {
                _uavtIlKodu = value;
            }
        }

        [DataMember]
        public string UavtKoyKodu
        {
            get
            {
                return _uavtKoyKodu;
            }

            set
            {
                _uavtKoyKodu = value;
            }
        }

        [DataMember]
        public string UavtMahalleKodu
        {
            get
            {
                return _uavtMahalleKodu;
            }

            set
            {
                _uavtMahalleKodu = value;
            }
        }

        /// <summary>
        /// When it is never set, this still holds DateTime.MinValue, so a serialized record carries
        /// that value rather than leaving the member out.
        /// </summary>
        [DataMember]
        public DateTime EBitisTarihi
        {
            get
            {
                return _eBitisTarihi;
            }

            set
            {
                _eBitisTarihi = value;
            }
        }
    }


}
