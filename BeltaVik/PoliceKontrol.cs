/*
 * Holds four string identifiers for a policy as a mutable carrier. Each property reads and writes
 * its own backing field with no checks, so every value stays null until set, and empty or
 * malformed strings pass through unchanged.
 */
namespace BeltaVik
{
    public class PoliceKontrol
    {
        public PoliceKontrol()
        {

        }
        private string polNo;
        public string PoliceNo
        {
            get { return polNo; }
            set { polNo = value; }
        }

        private string zeyNo;
        public string ZeyilNo
        {
            get { return zeyNo; }
            set { zeyNo = value; }
        }

        private string yenNo;
        public string YenilemeNo
        {
            get { return yenNo; }
            set { yenNo = value; }
        }

        private string sirEslesmeKodu;
        public string SirketKodu
        {
            get { return sirEslesmeKodu; }
            set { sirEslesmeKodu = value; }
        }
    }
}
