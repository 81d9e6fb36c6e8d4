/*
 * Runs the server as a separate dotnet process in a temp working folder with its own settings
 * file, then checks it over HTTP. It must send file bytes unchanged, serve index.html for a
 * folder, answer 404 for a missing file, and exit nonzero when its port is already held.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace RdrWebServer.Tests
{
    public class ServerTests
    {
        // Starts the built server with its working directory in a new temp folder whose settings
        // name the given port and document root.
        private static Process Start(int port, string documentRoot)
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText(Path.Combine(folder, "RdrServerSettings.xml"),
                "<Settings><DocumentRoot>" + documentRoot + "</DocumentRoot><Port>" + port + "</Port></Settings>");
            // The quotes keep an assembly path that contains spaces as one argument.
            ProcessStartInfo info = new ProcessStartInfo("dotnet", "\"" + typeof(RdrServerSettings).Assembly.Location + "\"");
            info.WorkingDirectory = folder;
            // Redirected output lets the test read the server's startup line.
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            return Process.Start(info);
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick an unused port, and stopping the probe frees it for the
            // server.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public async Task ServesFilesUnderTheDocumentRoot()
        {
            string root = Directory.CreateTempSubdirectory().FullName;
            // The zero and 255 bytes make a byte-for-byte match show that the body is sent
            // unchanged.
            byte[] page = { 60, 112, 62, 0, 255 };
            File.WriteAllBytes(Path.Combine(root, "page.html"), page);
            Directory.CreateDirectory(Path.Combine(root, "sub"));
            File.WriteAllText(Path.Combine(root, "sub", "index.html"), "index");
            int port = FreePort();
            string address = "http://localhost:" + port + "/";
            using Process server = Start(port, root);
            try
            {
                // The server prints this line only after its listener has started. The timeout
                // stops a server that never starts from hanging the test.
                string started = await server.StandardOutput.ReadLineAsync().WaitAsync(TimeSpan.FromSeconds(30));
                Assert.Contains(address, started);

                using HttpClient client = new HttpClient();
                Assert.Equal(page, await client.GetByteArrayAsync(address + "page.html"));
                // "sub/" names a folder, so the server serves its index.html.
                Assert.Equal("index", await client.GetStringAsync(address + "sub/"));
                // GetAsync does not throw on an error status, so the 404 can be checked.
                Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync(address + "missing.html")).StatusCode);
            }
            finally
            {
                // The server loops forever and must be killed.
                server.Kill();
            }
        }

        [Fact]
        public void ExitsWithAnErrorWhenThePortIsTaken()
        {
            // Holding the port first makes the server's listener.Start fail, so it should print an
            // error and return 1.
            HttpListener holder = new HttpListener();
            int port = FreePort();
            holder.Prefixes.Add("http://*:" + port + "/");
            holder.Start();
            using Process server = Start(port, Path.GetTempPath());
            try
            {
                Assert.True(server.WaitForExit(30000), "the server did not exit");
                Assert.NotEqual(0, server.ExitCode);
            }
            finally
            {
                // Kill only a server still running, then release the port.
                if (!server.HasExited)
                    server.Kill();
                holder.Stop();
            }
        }
    }
}
