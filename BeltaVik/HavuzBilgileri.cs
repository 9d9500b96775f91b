/*
 * Holds one flat, mutable record of text identifiers, party, address and vehicle details, DateTime
 * and text dates, decimal amounts with separate TL counterparts, integer codes, boolean flags and
 * two lists of TaksitBilgileri. Most members are plain get/set properties over a private field,
 * and nothing is validated, trimmed or cross-checked when a value is assigned, so callers must
 * keep related values consistent themselves. The only computed members are KomOran and DKomOran,
 * which divide a commission amount by NetPrim on every read and ignore anything assigned to them.
 */
using System;
using System.Collections.Generic;

namespace BeltaVik
{
    /// <summary>
    /// Equality is the default reference comparison, so two instances holding the same PolId and
    /// PoliceNo are still different objects to collections and comparisons.
    /// </summary>
    public class HavuzBilgileri
    {
        /// <summary>
        /// An int defaults to 0, so a PolId of 0 cannot be told apart from one that was never
        /// assigned.
        /// </summary>
        private int _polId;
        private bool _secim;
        /// <summary>
        /// All of these strings start as null, not empty, until a caller assigns them, so readers
        /// must handle null.
        /// </summary>
        private string _policeNo, _zeyilNo, _zeyilKodu, _yenilemeNo, _sigortaliAdi, _sigortaliSoyadi, _sigortaliUnvan, _tcVergiNo, _brans, _urunKodu, _urunAdi;
        /// <summary>
        /// Unassigned DateTime fields hold DateTime.MinValue rather than null, so an unset date has
        /// to be detected by comparing against that value.
        /// </summary>
        private DateTime _tanzimTarihi, _baslangicTarihi, _bitisTarihi;
        private string _plaka;
        /// <summary>
        /// _netPrim is the shared denominator for both KomOran and DKomOran, so changing it changes
        /// both ratios on the next read.
        /// </summary>
        private decimal _netPrim, _brutPrim, _komisyon, _dKomisyon, _dKomisyonTL;
        private string _sirketKodu, _sirketAdi, _acenteNo, _acenteAdi;
        /// <summary>
        /// These integer identifiers and codes default to 0 and are never checked against any range
        /// or lookup here.
        /// </summary>
        private int _acenteID, _sirketID, _bransNo, _perID, _policeTipi;
        private string _personelAdi, _tescilKod, _tescilNo;
        /// <summary>
        /// Flags default to false, and nothing in this class sets _isHata or fills _hataLog, so any
        /// pairing between them is kept by callers.
        /// </summary>
        private bool _isTC, _isAktif, _isPolice, _isHata;
        private string _hataLog;
        private bool _sanalPos;
        /// <summary>
        /// Date-like and numeric-looking vehicle and person values are kept as raw text with no
        /// parsing, so their format is whatever the caller stored.
        /// </summary>
        private string _aracMarkasi, _aracMarkaTipi, _aracKodu, _aracModelYili, _trafikTescilTarihi, _sigortaliIlAdi, _sigortaliDogumTarihi, _sigortaliEPosta, _aracMotorNo, _aracSasiNo;
        private DateTime _kayitTarihi;
        /// <summary>
        /// The TL amounts are stored independently of the matching unconverted amounts; nothing
        /// here multiplies by _kur, so each pair stays consistent only if the caller sets both.
        /// </summary>
        private decimal _netPrimTL, _giderVergisi, _giderVergisiTL, _ysv, _ysvTL, _trafikGelistirmeFonu, _trafikGelistirmeFonuTL, _guvenceHesapPayi, _guvenceHesapPayiTL, _brutPrimTL, _komisyonTL;
        private string _dovizTipi;
        /// <summary>
        /// _kur is a float, unlike the decimal amounts, so combining it with them requires an
        /// explicit cast and carries only about seven significant digits.
        /// </summary>
        private float _kur;
        private string _sigortaliAdres, _sigortaEttirenAdi, _sigortaEttirenSoyadi, _sigortaEttirenTCVergi, _sirketKullanici, _aracTrafikCikis, _aracKullanimTarzi;
        /// <summary>
        /// _ay and _yil are separate integers and are not derived from or checked against any of
        /// the DateTime fields.
        /// </summary>
        private int _ay, _yil;
        private string _sigortaEttirenAdresNo, _sigortaEttirenAdresi, _sigortaliIlceAdi, _sigortaEttirenIlAdi, _sigortaEttirenIlceAdi, _sigortaEttirenIlKodu, _sigortaEttirenIlceKodu;
        private int _tahsilatSekli;
        private bool _sigortaEttirenisTC;
        private string _daskPoliceNo;
        private bool _disAcente;
        private string _sigortaliIlKodu, _sigortaliIlceKodu, _rizikoAdres, _rizikoIlKodu, _rizikoIlceKodu, _rizikoIl, _rizikoIlce, _aracYolcuSayisi, _aciklama, _sigortaliTelefon, _sigortaEttirenEPosta, _sigortaEttirenTelefon, _aracVizeTarihi;
        private bool _yeniPlan, _taksitDuzenle;
        private int _sKimlikTipi, _seKimlikTipi, _policeSayisi;
        /// <summary>
        /// _taksit stays null until a list is assigned; no empty list is created.
        /// </summary>
        private List<TaksitBilgileri> _taksit;
        /// <summary>
        /// The constructor initializes nothing, so every field starts at its type default: null for
        /// strings and lists, 0 for numbers, false for flags and DateTime.MinValue for dates.
        /// </summary>
        public HavuzBilgileri() { }
        public int PolId { get { return _polId; } set { _polId = value; } }
        public bool secim { get { return _secim; } set { _secim = value; } }
        public string PoliceNo { get { return _policeNo; } set { _policeNo = value; } }
        public string ZeyilNo { get { return _zeyilNo; } set { _zeyilNo = value; } }
        public string ZeyilKodu { get { return _zeyilKodu; } set { _zeyilKodu = value; } }
        public string YenilemeNo { get { return _yenilemeNo; } set { _yenilemeNo = value; } }
        public string SigortaliAdi { get { return _sigortaliAdi; } set { _sigortaliAdi = value; } }
        public string SigortaliSoyadi { get { return _sigortaliSoyadi; } set { _sigortaliSoyadi = value; } }
        public string SigortaliUnvan { get { return _sigortaliUnvan; } set { _sigortaliUnvan = value; } }
        public string TCVergiNo { get { return _tcVergiNo; } set { _tcVergiNo = value; } }
        public string Brans { get { return _brans; } set { _brans = value; } }
        public string UrunKodu { get { return _urunKodu; } set { _urunKodu = value; } }
        public string UrunAdi { get { return _urunAdi; } set { _urunAdi = value; } }
        public DateTime TanzimTarihi { get { return _tanzimTarihi; } set { _tanzimTarihi = value; } }
        public DateTime BaslangicTarihi { get { return _baslangicTarihi; } set { _baslangicTarihi = value; } }
        public DateTime BitisTarihi { get { return _bitisTarihi; } set { _bitisTarihi = value; } }
        public string Plaka { get { return _plaka; } set { _plaka = value; } }
        public decimal NetPrim { get { return _netPrim; } set { _netPrim = value; } }
        public decimal BrutPrim { get { return _brutPrim; } set { _brutPrim = value; } }
        public decimal Komisyon { get { return _komisyon; } set { _komisyon = value; } }
        /// <summary>
        /// KomOran has no backing field and recomputes Komisyon divided by NetPrim as a fraction,
        /// not a percentage, on every read; for example Komisyon 150 and NetPrim 1000 give 0.15,
        /// and Komisyon -50 with NetPrim 1000 gives -0.05.
        /// </summary>
        public decimal KomOran
        {
            get
            {
                // A zero commission returns 0 directly without dividing.
                if (Komisyon != 0)
                {
                    // Dividing a decimal by zero throws DivideByZeroException, so a zero NetPrim
                    // returns 0 instead; Komisyon 150 with NetPrim 0 reads as 0.
                    if (NetPrim != 0)
                        return Komisyon / NetPrim;
                    else
                        return 0;
                }
                else
                    return 0;
            }
            // The empty setter accepts and discards any value, so after an assignment the getter
            // still returns the ratio computed from Komisyon and NetPrim.
            set { }
        }
        public decimal DKomisyon { get { return _dKomisyon; } set { _dKomisyon = value; } }
        public decimal DKomisyonTL { get { return _dKomisyonTL; } set { _dKomisyonTL = value; } }
        /// <summary>
        /// Uses the same zero guards as KomOran in one expression, dividing DKomisyon (not
        /// DKomisyonTL) by NetPrim; DKomisyon 20 and NetPrim 400 give 0.05, and a zero in either
        /// value gives 0, while an assigned value is discarded.
        /// </summary>
        public decimal DKomOran { get { if (DKomisyon != 0 && NetPrim != 0) return DKomisyon / NetPrim; else return 0; } set { } }
        public string SirketKodu { get { return _sirketKodu; } set { _sirketKodu = value; } }
        public string SirketAdi { get { return _sirketAdi; } set { _sirketAdi = value; } }
        public string AcenteNo { get { return _acenteNo; } set { _acenteNo = value; } }
        public string AcenteAdi { get { return _acenteAdi; } set { _acenteAdi = value; } }
        public int AcenteID { get { return _acenteID; } set { _acenteID = value; } }
        public int SirketID { get { return _sirketID; } set { _sirketID = value; } }
        public int BransNo { get { return _bransNo; } set { _bransNo = value; } }
        public int PerID { get { return _perID; } set { _perID = value; } }
        public int PoliceTipi { get { return _policeTipi; } set { _policeTipi = value; } }
        public string PersonelAdi { get { return _personelAdi; } set { _personelAdi = value; } }
        public string tescilKod { get { return _tescilKod; } set { _tescilKod = value; } }
        public string tescilNo { get { return _tescilNo; } set { _tescilNo = value; } }
        public bool isTC { get { return _isTC; } set { _isTC = value; } }
        public bool isAktif { get { return _isAktif; } set { _isAktif = value; } }
        public bool isPolice { get { return _isPolice; } set { _isPolice = value; } }
        public bool isHata { get { return _isHata; } set { _isHata = value; } }
        public string HataLog { get { return _hataLog; } set { _hataLog = value; } }
        public bool SanalPos { get { return _sanalPos; } set { _sanalPos = value; } }
        public string AracMarkasi { get { return _aracMarkasi; } set { _aracMarkasi = value; } }
        public string AracMarkaTipi { get { return _aracMarkaTipi; } set { _aracMarkaTipi = value; } }
        public string AracKodu { get { return _aracKodu; } set { _aracKodu = value; } }
        public string AracModelYili { get { return _aracModelYili; } set { _aracModelYili = value; } }
        public string TrafikTescilTarihi { get { return _trafikTescilTarihi; } set { _trafikTescilTarihi = value; } }
        public string SigortaliIlAdi { get { return _sigortaliIlAdi; } set { _sigortaliIlAdi = value; } }
        public string SigortaliDogumTarihi { get { return _sigortaliDogumTarihi; } set { _sigortaliDogumTarihi = value; } }
        public string SigortaliEPosta { get { return _sigortaliEPosta; } set { _sigortaliEPosta = value; } }
        public string AracMotorNo { get { return _aracMotorNo; } set { _aracMotorNo = value; } }
        public string AracSasiNo { get { return _aracSasiNo; } set { _aracSasiNo = value; } }
        /// <summary>
        /// KayitTarihi is a plain stored value and is not stamped automatically when the object is
        /// created.
        /// </summary>
        public DateTime KayitTarihi { get { return _kayitTarihi; } set { _kayitTarihi = value; } }
        public decimal NetPrimTL { get { return _netPrimTL; } set { _netPrimTL = value; } }
        public decimal GiderVergisi { get { return _giderVergisi; } set { _giderVergisi = value; } }
        public decimal GiderVergisiTL { get { return _giderVergisiTL; } set { _giderVergisiTL = value; } }
        public decimal YSV { get { return _ysv; }set { _ysv = value; } }
        public decimal YSVTL { get { return _ysvTL; } set { _ysvTL = value; } }
        public decimal TrafikGelistirmeFonu { get { return _trafikGelistirmeFonu; } set { _trafikGelistirmeFonu = value; } }
        public decimal TrafikGelistirmeFonuTL { get { return _trafikGelistirmeFonuTL; } set { _trafikGelistirmeFonuTL = value; } }
        public decimal GuvenceHesapPayi { get { return _guvenceHesapPayi; } set { _guvenceHesapPayi = value; } }
        public decimal GuvenceHesapPayiTL { get { return _guvenceHesapPayiTL; } set { _guvenceHesapPayiTL = value; } }
        public decimal BrutPrimTL { get { return _brutPrimTL; } set { _brutPrimTL = value; } }
        public decimal KomisyonTL { get { return _komisyonTL; } set { _komisyonTL = value; } }
        public string DovizTipi { get { return _dovizTipi; }set { _dovizTipi = value; } }
        /// <summary>
        /// Kur is a float, so a caller that converts an amount with it must cast, for example
        /// (decimal)Kur * NetPrim, and accept the float's rounding of the rate.
        /// </summary>
        public float Kur { get { return _kur; } set { _kur = value; } }
        public string SigortaliAdres { get { return _sigortaliAdres; } set { _sigortaliAdres = value; } }
        public string SigortaEttirenAdi { get { return _sigortaEttirenAdi; } set { _sigortaEttirenAdi = value; } }
        public string SigortaEttirenSoyadi { get { return _sigortaEttirenSoyadi; } set { _sigortaEttirenSoyadi = value; } }
        public string SigortaEttirenTCVergi { get { return _sigortaEttirenTCVergi; } set { _sigortaEttirenTCVergi = value; } }
        public string SirketKullanici { get { return _sirketKullanici; } set { _sirketKullanici = value; } }
        public string AracTrafikCikis { get { return _aracTrafikCikis; } set { _aracTrafikCikis = value; } }
        public string AracKullanimTarzi { get { return _aracKullanimTarzi; } set { _aracKullanimTarzi = value; } }
        /// <summary>
        /// Ay and Yil are not kept in step with TanzimTarihi or KayitTarihi; setting a date leaves
        /// them unchanged.
        /// </summary>
        public int Ay { get { return _ay; } set { _ay = value; } }
        public int Yil { get { return _yil; } set { _yil = value; } }
        public string SigortaEttirenAdresNo { get { return _sigortaEttirenAdresNo; } set { _sigortaEttirenAdresNo = value; } }
        public string SigortaEttirenAdresi { get { return _sigortaEttirenAdresi; } set { _sigortaEttirenAdresi = value; } }
        public string SigortaliIlceAdi { get { return _sigortaliIlceAdi; } set { _sigortaliIlceAdi = value; } }
        public string SigortaEttirenIlAdi { get { return _sigortaEttirenIlAdi; } set { _sigortaEttirenIlAdi = value; } }
        public string SigortaEttirenIlceAdi { get { return _sigortaEttirenIlceAdi; } set { _sigortaEttirenIlceAdi = value; } }
        public string SigortaEttirenIlKodu { get { return _sigortaEttirenIlKodu; } set { _sigortaEttirenIlKodu = value; } }
        public string SigortaEttirenIlceKodu { get { return _sigortaEttirenIlceKodu; } set { _sigortaEttirenIlceKodu = value; } }
        public int TahsilatSekli { get { return _tahsilatSekli; } set { _tahsilatSekli = value; } }
        public bool SigortaEttirenisTC { get { return _sigortaEttirenisTC; } set { _sigortaEttirenisTC = value; } }
        public string DaskPoliceNo { get { return _daskPoliceNo; } set { _daskPoliceNo = value; } }
        public bool DisAcente { get { return _disAcente; }set { _disAcente = value; } }
        public string SigortaliIlKodu { get { return _sigortaliIlKodu; } set { _sigortaliIlKodu = value; } }
        public string SigortaliIlceKodu { get { return _sigortaliIlceKodu; } set { _sigortaliIlceKodu = value; } }
        public string RizikoAdres { get { return _rizikoAdres; } set { _rizikoAdres = value; } }
        public string RizikoIlKodu { get { return _rizikoIlKodu; } set { _rizikoIlKodu = value; } }
        public string RizikoIlceKodu { get { return _rizikoIlceKodu; } set { _rizikoIlceKodu = value; } }
        public string RizikoIl { get { return _rizikoIl; } set { _rizikoIl = value; } }
        public string RizikoIlce { get { return _rizikoIlce; } set { _rizikoIlce = value; } }
        public string AracYolcuSayisi { get { return _aracYolcuSayisi; } set { _aracYolcuSayisi = value; } }
        public string Aciklama { get { return _aciklama; } set { _aciklama = value; } }
        public string SigortaliTelefon { get { return _sigortaliTelefon; } set { _sigortaliTelefon = value; } }
        public string SigortaEttirenEPosta { get { return _sigortaEttirenEPosta; } set { _sigortaEttirenEPosta = value; } }
        public string SigortaEttirenTelefon { get { return _sigortaEttirenTelefon; } set { _sigortaEttirenTelefon = value; } }
        public string AracVizeTarihi { get { return _aracVizeTarihi; } set { _aracVizeTarihi = value; } }
        public bool YeniPlan { get { return _yeniPlan; } set { _yeniPlan = value; } }
        public bool TaksitDuzenle { get { return _taksitDuzenle; } set { _taksitDuzenle = value; } }
        public int SKimlikTipi { get { return _sKimlikTipi; } set { _sKimlikTipi = value; } }
        public int SEKimlikTipi { get { return _seKimlikTipi; } set { _seKimlikTipi = value; } }
        public int PoliceSayisi { get { return _policeSayisi; } set { _policeSayisi = value; } }
        /// <summary>
        /// The getter returns the same list instance that is stored, so adding or removing items
        /// through it changes this object's installments, and it can return null if nothing was
        /// assigned.
        /// </summary>
        public List<TaksitBilgileri> Taksit { get { return _taksit; } set { _taksit = value; } }
        /// <summary>
        /// Odeme is an auto-property with its own hidden field, separate from Taksit; it starts as
        /// null and setting one list never fills or changes the other.
        /// </summary>
        public List<TaksitBilgileri> Odeme { get; set; }
    }
}
