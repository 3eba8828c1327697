/*
 * Checks the web wrappers: HttpUtility encoding, cookies with subkeys, the StateBag and
 * PageAsyncTask wrappers, and proxy classes generated from a WSDL file. CalculatorWsdl gives each
 * call its own copy of the test WSDL, and a test may rewrite that copy. SoapProxy picks the single
 * generated type based on SoapHttpClientProtocol. The last test starts an HttpListener on loopback
 * that answers one SOAP Add request. It calls the generated proxy late-bound through ClrObject and
 * checks both the sum returned and the SOAPAction header that was sent.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using VallaRel.Web;
using Xunit;
using ClrObject = VallaRel.ClrObject;
using ClrWSDL = VallaRel.ClrWSDL;
using ClrWsdlProtocol = VallaRel.ClrWsdlProtocol;

namespace Tests
{
    public class WebTests
    {
        [Fact]
        public void HttpUtilityEncodesAndDecodes()
        {
            var utility = new HttpUtilityHelper();
            // The five characters <, >, ", & and their entities must round-trip exactly.
            Assert.Equal("&lt;b&gt;&quot;A&amp;B&quot;&lt;/b&gt;", utility.HtmlEncode("<b>\"A&B\"</b>"));
            Assert.Equal("<b>\"A&B\"</b>", utility.HtmlDecode("&lt;b&gt;&quot;A&amp;B&quot;&lt;/b&gt;"));
            // A space becomes '+', and & and = become lowercase hex escapes (%26, %3d). UrlDecode
            // reverses this.
            Assert.Equal("a+b%26c%3dd", utility.UrlEncode("a b&c=d"));
            Assert.Equal("a b&c=d", utility.UrlDecode("a+b%26c%3dd"));
            Assert.Equal("2", utility.ParseQueryString("x=1&y=2").Get("y"));
        }

        [Fact]
        public void HttpCookieKeepsItsSubkeys()
        {
            var cookie = new HttpCookie("prefs");
            cookie["lang"] = "en";
            cookie.Values.Set("theme", "dark");
            cookie.Path = "/app";
            Assert.True(cookie.HasKeys);
            // A subkey set through the indexer and one set through Values both end up in Value,
            // joined as key=value pairs with &.
            Assert.Equal("lang=en&theme=dark", cookie.Value);
            // Path set on the wrapper must be visible on the framework cookie that Unwrap returns.
            Assert.Equal("/app", ((System.Web.HttpCookie)cookie.Unwrap()).Path);
        }

        [Fact]
        public void AStateBagStoresTheWrappedObjectAndAPageTaskLeavesOutAMissingTimeoutHandler()
        {
            var bag = new System.Web.UI.StateBag();
            // A ClrObject is assigned, but the next line expects the bag to hold the StringBuilder
            // inside it.
            new VallaRel.Web.UI.StateBag(bag)["k"] = new ClrObject((object)new StringBuilder("x"));
            Assert.IsType<StringBuilder>(bag["k"]);

            // The third handler, passed as null, must stay null on the framework task rather than
            // becoming a delegate that wraps nothing.
            var task = new VallaRel.Web.UI.PageAsyncTask((s, e, cb, x) => null, ar => { }, null, (object)null);
            Assert.Null(((System.Web.UI.PageAsyncTask)task.Unwrap()).TimeoutHandler);
        }

        /// <summary>The test WSDL, alone in a fresh folder: ClrWSDL also reads the files beside it.</summary>
        static string CalculatorWsdl()
        {
            string dir = Path.Combine(Path.GetTempPath(), "wsdl-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, "Calculator.wsdl");
            // A new GUID-named folder per call keeps tests from sharing a copy that another test
            // has rewritten.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Calculator.wsdl"), path);
            return path;
        }

        static System.Type SoapProxy(System.Reflection.Assembly assembly)
        {
            // Single throws on zero or several matches, so this also checks that exactly one SOAP
            // proxy class was generated.
            return assembly.GetTypes().Single(t => t.BaseType.FullName == "System.Web.Services.Protocols.SoapHttpClientProtocol");
        }

        [Fact]
        public void ClrWsdlBuildsAProxyAssemblyFromAWsdlFile()
        {
            var wsdl = new ClrWSDL(CalculatorWsdl(), ClrWsdlProtocol.Soap);
            Assert.Equal(new[] { "Calculator" }, wsdl.GetServices());
            System.Type proxy = SoapProxy(wsdl.BuildAssembly());
            Assert.Equal("Calculator", proxy.Name);
            // Looking up Add by (int, int) checks the parameter types too, not just the name.
            Assert.NotNull(proxy.GetMethod("Add", new[] { typeof(int), typeof(int) }));
        }

        [Fact]
        public void TheProtocolChoosesTheBindingTheProxyIsMadeFor()
        {
            // The same WSDL with HttpGet must yield a Calculator class on HttpGetClientProtocol,
            // so the protocol decides which binding is generated.
            System.Type proxy = new ClrWSDL(CalculatorWsdl(), ClrWsdlProtocol.HttpGet).BuildAssembly().GetTypes().Single(t => t.Name == "Calculator");
            Assert.Equal("System.Web.Services.Protocols.HttpGetClientProtocol", proxy.BaseType.FullName);
        }

        [Fact]
        public void ASoapProtocolTheWsdlHasNoBindingForIsRefused()
        {
            string path = CalculatorWsdl();
            // Removes the binding and port elements named CalculatorSoap12. \1 makes the closing
            // tag match the opening one, Singleline lets .*? cross lines, and the lazy match stops
            // at the first closing tag. Soap12 then has no binding to build from.
            File.WriteAllText(path, Regex.Replace(File.ReadAllText(path), "<wsdl:(binding|port) name=\"CalculatorSoap12\".*?</wsdl:\\1>", "", RegexOptions.Singleline));
            var error = Assert.ThrowsAny<Exception>(() => new ClrWSDL(path, ClrWsdlProtocol.Soap12).BuildAssembly());
            Assert.StartsWith("No proxy class was generated", error.Message);
        }

        [Fact]
        public void TheSoapProxyCallsAServiceOnLoopback()
        {
            System.Type proxyType = SoapProxy(new ClrWSDL(CalculatorWsdl(), ClrWsdlProtocol.Soap).BuildAssembly());
            int port = NetTests.FreePort();
            string url = "http://127.0.0.1:" + port + "/calc.asmx";
            // The listener plays the service, so the generated proxy's real HTTP request and SOAP
            // parsing are exercised.
            var listener = new System.Net.HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            try
            {
                // The service adds the two numbers of the SOAP request.
                Task<string> server = Task.Run(() =>
                {
                    // GetContext blocks until one request arrives. The task serves exactly one, so
                    // the proxy may make only one call.
                    System.Net.HttpListenerContext context = listener.GetContext();
                    string request = new StreamReader(context.Request.InputStream).ReadToEnd();
                    // Takes the numbers from the <a> and <b> elements of the request: 2 and 3 give
                    // 5.
                    int sum = int.Parse(Regex.Match(request, "<a>(\\d+)</a>").Groups[1].Value) + int.Parse(Regex.Match(request, "<b>(\\d+)</b>").Groups[1].Value);
                    byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                        + "<AddResponse xmlns=\"http://example.org/calc\"><AddResult>" + sum + "</AddResult></AddResponse></soap:Body></soap:Envelope>");
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    // Close(body, true) sends the envelope and ends the response. The proxy reads
                    // AddResult from it.
                    context.Response.Close(body, true);
                    // The SOAPAction header is handed back so the test thread can check it after
                    // the call.
                    return context.Request.Headers["SOAPAction"];
                });

                // The host's way: the proxy is created and called late-bound through ClrObject.
                var proxy = new ClrObject(proxyType, new object[0]);
                proxy.SetPropertyValue("Url", url);
                // The second argument lists the parameter types and selects Add(int, int). The
                // expected 5 is the listener's sum of 2 and 3.
                Assert.Equal(5, proxy.InvokeMethod("Add", "System.Int32;System.Int32", new object[] { 2, 3 }));
                // Result waits for the server task. The header value includes its surrounding
                // quotes.
                Assert.Equal("\"http://example.org/calc/Add\"", server.Result);
            }
            finally
            {
                // Closing in finally stops the listener and frees the port even when an assertion
                // fails.
                listener.Close();
            }
        }
    }
}
