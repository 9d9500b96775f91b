/*
 * Holds one record's values as a flat data-contract object. Every property simply reads or writes
 * its own private field, with no validation, parsing or cross-field logic. The class carries
 * [DataContract] and each property carries [DataMember], so a DataContractSerializer writes and
 * reads the properties under their property names, and the underscore fields are never serialized
 * by their own names. Callers can set the properties in any order, because no property depends on
 * another having been set first. Nearly every value is a string, so any conversion to numbers or
 * dates is left to the code that fills or reads the object.
 */
using System;
using System.Runtime.Serialization;

namespace BeltaVik
{
    /// <summary>
    /// No member sets an explicit Order, so DataContractSerializer emits the members alphabetically
    /// by name rather than in the declaration order below; reordering these properties leaves the
    /// wire format unchanged, but renaming one changes it.
    /// </summary>
    [DataContract] 
    public class DaskBilgileri
    {
        /// <summary>
        /// Backing fields start at their type defaults: 0 for the two ints, null for every string,
        /// false for the bool and DateTime.MinValue for the single DateTime. A deserialized payload
        /// that omits an element leaves that field at its default.
        /// </summary>
        int _AcenteID;
        int _PerID;
        /// <summary>
        /// Identifier-like values such as _DASKPoliceNumara are strings, so leading zeros and
        /// non-digit characters survive a round trip unchanged.
        /// </summary>
        string _DASKPoliceNumara;
        /// <summary>
        /// These two date fields are kept as text rather than DateTime. The class does no parsing,
        /// so their format is whatever the setter receives, and comparing them as dates requires
        /// the caller to parse them first.
        /// </summary>
        string _PoliceBasTarihi;
        string _PoliceBitTarihi;
        string _AdresDurum;
        /// <summary>
        /// The address block from _IlKod to _UAVTKodu is a set of independent strings; nothing here
        /// composes them into _Adres or checks that they agree with it.
        /// </summary>
        string _IlKod;
        string _Ilce;
        string _Belde;
        string _IlAciklama;
        string _IlceAciklama;
        string _Semt;
        string _Mahalle;
        string _Cadde;
        string _Sokak;
        string _SiteApartmanAd;
        string _MahalleKod;
        string _BinaNo;
        string _Kat;
        string _Daire;
        string _PostaKod;
        string _UAVTKodu;
        /// <summary>
        /// The Risk-prefixed fields sit beside similarly named address fields (_RiskMahalle and
        /// _Mahalle, _RiskBinaNo and _BinaNo, _RiskDaire and _Daire) but are stored separately, so
        /// setting one of a pair never updates the other.
        /// </summary>
        string _RiskMahalle;
        string _RiskCSBM;
        string _RiskSiteApartmanAd;
        string _RiskBinaNo;
        string _RiskDaire;
        string _EvrakTarihSayi;
        string _TapuBagimsizBolum;
        /// <summary>
        /// The Sg-prefixed group here and the SE-prefixed group below use the same suffixes but are
        /// separate fields, and no code copies values from one group to the other.
        /// </summary>
        string _SgMusteriNumarasi;
        string _SgTipi;
        string _SgUyruk;
        string _SgAd;
        string _SgSoyad;
        string _SgUnvan;
        /// <summary>
        /// Identity and tax numbers are kept as strings with no length or checksum test, so an
        /// empty string and null are both accepted and stay distinct after serialization.
        /// </summary>
        string _SgTCKimlikNo;
        string _SgYabanciKimlikNo;
        string _SgPasaportNo;
        string _SgVergiNo;
        string _SgVergiDairesi;
        string _SgCepTelefonu;
        string _SgEPosta;
        /// <summary>
        /// _SEMusteriNumarasi opens the second group, which repeats the suffixes of the Sg group
        /// one for one, from MusteriNumarasi to EPosta.
        /// </summary>
        string _SEMusteriNumarasi;
        string _SETipi;
        string _SEUyruk;
        string _SEAd;
        string _SESoyad;
        string _SEUnvan;
        string _SETCKimlikNo;
        string _SEYabanciKimlikNo;
        string _SEPasaportNo;
        string _SEVergiNo;
        string _SEVergiDairesi;
        string _SECepTelefonu;
        string _SEEPosta;
        string _SigortaEttirenSifati;
        string _RehinAlacak;
        string _Kurum;
        string _KurumID;
        string _KurumAciklama;
        string _SubeID;
        string _SubeAciklama;
        /// <summary>
        /// The Eski-prefixed codes are plain strings like the rest of the record, with no lookup or
        /// format check.
        /// </summary>
        string _DovizKodu;
        string _EskiPoliceSirketKod;
        string _EskiPoliceSirket;
        string _EskiPoliceAcenteKod;
        string _EskiPoliceNo;
        string _EskiPoliceYenilemeNo;
        /// <summary>
        /// _EBitisTarihi is the only DateTime field. Unlike the string dates above it cannot be
        /// null, so an unset value is written as DateTime.MinValue rather than as a nil element.
        /// </summary>
        DateTime _EBitisTarihi;
        string _Adres;
        string _DaireYuzOlcumu;
        string _BinaYapiTarzi;
        /// <summary>
        /// Building year, floor counts and similar quantities are strings, so sorting or arithmetic
        /// on them needs an explicit parse. For example, "9" sorts after "12" when compared as
        /// text.
        /// </summary>
        string _BinaInsaatYili;
        string _ToplamKatSayisi;
        string _BulunduguKat;
        string _DaireKullanimSekli;
        string _BinaHasar;
        /// <summary>
        /// _Ada, _Pafta, _Parsel and _Sayfa are four independent strings, and no combined key is
        /// built from them.
        /// </summary>
        string _Ada;
        string _Pafta;
        string _Parsel;
        string _Sayfa;
        string _DaskTecditNumarasi;
        string _DaskZeyilNumarasi;
        string _ZeyilTuru;
        string _DaskSeriNumarasi;
        string _DaskStatu;
        string _IhtiyariPolice;
        string _IhtiyariPoliceSirket;
        string _IhtiyariPoliceNo;
        /// <summary>
        /// _SigortaBedeli and _Prim are text, so the decimal and grouping characters are whatever
        /// the caller supplied. Parsing with a culture other than the one that formatted the value
        /// can misread it: "1.250" parses as 1.25 under the invariant culture but as 1250 under a
        /// culture that uses "." for grouping.
        /// </summary>
        string _SigortaBedeli;
        string _Prim;
        /// <summary>
        /// _DaskYenileme is the one bool, and it stays false when incoming data omits it.
        /// </summary>
        bool _DaskYenileme;
        /// <summary>
        /// Each property below is a pass-through accessor. The getter returns the field and the
        /// setter stores the value as given, with no null check, trimming or change notification,
        /// so a read returns the last value written.
        /// </summary>
        [DataMember]
        public int AcenteID
        {
            get { return _AcenteID; }
            set { _AcenteID = value; }
        }

