/*
 * Serves the files under stubs/UpdateServer with Python's http.server on a loopback port picked at
 * run time, and calls UpdateCheck.Run against it. xUnit builds and disposes the class per test, so
 * each test gets its own server, which is killed afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Cyviria.Utility;
using Xunit;

namespace Cyviria.Tests
{
    /// <summary>
    /// UpdateCheck against the update server stand-in (stubs/UpdateServer) on a free loopback port.
    /// </summary>
    public class UpdateCheckTest : IDisposable
    {
        private readonly string _root;
        private readonly string _url;
        private readonly Process _server;

        public UpdateCheckTest()
        {
            _root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binary folder until it finds the folder holding
            // stubs/UpdateServer. Both the server's working directory and the expected version
            // file depend on this folder.
            while (!Directory.Exists(Path.Combine(_root, "stubs", "UpdateServer")))
            {
                _root = Path.GetDirectoryName(_root.TrimEnd(Path.DirectorySeparatorChar));
            }
            // Binding to port 0 lets the OS choose a free port; the listener is stopped at once so
            // Python can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            _server = Process.Start(new ProcessStartInfo("python3",
                "-m http.server --bind 127.0.0.1 " + port + " --directory stubs/UpdateServer")
            { WorkingDirectory = _root, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Tries a TCP connect up to 100 times, 100 ms apart, which is about ten seconds. If no
            // connect succeeds, the constructor still finishes and the test fails on its request.
            for (int i = 0; i < 100 && !Listening(port); i++)
            {
                Thread.Sleep(100);
            }
            _url = "http://127.0.0.1:" + port + "/version/";
        }

        private static bool Listening(int port)
        {
            try
            {
                using (new TcpClient("127.0.0.1", port))
                {
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            _server.Kill();
            _server.WaitForExit();
        }

        [Fact]
        public void NewerServerVersionIsAnUpdate()
        {
            string latest = File.ReadAllText(Path.Combine(_root, "stubs", "UpdateServer", "version", Config.UPDATE_CHECK_ID)).Trim();

            Assert.True(UpdateCheck.Run("1.0.0.0", _url, Config.UPDATE_CHECK_ID));
            Assert.False(UpdateCheck.Run(latest, _url, Config.UPDATE_CHECK_ID));
        }
    }
}
