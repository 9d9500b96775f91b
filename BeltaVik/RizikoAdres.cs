/*
 * Splits a risk address into nine string parts, from province down to flat number. Each part is
 * stored as given and is null until assigned. Nothing trims, validates or joins the parts into a
 * single line, so callers build any address text. KapiNo and DaireNo are strings, which lets
 * values such as "12A" be stored without conversion.
 */
namespace BeltaVik
{
    public class RizikoAdres
    {
        public RizikoAdres()
        {

        }
        private string il;
        public string Il
        {
            get { return il; }
            set { il = value; }
        }

        private string ilce;
        public string Ilce
        {
            get { return ilce; }
            set { ilce = value; }
        }

        private string semt;
        public string Semt
        {
            get { return semt; }
            set { semt = value; }
        }

        private string mah;
        public string Mahalle
        {
            get { return mah; }
            set { mah = value; }
        }

        private string cad;
        public string Cadde
        {
            get { return cad; }
            set { cad = value; }
        }

        /// <summary>
        /// Cadde and Sokak are kept apart, so an address that has only one of them leaves the other
        /// null.
        /// </summary>
        private string sokak;
        public string Sokak
        {
            get { return sokak; }
            set { sokak = value; }
        }

        private string apartman;
        public string Apartman
        {
            get { return apartman; }
            set { apartman = value; }
        }

        private string kapiNo;
        public string KapiNo
        {
            get { return kapiNo; }
            set { kapiNo = value; }
        }

        private string daireNo;
        public string DaireNo
        {
            get { return daireNo; }
            set { daireNo = value; }
        }

    }
}