        [DataMember]
        public int PerID
        {
            get { return _PerID; }
            set { _PerID = value; }
        }

        /// <summary>
        /// DataMember sets no Name here, so the property spelling, including its capitalized
        /// prefix, is the element name in serialized output; renaming the property breaks
        /// compatibility with stored or remote data.
        /// </summary>
        [DataMember]
        public string DASKPoliceNumara
        {
            get { return _DASKPoliceNumara; }
            set { _DASKPoliceNumara = value; }
        }

        /// <summary>
        /// PoliceBasTarihi returns exactly the string it was given, and both an empty string and
        /// null are accepted.
        /// </summary>
        [DataMember]
        public string PoliceBasTarihi
        {
            get { return _PoliceBasTarihi; }
            set { _PoliceBasTarihi = value; }
        }

        [DataMember]
        public string PoliceBitTarihi
        {
            get { return _PoliceBitTarihi; }
            set { _PoliceBitTarihi = value; }
        }

        [DataMember]
        public string AdresDurum
        {
            get { return _AdresDurum; }
            set { _AdresDurum = value; }
        }

        /// <summary>
        /// IlKod and IlAciklama are stored separately, so a code and its description can disagree;
        /// nothing here looks one up from the other.
        /// </summary>
        [DataMember]
        public string IlKod {
            get { return _IlKod; }
            set { _IlKod = value; }
        }

        [DataMember]
        public string Ilce
        {
            get { return _Ilce; }
            set { _Ilce = value; }
        }

        [DataMember]
        public string Belde
        {
            get { return _Belde; }
            set { _Belde = value; }
        }

        [DataMember]
        public string IlAciklama
        {
            get { return _IlAciklama; }
            set { _IlAciklama = value; }
        }

        [DataMember]
        public string IlceAciklama
        {
            get { return _IlceAciklama; }
            set { _IlceAciklama = value; }
        }

        [DataMember]
        public string Semt
        {
            get { return _Semt; }
            set { _Semt = value; }
        }

        [DataMember]
        public string Mahalle
        {
            get { return _Mahalle; }
            set { _Mahalle = value; }
        }

