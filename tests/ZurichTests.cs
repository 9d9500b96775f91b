/*
 * Tests that tZurich.transfer turns insurer policy data into policy objects and sends them to a
 * pool started by Yardimci.HavuzBaslat. One test reads a local XML file. The other fetches a date
 * range through a local InsurerProxy stub, and also covers duplicates and failures. Each test
 * starts the pool and gets its address before building tZurich, since epPolice is set from that
 * address. Saves to the pool are checked by polling with Yardimci.Bekle.
 */
using System;
using System.IO;
using System.Linq;
using StubServers;
using TransferLibrary;
using TransferLibrary.ServicePolice;
using Xunit;

namespace Tests
{
    public class ZurichTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. The fixture
        /// amounts such as "1000,50" are asserted below as 1000.50m.
        /// </summary>
        public ZurichTests() => Yardimci.TrKultur();

        static string Dizi(string no, string tanzim, string ad, string plaka, params string[] taksitler) =>
            $@"<SOAP-ENC:Array><GetPoliceListResult><TanzimTarihi>{tanzim}</TanzimTarihi><AcenteNo>A1</AcenteNo>
<BaslangicTarihi>{tanzim}</BaslangicTarihi><BitisTarihi>2025-12-31</BitisTarihi><PoliceNo>{no}</PoliceNo><Unvan>x</Unvan>
<UrunKod>310</UrunKod><AracKodu>K1</AracKodu><YenilemeNo>0</YenilemeNo><ZeyilNo>0</ZeyilNo><IptalDurum>H</IptalDurum>
<NetPrim>1000,50</NetPrim><GiderVergisi>50</GiderVergisi><TrafikGelistirmeFonu>5</TrafikGelistirmeFonu><YSV>0</YSV>
<GuvenceHesapPayi>20</GuvenceHesapPayi><Komisyon>100</Komisyon><NetPrimTL>1000,50</NetPrimTL></GetPoliceListResult>
<OdemeBilgileri><OdemeBilgisi><DovizKur>1</DovizKur><DovizTipi>TL</DovizTipi></OdemeBilgisi></OdemeBilgileri>
<AracBilgileri><AracTanimlama><Deger>{plaka}</Deger><Etiket>VehiclePlaka</Etiket></AracTanimlama>
<AracTanimlama><Deger>FIAT EGEA</Deger><Etiket>VehicleModel</Etiket></AracTanimlama></AracBilgileri>
<SigortaEtiren><Ad>{ad}</Ad><Soyad>Kaya</Soyad><VergiTckn>12345678901</VergiTckn><Tckn></Tckn>
<Adres><adres>Cad. 1</adres><ilAdi>İstanbul</ilAdi><ilceAdi>Kadıköy</ilceAdi></Adres></SigortaEtiren>
<Sigortali><Ad>{ad}</Ad><Soyad>Kaya</Soyad><VergiTckn>1234567890</VergiTckn><Tckn></Tckn>
<Adres><adres>Cad. 1</adres><ilAdi>İstanbul</ilAdi><ilceAdi>Kadıköy</ilceAdi></Adres></Sigortali>
<TaksitBilgileri>{string.Concat(taksitler.Select((t, i) => $"<Taksit><TaksitTutar>{t}</TaksitTutar><TaksitVadeTarih>2024-0{i + 3}-01</TaksitVadeTarih></Taksit>"))}</TaksitBilgileri>
</SOAP-ENC:Array>";

