/*
 * Holds a flat set of integer values for later reading, one per public property, with no behaviour
 * beyond storing and returning each one. Every property is an int backed by its own private field,
 * and no property reads, writes or checks any other. Instances share no state, and properties can
 * be set and read in any order or not at all.
 */
namespace TransferLibrary
{
    /// <summary>
    /// Nothing here checks ranges, signs or combinations of values, so any int, including negatives
    /// and int.MaxValue, is stored as given.
    /// </summary>
    public class PoliceBaslik
    {
        /// <summary>
        /// Poliçe başlık pozisyonları
        /// </summary>
        public PoliceBaslik() { }
        /// <summary>
        /// Every member below follows this pattern: a private int field plus a property whose
        /// getter returns it and whose setter stores the value unchanged, so setting PoliceNo to -7
        /// then reading it gives -7.
        /// </summary>
        int policeNo;
        public int PoliceNo { get { return policeNo; } set { policeNo = value; } }
        /// <summary>
        /// ZeyilNo, ZeyilKodu and ZeyilAdi each have their own field, so assigning one leaves the
        /// other two at whatever they held before.
        /// </summary>
        int zeyilNo;
        public int ZeyilNo { get { return zeyilNo; } set { zeyilNo = value; } }
        int zeyilKodu;
        public int ZeyilKodu { get { return zeyilKodu; } set { zeyilKodu = value; } }
        int zeyilAdi;
        public int ZeyilAdi { get { return zeyilAdi; } set { zeyilAdi = value; } }
        int yenilemeNo;
        public int YenilemeNo { get { return yenilemeNo; } set { yenilemeNo = value; } }
        int saglikNo;
        public int SaglikNo { get { return saglikNo; } set { saglikNo = value; } }
        int sigortaliAdi;
        public int SigortaliAdi { get { return sigortaliAdi; } set { sigortaliAdi = value; } }
        int sigortaliSoyadi;
        public int SigortaliSoyadi { get { return sigortaliSoyadi; } set { sigortaliSoyadi = value; } }
        int sigortaliUnvan;
        public int SigortaliUnvan { get { return sigortaliUnvan; } set { sigortaliUnvan = value; } }
        /// <summary>
        /// TCKimlikNo, VergiNo and the later YabanciKimlikNo are independent values; setting one
        /// does not clear or fill the others.
        /// </summary>
        int tcKimlikNo;
        public int TCKimlikNo { get { return tcKimlikNo; } set { tcKimlikNo = value; } }
        int vergiNo;
        public int VergiNo { get { return vergiNo; } set { vergiNo = value; } }
        int brans;
        public int Brans { get { return brans; } set { brans = value; } }
        int urunKodu;
        public int UrunKodu { get { return urunKodu; } set { urunKodu = value; } }
        int urunAdi;
        public int UrunAdi { get { return urunAdi; } set { urunAdi = value; } }
        /// <summary>
        /// The date-named properties from TanzimTarihi through ZeyilBitisTarihi are plain ints like
        /// the rest, and no code here compares them or keeps them in any order.
        /// </summary>
        int tanzimTarihi;
        public int TanzimTarihi { get { return tanzimTarihi; } set { tanzimTarihi = value; } }
        int baslangicTarihi;
        public int BaslangicTarihi { get { return baslangicTarihi; } set { baslangicTarihi = value; } }
        int bitisTarihi;
        public int BitisTarihi { get { return bitisTarihi; } set { bitisTarihi = value; } }
        int zeyilTarihi;
        public int ZeyilTarihi { get { return zeyilTarihi; } set { zeyilTarihi = value; } }
        int zeyilBaslangicTarihi;
        public int ZeyilBaslangicTarihi { get { return zeyilBaslangicTarihi; } set { zeyilBaslangicTarihi = value; } }
        int zeyilBitisTarihi;
        public int ZeyilBitisTarihi { get { return zeyilBitisTarihi; } set { zeyilBitisTarihi = value; } }
        /// <summary>
        /// PlakaIlKodu and Plaka are stored separately and never combined inside this class.
        /// </summary>
        int plakaIlKodu;
        public int PlakaIlKodu { get { return plakaIlKodu; } set { plakaIlKodu = value; } }
        int plaka;
        public int Plaka { get { return plaka; } set { plaka = value; } }
        /// <summary>
        /// NetPrim, BrutPrim and Komisyon are separate from their TL-suffixed counterparts below;
        /// setting NetPrim to 10 leaves NetPrimTL at its previous value, because nothing here
        /// converts one into the other.
        /// </summary>
        int netPrim;
        public int NetPrim { get { return netPrim; } set { netPrim = value; } }
        int brutPrim;
        public int BrutPrim { get { return brutPrim; } set { brutPrim = value; } }
        int komisyon;
        public int Komisyon { get { return komisyon; } set { komisyon = value; } }
        int netPrimTL;
        public int NetPrimTL { get { return netPrimTL; } set { netPrimTL = value; } }
        int brutPrimTL;
        public int BrutPrimTL { get { return brutPrimTL; } set { brutPrimTL = value; } }
        int komisyonTL;
        public int KomisyonTL { get { return komisyonTL; } set { komisyonTL = value; } }
        /// <summary>
        /// DKomisyon is a separate field from Komisyon and KomisyonTL, with no link between them.
        /// </summary>
        int dKomisyon;
        public int DKomisyon { get { return dKomisyon; } set { dKomisyon = value; } }
        int sirketKodu;
        public int SirketKodu { get { return sirketKodu; } set { sirketKodu = value; } }
        int sirketAdi;
        public int SirketAdi { get { return sirketAdi; } set { sirketAdi = value; } }
        int acenteNo;
        public int AcenteNo { get { return acenteNo; } set { acenteNo = value; } }
        int bransNo;
        public int BransNo { get { return bransNo; } set { bransNo = value; } }
        /// <summary>
        /// These three properties, tescilKod, tescilNo and isTC, start with a lowercase letter and
        /// use Field-suffixed backing fields; any code that finds properties by name must match
        /// this exact casing.
        /// </summary>
        int tescilKodField;
        public int tescilKod { get { return tescilKodField; } set { tescilKodField = value; } }
        int tescilNoField;
        public int tescilNo { get { return tescilNoField; } set { tescilNoField = value; } }
        int isTCField;
        public int isTC { get { return isTCField; } set { isTCField = value; } }
        int sanalPos;
        public int SanalPos { get { return sanalPos; } set { sanalPos = value; } }
        int aracMarkasi;
        public int AracMarkasi { get { return aracMarkasi; } set { aracMarkasi = value; } }
        int aracMarkaTipi;
        public int AracMarkaTipi { get { return aracMarkaTipi; } set { aracMarkaTipi = value; } }
        int aracKodu;
        public int AracKodu { get { return aracKodu; } set { aracKodu = value; } }
        int markaKodu;
        public int MarkaKodu { get { return markaKodu; } set { markaKodu = value; } }
        int tipKodu;
        public int TipKodu { get { return tipKodu; } set { tipKodu = value; } }
        int aracModelYili;
        public int AracModelYili { get { return aracModelYili; } set { aracModelYili = value; } }
        int trafikTescilTarihi;
        public int TrafikTescilTarihi { get { return trafikTescilTarihi; } set { trafikTescilTarihi = value; } }
        /// <summary>
        /// SigortaliDogumTarihi and the later DogumTarihi are two distinct fields, so setting one
        /// to 5 leaves the other unchanged.
        /// </summary>
        int sigortaliIlAdi;
        public int SigortaliIlAdi { get { return sigortaliIlAdi; } set { sigortaliIlAdi = value; } }
        int sigortaliDogumTarihi;
        public int SigortaliDogumTarihi { get { return sigortaliDogumTarihi; } set { sigortaliDogumTarihi = value; } }
        int sigortaliEPosta;
        public int SigortaliEPosta { get { return sigortaliEPosta; } set { sigortaliEPosta = value; } }
        int aracMotorNo;
        public int AracMotorNo { get { return aracMotorNo; } set { aracMotorNo = value; } }
        int aracSasiNo;
        public int AracSasiNo { get { return aracSasiNo; } set { aracSasiNo = value; } }
        /// <summary>
        /// GiderVergisi, YSV, TrafikGelistirmeFonu and GuvenceHesapPayi each pair with a
        /// TL-suffixed property further down, and the two halves of each pair are stored
        /// independently.
        /// </summary>
        int giderVergisi;
        public int GiderVergisi { get { return giderVergisi; } set { giderVergisi = value; } }
        int ysv;
        public int YSV { get { return ysv; } set { ysv = value; } }
        int trafikGelistirmeFonu;
        public int TrafikGelistirmeFonu { get { return trafikGelistirmeFonu; } set { trafikGelistirmeFonu = value; } }
        int guvenceHesapPayi;
        public int GuvenceHesapPayi { get { return guvenceHesapPayi; } set { guvenceHesapPayi = value; } }
        int giderVergisiTL;
        public int GiderVergisiTL { get { return giderVergisiTL; } set { giderVergisiTL = value; } }
        int ysvTL;
        public int YSVTL { get { return ysvTL; } set { ysvTL = value; } }
        int trafikGelistirmeFonuTL;
        public int TrafikGelistirmeFonuTL { get { return trafikGelistirmeFonuTL; } set { trafikGelistirmeFonuTL = value; } }
        int guvenceHesapPayiTL;
        public int GuvenceHesapPayiTL { get { return guvenceHesapPayiTL; } set { guvenceHesapPayiTL = value; } }
        /// <summary>
        /// DovizTipi and Kur are only stored here; none of the amount properties reads them, so
        /// changing Kur does not alter any TL value.
        /// </summary>
        int dovizTipi;
        public int DovizTipi { get { return dovizTipi; } set { dovizTipi = value; } }
        int kur;
        public int Kur { get { return kur; } set { kur = value; } }
        int sigortaliNo;
        public int SigortaliNo { get { return sigortaliNo; } set { sigortaliNo = value; } }
        int sigortaliAdres;
        public int SigortaliAdres { get { return sigortaliAdres; } set { sigortaliAdres = value; } }
        /// <summary>
        /// The SigortaEttiren properties parallel the Sigortali ones above but use their own
        /// fields, so filling one group leaves the other at 0 until it is set.
        /// </summary>
        int sigortaEttirenAdi;
        public int SigortaEttirenAdi { get { return sigortaEttirenAdi; } set { sigortaEttirenAdi = value; } }
        int sigortaEttirenSoyadi;
        public int SigortaEttirenSoyadi { get { return sigortaEttirenSoyadi; } set { sigortaEttirenSoyadi = value; } }
        int sigortaEttirenUnvan;
        public int SigortaEttirenUnvan { get { return sigortaEttirenUnvan; } set { sigortaEttirenUnvan = value; } }
        int sigortaEttirenTCKimlikNo;
        public int SigortaEttirenTCKimlikNo { get { return sigortaEttirenTCKimlikNo; } set { sigortaEttirenTCKimlikNo = value; } }
        int sigortaEttirenVergiNo;
        public int SigortaEttirenVergiNo { get { return sigortaEttirenVergiNo; } set { sigortaEttirenVergiNo = value; } }
        int sigortaEttirenEPosta;
        public int SigortaEttirenEPosta { get { return sigortaEttirenEPosta; } set { sigortaEttirenEPosta = value; } }
        int sirketKullanici;
        public int SirketKullanici { get { return sirketKullanici; } set { sirketKullanici = value; } }
        int aracTrafikCikis;
        public int AracTrafikCikis { get { return aracTrafikCikis; } set { aracTrafikCikis = value; } }
        int aracKullanimTarzi;
        public int AracKullanimTarzi { get { return aracKullanimTarzi; } set { aracKullanimTarzi = value; } }
        /// <summary>
        /// SigortaEttirenAdresNo and SigortaEttirenAdresi are separate values, as are the
        /// SigortaEttiren Il and Ilce names and codes that follow.
        /// </summary>
        int sigortaEttirenAdresNo;
        public int SigortaEttirenAdresNo { get { return sigortaEttirenAdresNo; } set { sigortaEttirenAdresNo = value; } }
        int sigortaEttirenAdresi;
        public int SigortaEttirenAdresi { get { return sigortaEttirenAdresi; } set { sigortaEttirenAdresi = value; } }
        int sigortaliIlceAdi;
        public int SigortaliIlceAdi { get { return sigortaliIlceAdi; } set { sigortaliIlceAdi = value; } }
        int sigortaEttirenIlAdi;
        public int SigortaEttirenIlAdi { get { return sigortaEttirenIlAdi; } set { sigortaEttirenIlAdi = value; } }
        int sigortaEttirenIlceAdi;
        public int SigortaEttirenIlceAdi { get { return sigortaEttirenIlceAdi; } set { sigortaEttirenIlceAdi = value; } }
        int sigortaEttirenIlKodu;
        public int SigortaEttirenIlKodu { get { return sigortaEttirenIlKodu; } set { sigortaEttirenIlKodu = value; } }
        int sigortaEttirenIlceKodu;
        public int SigortaEttirenIlceKodu { get { return sigortaEttirenIlceKodu; } set { sigortaEttirenIlceKodu = value; } }
        int tahsilatSekli;
        public int TahsilatSekli { get { return tahsilatSekli; } set { tahsilatSekli = value; } }
        /// <summary>
        /// The mixed-case name SigortaEttirenisTC must be used exactly as written, and its field is
        /// distinct from the isTC property above.
        /// </summary>
        int sigortaEttirenisTC;
        public int SigortaEttirenisTC { get { return sigortaEttirenisTC; } set { sigortaEttirenisTC = value; } }
        int daskPoliceNo;
        public int DaskPoliceNo { get { return daskPoliceNo; } set { daskPoliceNo = value; } }
        int sigortaliIlKodu;
        public int SigortaliIlKodu { get { return sigortaliIlKodu; } set { sigortaliIlKodu = value; } }
        int sigortaliIlceKodu;
        public int SigortaliIlceKodu { get { return sigortaliIlceKodu; } set { sigortaliIlceKodu = value; } }
        /// <summary>
        /// The Riziko properties keep their own address and code fields, apart from both the
        /// Sigortali and SigortaEttiren groups.
        /// </summary>
        int rizikoAdres;
        public int RizikoAdres { get { return rizikoAdres; } set { rizikoAdres = value; } }
        int rizikoIlKodu;
        public int RizikoIlKodu { get { return rizikoIlKodu; } set { rizikoIlKodu = value; } }
        int rizikoIlceKodu;
        public int RizikoIlceKodu { get { return rizikoIlceKodu; } set { rizikoIlceKodu = value; } }
        int rizikoIl;
        public int RizikoIl { get { return rizikoIl; } set { rizikoIl = value; } }
        int rizikoIlce;
        public int RizikoIlce { get { return rizikoIlce; } set { rizikoIlce = value; } }
        int aracYolcuSayisi;
        public int AracYolcuSayisi { get { return aracYolcuSayisi; } set { aracYolcuSayisi = value; } }
        int aciklama;
        public int Aciklama { get { return aciklama; } set { aciklama = value; } }
        int hesapKodu;
        public int HesapKodu { get { return hesapKodu; } set { hesapKodu = value; } }
        int acenteAdi;
        public int AcenteAdi { get { return acenteAdi; } set { acenteAdi = value; } }
        int acenteHesap;
        public int AcenteHesap { get { return acenteHesap; } set { acenteHesap = value; } }
        int temsilci;
        public int Temsilci { get { return temsilci; } set { temsilci = value; } }
        int telefon;
        public int Telefon { get { return telefon; } set { telefon = value; } }
        int cep;
        public int Cep { get { return cep; } set { cep = value; } }
        int grupAdi;
        public int GrupAdi { get { return grupAdi; } set { grupAdi = value; } }
        /// <summary>
        /// isAktif, like tescilKod and isTC, uses a lowercase property name with a Field-suffixed
        /// backing field.
        /// </summary>
        int isAktifField;
        public int isAktif { get { return isAktifField; } set { isAktifField = value; } }
        int yabanciKimlikNo;
        public int YabanciKimlikNo { get { return yabanciKimlikNo; } set { yabanciKimlikNo = value; } }
        /// <summary>
        /// TaksitTarihi, TaksitTutari and TaksitTutariTL are stored independently, so
        /// TaksitTutariTL is not derived from TaksitTutari and Kur.
        /// </summary>
        int taksitTarihi;
        public int TaksitTarihi { get { return taksitTarihi; } set { taksitTarihi = value; } }
        int taksitTutari;
        public int TaksitTutari { get { return taksitTutari; } set { taksitTutari = value; } }
        int taksitTutariTL;
        public int TaksitTutariTL { get { return taksitTutariTL; } set { taksitTutariTL = value; } }
        int dogumTarihi;
        public int DogumTarihi { get { return dogumTarihi; } set { dogumTarihi = value; } }
        int dainMurtehin;
        public int DainMurtehin { get { return dainMurtehin; } set { dainMurtehin = value; } }
        /// <summary>
        /// The Onceki properties are separate from SirketKodu, AcenteNo, PoliceNo and YenilemeNo;
        /// copying values between the two sets is left to the caller.
        /// </summary>
        int oncekiSirketKodu;
        public int OncekiSirketKodu { get { return oncekiSirketKodu; } set { oncekiSirketKodu = value; } }
        int oncekiAcenteKodu;
        public int OncekiAcenteKodu { get { return oncekiAcenteKodu; } set { oncekiAcenteKodu = value; } }
        int oncekiPoliceNo;
        public int OncekiPoliceNo { get { return oncekiPoliceNo; } set { oncekiPoliceNo = value; } }
        int oncekiYenilemeNo;
        public int OncekiYenilemeNo { get { return oncekiYenilemeNo; } set { oncekiYenilemeNo = value; } }
        int tescilBelge;
        public int TescilBelge { get { return tescilBelge; } set { tescilBelge = value; } }
        /// <summary>
        /// Cadde, Sokak, Bina and Semt are separate from every other address-named property and are
        /// never combined here.
        /// </summary>
        int cadde;
        public int Cadde { get { return cadde; } set { cadde = value; } }
        int sokak;
        public int Sokak { get { return sokak; } set { sokak = value; } }
        int bina;
        public int Bina { get { return bina; } set { bina = value; } }
        int semt;
        public int Semt { get { return semt; } set { semt = value; } }
        int sablon;
        public int Sablon { get { return sablon; } set { sablon = value; } }
        int musteriNo;
        public int MusteriNo { get { return musteriNo; } set { musteriNo = value; } }
        int aileNo;
        public int AileNo { get { return aileNo; } set { aileNo = value; } }
        int cinsiyet;
        public int Cinsiyet { get { return cinsiyet; } set { cinsiyet = value; } }
        int yakinligi;
        /// <summary>
        /// Nothing in this class depends on the order in which properties are declared, so a new
        /// property can be added anywhere by following the same field-plus-property pattern.
        /// </summary>
        public int Yakinligi { get { return yakinligi; } set { yakinligi = value; } }
    }
}
