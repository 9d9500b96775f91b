/*
 * Holds one insured person of a health quote: name, birth date, gender, height, weight, identity
 * number and relation. All values are stored as given with no checks, and the birth date stays at
 * DateTime.MinValue until set.
 */
using System;

namespace BeltaVik
{
    public class SaglikSigortali
    {
        public SaglikSigortali()
        {

        }
        private string adSoyad;
        public string AdiSoyadi
        {
            get { return adSoyad; }
            set { adSoyad = value; }
        }

        private DateTime dogTarih;
        public DateTime DogumTarihi
        {
            get { return dogTarih; }
            set { dogTarih = value; }
        }

        /// <summary>
        /// Free text. The two letters documented below are not enforced, so any other string is
        /// kept as is.
        /// </summary>
        private string cinsiyet;
        /// <summary>
        /// E-K
        /// </summary>
        public string Cinsiyet
        {
            get { return cinsiyet; }
            set { cinsiyet = value; }
        }

        private string boy;
        public string Boy
        {
            get { return boy; }
            set { boy = value; }
        }

        private string kilo;
        public string Kilo
        {
            get { return kilo; }
            set { kilo = value; }
        }

        private string kimlikNo;
        public string KimlikNo
        {
            get { return kimlikNo; }
            set { kimlikNo = value; }
        }

        private string yakinlik;
        public string Yakinligi
        {
            get { return yakinlik; }
            set { yakinlik = value; }
        }


    }
}
