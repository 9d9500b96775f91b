/*
 * Holds one record of address codes, building attributes, parcel references and decimal amounts as
 * plain auto-properties, with no validation or derived values.
 */
using System;

namespace BeltaVik
{
    public class Tapu
    {
        public Tapu()
        {
        }

        public int TapuId { get; set; }
        public string AdresKodu { get; set; }
        public string Adres { get; set; }
        /// <summary>
        /// Codes and counts such as IlKodu, InsaaYili and ToplamKatSayisi are strings. They keep
        /// the exact text given, are not range-checked, and need parsing before any arithmetic.
        /// </summary>
        public string IlKodu { get; set; }
        public string IlceKodu { get; set; }
        public string Sehir { get; set; }
        public string Ilce { get; set; }
        public string BeldeKodu { get; set; }
        public string MahalleKodu { get; set; }
        public string CaddeKodu { get; set; }
        public string BinaKodu { get; set; }
        public string YapiTarzi { get; set; }
        public string KullanimSekli { get; set; }
        public string InsaaYili { get; set; }
        public string ToplamKatSayisi { get; set; }
        public string BinadakiKonumu { get; set; }
        public string IkametSekli { get; set; }
        public string KullanimTarzi { get; set; }
        public string Ada { get; set; }
        public string Pafta { get; set; }
        public string Parsel { get; set; }
        public string SayfaNo { get; set; }
        public string KimlikNo { get; set; }
        public string TapuSahibi { get; set; }
        /// <summary>
        /// BrutM2 and the three decimal amounts default to zero and GuncellemeZamani to
        /// DateTime.MinValue, so an unset record reads as zero values.
        /// </summary>
        public int BrutM2 { get; set; }
        public decimal BinaBedeli { get; set; }
        public decimal EsyaBedeli { get; set; }
        public decimal DepremBedeli { get; set; }
        public DateTime GuncellemeZamani { get; set; }
    }
}
