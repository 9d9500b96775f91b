using System;
using System.IO;
using System.Linq;
using StubServers;
using TransferLibrary;
using TransferLibrary.ServicePolice;
using Xunit;

namespace Tests
{
    public class AlvizaTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this constructor sets the tr-TR culture on
        /// the running thread before every test.
        /// </summary>
        public AlvizaTests() => Yardimci.TrKultur();

        /// <summary>
        /// The header row has twenty titles, and every data row below supplies exactly twenty cells
        /// in this order.
        /// </summary>
        static readonly string[] Basliklar = { "AcenteNo", "PoliceNo", "ZeyilNo", "YenilemeNo", "TanzimTarihi", "BaslangicTarihi",
            "BitisTarihi", "UrunKodu", "UrunAdi", "NetPrim", "BrutPrim", "Komisyon", "DovizTipi", "TCKimlikNo", "SigortaliUnvan",
            "SigortaEttirenTCKimlikNo", "SigortaEttirenAdi", "Plaka", "TaksitTarihi", "TaksitTutari" };

        [Fact]
        public void ExcelDosyasindanPoliceler()
        {
            var havuz = Yardimci.HavuzBaslat(out var adres);
            // Branslar.branslar is reached through the type, so the entry added here stays in
            // place for any later test in the same run; AL-1, whose product is Konut, is expected
            // to pick up BransNo 5 and SirketKodu "033" from it.
            Branslar.branslar.Add(new Branslar.Brans { BransAdi = "Konut", BransNo = 5, SirketKodu = "033" });
            // The sheet has a title row, then a row with no cells, then the headers, then data.
            // The second data row fills only the instalment date and amount, so it is expected to
            // become AL-1's second instalment rather than a new policy.
            string dosya = Yardimci.XlsxYaz(new[] { "Alviza poliçe listesi" }, new string[0], Basliklar,
                new[] { "X", "AL-1", "0", "0", "01/03/2024", "02/03/2024", "02/03/2025", "K1", "Konut", "1000.5", "1200.5", "100", "TRL",
                        "12345678901", "Ali Veli Kaya", "12345678901", "Ali Veli Kaya", "6 ABC 12", "02/03/2024", "600.25" },
                new[] { null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "02/04/2024", "600.25" },
                new[] { "X", "AL-2", "1", "0", "05/03/2024", "05/03/2024", "05/03/2025", "T1", "Trafik", "800", "900", "80", "TRL",
                        "1234567890", "Deniz Ticaret", "1234567890", "Deniz Ticaret", null, "05/03/2024", "900" },
                new[] { "X", "AL-3", "0", "0", "06/03/2024", "06/03/2024", "06/03/2025", "T1", "Trafik", "700", "800", "70", "TRL",
                        "1234567890", "Kayıtlı Ltd", "1234567890", "Kayıtlı Ltd", null, "06/03/2024", "800" },
                // personal IDs with a one-word name
                new[] { "X", "AL-4", "0", "0", "07/03/2024", "07/03/2024", "07/03/2025", "T1", "Trafik", "700", "800", "70", "TRL",
                        "12345678901", "Ayşe", "12345678901", "Ayşe", null, "07/03/2024", "800" });
            // The sheet's agency column holds "X", but acenKodu is expected to win, because AL-1
            // must come back with AcenteNo "AC1".
            var alviza = new tAlviza { Dosya = dosya, epPolice = adres, acenKodu = "AC1" };
            // This kontrol entry matches AL-3 on policy, endorsement and renewal number, so AL-3
            // is expected to be left out of the list and counted once in IsKayitli.
            alviza.kontrol.Add(new HavuzKontrol { PoliceNo = "AL-3", ZeyilNo = "0", YenilemeNo = "0" });
            var liste = alviza.Transfer();

            Assert.Equal(new[] { "AL-1", "AL-2", "AL-4" }, liste.Select(p => p.PoliceNo));
            var p1 = liste[0];
            Assert.Equal("033", p1.SirketKodu);
            Assert.Equal("AC1", p1.AcenteNo);
            Assert.Equal(new DateTime(2024, 3, 1), p1.TanzimTarihi);
            Assert.Equal(1200.5m, p1.BrutPrimTL);
            // A three-word name splits at its last space: the first two words become the given
            // name and the last word the surname, for both the insured and the policyholder.
            Assert.Equal("Ali Veli", p1.SigortaliAdi);
            Assert.Equal("Kaya", p1.SigortaliSoyadi);
            Assert.Equal("Ali Veli", p1.SigortaEttirenAdi);
            Assert.Equal("Kaya", p1.SigortaEttirenSoyadi);
            // The plate "6 ABC 12" is expected as "06ABC12": the spaces are removed and the
            // one-digit leading number is padded to two digits.
            Assert.Equal("06ABC12", p1.Plaka);
            Assert.Equal(5, p1.BransNo);
            Assert.Equal(new[] { 600.25m, 600.25m }, p1.Taksit.Select(t => t.Tutar));
            // AL-2 carries a ten-digit identity number, where AL-1 has eleven digits, and it is
            // expected to give SKimlikTipi 1. Its Trafik product is expected to map to BransNo 19.
            Assert.Equal(1, liste[1].SKimlikTipi);
            Assert.Equal(19, liste[1].BransNo);
            Assert.Equal(1, alviza.IsKayitli);
            // A one-word name stays whole as the given name for both parties.
            Assert.Equal("Ayşe", liste[2].SigortaliAdi);
            Assert.Equal("Ayşe", liste[2].SigortaEttirenAdi);
            Assert.Equal(0, alviza.IsHatali);

            // The saved count is polled rather than read once, which allows for saves that finish
            // after Transfer returns. Bekle stops after about 20 seconds without failing, so the
            // next assertion is the one that reports a timeout.
            Yardimci.Bekle(() => alviza.IsKaydedilen == 3);
            Assert.Equal(3, havuz.Havuz.Count);
        }
    
