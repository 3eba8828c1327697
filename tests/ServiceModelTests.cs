/*
 * Runs service-model wrappers end to end. A service is hosted over basic HTTP and called through a
 * channel factory, and a syndication feed is written and read back in two formats. Configuration,
 * channel-parameter and extension wrappers are checked against the framework objects behind them.
 * Each test first resets app data and validates the trial licence through StartBehindTheLicence.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Xml;
using VallaRel;
using VallaRel.Collections.Generic;
using VallaRel.License;
using VallaRel.ServiceModel.Syndication;
using Xunit;
using RS = VallaRel.ServiceModel;

namespace Tests
{
    /// <summary>
    /// The contract shared by the hosted service and the client proxy.
    /// </summary>
    [ServiceContract]
    public interface IEchoService
    {
        [OperationContract]
        string Echo(string text);
    }

    public class EchoService : IEchoService
    {
        /// <summary>
        /// The prefix shows the reply was produced by the service rather than being the input
        /// passed back unchanged.
        /// </summary>
        public string Echo(string text) { return "echo: " + text; }
    }

    public class ServiceModelTests
    {
        static void StartBehindTheLicence()
        {
            TestSetup.FreshAppData();
            Assert.True(new ClrHost().ValidateLicense(ClrLicenseType.TryVersion, "DemoHost", "Demo Host"));
        }

        /// <summary>
        /// Binds port 0 so the OS picks an unused port, then frees it for the service host.
        /// </summary>
        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void AServiceHostedOverBasicHttpAnswersThroughAChannelFactory()
        {
            StartBehindTheLicence();
            string address = "http://127.0.0.1:" + FreePort() + "/echo";
            var host = new RS.ServiceHost(typeof(EchoService), new UriArray(new[] { new System.Uri(address) }));
            // The wrapper binding is converted up to a framework Binding, and the empty relative
            // address puts the endpoint at the base address.
            host.AddServiceEndpoint(typeof(IEchoService), new RS.BasicHttpBinding().AsHttpBindingBase().AsBinding(), "");
            // Mono's ServiceHost.Open leaves an ambient transaction on the thread that opens it.
            var opening = new System.Threading.Thread(() => host.Open());
            opening.Start();
            // Join waits for Open to finish, so the state check below sees the opened host.
            opening.Join();
            try
            {
                Assert.Equal(CommunicationState.Opened, host.State);
                var factory = new RS.GenericChannelFactory(typeof(IEchoService), new RS.BasicHttpBinding().AsHttpBindingBase().AsBinding(), new RS.EndpointAddress(address));
                // The channel is a proxy typed by the contract, so Echo goes over HTTP to the
                // hosted service.
                var channel = (IEchoService)factory.CreateChannel();
                Assert.Equal("echo: hello", channel.Echo("hello"));
                // The factory closes before the host, which the finally block closes even when an
                // assertion fails.
                factory.Close();
            }
            finally
            {
                host.Close();
            }
        }

        [Fact]
        public void AFeedIsWrittenAndReadBackAsAtomAndAsRss()
        {
            StartBehindTheLicence();
            // The list is typed by the framework item type, so the feed constructor receives an
            // enumerable of items.
            var items = new GenericList(typeof(System.ServiceModel.Syndication.SyndicationItem));
            items.Add(new SyndicationItem("First", "The first item", new Uri("http://127.0.0.1/items/1")).AsClrObject());
            var feed = new SyndicationFeed("News", "Local news", new Uri("http://127.0.0.1/feed"), items.AsGenericIEnumerable());

            // The same feed is written as Atom and as RSS, and each text is read back by a fresh
            // formatter.
            string atom = Write(w => new Atom10FeedFormatter(feed).WriteTo(w));
            var atomReader = new Atom10FeedFormatter();
            atomReader.ReadFrom(XmlReader.Create(new StringReader(atom)));
            string rss = Write(w => new Rss20FeedFormatter(feed).WriteTo(w));
            var rssReader = new Rss20FeedFormatter();
            Assert.True(rssReader.CanRead(XmlReader.Create(new StringReader(rss))));
            // ReadFrom gets its own reader over the same text, starting from the beginning, rather
            // than the one CanRead examined.
            rssReader.ReadFrom(XmlReader.Create(new StringReader(rss)));

            foreach (SyndicationFeed read in new[] { atomReader.Feed, rssReader.Feed })
            {
                Assert.Equal("News", read.Title.Text);
                // The wrapper feed converts to the framework type to reach its Items.
                System.ServiceModel.Syndication.SyndicationFeed inner = read;
                var item = Assert.Single(inner.Items);
                Assert.Equal("First", item.Title.Text);
            }
        }

        /// <summary>
        /// Runs the writer callback and returns the XML text. Disposing the writer before ToString
        /// flushes its buffered output; without that, the text could be cut short.
        /// </summary>
        static string Write(System.Action<XmlWriter> write)
        {
            var text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text))
                write(writer);
            return text.ToString();
        }

        /// <summary>
        /// Does nothing; it exists only so the extension wrapper can report ServiceHostBase as its
        /// type argument.
        /// </summary>
        public class HostExtension : IExtension<ServiceHostBase>
        {
            public void Attach(ServiceHostBase owner) { }
            public void Detach(ServiceHostBase owner) { }
        }

        [Fact]
        public void ConfigurationCollectionsIndexByPositionAndParametersAndExtensionsReachTheFrameworkObjects()
        {
            StartBehindTheLicence();
            var bindings = new System.ServiceModel.Configuration.StandardBindingElementCollection<System.ServiceModel.Configuration.BasicHttpBindingElement>();
            bindings.Add(new System.ServiceModel.Configuration.BasicHttpBindingElement("b1"));
            // Both collection wrappers index by position and return the very element stored at
            // index 0.
            Assert.Same(bindings[0], new RS.Configuration.GenericServiceModelConfigurationElementCollection((object)bindings)[0]);
            Assert.Same(bindings[0], new RS.Configuration.GenericServiceModelEnhancedConfigurationElementCollection((object)bindings)[0]);

            var parameters = new System.ServiceModel.Channels.ChannelParameterCollection { "x" };
            // Writing through the wrapper's indexer changes the framework collection, so "x"
            // becomes "y".
            new RS.Channels.ChannelParameterCollection(parameters)[0] = new ClrObject((object)"y");
            Assert.Equal("y", parameters[0]);

            Assert.Equal(typeof(ServiceHostBase), (System.Type)new RS.GenericIExtension((object)new HostExtension()).T);
        }
    }
}
