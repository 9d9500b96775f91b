// The calling program's part: runs one transfer class against the pool service and prints what it returns.
//   Example.exe gnc <pool address> <file.xls(x)>
//   Example.exe zurich <pool address> <file.xml>
//   Example.exe emaa <pool address> <file.xlsx | file.json>
//   Example.exe sydedex <pool address> <file.xlsx | file.json>
//   Example.exe alviza <pool address> <file.xls(x)>
//   Example.exe alviza <pool address> <proxy host:port> <start d/M/yyyy> <end d/M/yyyy>   (web service)
//   Example.exe anadolu <pool address> <proxy host:port> <start d.M.yyyy> <end d.M.yyyy>
//   Example.exe doga <policy no> <endorsement no>   (Doğa's service address comes from Example.exe.config)
//   Example.exe zurich <pool address> <proxy host:port> <start d.M.yyyy> <end d.M.yyyy>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Threading;
using TransferLibrary;
using TransferLibrary.ServicePolice;

namespace Example
{
    /// <summary>
    /// Picks one transfer class by the first argument, fills in its settings from the remaining
    /// arguments, runs it, prints each policy it returns, and then waits a bounded time for the
    /// pool to report them saved.
    /// </summary>
    public static class Program
    {
        // The agency's branch table and the policies already in its pool, as the calling program holds them.
        static readonly List<Branslar.Brans> BransTablosu = new List<Branslar.Brans>
        {
            new Branslar.Brans { BransNo = 16, BransAdi = "Trafik", KoduKZ = "310", SirketKodu = "0046", UrunKodu = "310" },
            new Branslar.Brans { BransNo = 2, BransAdi = "Kasko", KoduKZ = "320", SirketKodu = "0046", UrunKodu = "320" },
            new Branslar.Brans { BransNo = 2, BransAdi = "Kasko", SirketKodu = "AB", UrunKodu = "K1" },
            new Branslar.Brans { BransNo = 7, BransAdi = "Dask", SirketKodu = "AB", UrunKodu = "D1" },
            new Branslar.Brans { BransNo = 2, BransAdi = "Kasko", SirketKodu = "22", UrunKodu = "K1" },
        };
        /// <summary>
        /// Every transfer class below gets this same list as its check list, so one policy number
        /// is already known to the pool in each run.
        /// </summary>
        static readonly List<HavuzKontrol> HavuzdakiPoliceler = new List<HavuzKontrol>
        {
            new HavuzKontrol { PoliceNo = "HAVUZDA-1", ZeyilNo = "0", YenilemeNo = "0" },
        };

