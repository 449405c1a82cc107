using System;
using System.Net;
using System.Net.Sockets;
using SissWayStandIn;

namespace PrescriptionHelper.Tests
{
    /// <summary>
    /// Starts the SISS stand-in on a free loopback port for the tests of a class.
    /// </summary>
    public class SissWayFixture : IDisposable
    {
        private readonly SissWayServer server;

        public string Endpoint { get; }

        public SissWayFixture()
        {
            Endpoint = $"http://localhost:{FreePort()}/";
            server = new SissWayServer(Endpoint);
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
