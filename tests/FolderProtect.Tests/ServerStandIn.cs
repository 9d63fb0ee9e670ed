using System;
using System.IO;

namespace FolderProtect.Tests
{
    /// <summary>
    /// The server stand-in on a free port of this machine, with the program's WebServer setting pointed at it.
    /// </summary>
    public sealed class ServerStandIn : IDisposable
    {
        public readonly string DataFile = Path.Combine(Path.GetTempPath(), "fp-server-" + Guid.NewGuid().ToString("N") + ".json");
        private readonly DocServer.Server server;

        public ServerStandIn()
        {
            int port = UI.FreePort();
            server = DocServer.Server.Start(port, DataFile);
            clsGlobal.clsGlobal.g_WebServer = "http://127.0.0.1:" + port;
        }

        public void Dispose()
        {
            server.Stop();
        }
    }
}
