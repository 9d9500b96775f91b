/*
 * Three plain data classes with public get/set properties and no behaviour of their own. Two hold
 * person records and one holds per-company connection settings. Other code fills and reads them,
 * and nothing here links one instance to another.
 */
using System;
namespace BeltaVik
{
    /// <summary>
    /// Strings and the UAVT reference start as null, numeric fields as 0 and bools as false.
    /// DogumTarihi has no initializer, so it starts as DateTime.MinValue until a caller sets it.
    /// </summary>
    public class Sigortali
    {
        public Sigortali() { }
        /// <summary>
        /// These initializers match the language defaults for bool, int and decimal, so removing
        /// them would not change any starting value.
        /// </summary>
        public bool Secim { get; set; } = false;
        public int Id { get; set; } = 0;
        public string KimlikNo { get; set; }
        public int KimlikTipi { get; set; } = 0;
        public int AcenteID { get; set; } = 0;
        public string AdUnvan { get; set; }
        public string Adi { get; set; }
        public string Soyadi { get; set; }
        public string Adres { get; set; }
        public string Il { get; set; }
        public string Ilce { get; set; }
        public string IlKodu { get; set; }
        public string IlceKodu { get; set; }
        public string UlkeAdi { get; set; }
        public string UlkeKodu { get; set; }
        public string Meslegi { get; set; }
        public string Cinsiyet { get; set; }
        public string Medeni { get; set; }
        public string DogumYeri { get; set; }
        public string BabaAdi { get; set; }
        public string AnneAdi { get; set; }
        public string Yakinligi { get; set; }
        public string PasaportNo { get; set; }
        public string Cep { get; set; }
        public string EPosta { get; set; }
        public string Boy { get; set; }
        public string Kilo { get; set; }
        public string Kod { get; set; }
        public DateTime DogumTarihi { get; set; }
        /// <summary>
        /// Kept apart from DogumTarihi, with no code here converting or syncing the two, so setting
        /// one leaves the other unchanged.
        /// </summary>
        public string DogumTarihiStr { get; set; }
        public decimal NetPrim { get; set; } = 0;
        public decimal BrutPrim { get; set; } = 0;
        public decimal Komisyon { get; set; } = 0;
        public int Yas { get; set; } = 0;
        public int Durum { get; set; } = 0;
        public bool Kaydet { get; set; } = false;
        /// <summary>
        /// The three Yildizli strings are independent of AdUnvan, Adres and DogumTarihi. Nothing in
        /// this class derives them, so whoever sets those fields must fill these separately.
        /// </summary>
        public string AdUnvanYildizli { get; set; }
        public string AdresYildizli { get; set; }
        public string DogumTarihiYildizli { get; set; }
        public bool GizlilikPolitikasi { get; set; } = false;
        public bool Kvkk { get; set; } = false;
        public bool Bilgilendirme { get; set; } = false;
        public bool CocukVarmi { get; set; } = false;
        public string Uyelik { get; set; }
        /// <summary>
        /// Defaults to null, so readers must check it before reading its members.
        /// </summary>
        public UAVT Uavt { get; set; }
    }
    /// <summary>
    /// Shares many property names with Sigortali but is a separate type with no conversion between
    /// them, so copying is field by field. It keeps the Uavt codes as separate strings rather than
    /// one UAVT object.
    /// </summary>
    public class SigortaliBilgileri
    {
        public SigortaliBilgileri() { }
        public int SigortaliID { get; set; } = 0;
        public string Adi { get; set; }
        public string Soyadi { get; set; }
        public string Unvani { get; set; }
        /// <summary>
        /// Without an initializer this starts as DateTime.MinValue, like DogumTarihi in Sigortali.
        /// </summary>
        public DateTime DogumTarihi { get; set; }
        public string Telefon1 { get; set; }
        public string Telefon2 { get; set; }
        public string Cep { get; set; }
        public string EPosta { get; set; }
        public string Adres { get; set; }
        public string Il { get; set; }
        public string Ilce { get; set; }
        public string Cinsiyet { get; set; }
        public string Medeni { get; set; }
        public string Boy { get; set; }
        public string Kilo { get; set; }
        public string KimlikNo { get; set; }
        public string IlKodu { get; set; }
        public string IlceKodu { get; set; }
        public int KimlikTipi { get; set; } = 0;
        public int AcenteID { get; set; } = 0;
        public string Meslegi { get; set; }
        public string DogumYeri { get; set; }
        public string Aciklama { get; set; }
        public string UlkeKodu { get; set; }
        public string AnneAdi { get; set; }
        public string BabaAdi { get; set; }
        public string AdresKodu { get; set; }
        public string UavtKoyKodu { get; set; }
        public string UavtMahalleKodu { get; set; }
        public string UavtCsbmKodu { get; set; }
        public string UavtBinaKodu { get; set; }
        public string UavtDaireKodu { get; set; }
        public string PostaKodu { get; set; }
        public string VergiDairesi { get; set; }
        public string UlkeAdi { get; set; }
        public string PasaportNo { get; set; }
        public decimal NetPrim { get; set; } = 0;
        public decimal BrutPrim { get; set; } = 0;
        public decimal Komisyon { get; set; } = 0;
    }
    /// <summary>
    /// Properties without initializers start as null for strings and objects, false for bools and 0
    /// for ints.
    /// </summary>
    public class Sirket
    {
        public Sirket()
        { }
        public string SirketKodu { get; set; }
        /// <summary>
        /// Unlike Sifre this is an int, so it defaults to 0 and cannot hold a null or empty value.
        /// </summary>
        public int SirketSifre { get; set; }
        public string SirketAdi { get; set; }
        public string Kullanici { get; set; }
        public string Sifre { get; set; }
        public string AcenteKodu { get; set; }
        public string IP { get; set; }
        public bool isProxy { get; set; }
        public string WSKullanici { get; set; }
        public string WSSifre { get; set; }
        public bool isWebServis { get; set; }
        public string ApiCode { get; set; }
        public string Link { get; set; }
        public string SmsTelefonNo { get; set; }
        /// <summary>
        /// These three selectors take any int without range checks here, and 0 is used when a
        /// caller does not set them.
        /// </summary>
        public int DogrulamaTipi { get; set; } = 0;
        public int SunucuSecimi { get; set; } = 0;
        public int EkranSecimi { get; set; } = 0;
        public bool isCaptcha { get; set; }
        public string Captcha { get; set; }
        /// <summary>
        /// Starts as null until a caller assigns it.
        /// </summary>
        public Kuki Kuki { get; set; }
    }
}
