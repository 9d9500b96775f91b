/*
 * Describes a document entry as four strings and an int, each exposed by a plain get/set property
 * over a private field, with no attributes, validation or behavior.
 */
namespace BeltaVik
{
    public class Dokuman
    {
        string _Link;

        public string Link
        {
            get { return _Link; }
            set { _Link = value; }
        }

        /// <summary>
        /// Poliçeninin numarası
        /// </summary>
        public string PoliceNo
        {
            get { return _PoliceNo; }
            set { _PoliceNo = value; }
        }
        string _PoliceNo;

        /// <summary>
        /// Poliçeninin zeyil numarası
        /// </summary>
        public string ZeyilNo
        {
            get { return _ZeyilNo; }
            set { _ZeyilNo = value; }
        }
        string _ZeyilNo;

        public string YenilemeNo
        {
            get { return _YenilemeNo; }
            set { _YenilemeNo = value; }
        }
        string _YenilemeNo;

        /// <summary>
        /// Dökümanın Tipi
        /// </summary>
        public int EkTipi
        {
            get { return _EkTipi; }
            set { _EkTipi = value; }
        }
        int _EkTipi;
    }
}
