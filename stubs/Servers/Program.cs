// Starts the server stand-ins on this machine: `pool [address]`.
using System;
using System.Threading;

namespace StubServers
{
    public static class Program
    {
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
                default:
                    Console.Error.WriteLine("usage: StubServers.exe pool [address]");
                    return 2;
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
