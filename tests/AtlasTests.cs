/*
 * Checks that tAtlas.excelOku takes the policy number from column 8 and the endorsement number
 * from column 44 of a 44-column sheet, and that the header row produces no entry.
 */
using System.Linq;
using TransferLibrary;
using Xunit;

namespace Tests
{
    public class AtlasTests
    {
        [Fact]
        public void SatisRaporundanPoliceler()
        {
            // Satir takes pairs of a 1-based column number and a value. For example,
            // ("8","AT-1","44","0") sets satir[7] and satir[43] and leaves the other cells null,
            // and XlsxYaz writes no cell for a null.
            string[] Satir(params string[] hucreler)
            {
                var satir = new string[44];
                for (int i = 0; i < hucreler.Length; i += 2) satir[int.Parse(hucreler[i]) - 1] = hucreler[i + 1];
                return satir;
            }
            string dosya = Yardimci.XlsxYaz(Satir("8", "Poliçe No", "44", "Zeyil No"), Satir("1", "x", "8", "AT-1", "44", "0"), Satir("8", "AT-2", "44", "3"));
            var atlas = new tAtlas();
            atlas.excelOku(dosya);
            Assert.Equal(new[] { "AT-1/0", "AT-2/3" }, atlas.policeListesi.Select(p => p.PolceNo + "/" + p.ZeyilNo));
        }
    }
}
