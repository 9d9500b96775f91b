/*
 * Runs PoliceTransfer.Basla against an in-process DogaService loaded with doga.json and hosted at
 * the address the client's configuration uses. The test expects one policy to be found, and
 * expects an unknown policy number or a different company code to give a result with a null
 * PoliceNo. After the host closes, the same call must throw.
 */
using System;
using System.IO;
using StubServers;
using TransferLibrary;
using Xunit;

namespace Tests
{
    public class DogaTests
    {
        /// <summary>
        /// BenimIp is passed as the fourth argument in every call and, in the last call made while
        /// the service is up, also as the third argument in place of Ip.
        /// </summary>
        const string Sirket = "DOGA_SIRKET_KODU", Ip = "127.0.0.1PROXY_AYIRICI8080", BenimIp = "127.0.0.1";

        [Fact]
        public void TekPoliceServistenGelir()
        {
            Yardimci.TrKultur();
            var doga = new DogaService(File.ReadAllText(Path.Combine(Yardimci.OrnekVeri, "doga.json")));
            // the address the test configuration (App.config) gives the client
            var host = doga.Start("http://127.0.0.1:8744/DogaHasar");
            try
            {
                var p = new PoliceTransfer().Basla("k", "s", Ip, BenimIp, Sirket, "D-900", "0");
                Assert.Equal("D-900", p.PoliceNo);
                Assert.Equal(2750.50m, p.BrutPrim);
                Assert.Equal(new DateTime(2024, 3, 21), p.BaslangicTarihi);
                Assert.Equal("Arslan", p.SigortaliSoyadi);
                Assert.Equal("35ABC123", p.Arac.Plaka);
                Assert.Equal(2, p.Taksit.Count);

                var bilinmeyen = new PoliceTransfer().Basla("k", "s", Ip, BenimIp, Sirket, "YOK-1", "0");
                // An unknown policy number is expected to give a result object whose PoliceNo is
                // null, not a null result or an exception.
                Assert.Null(bilinmeyen.PoliceNo);

                // A company code other than Sirket is expected to find nothing.
                var baskaSirket = new PoliceTransfer().Basla("k", "s", Ip, BenimIp, "0046", "D-900", "0");
                Assert.Null(baskaSirket.PoliceNo);

                // an address given without the proxy separator
                Assert.Equal("D-900", new PoliceTransfer().Basla("k", "s", BenimIp, BenimIp, Sirket, "D-900", "0").PoliceNo);
            }
            finally
            {
                host.Close();
            }
            // with the service gone the caller learns of the failure
            Assert.ThrowsAny<Exception>(() => new PoliceTransfer().Basla("k", "s", Ip, BenimIp, Sirket, "D-900", "0"));
        }
    }
}
