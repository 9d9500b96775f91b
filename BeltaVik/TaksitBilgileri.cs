/*
 * Holds one row of amounts, dates, identifiers and card text as plain auto-properties; Aciklama is
 * the only member that computes anything.
 */
using System;

namespace BeltaVik
{
    public class TaksitBilgileri
    {
        public TaksitBilgileri()
        {
        }

        public int TaksitID { get; set; }
        public int TaksitNo { get; set; }
        /// <summary>
        /// The getter builds its text from TaksitNo, so TaksitNo 3 gives "3. Taksit" and an unset
        /// TaksitNo gives "0. Taksit". The setter discards its value, so assigning Aciklama changes
        /// nothing.
        /// </summary>
        public string Aciklama { get { return TaksitNo + ". Taksit"; } set { } }
        public DateTime Tarih { get; set; }
        /// <summary>
        /// The decimal amounts are independent fields, and nothing here keeps Bakiye in step with
        /// Tutar or OdenenTutar.
        /// </summary>
        public decimal Tutar { get; set; }
        public decimal OdenenTutar { get; set; }
        public decimal AlinanTutar { get; set; }
        public decimal DagitilanTutar { get; set; }
        public decimal Bakiye { get; set; }
        public decimal Bakiye1 { get; set; }
        public decimal Tahsilat { get; set; }
        public int PolID { get; set; }
        public int TahsilatSekli { get; set; }
        public bool SanalPos { get; set; }
        public bool isPolice { get; set; }
        public int MusID { get; set; }
        public int Ay { get; set; }
        public int Yil { get; set; }
        public string AyAdi { get; set; }
        public string KKNo { get; set; }
        public string KKAdi { get; set; }
        public string KKSK { get; set; }
        public string KKGv { get; set; }
        public bool isSirket { get; set; }
        public int CariID { get; set; }
        public string PoliceNo { get; set; }
        public string ZeyilNo { get; set; }
        public string SigortaliUnvan { get; set; }
        public string Plaka { get; set; }
        public string Doviz { get; set; }
        public string Brans { get; set; }
    }
}