        [DataMember]
        public string Cadde
        {
            get { return _Cadde; }
            set { _Cadde = value; }
        }

        [DataMember]
        public string Sokak
        {
            get { return _Sokak; }
            set { _Sokak = value; }
        }

        [DataMember]
        public string SiteApartmanAd
        {
            get { return _SiteApartmanAd; }
            set { _SiteApartmanAd = value; }
        }

        [DataMember]
        public string MahalleKod
        {
            get { return _MahalleKod; }
            set { _MahalleKod = value; }
        }

        [DataMember]
        public string BinaNo
        {
            get { return _BinaNo; }
            set { _BinaNo = value; }
        }

        [DataMember]
        public string Kat
        {
            get { return _Kat; }
            set { _Kat = value; }
        }

        [DataMember]
        public string Daire
        {
            get { return _Daire; }
            set { _Daire = value; }
        }

        [DataMember]
        public string PostaKod
        {
            get { return _PostaKod; }
            set { _PostaKod = value; }
        }

        /// <summary>
        /// UAVTKodu is stored independently of the textual address properties, so setting it
        /// neither clears nor fills them.
        /// </summary>
        [DataMember]
        public string UAVTKodu
        {
            get { return _UAVTKodu; }
            set { _UAVTKodu = value; }
        }

        /// <summary>
        /// RiskMahalle changes only through its own setter; assigning Mahalle leaves it untouched.
        /// </summary>
        [DataMember]
        public string RiskMahalle
        {
            get { return _RiskMahalle; }
            set { _RiskMahalle = value; }
        }

        [DataMember]
        public string RiskCSBM
        {
            get { return _RiskCSBM; }
            set { _RiskCSBM = value; }
        }

        [DataMember]
        public string RiskSiteApartmanAd
        {
            get { return _RiskSiteApartmanAd; }
            set { _RiskSiteApartmanAd = value; }
        }

        [DataMember]
        public string RiskBinaNo
        {
            get { return _RiskBinaNo; }
            set { _RiskBinaNo = value; }
        }

        [DataMember]
        public string RiskDaire
        {
            get { return _RiskDaire; }
            set { _RiskDaire = value; }
        }

        [DataMember]
        public string EvrakTarihSayi
        {
            get { return _EvrakTarihSayi; }
            set { _EvrakTarihSayi = value; }
        }

        [DataMember]
        public string TapuBagimsizBolum
        {
            get { return _TapuBagimsizBolum; }
            set { _TapuBagimsizBolum = value; }
        }

        /// <summary>
        /// SgMusteriNumarasi and SEMusteriNumarasi are separate members, so a caller that wants
        /// both groups to hold the same values must set each pair itself.
        /// </summary>
        [DataMember]
        public string SgMusteriNumarasi
        {
            get { return _SgMusteriNumarasi; }
            set { _SgMusteriNumarasi = value; }
        }

        [DataMember]
        public string SgTipi
        {
            get { return _SgTipi; }
            set { _SgTipi = value; }
        }

        [DataMember]
        public string SgUyruk
        {
            get { return _SgUyruk; }
            set { _SgUyruk = value; }
        }

        [DataMember]
        public string SgAd
        {
            get { return _SgAd; }
            set { _SgAd = value; }
        }

        [DataMember]
        public string SgSoyad
        {
            get { return _SgSoyad; }
            set { _SgSoyad = value; }
        }

        [DataMember]
        public string SgUnvan {
            get { return _SgUnvan; }
            set { _SgUnvan = value; }
        }

        /// <summary>
        /// SgTCKimlikNo, SgYabanciKimlikNo, SgPasaportNo and SgVergiNo can all be set at once,
        /// because the class does not enforce that only one of them is filled.
        /// </summary>
        [DataMember]
        public string SgTCKimlikNo
        {
            get { return _SgTCKimlikNo; }
            set { _SgTCKimlikNo = value; }
        }

        [DataMember]
        public string SgYabanciKimlikNo
        {
            get { return _SgYabanciKimlikNo; }
            set { _SgYabanciKimlikNo = value; }
        }

        [DataMember]
        public string SgPasaportNo
        {
            get { return _SgPasaportNo; }
            set { _SgPasaportNo = value; }
        }

        [DataMember]
        public string SgVergiNo
        {
            get { return _SgVergiNo; }
            set { _SgVergiNo = value; }
        }

        [DataMember]
        public string SgVergiDairesi
        {
            get { return _SgVergiDairesi; }
            set { _SgVergiDairesi = value; }
        }

