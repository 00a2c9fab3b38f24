/*
 * Integration tests that launch the built AspNetCore web programs as child processes and query
 * them over HTTP. The WebApp constructor picks a port, starts dotnet and polls until the server
 * answers, and Dispose kills it, so each test wraps the app in using. One shared HttpClient serves
 * both the polling and the test requests.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace PartTests
{
    /// <summary>
    /// Starts a built web program (dotnet NAME.dll --urls) on a loopback port, waits until it
    /// answers, and kills it on Dispose.
    /// </summary>
    sealed class WebApp : IDisposable
    {
        public static readonly HttpClient Http = new HttpClient();
        public readonly string Url;
        readonly Process process;

        public WebApp(string folder, string name, int port = 0)
        {
            // Port 0 means ask the OS for a free one through FreePort.
            Url = "http://127.0.0.1:" + (port == 0 ? FreePort() : port);
            // Swaps the tests output path for the app's, e.g. .../tests/bin/Debug/... becomes
            // .../003_AspNetCore/bin/Debug/...; both must be built in the same configuration.
            string dir = AppContext.BaseDirectory.Replace(Path.Combine("tests", "bin"), Path.Combine(folder, "bin"));
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
            foreach (string arg in new[] { Path.Combine(dir, name + ".dll"), "--urls", Url })
                start.ArgumentList.Add(arg);
            process = Process.Start(start);
            // Draining both redirected streams keeps a chatty server from blocking on a full pipe.
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // Any response, even a 404, ends the wait; a refused connection retries every 200 ms
            // for about 20 s, and once the process exits or the tries run out, the error is
            // rethrown after killing it.
            for (int i = 0; ; i++)
            {
                try { Http.GetAsync(Url).Wait(); return; }
                catch (AggregateException) when (i < 100 && !process.HasExited) { Thread.Sleep(200); }
                catch { Dispose(); throw; }
            }
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            // true kills the whole process tree, not only the dotnet host.
            process.Kill(true);
            process.WaitForExit();
            process.Dispose();
        }
    }

    [TestClass]
    public class AspNetCoreTests
    {
        static async Task ServesHomeSecretAndNotFound(string folder, string secretPage)
        {
            using var app = new WebApp(folder, "AspNetCore");
            Assert.AreEqual("<h1>Client Home Page</h1>\n", await WebApp.Http.GetStringAsync(app.Url + "/"));
            Assert.AreEqual(secretPage, await WebApp.Http.GetStringAsync(app.Url + "/Home/Secret"));
            Assert.AreEqual(HttpStatusCode.NotFound, (await WebApp.Http.GetAsync(app.Url + "/Home/Nope")).StatusCode);
        }

        [TestMethod]
        public Task AspNetCoreServesTheClientPages() =>
            ServesHomeSecretAndNotFound("003_AspNetCore", "<h1>Client Secret Page</h1>");

        [TestMethod]
        public Task AspNetCore030ServesItsOwnSecretPage() =>
            ServesHomeSecretAndNotFound("030_AspNetCore", "<h1>Secret Page</h1>");
    }
}
