/*
 * Holds a static branch table that the calling program fills. It looks up a branch number by a
 * fixed company code and a product code.
 */
using System.Collections.Generic;

namespace TransferLibrary
{
    /// <summary>
    /// Acentenin branş tablosu; çağıran program doldurur.
    /// </summary>
    public class Branslar
    {
        public static List<Brans> branslar = new List<Brans>();

        public class Brans
        {
            public string BransAdi { get; set; }
            public int BransNo { get; set; }
            public string KoduKZ { get; set; }
            public string SirketKodu { get; set; }
            public string UrunKodu { get; set; }
        }

        public static int AlbarakaBrans(string urunKodu)
        {
            Brans brans = branslar.Find(x => x.SirketKodu == "AB" && x.UrunKodu == urunKodu);
            // An unmatched product or an empty table gives 19; with duplicate entries, the first
            // match in list order wins.
            return brans == null ? 19 : brans.BransNo;
        }
    }
}