        [DataMember]
        public string SgCepTelefonu
        {
            get { return _SgCepTelefonu; }
            set { _SgCepTelefonu = value; }
        }

        [DataMember]
        public string SgEPosta
        {
            get { return _SgEPosta; }
            set { _SgEPosta = value; }
        }

        [DataMember]
        public string SEMusteriNumarasi
        {
            get { return _SEMusteriNumarasi; }
            set { _SEMusteriNumarasi = value; }
        }

        [DataMember]
        public string SETipi
        {
            get { return _SETipi; }
            set { _SETipi = value; }
        }

        [DataMember]
        public string SEUyruk
        {
            get { return _SEUyruk; }
            set { _SEUyruk = value; }
        }

        [DataMember]
        public string SEAd
        {
            get { return _SEAd; }
            set { _SEAd = value; }
        }

        [DataMember]
        public string SESoyad
        {
            get { return _SESoyad; }
            set { _SESoyad = value; }
        }

        [DataMember]
        public string SEUnvan {
            get { return _SEUnvan; }
            set { _SEUnvan = value; }
        }

        [DataMember]
        public string SETCKimlikNo
        {
            get { return _SETCKimlikNo; }
            set { _SETCKimlikNo = value; }
        }

        [DataMember]
        public string SEYabanciKimlikNo
        {
            get { return _SEYabanciKimlikNo; }
            set { _SEYabanciKimlikNo = value; }
        }

        [DataMember]
        public string SEPasaportNo
        {
            get { return _SEPasaportNo; }
            set { _SEPasaportNo = value; }
        }

        [DataMember]
        public string SEVergiNo
        {
            get { return _SEVergiNo; }
            set { _SEVergiNo = value; }
        }

        [DataMember]
        public string SEVergiDairesi
        {
            get { return _SEVergiDairesi; }
            set { _SEVergiDairesi = value; }
        }

        [DataMember]
        public string SECepTelefonu
        {
            get { return _SECepTelefonu; }
            set { _SECepTelefonu = value; }
        }

        [DataMember]
        public string SEEPosta
        {
            get { return _SEEPosta; }
            set { _SEEPosta = value; }
        }

        /// <summary>
        /// SigortaEttirenSifati stands alone and belongs to neither prefixed group.
        /// </summary>
        [DataMember]
        public string SigortaEttirenSifati
        {
            get { return _SigortaEttirenSifati; }
            set { _SigortaEttirenSifati = value; }
        }

        [DataMember]
        public string RehinAlacak {
            get { return _RehinAlacak; }
            set { _RehinAlacak = value; }
        }

        [DataMember]
        public string Kurum
        {
            get { return _Kurum; }
            set { _Kurum = value; }
        }

        /// <summary>
        /// KurumID and SubeID are strings even though AcenteID and PerID are ints, so these IDs are
        /// neither converted nor range-checked.
        /// </summary>
        [DataMember]
        public string KurumID
        {
            get { return _KurumID; }
            set { _KurumID = value; }
        }

        [DataMember]
        public string KurumAciklama
        {
            get { return _KurumAciklama; }
            set { _KurumAciklama = value; }
        }

        [DataMember]
        public string SubeID
        {
            get { return _SubeID; }
            set { _SubeID = value; }
        }

        [DataMember]
        public string SubeAciklama
        {
            get { return _SubeAciklama; }
            set { _SubeAciklama = value; }
        }

        [DataMember]
        public string DovizKodu
        {
            get { return _DovizKodu; }
            set { _DovizKodu = value; }
        }

        [DataMember]
        public string EskiPoliceSirketKod
        {
            get { return _EskiPoliceSirketKod; }
            set { _EskiPoliceSirketKod = value; }
        }

        [DataMember]
        public string EskiPoliceSirket
        {
            get { return _EskiPoliceSirket; }
            set { _EskiPoliceSirket = value; }
        }

        [DataMember]
        public string EskiPoliceAcenteKod
        {
            get { return _EskiPoliceAcenteKod; }
            set { _EskiPoliceAcenteKod = value; }
        }

        [DataMember]
        public string EskiPoliceNo
        {
            get { return _EskiPoliceNo; }
            set { _EskiPoliceNo = value; }
        }

        [DataMember]
        public string EskiPoliceYenilemeNo
        {
            get { return _EskiPoliceYenilemeNo; }
            set { _EskiPoliceYenilemeNo = value; }
        }

