/*
 * Holds seven string values as a mutable property bag. Each public property reads and writes its
 * own private backing field with no checks, so what a caller sets comes back unchanged, and any
 * property never set stays null.
 */
namespace BeltaVik
{
    public class KrediKartBilgileri
    {
        private string _kartSahibi;
        public string KartSahibi
        {
            get { return _kartSahibi; }
            set { _kartSahibi = value; }
        }

        private string _kartNo;
        public string KartNo
        {
            get { return _kartNo; }
            set { _kartNo = value; }
        }

        private string _sonKullanimYil;
        public string SonKullanimYil
        {
            get { return _sonKullanimYil; }
            set { _sonKullanimYil = value; }
        }

        private string _sonKullanimAy;
        public string SonKullanimAy
        {
            get { return _sonKullanimAy; }
            set { _sonKullanimAy = value; }
        }

        private string _cv2;
        public string Cv2
        {
            get { return _cv2; }
            set { _cv2 = value; }
        }

        /// <summary>
        /// TaksitSayisi is a string, not a number, so a caller that needs a count must parse it; no
        /// range or format is enforced here.
        /// </summary>
        private string _taksitSayisi;
        public string TaksitSayisi
        {
            get { return _taksitSayisi; }
            set { _taksitSayisi = value; }
        }

        private string _kartSahibiTc;
        public string KartSahibiTc
        {
            get { return _kartSahibiTc; }
            set { _kartSahibiTc = value; }
        }
    }
}
