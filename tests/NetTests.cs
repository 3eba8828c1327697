/*
 * Drives the networking wrappers against real loopback endpoints: an HttpListener served from a
 * background task, a TcpListener and TcpClient pair, DNS and address parsing, and a mail message
 * built but not sent. The HTTP test asks the OS for a free port before starting its listener, and
 * the TCP test binds to port 0 and reads back the port it got. Every listener is closed or stopped
 * in a finally block, so a failed assertion does not leave it bound.
 */
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using VallaRel.IO;
using VallaRel.Net;
using VallaRel.Net.Mail;
using VallaRel.Net.Sockets;
using Xunit;

namespace Tests
{
    public class NetTests
    {
        /// <summary>
        /// Binding to port 0 lets the OS pick an unused port, and the probe is stopped at once so
        /// the listener under test can take that port.
        /// </summary>
        internal static int FreePort()
        {
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public void WebClientAndHttpWebRequestReachAnHttpListenerOnLoopback()
        {
            string prefix = "http://127.0.0.1:" + FreePort() + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            try
            {
                // The listener answers each request with its method and path.
                Task server = Task.Run(() =>
                {
                    // Exactly two requests are served, one per client below, and server.Wait at
                    // the end shows both were answered within ten seconds.
                    for (int i = 0; i < 2; i++)
                    {
                        HttpListenerContext context = listener.GetContext();
                        // Passing true makes Close send the body synchronously before the loop
                        // waits for the next request.
                        context.Response.Close(Encoding.UTF8.GetBytes(context.Request.HttpMethod + " " + context.Request.RawUrl), true);
                    }
                });
                Assert.Equal("GET /client", new WebClient().DownloadString(prefix + "client"));

                HttpWebRequest request = new WebRequestHelper().CreateHttp(prefix + "request");
                request.Method = "GET";
                int checks = 0;
                // Round-trips the callback through the wrapper property. The delegate read back is
                // called directly with null arguments and no policy errors; it returns true and
                // raises checks to 1. It is then cleared, and the plain HTTP request goes ahead
                // without it.
                request.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => { checks++; return true; };
                request.ServerCertificateValidationCallback = request.ServerCertificateValidationCallback;
                var validation = request.ServerCertificateValidationCallback;
                request.ServerCertificateValidationCallback = null;
                Assert.True(validation(null, null, null, System.Net.Security.SslPolicyErrors.None));
                Assert.Equal(1, checks);
                WebResponse response = request.GetResponse();
                Assert.Equal("GET /request", new StreamReader(response.GetResponseStream()).ReadToEnd());
                response.Close();
                Assert.True(server.Wait(10000));
            }
            finally
            {
                listener.Close();
            }
        }

        [Fact]
        public void IPAddressAndDnsResolveLocalhost()
        {
            var addresses = new IPAddressHelper();
            IPAddress loopback = addresses.Parse("127.0.0.1");
            Assert.True(addresses.IsLoopback(loopback));
            Assert.Equal("127.0.0.1", loopback.ToString());

            IPHostEntry entry = new Dns().GetHostEntry("localhost");
            // localhost may resolve to an IPv4 or an IPv6 loopback address, so any loopback entry
            // satisfies the check.
            Assert.Contains(((System.Net.IPAddress[])entry.AddressList), a => System.Net.IPAddress.IsLoopback(a));
        }

        [Fact]
        public void TcpClientAndTcpListenerRoundTripOnLoopback()
        {
            var listener = new TcpListener(new IPAddressHelper().Loopback, 0);
            listener.Start();
            try
            {
                // Port 0 was requested, so the port actually bound is read from the unwrapped
                // framework endpoint.
                int port = ((System.Net.IPEndPoint)listener.LocalEndpoint.Unwrap()).Port;
                // AcceptTcpClient blocks until a client connects, so it runs on another task while
                // this thread connects, and Result then waits for the accepted socket.
                Task<TcpClient> accepted = Task.Run(() => listener.AcceptTcpClient());
                var client = new TcpClient("127.0.0.1", port);
                TcpClient server = accepted.Result;

                client.GetStream().Write(Encoding.ASCII.GetBytes("ping"), 0, 4);
                // A plain byte[] is handed over as the wrapper's ByteArray, and the same value
                // converts back to bytes for decoding.
                VallaRel.ByteArray received = new byte[4];
                Assert.Equal(4, server.GetStream().Read(received, 0, 4));
                Assert.Equal("ping", Encoding.ASCII.GetString(received));

                server.GetStream().Write(Encoding.ASCII.GetBytes("pong"), 0, 4);
                VallaRel.ByteArray answer = new byte[4];
                Assert.Equal(4, client.GetStream().Read(answer, 0, 4));
                Assert.Equal("pong", Encoding.ASCII.GetString(answer));
                client.Close();
                server.Close();
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void MailMessageIsBuiltThroughTheWrapper()
        {
            var message = new MailMessage("from@example.org", "to@example.org", "Report", "<p>Done</p>");
            // The comma-separated string adds two addresses, which is why CC.Count is 2.
            message.CC.Add("cc1@example.org,cc2@example.org");
            message.IsBodyHtml = true;

            // Unwrap exposes the framework message, so sender, recipients and the HTML flag are
            // checked on the framework object itself.
            var mail = (System.Net.Mail.MailMessage)message.Unwrap();
            Assert.Equal("from@example.org", mail.From.Address);
            Assert.Equal(new[] { "to@example.org" }, mail.To.Select(a => a.Address));
            Assert.Equal(2, message.CC.Count);
            Assert.Equal("Report", message.Subject);
            Assert.True(mail.IsBodyHtml);
        }
    }
}
