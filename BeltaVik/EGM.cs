/*
 * Carries a set of vehicle and person details, every one held as a string. Each property reads and
 * writes only its own backing field, with no parsing or checks. Values such as EGMModelYili and
 * EGMTrafiktenCekildi therefore stay in whatever text form the caller supplies, and whoever reads
 * them must convert them.
 */
namespace BeltaVik
{
    /// <summary>
    /// Elektronik Motorlu Araclar Kaydi Egm den donen bilgiler, Hasar kayitlarinda yardimci bilgiler
    /// </summary>
    public class EGM
    {
        private string _EGMAd;
        private string  _EGMSoyad;
        private string  _EGMUstCins;
        private string _EGMAltCins;
        private string _EGMCinsi;
        private string _EGMKullanimSekli;
        private string _EGMMarka;
        private string _EGMTip;
        private string _EGMRenk;
        /// <summary>
        /// Kept as a string rather than a bool, so any text is accepted here, including null or an
        /// empty string.
        /// </summary>
        private string _EGMTrafiktenCekildi;
        /// <summary>
        /// A string, not a number, so comparing or sorting these values compares text rather than
        /// years.
        /// </summary>
        private string _EGMModelYili;

        /// <summary>
        /// All fields start as null, and nothing is filled in until the properties are set.
        /// </summary>
        public EGM()
        {
            
        }

        public string EGMAd
        {
            get { return _EGMAd; }
            set { _EGMAd = value; }
        }

        public string EGMSoyad
        {
            get { return _EGMSoyad; }
            set { _EGMSoyad = value; }
        }

        public string EGMUstCins
        {
            get { return _EGMUstCins; }
            set { _EGMUstCins = value; }
        }

        public string EGMAltCins
        {
            get { return _EGMAltCins; }
            set { _EGMAltCins = value; }
        }

        public string EGMCinsi
        {
            get { return _EGMCinsi; }
            set { _EGMCinsi = value; }
        }

        public string EGMKullanimSekli
        {
            get { return _EGMKullanimSekli; }
            set { _EGMKullanimSekli = value; }
        }

        public string EGMMarka
        {
            get { return _EGMMarka; }
            set { _EGMMarka = value; }
        }

        public string EGMTip
        {
            get { return _EGMTip; }
            set { _EGMTip = value; }
        }

        public string EGMRenk
        {
            get { return _EGMRenk; }
            set { _EGMRenk = value; }
        }

        public string EGMTrafiktenCekildi
        {
            get { return _EGMTrafiktenCekildi; }
            set { _EGMTrafiktenCekildi = value; }
        }

        public string EGMModelYili
        {
            get { return _EGMModelYili; }
            set { _EGMModelYili = value; }
        }
    }
}
