// Stand-in for the agency's policy pool service (PoliceService), whose host cannot be had here. It serves the
// same contract over BasicHttpBinding and keeps the pool and the log in memory; credentials are not checked.
// In the list it answers, a policy it kept carries YenilemeNo "1" and a duplicate "0", as tEmaa reads the answer.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml;
using Newtonsoft.Json;
using TransferLibrary.ServicePolice;

namespace StubServers
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class PoolService : IPoliceService
    {
        public const string Kaydedildi = "POLİÇE HAVUZA GİRİŞ YAPILDI";
        public const string Mukerrer = "POLİÇE MÜKERRER, HAVUZA GİRMEDİ";

        public readonly List<PoliceSurrogate> Havuz = new List<PoliceSurrogate>();
        public readonly List<PoliceLogSurregate> Loglar = new List<PoliceLogSurregate>();

        public List<PoliceSurrogate> HavuzEkleSP(string perKullanici, string perSifre, List<PoliceSurrogate> policeler)
        {
            lock (Havuz)
            {
                foreach (var p in policeler)
                {
                    bool varMi = Havuz.Exists(x => x.SirketKodu == p.SirketKodu && x.PoliceNo == p.PoliceNo
                                                   && x.ZeyilNo == p.ZeyilNo && x.YenilemeNo == p.YenilemeNo);
                    p.isKayit = !varMi;
                    p.DepoDurum = varMi ? HavuzEkleDurum.Guncellendi : HavuzEkleDurum.Kaydedildi;
                    p.IslemDurumu = varMi ? PoliceHavuzIslemDurum.DusukPrimHatasi : PoliceHavuzIslemDurum.Basarili;
                    p.PoliceKayitMesaj = varMi ? Mukerrer : Kaydedildi;
                    if (!varMi) Havuz.Add(p);
                    Console.WriteLine($"pool: {p.SirketKodu} {p.PoliceNo}/{p.ZeyilNo}/{p.YenilemeNo} {p.SigortaliAdi} {p.SigortaliSoyadi} {p.BrutPrim}: {p.PoliceKayitMesaj}");
                }
                var cevap = JsonConvert.DeserializeObject<List<PoliceSurrogate>>(JsonConvert.SerializeObject(policeler));
                cevap.ForEach(p => p.YenilemeNo = p.isKayit ? "1" : "0");
                return cevap;
            }
        }

        public void PoliceLogEkle(string perKullanici, string perSifre, PoliceLogSurregate log)
        {
            lock (Loglar) Loglar.Add(log);
            Console.WriteLine($"log: {log.TabloAdi} {log.FormAdi}: {log.LogAciklama} {log.LogTanim}");
        }

        public ServiceHost Start(string address)
        {
            var host = new ServiceHost(this);
            host.AddServiceEndpoint(typeof(IPoliceService), new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max
            }, address);
            host.Open();
            return host;
        }
    }
}
