/*
 * Carries five values in plain get/set properties over private fields, with no validation.
 */
namespace BeltaVik
{
    public class KullaniciBilgi
    {
        private string _kullanici;
        public string Kullanici
        {
            get { return _kullanici; }
            set { _kullanici = value; }
        }

        private string _sifre;
        public string Sifre
        {
            get { return _sifre; }
            set { _sifre = value; }
        }

        /// <summary>
        /// PerID is a value-type int, so an object never assigned one reports 0 rather than null,
        /// and that can't be told apart from a real 0.
        /// </summary>
        private int _perID;
        public int PerID
        {
            get { return _perID; }
            set { _perID = value; }
        }

        private string _perAdi;
        public string PerAdi
        {
            get { return _perAdi; }
            set { _perAdi = value; }
        }

        private string _firmaKodu;
        public string FirmaKodu
        {
            get { return _firmaKodu; }
            set { _firmaKodu = value; }
        }
    }
}
