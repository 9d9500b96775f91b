/*
 * Stores four string properties, each reading and writing its own private field, with no logic
 * tying any of them together.
 */
namespace BeltaVik
{
    public class KullanimTarzi
    {
        private string _kullanimTarziAdi;
        public string KullanimTarziAdi
        {
            get { return _kullanimTarziAdi; }
            set { _kullanimTarziAdi = value; }
        }

        /// <summary>
        /// TramerKullanimKodu is held as a string, so leading zeros are kept and "01" and "1" are
        /// different values.
        /// </summary>
        private string _tramerKullanimKodu;
        public string TramerKullanimKodu
        {
            get { return _tramerKullanimKodu; }
            set { _tramerKullanimKodu = value; }
        }

        private string _kullanimTipAdi;
        public string KullanimTipAdi
        {
            get { return _kullanimTipAdi; }
            set { _kullanimTipAdi = value; }
        }

        private string _kullanimTipKodu;
        public string KullanimTipKodu
        {
            get { return _kullanimTipKodu; }
            set { _kullanimTipKodu = value; }
        }
    }
}