        [Fact]
        public void XmlDosyasindanPoliceler()
        {
            var havuz = Yardimci.HavuzBaslat(out var adres);
            string dosya = Yardimci.GeciciDosya(".xml");
            // The root declares the SOAP-ENC namespace so the prefixed Array elements parse. X3 is
            // made cancelled and set to EUR at rate 2 by text Replace, so the search strings must
            // match Dizi's markup exactly.
            File.WriteAllText(dosya, "<Policeler xmlns:SOAP-ENC=\"http://schemas.xmlsoap.org/soap/encoding/\">"
                + Dizi("X1", "2024-03-01", "Ayşe", "4ABC12", "600,25", "400,25") + Dizi("X2", "2024-03-05", "Ali", "34XY9", "900")
                // a cancelled policy in euros
                + Dizi("X3", "2024-03-07", "Can", "34CN1", "500").Replace("<IptalDurum>H", "<IptalDurum>E")
                    .Replace("<DovizKur>1</DovizKur><DovizTipi>TL", "<DovizKur>2</DovizKur><DovizTipi>EUR") + "</Policeler>");
            var zurich = new tZurich { Dosya = dosya, epPolice = adres };
            var liste = zurich.transfer();

            Assert.Equal(new[] { "X1", "X2", "X3" }, liste.Select(p => p.PoliceNo));
            var p1 = liste[0];
            Assert.Equal(1000.50m, p1.NetPrim);
            Assert.Equal(1000.50m, p1.BrutPrim);
            Assert.Equal(100m, p1.Komisyon);
            Assert.Equal(new DateTime(2024, 3, 1), p1.TanzimTarihi);
            // The plate "4ABC12" is expected back with a leading zero, as "04ABC12".
            Assert.Equal("04ABC12", p1.Plaka);
            // Only the first word of the model "FIAT EGEA" is expected.
            Assert.Equal("FIAT", p1.AracMarkasi);
            Assert.Equal("Ayşe Kaya", p1.SigortaliUnvan);
            // Sigortali has a 10-digit VergiTckn and expects 0, while SigortaEtiren has 11 digits
            // and expects 1.
            Assert.Equal(0, p1.SKimlikTipi);
            Assert.Equal(1, p1.SEKimlikTipi);
            Assert.Equal(new[] { 600.25m, 400.25m }, p1.Taksit.Select(t => t.Tutar));
            Assert.Equal(new DateTime(2024, 4, 1), p1.Taksit[1].Tarih);
            Assert.Equal(900m, liste[1].BrutPrim);
            var x3 = liste[2];
            // X3 is cancelled, so its amounts turn negative. NetPrimTL stays -1000.50 despite rate
            // 2, but KomisyonTL is -100 × 2 = -200.
            Assert.Equal(-1000.50m, x3.NetPrim);
            Assert.Equal(-1000.50m, x3.NetPrimTL);
            Assert.Equal(-200m, x3.KomisyonTL);

            // Pool saves finish after transfer returns, so the test waits for IsKaydedilen to
            // reach 3 before counting Havuz.
            Yardimci.Bekle(() => zurich.IsKaydedilen == 3);
            Assert.Equal(3, havuz.Havuz.Count);
        }

        /// <summary>
        /// Requests go through the local stub proxy, over a range from 1.3.2024 to 31.3.2024.
        /// </summary>
        static tZurich Servisle(InsurerProxy vekil, System.ServiceModel.EndpointAddress adres) => new tZurich
        {
            epPolice = adres, isProxy = true, proxy = "127.0.0.1:" + vekil.Port, AppID = "app",
            baslangicTarihi = "1.3.2024", bitisTarihi = "31.3.2024"
        };

        [Fact]
        public void ServistenTarihAraligindakiPoliceler()
        {
            var havuz = Yardimci.HavuzBaslat(out var adres);
            var vekil = Yardimci.VekilBaslat();
            // The handler must be registered under ZurichHandler.Host before transfer runs, and it
            // serves the contents of zurich.json.
            vekil.Isleyiciler[ZurichHandler.Host] = new ZurichHandler(File.ReadAllText(Path.Combine(Yardimci.OrnekVeri, "zurich.json"))).Isle;

            var zurich = Servisle(vekil, adres);
            var liste = zurich.transfer();
            Assert.Equal(new[] { "Z100", "Z200" }, liste.Select(p => p.PoliceNo));
            var p1 = liste[0];
            Assert.Equal(1250m, p1.BrutPrim);
            Assert.Equal(1000m, p1.NetPrim);
            Assert.Equal(50m, p1.GiderVergisi);
            Assert.Equal(new DateTime(2024, 3, 2), p1.BaslangicTarihi);
            Assert.Equal("Kaya", p1.SigortaliSoyadi);
            Assert.Equal("34ABC12", p1.Arac.Plaka);
            Assert.Equal(new DateTime(2020, 6, 15), p1.Arac.TescilTarihi);
            Assert.Equal(2, p1.Taksit.Count);
            // Z200 is in euros at 32,5
            Assert.Equal(97500m, liste[1].NetPrimTL);
            Yardimci.Bekle(() => zurich.IsKaydedilen == 2);
            Assert.Equal(2, havuz.Havuz.Count);

            var ikinci = Servisle(vekil, adres);
            // A kontrol entry matching Z100 with ZeyilNo "0" makes this run skip that policy and
            // count it in IsKayitli.
            ikinci.kontrol.Add(new HavuzKontrol { PoliceNo = "Z100", ZeyilNo = "0" });
            Assert.Equal("Z200", Assert.Single(ikinci.transfer()).PoliceNo);
            Assert.Equal(1, ikinci.IsKayitli);

            // a failed list request is logged
            vekil.Isleyiciler[ZurichHandler.Host] = istek => Yanit.Metin("hata", "text/plain", 500);
            Assert.Empty(Servisle(vekil, adres).transfer());
            Yardimci.Bekle(() => havuz.Loglar.Exists(l => l.LogTanim == "Servis hatası."));
            Assert.Contains(havuz.Loglar, l => l.LogTanim == "Servis hatası.");
            vekil.Durdur();
        }
    }
}
