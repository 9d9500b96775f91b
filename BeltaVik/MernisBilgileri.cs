/*
 * Declares a data contract in which every public property carries [DataMember], so
 * DataContractSerializer writes and reads each one by its property name, while the private backing
 * fields are not part of the contract. The properties are plain get/set wrappers, and nothing here
 * validates, trims or cross-checks values. String members default to null, int members to 0 and
 * DogumTarihi to DateTime.MinValue, both on construction and when an element is absent from
 * incoming XML.
 */
using System;
using System.Runtime.Serialization;

namespace BeltaVik
{
    /// <summary>
    /// With no Name or Namespace set, the contract takes its name from the class and its XML
    /// namespace from the CLR namespace BeltaVik, so renaming either changes what peers must send.
    /// </summary>
    [DataContract]
    public class MernisBilgileri
    {
        private string _kimlikNo;
        /// <summary>
        /// No DataMember sets Order, so DataContractSerializer writes members in ordinal
        /// alphabetical order of their names rather than in declaration order. On reading, an
        /// element found out of that order is skipped and its property keeps its default.
        /// </summary>
        [DataMember]
        public string KimlikNo
        {
            get { return _kimlikNo; }
            set { _kimlikNo = value; }
        }

        private string _adi;
        [DataMember]
        public string Adi
        {
            get { return _adi; }
            set { _adi = value; }
        }

        private string _soyadi;
        [DataMember]
        public string Soyadi
        {
            get { return _soyadi; }
            set { _soyadi = value; }
        }

        private string _musteriAdi;
        [DataMember]
        public string MusteriAdi
        {
            get { return _musteriAdi; }
            set { _musteriAdi = value; }
        }

        private string _sehir;
        [DataMember]
        public string Sehir
        {
            get { return _sehir; }
            set { _sehir = value; }
        }

        /// <summary>
        /// IlKodu and Sehir are independent strings; setting one never fills or checks the other.
        /// </summary>
        private string _ilKodu;
        [DataMember]
        public string IlKodu
        {
            get { return _ilKodu; }
            set { _ilKodu = value; }
        }

        private string _ilce;
        [DataMember]
        public string Ilce
        {
            get { return _ilce; }
            set { _ilce = value; }
        }

        private string _ilceKodu;
        [DataMember]
        public string IlceKodu
        {
            get { return _ilceKodu; }
            set { _ilceKodu = value; }
        }

        private string _postaKodu;
        [DataMember]
        public string PostaKodu
        {
            get { return _postaKodu; }
            set { _postaKodu = value; }
        }

        /// <summary>
        /// EPosta and Telefon are stored as given, without format checks.
        /// </summary>
        private string _ePosta;
        [DataMember]
        public string EPosta
        {
            get { return _ePosta; }
            set { _ePosta = value; }
        }

        private string _telefon;
        [DataMember]
        public string Telefon
        {
            get { return _telefon; }
            set { _telefon = value; }
        }

        private string _cinsiyet;
        [DataMember]
        public string Cinsiyet
        {
            get { return _cinsiyet; }
            set { _cinsiyet = value; }
        }

        private string _adres;
        [DataMember]
        public string Adres
        {
            get { return _adres; }
            set { _adres = value; }
        }

        private string _adresKodu;
        [DataMember]
        public string AdresKodu
        {
            get { return _adresKodu; }
            set { _adresKodu = value; }
        }

        /// <summary>
        /// DogumTarihi is a non-nullable DateTime, so a missing value reads DateTime.MinValue;
        /// callers can't tell "absent" from that value without testing for it.
        /// </summary>
        private DateTime _dogumTarihi;
        [DataMember]
        public DateTime DogumTarihi
        {
            get { return _dogumTarihi; }
            set { _dogumTarihi = value; }
        }

        private string _dogumYeri;
        [DataMember]
        public string DogumYeri
        {
            get { return _dogumYeri; }
            set { _dogumYeri = value; }
        }

        private string _medeni;
        [DataMember]
        public string Medeni
        {
            get { return _medeni; }
            set { _medeni = value; }
        }

        private string _babaAdi;
        [DataMember]
        public string BabaAdi
        {
            get { return _babaAdi; }
            set { _babaAdi = value; }
        }

        private string _anneAdi;
        [DataMember]
        public string AnneAdi
        {
            get { return _anneAdi; }
            set { _anneAdi = value; }
        }

        /// <summary>
        /// The Uavt properties are seven separate strings. Nothing here makes them form a
        /// consistent chain, and any of them may be null while the others are set.
        /// </summary>
        private string _uavtIlKodu;
        [DataMember]
        public string UavtIlKodu
        {
            get { return _uavtIlKodu; }
            set { _uavtIlKodu = value; }
        }

        private string _uavtIlceKodu;
        [DataMember]
        public string UavtIlceKodu
        {
            get { return _uavtIlceKodu; }
            set { _uavtIlceKodu = value; }
        }

        private string _uavtKoyKodu;
        [DataMember]
        public string UavtKoyKodu
        {
            get { return _uavtKoyKodu; }
            set { _uavtKoyKodu = value; }
        }

        private string _uavtMahalleKodu;
        [DataMember]
        public string UavtMahalleKodu
        {
            get { return _uavtMahalleKodu; }
            set { _uavtMahalleKodu = value; }
        }

        private string _uavtCsbmKodu;
        [DataMember]
        public string UavtCsbmKodu
        {
            get { return _uavtCsbmKodu; }
            set { _uavtCsbmKodu = value; }
        }

        private string _uavtBinaKodu;
        [DataMember]
        public string UavtBinaKodu
        {
            get { return _uavtBinaKodu; }
            set { _uavtBinaKodu = value; }
        }

        private string _uavtDaireKodu;
        [DataMember]
        public string UavtDaireKodu
        {
            get { return _uavtDaireKodu; }
            set { _uavtDaireKodu = value; }
        }

        /// <summary>
        /// HataKodu and Log belong to the same contract as the other members, so one object can
        /// carry both kinds of value; HataKodu reads 0 when never set or absent from the payload.
        /// </summary>
        private int _hataKodu;
        [DataMember]
        public int HataKodu
        {
            get { return _hataKodu; }
            set { _hataKodu = value; }
        }

        private string _log;
        [DataMember]
        public string Log
        {
            get { return _log; }
            set { _log = value; }
        }

        /// <summary>
        /// KimlikTipi and UlkeKodu are ints, so an omitted value reads 0 and can't be told from an
        /// explicit 0.
        /// </summary>
        private int _kimlikTipi;
        [DataMember]
        public int KimlikTipi
        {
            get { return _kimlikTipi; }
            set { _kimlikTipi = value; }
        }

        private int _ulkeKodu;
        [DataMember]
        public int UlkeKodu
        {
            get { return _ulkeKodu; }
            set { _ulkeKodu = value; }
        }

        private string _ulkeAdi;
        [DataMember]
        public string UlkeAdi
        {
            get { return _ulkeAdi; }
            set { _ulkeAdi = value; }
        }

        /// <summary>
        /// PasaportNo sits beside KimlikNo with no rule choosing between them: both can be set, or
        /// neither.
        /// </summary>
        private string _pasaportNo;
        [DataMember]
        public string PasaportNo
        {
            get { return _pasaportNo; }
            set { _pasaportNo = value; }
        }

        private string _meslegi;
        [DataMember]
        public string Meslegi
        {
            get { return _meslegi; }
            set { _meslegi = value; }
        }
    }
}
