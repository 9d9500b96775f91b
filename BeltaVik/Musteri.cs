/*
 * Holds a set of values as plain get/set properties over private fields, with no serialization
 * attributes and no validation, so any combination of values, including all nulls, is a valid
 * object. Many property names match those on MernisBilgileri, but nothing in this class copies
 * between the two, so any mapping is up to the caller.
 */
using System;

namespace BeltaVik
{
    public class Musteri
    {
        private string _musteriNo;
        public string MusteriNo
        {
            get { return _musteriNo; }
            set { _musteriNo = value; }
        }

        private string _kimlikNo;
        public string KimlikNo
        {
            get { return _kimlikNo; }
            set { _kimlikNo = value; }
        }

        /// <summary>
        /// KimlikTipi is an int that reads 0 until set, unlike the string KimlikNo, which reads
        /// null.
        /// </summary>
        private int _kimlikTipi;
        public int KimlikTipi
        {
            get { return _kimlikTipi; }
            set { _kimlikTipi = value; }
        }

        /// <summary>
        /// MusteriAdi, Adi and Soyadi are three separate fields. Setting Adi and Soyadi does not
        /// compose MusteriAdi, so a caller that wants all three must set each one.
        /// </summary>
        private string _musteriAdi;
        public string MusteriAdi
        {
            get { return _musteriAdi; }
            set { _musteriAdi = value; }
        }

        private string _adi;
        public string Adi
        {
            get { return _adi; }
            set { _adi = value; }
        }

        private string _soyadi;
        public string Soyadi
        {
            get { return _soyadi; }
            set { _soyadi = value; }
        }

        /// <summary>
        /// MusteriTipi is a string, so any text is accepted and no fixed set of values is enforced.
        /// </summary>
        private string _musteriTipi;
        public string MusteriTipi
        {
            get { return _musteriTipi; }
            set { _musteriTipi = value; }
        }

        private string _cep;
        public string Cep
        {
            get { return _cep; }
            set { _cep = value; }
        }

        private string _ePosta;
        public string EPosta
        {
            get { return _ePosta; }
            set { _ePosta = value; }
        }

        private string _meslegi;
        public string Meslegi
        {
            get { return _meslegi; }
            set { _meslegi = value; }
        }

        private string _il;
        public string Il
        {
            get { return _il; }
            set { _il = value; }
        }

        private string _ilce;
        public string Ilce
        {
            get { return _ilce; }
            set { _ilce = value; }
        }

        /// <summary>
        /// IlKodu and IlceKodu sit beside Il and Ilce as independent strings; nothing here keeps
        /// them consistent with one another.
        /// </summary>
        private string _ilKodu;
        public string IlKodu
        {
            get { return _ilKodu; }
            set { _ilKodu = value; }
        }

        private string _ilceKodu;
        public string IlceKodu
        {
            get { return _ilceKodu; }
            set { _ilceKodu = value; }
        }

        private string _adres;
        public string Adres
        {
            get { return _adres; }
            set { _adres = value; }
        }

        private string _cinsiyet;
        public string Cinsiyet
        {
            get { return _cinsiyet; }
            set { _cinsiyet = value; }
        }

        private string _anneAdi;
        public string AnneAdi
        {
            get { return _anneAdi; }
            set { _anneAdi = value; }
        }

        private string _babaAdi;
        public string BabaAdi
        {
            get { return _babaAdi; }
            set { _babaAdi = value; }
        }

        /// <summary>
        /// DogumTarihi is a non-nullable DateTime, so an unset value reads DateTime.MinValue rather
        /// than null; date arithmetic on it should check for that first.
        /// </summary>
        private DateTime _dogumTarihi;
        public DateTime DogumTarihi
        {
            get { return _dogumTarihi; }
            set { _dogumTarihi = value; }
        }

        private string _dogumYeri;
        public string DogumYeri
        {
            get { return _dogumYeri; }
            set { _dogumYeri = value; }
        }

        private string _medeni;
        public string Medeni
        {
            get { return _medeni; }
            set { _medeni = value; }
        }
    }
}
