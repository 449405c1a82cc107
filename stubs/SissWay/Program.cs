// Stand-in for the SISS registraPrescrizione service (SISSWAY): listens on the prefix given as the
// first argument, default http://localhost:8047/, until stopped.
using System;
using System.Threading;

namespace SissWayStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://localhost:8047/";

            using (new SissWayServer(prefix))
            {
                Console.WriteLine($"SISS registraPrescrizione stand-in listening on {prefix} (Ctrl+C to stop)");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
