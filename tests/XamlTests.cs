using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Markup;
using VallaRel.Xaml;
using Xunit;

namespace Tests
{
    /// <summary>A small object graph for the XAML test.</summary>
    [ContentProperty("Nodes")]
    public class XamlNode
    {
        public string Name { get; set; }
        public List<XamlNode> Nodes { get; } = new List<XamlNode>();
    }

    public class XamlTests
    {
        const string Graph = "<XamlNode Name=\"root\" xmlns=\"clr-namespace:Tests;assembly=Tests\">"
            + "<XamlNode.Nodes><XamlNode Name=\"leaf\" /></XamlNode.Nodes></XamlNode>";

        [Fact]
        public void ReaderParsesAGraphThatTheWriterWritesBack()
        {
            // Mono's System.Xaml fails once WindowsBase is loaded in the same domain, so the test
            // runs in a domain of its own.
            AppDomain domain = AppDomain.CreateDomain("xaml", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(ParseAndWrite);
                Assert.Equal(new[] { "root", "leaf", "root", "leaf" }, (string[])domain.GetData("names"));
            }
            finally { AppDomain.Unload(domain); }
        }

        static void ParseAndWrite()
        {
            var services = new XamlServices();
            var root = (XamlNode)services.Load(new XamlXmlReader(new StringReader(Graph)));

            var text = new StringWriter();
            var writer = new XamlXmlWriter(text, new System.Xaml.XamlSchemaContext());
            services.Transform(new XamlObjectReader(root), writer.AsXamlWriter());
            var again = (XamlNode)services.Parse(text.ToString());
            AppDomain.CurrentDomain.SetData("names", new[] { root.Name, root.Nodes[0].Name, again.Name, again.Nodes[0].Name });
        }
    }
}
