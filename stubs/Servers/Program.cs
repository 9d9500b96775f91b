// Starts the server stand-ins on this machine:
//   StubServers.exe pool [address]
//   StubServers.exe insurers <port> [zurich=<store.json>] [alviza=<store.json>] [anadolu=<store.json>] ...
//   StubServers.exe doga <address> <store.json>
using System;
using System.IO;
using System.Threading;

namespace StubServers
{
    public static class Program
    {
        /// <summary>Where the insurers' stand-in keeps its test CA (ca.pem, ca.crt).</summary>
        public static readonly string CaKlasoru =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "transfer-stubs");

        public static int Main(string[] args)
        {
            string mode = args.Length > 0 ? args[0] : string.Empty;
            switch (mode)
            {
                case "pool":
                    string address = args.Length > 1 ? args[1] : "http://127.0.0.1:8733/PoliceService";
                    new PoolService().Start(address);
                    Console.WriteLine("pool service at " + address);
                    break;
                case "insurers":
                    var proxy = new InsurerProxy(CaKlasoru);
                    proxy.CayaGuven();
                    for (int i = 2; i < args.Length; i++)
                    {
                        string[] kv = args[i].Split(new[] { '=' }, 2);
                        string store = File.ReadAllText(kv[1]);
                        switch (kv[0])
                        {
                            case "zurich": proxy.Isleyiciler[ZurichHandler.Host] = new ZurichHandler(store).Isle; break;
                            case "alviza": new AlvizaHandler(store).Ekle(proxy); break;
                            case "anadolu": proxy.Isleyiciler[AnadoluHandler.Host] = new AnadoluHandler(store).Isle; break;
                            default: Console.Error.WriteLine("unknown insurer: " + kv[0]); return 2;
                        }
                    }
                    proxy.Baslat(args.Length > 1 ? int.Parse(args[1]) : 8888);
                    Console.WriteLine("insurers' proxy at 127.0.0.1:" + proxy.Port + ", test CA " + proxy.CaDosyasi);
                    break;
                case "doga":
                    new DogaService(File.ReadAllText(args[2])).Start(args[1]);
                    Console.WriteLine("Doğa service at " + args[1]);
                    break;
                default:
                    Console.Error.WriteLine("usage: StubServers.exe pool [address] | insurers <port> [zurich=<store.json>] [alviza=<store.json>] [anadolu=<store.json>] ... | doga <address> <store.json>");
                    return 2;
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
