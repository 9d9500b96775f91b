using System.Collections.Generic;
using System.ServiceModel;
using TransferLibrary;
using TransferLibrary.ServicePolice;
using Xunit;

namespace Tests
{
    public class GncTests
    {
        static readonly string[] Basliklar = { "POLİÇE NO", "TANZİM TARİHİ", "BAŞLANGIÇ TARİHİ", "BİTİŞ TARİHİ", "BRANŞ ADI",
            "Müşteri(Ticari) TCKN/VKN", "MÜŞTERİ(TİCARİ) AD-SOYAD/ÜNVAN", "PLAKA", "AÇIKLAMA", "MODEL", "MODEL YILI",
            "NET PRİM", "BRÜT PRİM", "KOMİSYON TUTARI" };

        /// <summary>
        /// G100 has an eleven-digit identity number and a three-word name, and G200 has a ten-digit
        /// number. The dates are day-month-year with dashes. The gross premium "1250,75 TL" carries
        /// a currency suffix and is expected to read as 1250.75.
        /// </summary>
        static string Dosya() => Yardimci.XlsxYaz(Basliklar,
            new[] { "G100", "05-01-2024", "06-01-2024", "06-01-2025", "Zorunlu Trafik", "12345678901", "Ali Veli Yılmaz", "34 ABC 12", "FIAT", "EGEA", "2020", "1000,50", "1250,75 TL", "100" },
            new[] { "G200", "07-02-2024", "08-02-2024", "08-02-2025", "Zorunlu Trafik", "1234567890", "Deniz Ticaret", "06 XY 99", "RENAULT", "CLIO", "2018", "800", "950", "80" });

        /// <summary>
        /// The factory gives each run a new object with the same file, pool address, agency code
        /// and credentials.
        /// </summary>
        static tGnc Gnc(string dosya, EndpointAddress adres) => new tGnc { dosyaYolu = dosya, epPolice = adres, acenteKodu = "A1", perKullanici = "k", perSifre = "s" };

        public GncTests() => Yardimci.TrKultur();

        [Fact]
        public void ExcelPoliceleriHavuzaGider()
        {
            var havuz = Yardimci.HavuzBaslat(out var adres);
            string dosya = Dosya();
            var gnc = Gnc(dosya, adres);
            List<PoliceSurrogate> liste = gnc.TransferAl();

            Assert.Equal(2, liste.Count);
            var p = liste[0];
            Assert.Equal("G100", p.PoliceNo);
            // No sheet column holds a company code, so "SJS_KDRP" is expected as a fixed value.
            Assert.Equal("SJS_KDRP", p.SirketKodu);
            Assert.Equal("A1", p.AcenteNo);
            Assert.Equal(new System.DateTime(2024, 1, 6), p.BaslangicTarihi);
            Assert.Equal(1250.75m, p.BrutPrim);
            Assert.Equal(1000.50m, p.NetPrim);
            Assert.Equal("Yılmaz", p.SigortaliSoyadi);
            Assert.Equal("Ali Veli", p.SigortaliAdi);
            Assert.Equal(0, p.SKimlikTipi);
            Assert.Equal(1, liste[1].SKimlikTipi);
            Assert.Equal("EGEA", p.Arac.MarkaTip);
            // The sheet has no instalment columns, so a single instalment equal to the gross
            // premium is expected.
            Assert.Equal(1250.75m, Assert.Single(p.Taksit).Tutar);
            // IsTransfer counts the policies read from the file, here both rows.
            Assert.Equal(2, gnc.IsTransfer);

            Yardimci.Bekle(() => gnc.IsKaydedilen == 2);
            Assert.Equal(2, gnc.IsKaydedilen);
            Assert.Equal(2, havuz.Havuz.Count);

            // the same file again is answered as duplicates
            var ikinci = Gnc(dosya, adres);
            Assert.Equal(2, ikinci.TransferAl().Count);
            Yardimci.Bekle(() => havuz.Loglar.Exists(l => l.LogTanim == "Mükerer Poliçe"));
            Assert.Contains(havuz.Loglar, l => l.LogTanim == "Mükerer Poliçe");
            Assert.Equal(0, ikinci.IsKaydedilen);
            Assert.Equal(2, havuz.Havuz.Count);
        }

        [Fact]
        public void KontrolListesindekiAtlanir()
        {
            Yardimci.HavuzBaslat(out var adres);
            var gnc = Gnc(Dosya(), adres);
            // This kontrol entry matches on PoliceNo alone, so G100 is skipped and counted in
            // IsKayitli.
            gnc.KontrolList.Add(new HavuzKontrol { PoliceNo = "G100" });
            var liste = gnc.TransferAl();
            Assert.Equal("G200", Assert.Single(liste).PoliceNo);
            Assert.Equal(1, gnc.IsKayitli);
        }

        [Fact]
        public void TekKelimeUnvan()
        {
            Yardimci.HavuzBaslat(out var adres);
            var gnc = Gnc(Yardimci.XlsxYaz(Basliklar,
                new[] { "G300", "07-02-2024", "08-02-2024", "08-02-2025", "Zorunlu Trafik", "1234567890", "Koçtaş", "06 XY 99", "RENAULT", "CLIO", "2018", "800", "950", "80" }), adres);
            // A one-word trade name is kept whole as the policyholder's given name.
            Assert.Equal("Koçtaş", Assert.Single(gnc.TransferAl()).SigortaEttirenAdi);
        }

        [Fact]
        public void HasarDurumVeNedenleri()
        {
            // This Hasar expects a different table from the BeltaVik test's Hasar: here 0 and 1
            // are expert-assignment states, and an unknown status or cause gives -1 or 0.
            Assert.Equal(0, Hasar.DurumNo("Ekspertize Atanmadı"));
            Assert.Equal(10, Hasar.DurumNo("Dosya Rücuya Aktarıldı"));
            Assert.Equal(-1, Hasar.DurumNo("bilinmez"));
            Assert.Equal("Ekspertize Atandı", Hasar.DurumListesi(1));
            Assert.Equal(string.Empty, Hasar.DurumListesi(-1));
            Assert.Equal(2, Hasar.HasarNedeni("Bölgersel Sıkışmalar"));
            Assert.Equal(27, Hasar.HasarNedeni("Kesinlikle Kıyı Emniyetine Girmemeli"));
            Assert.Equal(0, Hasar.HasarNedeni("bilinmez"));
        }
    }
}