        /// <summary>
        /// Returns 2 for a usage error or an unknown class name, and 0 otherwise, including when no
        /// policy is found.
        /// </summary>
        public static int Main(string[] args)
        {
            // Set before any parsing, so the DateTime.Parse calls and the ":d" and number
            // formatting in the output all follow Turkish rules, with the day first in dates.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            // the transfer classes leave their web responses open: allow more than two at a time
            ServicePointManager.DefaultConnectionLimit = 100;
            // Appended to the shared static branch list before any transfer runs, so every class
            // sees the same table; running Main twice in one process would add the rows again.
            Branslar.branslar.AddRange(BransTablosu);
            // Three arguments is the minimum for every form, including the doga form, which reads
            // args[1] and args[2].
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: Example.exe gnc|zurich|emaa|sydedex|alviza|anadolu <pool address> <file> | zurich <pool address> <proxy> <start> <end>");
                return 2;
            }
            // This branch never builds the pool endpoint: args[1] and args[2] are the policy and
            // endorsement numbers, not an address.
            if (args[0] == "doga")
            {
                // the company code and the proxy separator are PoliceTransfer's constants; an IP whose host is
                // this machine's own means "no proxy"
                var d = new PoliceTransfer().Basla("ornek", "ornek", "127.0.0.1PROXY_AYIRICI8080", "127.0.0.1", "DOGA_SIRKET_KODU", args[1], args[2]);
                // A null PoliceNo on the returned object is taken to mean the policy was not
                // found.
                Console.WriteLine(d.PoliceNo == null ? "no such policy"
                    : $"{d.SirketKodu} {d.PoliceNo}/{d.ZeyilNo} {d.TanzimTarihi:d} {d.SigortaliAdi} {d.SigortaliSoyadi} {d.Plaka} net {d.NetPrim} brüt {d.BrutPrim}, {d.Taksit.Count} instalments");
                return 0;
            }
            // Built once and shared by every branch below; a malformed address throws here, before
            // any class is chosen.
            var havuz = new EndpointAddress(args[1]);
            List<PoliceSurrogate> policeler;
            // Stored as a delegate rather than a number so the loop at the end can re-read the
            // chosen object's IsKaydedilen counter after the transfer call has returned.
            Func<int> kaydedilen;
            switch (args[0])
            {
                case "gnc":
                    var gnc = new tGnc { dosyaYolu = args[2], epPolice = havuz, perKullanici = "ornek", perSifre = "ornek",
                                         SirketAdi = "GNC", acenteKodu = "ORNEK", KontrolList = HavuzdakiPoliceler };
                    policeler = gnc.TransferAl();
                    kaydedilen = () => gnc.IsKaydedilen;
                    break;
                case "zurich":
                    var zurich = new tZurich { epPolice = havuz, perKullanici = "ornek", perSifre = "ornek", SirketAdi = "Zurich",
                                               kontrol = HavuzdakiPoliceler, AppID = "ornek" };
                    // More than three arguments selects the proxy and date-range form, with
                    // args[2] as the proxy; otherwise args[2] is the input file.
                    if (args.Length > 3)
                    {
                        zurich.isProxy = true;
                        zurich.proxy = args[2];
                        zurich.baslangicTarihi = args[3];
                        zurich.bitisTarihi = args[4];
                    }
                    else zurich.Dosya = args[2];
                    policeler = zurich.transfer();
                    kaydedilen = () => zurich.IsKaydedilen;
                    break;
                case "emaa":
                    var emaa = new tEmaa { epPolice = havuz, perKullanici = "ornek", perSifre = "ornek", SirketAdi = "Albaraka",
                                           acentekodu = "ORNEK", kontrol = HavuzdakiPoliceler };
                    // The extension alone decides the input form; a .json file is read here and
                    // its text, not its path, is passed to jsonOku.
                    if (args[2].EndsWith(".json", StringComparison.OrdinalIgnoreCase))
                        emaa.jsonOku(File.ReadAllText(args[2]));
                    else
                        emaa.Dosya = args[2];
                    policeler = emaa.Transfer();
                    kaydedilen = () => emaa.IsKaydedilen;
                    break;
                case "sydedex":
                    var sydedex = new tSydedex { epPolice = havuz, perKullanici = "ornek", perSifre = "ornek", SirketAdi = "Sydedex",
                                                 acentekodu = "ORNEK", kontrol = HavuzdakiPoliceler };
                    if (args[2].EndsWith(".json", StringComparison.OrdinalIgnoreCase))
                        sydedex.jsonOku(File.ReadAllText(args[2]));
                    else
                        sydedex.dosyaYolu = args[2];
                    policeler = sydedex.TransferAl();
                    kaydedilen = () => sydedex.IsKaydedilen;
                    break;
                case "alviza":
                    var alviza = new tAlviza { epPolice = havuz, perKullanici = "ornek", perSifre = "ornek", SirketAdi = "Alviza",
                                               acenKodu = "22", kontrol = HavuzdakiPoliceler };
                    // As with the other proxy form, extra arguments switch this class to its
                    // web-service mode, with the same dummy credentials for the service.
                    if (args.Length > 3)
                    {
                        alviza.isWebServis = true;
                        alviza.WSKullaniciAdi = alviza.WSSifre = "ornek";
                        alviza.isProxy = true;
                        alviza.proxy = args[2];
                        alviza.baslangicTarihi = args[3];
                        alviza.bitisTarihi = args[4];
                    }
                    else alviza.Dosya = args[2];
                    policeler = alviza.Transfer();
                    kaydedilen = () => alviza.IsKaydedilen;
                    break;
                case "anadolu":
                    var anadolu = new tAnadolu { epPolice = havuz, perKullanici = "ornek", perSifre = "ornek", SirketAdi = "Anadolu",
                                                 acenteKodu = "54321", kullaniciAdi = "ornek", kullaniciServisAdi = "ornek",
                                                 kullaniciServisSifre = "ornek", isProxy = true, proxy = args[2],
                                                 t1 = DateTime.Parse(args[3]), t2 = DateTime.Parse(args[4]) };
                    // The return value is not used; the policies are read afterwards from the
                    // object's havuz field.
                    anadolu.asosWSTransfer();
                    policeler = anadolu.havuz;
                    kaydedilen = () => anadolu.IsKaydedilen;
                    break;
                default:
                    // The pool address has already been parsed by the time this is reached, so a
                    // bad address fails before an unknown name does.
                    Console.Error.WriteLine("unknown transfer class: " + args[0]);
                    return 2;
            }
            foreach (var p in policeler)
                Console.WriteLine($"{p.SirketKodu} {p.PoliceNo}/{p.ZeyilNo} {p.BransNo} {p.TanzimTarihi:d} {p.SigortaliAdi} {p.SigortaliSoyadi} {p.Plaka} net {p.NetPrim} brüt {p.BrutPrim}");
            Console.WriteLine(policeler.Count + " policies read");
            // Polls every 100 ms for at most 100 rounds, about ten seconds, and stops early once
            // the saved count reaches the number read; with no policies read it does not wait at
            // all.
            for (int i = 0; i < 100 && kaydedilen() < policeler.Count; i++) Thread.Sleep(100);
            Console.WriteLine(kaydedilen() + " saved by the pool");
            return 0;
        }
    }
}
