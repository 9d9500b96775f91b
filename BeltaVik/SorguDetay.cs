/*
 * Carries detail values for a request as plain auto-properties, with identifiers kept as strings
 * and a list of PrimTeminat entries.
 */
using System.Collections.Generic;

namespace BeltaVik
{
    public class SorguDetay
    {
        public SorguDetay()
        {
        }
        public bool TeklifKaydet { get; set; }
        public string UrunKodu { get; set; }
        public string UrunAdi { get; set; }
        public string Aciklama { get; set; }
        public string OzelAlan { get; set; }
        public bool ReferansPolice { get; set; }
        public string UygulanmisBasamak { get; set; }
        public string UygulanacakBasamak { get; set; }
        public string TeklifNo { get; set; }
        public string PoliceNo { get; set; }
        public string ZeyilNo { get; set; }
        public string ReferansKey { get; set; }
        /// <summary>
        /// Id and TeminatPaket default to 0 and Teminat to null, so a zero Id cannot be told apart
        /// from an unset one here.
        /// </summary>
        public int Id { get; set; }
        public int TeminatPaket { get; set; }
        public List<PrimTeminat> Teminat { get; set; }
    }
}
