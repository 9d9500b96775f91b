/*
 * Tests Teminat's traffic and health coverage lookups by company name or company code, and Hasar's
 * claim status and cause mappings, all under tr-TR culture. An unknown company is expected to give
 * empty lists and empty default codes rather than an exception. The Hasar lookups are expected to
 * give -1, an empty string or 0 for unknown input.
 */
using System.Globalization;
using System.Threading;
using BeltaVik;
using Xunit;

namespace Tests
{
    public class BeltaVikTests
    {
        /// <summary>
        /// xUnit constructs the class again for each test, so every test runs under tr-TR.
        /// </summary>
        public BeltaVikTests() => Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");

        [Fact]
        public void TrafikTeminatListeleri()
        {
            // For a known company name the test expects six traffic options, two products, product
            // default "2", IMM default "3" and no payment plan.
            var doga = new Teminat().teminatAlTrafik("Doğa Sigorta A.Ş.", "Kaza Tespit");
            Assert.Equal(6, doga.kaskotem.trafik.Count);
            Assert.Equal(2, doga.kaskotem.urun.Count);
            Assert.Equal("2", doga.UrunKodu);
            Assert.Equal("3", doga.IMM);
            Assert.Equal(string.Empty, doga.OdemePlani);

            var diger = new Teminat().teminatAlTrafik("Bilinmeyen", "Yok");
            Assert.Empty(diger.kaskotem.trafik);
            Assert.Empty(diger.kaskotem.urun);
            // Even for an unknown company, the first panel entry is expected to have both its imm
            // and urun flags set.
            Assert.True(diger.kaskotem.panel[0].imm && diger.kaskotem.panel[0].urun);
            Assert.Equal(string.Empty, diger.UrunKodu);

            // a second call on the same object leaves the first result's lists alone
            var t = new Teminat();
            var ilk = t.teminatAlTrafik("Allianz Sigorta A.Ş.", "Kaza Tespit");
            t.teminatAlTrafik("Doğa Sigorta A.Ş.", "Kaza Tespit");
            Assert.Equal(5, ilk.kaskotem.odemeplani.Count);
            Assert.Equal("0", ilk.OdemePlani);
            Assert.Equal("1", ilk.Assistans);
        }

        [Fact]
        public void TrafikTeminatSirketKoduyla()
        {
            // This overload takes a four-digit company code instead of a company name.
            var maxi = new Teminat().teminatAlTrafik("2020");
            Assert.Equal(2, maxi.kaskotem.imm.Count);
            Assert.Equal("MIDK", maxi.IMM);
            Assert.Equal(6, maxi.kaskotem.trafik.Count);

            var asist = new Teminat().teminatAlTrafik("1016");
            Assert.Equal("437", asist.Assistans);
            // Finds the assistance entry whose Value equals the chosen default and checks its
            // Rapor text.
            Assert.Equal("Asistans B", asist.kaskotem.asist.Find(x => x.Value == asist.Assistans).Rapor);

            var diger = new Teminat().teminatAlTrafik("9999");
            Assert.Empty(diger.kaskotem.urun);
            Assert.Equal(string.Empty, diger.UrunKodu);
        }

        [Fact]
        public void SaglikTeminatListeleri()
        {
            // The second argument is null and the lookup is still expected to succeed.
            var anadolu = new Teminat().teminatAlSaglik("Anadolu Sigorta A.Ş.", null);
            Assert.Equal(13, anadolu.kaskotem.odemeplani.Count);
            Assert.Equal("68", anadolu.OdemePlani);

            var diger = new Teminat().teminatAlSaglik("Bilinmeyen", null);
            Assert.Empty(diger.kaskotem.odemeplani);
            Assert.Equal(string.Empty, diger.OdemePlani);
            Assert.Equal(string.Empty, diger.DigerTem);
        }

        [Fact]
        public void HasarDurumVeNedenleri()
        {
            // The expected numbers cover a reopened claim sharing number 0 with "Açık", and a full
            // round trip, in which "Reddedildi" goes through DurumNo and back through
            // DurumListesi.
            Assert.Equal(0, Hasar.DurumNo("Yeniden Açıldı"));
            Assert.Equal(9, Hasar.DurumNo("Rücu Edildi - Din.Açık"));
            Assert.Equal(-1, Hasar.DurumNo("bilinmez"));
            Assert.Equal("Açık", Hasar.DurumListesi(0));
            Assert.Equal("", Hasar.DurumListesi(-1));
            Assert.Equal("Reddedildi", Hasar.DurumListesi(Hasar.DurumNo("Reddedildi")));
            Assert.Equal(2, Hasar.HasarNedeni("Çarpışma"));
            // An unknown cause gives 0, where an unknown status in DurumNo gives -1.
            Assert.Equal(0, Hasar.HasarNedeni("bilinmez"));
        }
    }
}