        /// <summary>
        /// EBitisTarihi keeps whatever DateTimeKind the caller assigned, and the serializer records
        /// that kind. Mixing local and UTC values therefore changes how the same instant appears on
        /// the wire.
        /// </summary>
        [DataMember]
        public DateTime EBitisTarihi
        {
            get { return _EBitisTarihi; }
            set { _EBitisTarihi = value; }
        }

        /// <summary>
        /// Adres is free text and is independent of the component address properties above.
        /// </summary>
        [DataMember]
        public string Adres
        {
            get { return _Adres; }
            set { _Adres = value; }
        }

        [DataMember]
        public string DaireYuzOlcumu
        {
            get { return _DaireYuzOlcumu; }
            set { _DaireYuzOlcumu = value; }
        }

        [DataMember]
        public string BinaYapiTarzi
        {
            get { return _BinaYapiTarzi; }
            set { _BinaYapiTarzi = value; }
        }

        [DataMember]
        public string BinaInsaatYili
        {
            get { return _BinaInsaatYili; }
            set { _BinaInsaatYili = value; }
        }

        [DataMember]
        public string ToplamKatSayisi
        {
            get { return _ToplamKatSayisi; }
            set { _ToplamKatSayisi = value; }
        }

        [DataMember]
        public string BulunduguKat
        {
            get { return _BulunduguKat; }
            set { _BulunduguKat = value; }
        }

        [DataMember]
        public string DaireKullanimSekli
        {
            get { return _DaireKullanimSekli; }
            set { _DaireKullanimSekli = value; }
        }

        /// <summary>
        /// BinaHasar is text, so its allowed values are not restricted here.
        /// </summary>
        [DataMember]
        public string BinaHasar
        {
            get { return _BinaHasar; }
            set { _BinaHasar = value; }
        }

        [DataMember]
        public string Ada
        {
            get { return _Ada; }
            set { _Ada = value; }
        }

        [DataMember]
        public string Pafta
        {
            get { return _Pafta; }
            set { _Pafta = value; }
        }

        [DataMember]
        public string Parsel
        {
            get { return _Parsel; }
            set { _Parsel = value; }
        }

        [DataMember]
        public string Sayfa
        {
            get { return _Sayfa; }
            set { _Sayfa = value; }
        }

        /// <summary>
        /// DaskTecditNumarasi, DaskZeyilNumarasi and DaskSeriNumarasi are independent strings, and
        /// none is derived from DASKPoliceNumara.
        /// </summary>
        [DataMember]
        public string DaskTecditNumarasi
        {
            get { return _DaskTecditNumarasi; }
            set { _DaskTecditNumarasi = value; }
        }

        [DataMember]
        public string DaskZeyilNumarasi
        {
            get { return _DaskZeyilNumarasi; }
            set { _DaskZeyilNumarasi = value; }
        }

        [DataMember]
        public string ZeyilTuru
        {
            get { return _ZeyilTuru; }
            set { _ZeyilTuru = value; }
        }

        [DataMember]
        public string DaskSeriNumarasi
        {
            get { return _DaskSeriNumarasi; }
            set { _DaskSeriNumarasi = value; }
        }

        [DataMember]
        public string DaskStatu
        {
            get { return _DaskStatu; }
            set { _DaskStatu = value; }
        }

        /// <summary>
        /// IhtiyariPolice, IhtiyariPoliceSirket and IhtiyariPoliceNo are stored separately, so
        /// filling the last two neither requires nor sets the first.
        /// </summary>
        [DataMember]
        public string IhtiyariPolice
        {
            get { return _IhtiyariPolice; }
            set { _IhtiyariPolice = value; }
        }

        [DataMember]
        public string IhtiyariPoliceSirket
        {
            get { return _IhtiyariPoliceSirket; }
            set { _IhtiyariPoliceSirket = value; }
        }

        [DataMember]
        public string IhtiyariPoliceNo
        {
            get { return _IhtiyariPoliceNo; }
            set { _IhtiyariPoliceNo = value; }
        }

        [DataMember]
        public string SigortaBedeli
        {
            get { return _SigortaBedeli; }
            set { _SigortaBedeli = value; }
        }

        /// <summary>
        /// Prim returns the stored text without rounding or formatting.
        /// </summary>
        [DataMember]
        public string Prim
        {
            get { return _Prim; }
            set { _Prim = value; }
        }

        /// <summary>
        /// DaskYenileme is independent of the Eski-prefixed properties, so setting it to true does
        /// not require them to be filled.
        /// </summary>
        [DataMember]
        public bool DaskYenileme
        {
            get { return _DaskYenileme; }
            set { _DaskYenileme = value; }
        }

    }
}
