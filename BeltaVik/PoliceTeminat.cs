/*
 * Describes one coverage line by code, name and currency, with three decimal figures that all
 * start at 0. The properties only store values. DovizTipi is free text, so no currency code is
 * checked and no amounts are converted between currencies.
 */
namespace BeltaVik
{
    public class PoliceTeminat
    {
        public PoliceTeminat()
        {

        }
        private string tmnKod;
        public string Kodu
        {
            get { return tmnKod; }
            set { tmnKod = value; }
        }

        private string tmnAd;
        public string Adi
        {
            get { return tmnAd; }
            set { tmnAd = value; }
        }

        private decimal tmnBedel = 0;
        public decimal Bedel
        {
            get { return tmnBedel; }
            set { tmnBedel = value; }
        }

        private decimal tmnFiyat = 0;
        public decimal Fiyat
        {
            get { return tmnFiyat; }
            set { tmnFiyat = value; }
        }

        /// <summary>
        /// Komisyon is stored apart from Fiyat, and nothing here derives one from the other.
        /// </summary>
        private decimal tmnKom = 0;
        public decimal Komisyon
        {
            get { return tmnKom; }
            set { tmnKom = value; }
        }

        private string dovTipi;
        public string DovizTipi
        {
            get { return dovTipi; }
            set { dovTipi = value; }
        }

    }
}
