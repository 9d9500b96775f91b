using System;
using System.IO;
using System.Linq;
using StubServers;
using TransferLibrary;
using TransferLibrary.ServicePolice;
using Xunit;

namespace Tests
{
    public class AnadoluTests
    {
        /// <summary>
        /// Each call builds a fresh object with the same range, credentials and proxy, so the runs
        /// share no havuz or kontrol state.
        /// </summary>
        static tAnadolu Anadolu(InsurerProxy vekil, System.ServiceModel.EndpointAddress adres) => new tAnadolu
        {
            t1 = new DateTime(2024, 3, 1), t2 = new DateTime(2024, 3, 21), acenteKodu = "54321", kullaniciServisAdi = "ws",
            kullaniciServisSifre = "s", isProxy = true, proxy = "127.0.0.1:" + vekil.Port, epPolice = adres
        };

        [Fact]
        public void ServistenHaftaninPoliceleri()
        {
            Yardimci.TrKultur();
            var havuz = Yardimci.HavuzBaslat(out var adres);
            var vekil = Yardimci.VekilBaslat();
            // The handler is stored under AnadoluHandler.Host in the proxy's dictionary. A later
            // assignment to the same key replaces it, and the third run relies on that.
            vekil.Isleyiciler[AnadoluHandler.Host] = new AnadoluHandler(File.ReadAllText(Path.Combine(Yardimci.OrnekVeri, "anadolu.json"))).Isle;

            var anadolu = Anadolu(vekil, adres);
            anadolu.asosWSTransfer();
            // three weeks: AN-702 on the 15th (the second window's old last day), none in the second week
            Assert.Equal(new[] { "AN-700", "AN-701", "AN-702" }, anadolu.havuz.Select(p => p.PoliceNo));
            var p1 = anadolu.havuz[0];
            Assert.Equal(840.50m, p1.BrutPrim);
            Assert.Equal(new DateTime(2024, 3, 5), p1.BaslangicTarihi);
            Assert.Equal("Çelik", p1.SigortaliSoyadi);
            Assert.Equal(0, p1.SKimlikTipi);
            Assert.Equal(2, p1.Taksit.Count);
            Assert.Equal(1, anadolu.havuz[1].SKimlikTipi);
            Yardimci.Bekle(() => anadolu.IsKaydedilen == 3);
            Assert.Equal(3, havuz.Havuz.Count);

            var ikinci = Anadolu(vekil, adres);
            // This entry matches on USERID with an empty PLAKA rather than on a policy number, and
            // it is expected to drop only AN-701.
            ikinci.kontrol.Add(new HavuzKontrol { USERID = "DSK", PLAKA = "" });
            ikinci.asosWSTransfer();
            Assert.Equal(new[] { "AN-700", "AN-702" }, ikinci.havuz.Select(p => p.PoliceNo));
            Assert.Equal(1, ikinci.IsKayitli);

            // a reply without the policy list ends the transfer as failed, without an exception
            vekil.Isleyiciler[AnadoluHandler.Host] = istek => Yanit.Metin("<Envelope/>");
            var ucuncu = Anadolu(vekil, adres);
            ucuncu.asosWSTransfer();
            // dur is expected to be set to mark the failed run.
            Assert.True(ucuncu.dur);
            Assert.Empty(ucuncu.havuz);
            vekil.Durdur();
        }
    }
}
