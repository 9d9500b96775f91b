/*
 * Tests tSydedex reading the same policy rows from an .xlsx file and from a JSON array keyed by
 * header title. The tests cover field mapping, instalment continuation rows, branch lookup, and
 * how a duplicate row, a row listed in kontrol, a faulty row and JSON of the wrong shape are
 * counted or logged. The static row arrays are shared across the tests.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using TransferLibrary;
using Xunit;

namespace Tests
{
    public class SydedexTests
    {
        public SydedexTests() => Yardimci.TrKultur();

        /// <summary>
        /// The last three titles start with "P " and hold each row's instalment date, instalment
        /// amount and virtual-POS flag.
        /// </summary>
        static readonly string[] Basliklar = { "POLICE_NO", "ZEYIL_NO", "YENILEME_NO", "ONAY_TARIHI", "BASLANGIC_TARIHI", "BITIS_TARIHI",
            "URUN_ADI", "DOVIZ_CINSI", "NET_PRIM", "BRUT_PRIM", "KOMISYON", "TC_KIMLIK_NUMARASI", "VERGI_KIMLIK_NUMARASI",
            "SIGORTALI_UNVANI", "MARKA", "PLAKA", "P Taksit Tarihi", "P Taksit Tutari", "P Sanal POS?" };

        /// <summary>
        /// P1 has an eleven-digit TC number and no tax number. Taksit2 fills only its instalment
        /// cells, so it continues P1. P2 has only a ten-digit tax number.
        /// </summary>
        static readonly string[] P1 = { "S-1", "0", "0", "01.03.2024", "02.03.2024", "02.03.2025", "Kasko", "TL", "1000,5", "1200,6", "100",
            "12345678901", null, "Ali Can Demir", "FIAT", "6 ABC 12", "02.03.2024", "600,3", "E" };
        static readonly string[] Taksit2 = { null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "02.04.2024", "600,3", null };
        static readonly string[] P2 = { "S-2", "1", "0", "05.03.2024", "05.03.2024", "05.03.2025", "Trafik", "TL", "900", "1000", "90",
            null, "1234567890", "Deniz Ticaret", null, null, "05.03.2024", "1000", null };

        [Fact]
        public void XlsxDosyasindanPoliceler()
        {
            var havuz = Yardimci.HavuzBaslat(out var adres);
            // The added entry maps Kasko for company "800" to BransNo 2, and the entry stays in
            // the static list for later tests.
            Branslar.branslar.Add(new Branslar.Brans { BransAdi = "Kasko", BransNo = 2, SirketKodu = "800" });
            var sydedex = new tSydedex { dosyaYolu = Yardimci.XlsxYaz(Basliklar, P1, Taksit2, P2), epPolice = adres, acentekodu = "A9" };
            var liste = sydedex.TransferAl();

            Assert.Equal(new[] { "S-1", "S-2" }, liste.Select(p => p.PoliceNo));
            var p1 = liste[0];
            Assert.Equal("800", p1.SirketKodu);
            Assert.Equal(new DateTime(2024, 3, 1), p1.TanzimTarihi);
            Assert.Equal(1200.6m, p1.BrutPrim);
            Assert.Equal("Ali Can", p1.SigortaliAdi);
            Assert.Equal("Demir", p1.SigortaliSoyadi);
            Assert.Equal(0, p1.SKimlikTipi);
            Assert.Equal("06ABC12", p1.Plaka);
            Assert.Equal(2, p1.BransNo);
            // The flag "E" is expected to read as true.
            Assert.True(p1.SanalPos);
            Assert.Equal(new[] { 600.3m, 600.3m }, p1.Taksit.Select(t => t.Tutar));
            Assert.Equal(new DateTime(2024, 4, 2), p1.Taksit[1].Tarih);
            var p2 = liste[1];
            // The ten-digit tax number is expected in TCVergiNo with SEKimlikTipi 1.
            Assert.Equal("1234567890", p2.TCVergiNo);
            Assert.Equal(1, p2.SEKimlikTipi);
            Assert.Equal(19, p2.BransNo);
            Yardimci.Bekle(() => sydedex.IsKaydedilen == 2);
            Assert.Equal(2, havuz.Havuz.Count);
        }

        /// <summary>
        /// Builds a JSON array with one object per row, whose keys are the header titles. A null
        /// cell becomes a JSON null property rather than being left out.
        /// </summary>
        static string Json(params string[][] satirlar) =>
            new JArray(satirlar.Select(s => new JObject(Basliklar.Select((b, i) => new JProperty(b, s[i]))))).ToString();

        [Fact]
        public void TekrarlananSatirPoliceEklemez()
        {
            Yardimci.HavuzBaslat(out var adres);
            var sydedex = new tSydedex { epPolice = adres };
            // S-2 is listed as already registered, so it is expected to be skipped and counted in
            // IsKayitli.
            sydedex.kontrol.Add(new TransferLibrary.ServicePolice.HavuzKontrol { PoliceNo = "S-2" });
            // P1 appears twice. The repeat is expected to add no second policy, leaving IsTransfer
            // at 1.
            sydedex.jsonOku(Json(P1, P1, P2));
            Assert.Equal("S-1", Assert.Single(sydedex.TransferAl()).PoliceNo);
            Assert.Equal(1, sydedex.IsTransfer);
            Assert.Equal(1, sydedex.IsKayitli);
        }

        [Fact]
        public void OkunamayanSatirSayilirOkunamayanJsonGunlugeYazilir()
        {
            var havuz = Yardimci.HavuzBaslat(out var adres);
            // The row is cloned so that the shared static P2 stays intact for the other tests.
            var bozuk = (string[])P2.Clone();
            // Index 3 is ONAY_TARIHI, so the row's issue date can't be read and the row is
            // expected to count once in IsHatali.
            bozuk[3] = "tarih yok";
            var sydedex = new tSydedex { epPolice = adres };
            sydedex.jsonOku(Json(P1, bozuk));
            Assert.Equal(1, sydedex.IsHatali);

            // "{}" is an object, not the array jsonOku got above. Exactly one log entry is
            // expected in this test's fresh pool.
            sydedex.jsonOku("{}");
            Yardimci.Bekle(() => havuz.Loglar.Count == 1);
            Assert.Single(havuz.Loglar);
        }
    }
}
