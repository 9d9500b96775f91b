/*
 * Another mutable bag of seven string properties. Each is backed by a private field and returned
 * exactly as assigned, with null for any left unset.
 */
namespace BeltaVik
{
    public class KrediKarti
    {
        private string _taksitSayisi;
        public string TaksitSayisi
        {
            get { return _taksitSayisi; }
            set { _taksitSayisi = value; }
        }

        /// <summary>
        /// KartNo is kept as a string, so leading zeros and any spacing survive exactly as given.
        /// </summary>
        private string _kartNo;
        public string KartNo
        {
            get { return _kartNo; }
            set { _kartNo = value; }
        }

        private string _kartSahibi;
        public string KartSahibi
        {
            get { return _kartSahibi; }
            set { _kartSahibi = value; }
        }

        private string _sonKullanimAy;
        public string SonKullanimAy
        {
            get { return _sonKullanimAy; }
            set { _sonKullanimAy = value; }
        }

        private string _sonKullanimYil;
        public string SonKullanimYil
        {
            get { return _sonKullanimYil; }
            set { _sonKullanimYil = value; }
        }

        private string _cvv2;
        public string Cvv2
        {
            get { return _cvv2; }
            set { _cvv2 = value; }
        }

        /// <summary>
        /// Taksit has its own field, separate from _taksitSayisi; setting either property leaves
        /// the other unchanged, so callers that use both must keep them consistent.
        /// </summary>
        private string _taksit;
        public string Taksit
        {
            get { return _taksit; }
            set { _taksit = value; }
        }
    }
}