        [Fact]
        public void WebServistenTarihAraligindakiTeklifler()
        {
            var havuz = Yardimci.HavuzBaslat(out var adres);
            var vekil = Yardimci.VekilBaslat();
            // The handler is built from the canned alviza.json and registered on the proxy through
            // Ekle, so replies come from that file.
            new AlvizaHandler(File.ReadAllText(Path.Combine(Yardimci.OrnekVeri, "alviza.json"))).Ekle(vekil);
            var alviza = new tAlviza
            {
                isWebServis = true, WSKullaniciAdi = "ws", WSSifre = "s+fre", acenKodu = "22", baslangicTarihi = "1/3/2024",
                bitisTarihi = "31/3/2024", isProxy = true, proxy = "127.0.0.1:" + vekil.Port, epPolice = adres
            };
            var liste = alviza.Transfer();

            Assert.Equal(new[] { "AW-100", "AW-200" }, liste.Select(p => p.PoliceNo));
            var p1 = liste[0];
            Assert.Equal(2300.5m, p1.BrutPrim);
            Assert.Equal(200m, p1.Komisyon);
            Assert.Equal(100m, p1.GiderVergisi);
            Assert.Equal("Ayşe", p1.SigortaliAdi);
            // The birth date is compared as a culture-formatted short date string, which under
            // tr-TR is day-first.
            Assert.Equal(new DateTime(1980, 1, 2).ToShortDateString(), p1.SigortaliDogumTarihi);
            Assert.Equal("Kadıköy", p1.SigortaliIlceAdi);
            Assert.Equal("Mehmet Yılmaz", p1.SigortaEttirenUnvan);
            Assert.Equal("Üsküdar", p1.SigortaEttirenIlceAdi);
            Assert.Equal("34AYS34", p1.Arac.Plaka);
            Assert.Equal("EGEA", p1.Arac.MarkaTip);
            Assert.Equal(2, p1.Taksit.Count);
            Assert.Equal("06CE61", liste[1].Plaka);

            Yardimci.Bekle(() => alviza.IsKaydedilen == 2);
            Assert.Equal(2, havuz.Havuz.Count);
            // The proxy is stopped only after every assertion passes.
            vekil.Durdur();
        }
    }
}
