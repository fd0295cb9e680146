/*
 * Runs the update check against a local HTTP server that serves a version list, and checks that an
 * https repository is contacted. SetRepository fetches the list. Each IsNewAvalilable call then
 * sets the status and server version that the following calls report.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using AlveVio;
using Xunit;

namespace Tests
{
    public class UpdateTests
    {
        // Serves AppVersion.txt in UTF-16, as the update repository does, on 127.0.0.1 until disposed.
        sealed class Repository : IDisposable
        {
            readonly HttpListener listener = new HttpListener();
            public readonly string Url;

            public Repository(string versions)
            {
                // Port 0 makes the system pick a free port, which is read and then released for
                // the HttpListener prefix.
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                Url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/app/";
                free.Stop();
                listener.Prefixes.Add(Url);
                listener.Start();
                // The body is the 2-byte UTF-16 byte order mark followed by the text, which
                // GetBytes writes from offset 2.
                byte[] body = Encoding.Unicode.GetPreamble();
                Array.Resize(ref body, body.Length + Encoding.Unicode.GetByteCount(versions));
                Encoding.Unicode.GetBytes(versions, 0, versions.Length, body, 2);
                new Thread(() =>
                {
                    // Each request gets the same body whatever its path. When Dispose closes the
                    // listener, GetContext throws and the thread ends in the catch.
                    try
                    {
                        while (true)
                        {
                            HttpListenerContext c = listener.GetContext();
                            c.Response.OutputStream.Write(body, 0, body.Length);
                            c.Response.Close();
                        }
                    }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();
            }

            public void Dispose()
            {
                listener.Close();
            }
        }

        [Fact]
        public void ServerVersionIsComparedWithTheProgramVersion()
        {
            using (Repository r = new Repository("GraphTheory;1.1.0.0;GraphTheory.exe\r\nAlveVio;1.0.0.0;AlveVio.dll\r\n"))
            {
                Assert.True(Updates.SetRepository(r.Url + "AppVersion.txt"));
                Assert.True(Updates.IsNewAvalilable("GraphTheory", "1.0.0"));
                Assert.Equal("1.1.0.0", Updates.GetServerVersion());
                // The same version is not newer, so the status is UpToDate.
                Assert.False(Updates.IsNewAvalilable("AlveVio", "1.0.0.0"));
                Assert.Equal(Updates.UpdateStatus.UpToDate, Updates.GetStatus());
                Assert.Equal("1.0.0.0", Updates.GetServerVersion());
                // A name missing from the list gives NoService and "Unknown version".
                Assert.False(Updates.IsNewAvalilable("Kreslič", "1.0.0.0"));
                Assert.Equal(Updates.UpdateStatus.NoService, Updates.GetStatus());
                Assert.Equal("Unknown version", Updates.GetServerVersion());
            }
        }

        [Fact]
        public void RepositoryIsAskedOverHttps()
        {
            // A plain TCP listener that speaks no TLS: the https request can connect but cannot
            // succeed.
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            bool asked = false;
            Thread accept = new Thread(() =>
            {
                try { server.AcceptTcpClient().Close(); asked = true; } catch (Exception) { }
            }) { IsBackground = true };
            accept.Start();
            // Returns false because no TLS answer comes; asked shows that a connection to this
            // port was still made.
            Assert.False(Updates.SetRepository("https://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port + "/app/AppVersion.txt"));
            // Waits up to 5 seconds for the accept.
            accept.Join(5000);
            server.Stop();
            Assert.True(asked);
        }
    }
}
