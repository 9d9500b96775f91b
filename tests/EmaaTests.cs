using System;
using System.Linq;
using System.ServiceModel;
using Newtonsoft.Json.Linq;
using TransferLibrary;
using Xunit;

namespace Tests
{
    public class EmaaTests
    {
        public EmaaTests() => Yardimci.TrKultur();

        /// <summary>
        /// There are twenty-one column titles. A title's index here is also the number in the JSON
        /// test's DATA keys.
        /// </summary>
        static readonly string[] Basliklar = { "SIRA", "POLICE_NO", "ZEYIL_NO", "YENILEME_NO", "TANZIM_TARIHI", "BASLANGIC_TARIHI",
            "BITIS_TARIHI", "SIGORTALI_ADI", "SIGORTALI_TCKIMLIKNO", "SIGORTA_ETTIREN", "SIGORTA_ETTIREN_VERGINO", "NET_PRIM",
            "BRUT_PRIM", "KOMISYON", "DOVIZ_TIPI", "PLAKA_NO", "ARACMARKASI", "TAKSIT_TARIHI", "TAKSIT_TUTARI", "SANAL_POS", "TRAFIKTESCILTARIHI" };

        // two policies, the first with a second instalment on a row with no policy number, the second with a
        // one-word policyholder and no tax number; then a row whose date can't be read
        static readonly string[][] Satirlar =
        {
            new[] { "5", "AB-100", "0", "0", "01.03.2024", "02.03.2024", "02.03.2025", "Ayşe Nur Kaya", "12345678901", "Ayşe Nur Kaya", "",
                    "1000,50", "1200,60", "100", "TL", "6 ABC 12", "FIAT", "02.03.2024", "600,30", "VAR", "2.03.2020 00:00:00" },
            new[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "02.04.2024", "600,30", "", "" },
            new[] { "7", "AB-200", "1", "0", "05.03.2024", "05.03.2024", "05.03.2025", "Deniz Ticaret", "1234567890", "Koçtaş", "",
                    "950", "1100", "80", "TL", "", "", "05.03.2024", "1100", "YOK", "" },
            new[] { "8", "AB-300", "0", "0", "tarih yok", "05.03.2024", "05.03.2025", "Can Er", "12345678901", "Can Er", "",
                    "950", "1100", "80", "TL", "", "", "05.03.2024", "1100", "YOK", "" },
        };

        /// <summary>
        /// The shared settings are the pool address, the agency code and the credentials that tEmaa
        /// receives in both reading modes.
        /// </summary>
        static tEmaa Emaa(EndpointAddress adres) => new tEmaa { epPolice = adres, acentekodu = "ACK", perKullanici = "k", perSifre = "s" };

        /// <summary>
        /// Dogrula expects two policies, the faulty row counted once in IsHatali and skipped, and
        /// two policies in the pool. It waits on the pool count itself.
        /// </summary>
        static void Dogrula(tEmaa emaa, System.Collections.Generic.List<TransferLibrary.ServicePolice.PoliceSurrogate> liste, StubServers.PoolService havuz)
        {
            Assert.Equal(new[] { "AB-100", "AB-200" }, liste.Select(p => p.PoliceNo));
            var p1 = liste[0];
            // No column holds a company code, yet "AB" is expected.
            Assert.Equal("AB", p1.SirketKodu);
            Assert.Equal(new DateTime(2024, 3, 1), p1.TanzimTarihi);
            Assert.Equal(1200.60m, p1.BrutPrim);
            // Under tr-TR the comma is the decimal separator, so "1000,50" reads as 1000.50.
            Assert.Equal(1000.50m, p1.NetPrimTL);
            Assert.Equal("Ayşe Nur", p1.SigortaliAdi);
            Assert.Equal("Kaya", p1.SigortaliSoyadi);
            Assert.Equal("06ABC12", p1.Plaka);
            Assert.Equal("Ayşe Nur Kaya", p1.Arac.RuhsatSahibi);
            // The registration cell carries a zero time and is expected to become the date alone.
            Assert.Equal(new DateTime(2020, 3, 2), p1.Arac.TescilTarihi);
            // "VAR" is expected to give true and "YOK" false.
            Assert.True(p1.SanalPos);
            // The continuation row becomes instalment 2 with its own date, after instalment 1 from
            // the policy's own row.
            Assert.Equal(new[] { 1, 2 }, p1.Taksit.Select(t => t.TaksitNo));
            Assert.Equal(new DateTime(2024, 4, 2), p1.Taksit[1].Tarih);
            var p2 = liste[1];
            Assert.Equal(1, p2.SKimlikTipi);
            Assert.False(p2.SanalPos);
            Assert.Equal(1100m, Assert.Single(p2.Taksit).Tutar);
            // The one-word policyholder name is kept whole as SigortaEttirenAdi.
            Assert.Equal("Koçtaş", p2.SigortaEttirenAdi);
            Assert.Equal(1, emaa.IsHatali);
            Yardimci.Bekle(() => havuz.Havuz.Count == 2);
            Assert.Equal(2, havuz.Havuz.Count);
        }

        [Fact]
        public void ExcelDosyasindanPoliceler()
        {
            var havuz = Yardimci.HavuzBaslat(out var adres);
            var emaa = Emaa(adres);
            // A title row is put in front of the headers, as in the sheets the reader is expected
            // to skip past.
            emaa.Dosya = Yardimci.XlsxYaz(new[] { new[] { "Albaraka poliçe listesi" }, Basliklar }.Concat(Satirlar).ToArray());
            Dogrula(emaa, emaa.Transfer(), havuz);
            // Dogrula waited on the pool count, and this waits on the object's own saved counter
            // as well.
            Yardimci.Bekle(() => emaa.IsKaydedilen == 2);
            Assert.Equal(2, emaa.IsKaydedilen);
        }

        [Fact]
        public void JsondanPoliceler()
        {
            // The JSON is an object with a single key that holds an array. The array starts with
            // one object per header title, followed by one object per data row. Each row object
            // carries the marker "P", or "POLICE_NO" for a row with an empty policy number, plus a
            // DATAi field for each non-empty cell.
            const string anahtar = "ColumnsInfo_0123456789A";
            var dizi = new JArray(Basliklar.Select(b => new JObject { [anahtar] = b }));
            foreach (var satir in Satirlar)
            {
                // The continuation row has an empty policy number, so it gets the "POLICE_NO"
                // marker and only its DATA17 and DATA18 fields.
                var o = new JObject { [anahtar] = satir[1] == string.Empty ? "POLICE_NO" : "P" };
                for (int i = 0; i < satir.Length; i++)
                    if (satir[i] != string.Empty) o["DATA" + i] = satir[i];
                dizi.Add(o);
            }
            var havuz = Yardimci.HavuzBaslat(out var adres);
            var emaa = Emaa(adres);
            emaa.jsonOku(new JObject { [anahtar] = dizi }.ToString(Newtonsoft.Json.Formatting.None));
            Dogrula(emaa, emaa.Transfer(), havuz);
        }

        [Fact]
        public void OkunamayanJsonGunlugeYazilir()
        {
            var havuz = Yardimci.HavuzBaslat(out var adres);
            // A bare array rather than the keyed object used above is expected not to throw, but
            // to log "Transfer.Exception" to the pool.
            Emaa(adres).jsonOku("[{\"POLICE_NO\": \"AB-1\"}]");
            Yardimci.Bekle(() => havuz.Loglar.Exists(l => l.LogTanim == "Transfer.Exception"));
            Assert.Contains(havuz.Loglar, l => l.LogTanim == "Transfer.Exception");
        }
    }
}
