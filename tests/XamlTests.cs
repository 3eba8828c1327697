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
            // Mono's default schema context reads every assembly of the domain and fails on
            // WindowsBase, which it finds there once any test has used it: the reader and the writer
            // take a context over the test's assemblies. Such a context resolves a clr-namespace
            // name only for a type it has met, so it meets XamlNode first.
            var context = new System.Xaml.XamlSchemaContext(new[] { typeof(XamlNode).Assembly, typeof(object).Assembly });
            context.GetXamlType(typeof(XamlNode));
            var services = new XamlServices();
            var root = (XamlNode)services.Load(new XamlXmlReader(new StringReader(Graph), context));

            var text = new StringWriter();
            var writer = new XamlXmlWriter(text, context);
            services.Transform(new XamlObjectReader(root, context), writer.AsXamlWriter());
            var again = (XamlNode)services.Load(new XamlXmlReader(new StringReader(text.ToString()), context));
            Assert.Equal(new[] { "root", "leaf", "root", "leaf" }, new[] { root.Name, root.Nodes[0].Name, again.Name, again.Nodes[0].Name });
        }
    }
}
