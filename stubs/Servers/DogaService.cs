// Stand-in for Doğa's policy service (TransferLibrary.HasarTransfer.DogaHasar), whose server cannot be had here.
// It serves the same contract over BasicHttpBinding on this machine and answers from a store of policies given
// at start (a JSON array of DogaPolice); an unknown policy gets no policy.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Newtonsoft.Json;
using TransferLibrary.HasarTransfer.DogaHasar;

namespace StubServers
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class DogaService : IDogaHasarService
    {
        private readonly List<DogaPolice> policeler;

        public DogaService(string storeJson)
        {
            policeler = JsonConvert.DeserializeObject<List<DogaPolice>>(storeJson);
        }

        public DogaPolice PoliceGetir(string kullaniciAdi, string sifre, string policeNo, string zeyilNo)
        {
            DogaPolice police = policeler.Find(p => p.PoliceNo == policeNo && p.ZeyilNo == zeyilNo);
            Console.WriteLine($"doga: {policeNo}/{zeyilNo} -> {(police == null ? "none" : police.Sigortali?.Adi + " " + police.Sigortali?.Soyadi)}");
            return police;
        }

        public ServiceHost Start(string address)
        {
            var host = new ServiceHost(this);
            host.AddServiceEndpoint(typeof(IDogaHasarService), new BasicHttpBinding(), address);
            host.Open();
            return host;
        }
    }
}
