/*
 * Checks the XML wrappers over System.Xml: XPath on XmlDocument, XSLT, schema validation with
 * handlers added and removed through wrapper methods, array copying, XmlSerializer, LINQ to XML,
 * and null handlers that fall back to framework behaviour. Books is the shared input. Several
 * tests pass wrappers where framework types are expected, either through AsTextReader,
 * AsTextWriter and AsIXPathNavigable or by implicit conversion. The constructor gives each test a
 * fresh app data folder and a passed trial check first.
 */
using System.Collections.Generic;
using VallaRel;
using VallaRel.IO;
using VallaRel.License;
using VallaRel.Xml;
using VallaRel.Xml.Linq;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.Xsl;
using Xunit;

namespace Tests
{
    public class XmlTests
    {
        /// <summary>
        /// Two books: id 1, Dune, price 12, and id 2, Emma, price 7. The XPath and XSLT results
        /// below follow from these values.
        /// </summary>
        const string Books = "<books><book id='1'><title>Dune</title><price>12</price></book>" +
                             "<book id='2'><title>Emma</title><price>7</price></book></books>";

        public XmlTests()
        {
            TestSetup.FreshAppData();
            Assert.True(new ClrHost().ValidateLicense(ClrLicenseType.TryVersion, "DemoHost", "Demo Host"));
        }

        [Fact]
        public void XmlDocumentAnswersXPath()
        {
            var doc = new XmlDocument();
            doc.LoadXml(Books);
            Assert.Equal(2, doc.SelectNodes("/books/book").Count);
            // Only Dune's price, 12, is above 10, so exactly one title matches.
            Assert.Equal("Dune", doc.SelectSingleNode("//book[price > 10]/title").InnerText);
            // Selects the id attribute node of the Emma book, whose Value is "2".
            Assert.Equal("2", doc.SelectNodes("//book[title='Emma']/@id")[0].Value);
        }

        [Fact]
        public void XslCompiledTransformTurnsTheBooksIntoText()
        {
            var style = new XmlDocument();
            // Text output of each book's title followed by ';', in document order, giving
            // "Dune;Emma;".
            style.LoadXml("<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'>" +
                          "<xsl:output method='text'/><xsl:template match='/'>" +
                          "<xsl:for-each select='books/book'><xsl:value-of select='title'/>;</xsl:for-each>" +
                          "</xsl:template></xsl:stylesheet>");
            var input = new XmlDocument();
            input.LoadXml(Books);
            var transform = new XslCompiledTransform();
            // The wrapper document goes in where the framework expects an IXPathNavigable.
            transform.Load(style.AsIXPathNavigable());
            var output = new StringWriter();
            transform.Transform(input.AsIXPathNavigable(), new XsltArgumentList(), output.AsTextWriter());
            Assert.Equal("Dune;Emma;", output.ToString());
        }

        [Fact]
        public void ReaderSettingsValidateAgainstASchemaAndReportThroughTheWrapperEvent()
        {
            const string xsd = "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:element name='price' type='xs:int'/></xs:schema>";
            var helper = new XmlReaderHelper();
            var settings = new XmlReaderSettings { ValidationType = System.Xml.ValidationType.Schema };
            // The schema is read through a reader created by the helper. A null target namespace
            // takes the schema's own, which here is none.
            settings.Schemas.Add(null, helper.Create(new StringReader(xsd).AsTextReader()));
            var messages = new List<string>();
            // The handler is registered through the wrapper method and records severity and
            // message, so the assertions can check both.
            settings.Add_ValidationEventHandler((sender, e) => messages.Add(e.Severity + ": " + e.Message));

            // "twelve" is not an xs:int. With a handler attached, the test expects the error to be
            // reported to it and reading to run to the end.
            XmlReader reader = helper.Create(new StringReader("<price>twelve</price>").AsTextReader(), settings);
            while (reader.Read()) { }
            reader.Close();

            Assert.Single(messages);
            Assert.StartsWith("Error: ", messages[0]);
        }

        [Fact]
        public void ARemovedValidationHandlerIsNoLongerCalled()
        {
            var helper = new XmlReaderHelper();
            var settings = new XmlReaderSettings { ValidationType = System.Xml.ValidationType.Schema };
            settings.Schemas.Add(null, helper.Create(new StringReader("<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:element name='a' type='xs:int'/></xs:schema>").AsTextReader()));
            int calls = 0;
            ValidationEventHandler handler = (sender, e) => calls++;
            settings.Add_ValidationEventHandler(handler);
            // Removing the same delegate instance must unregister it from the framework settings.
            settings.Remove_ValidationEventHandler(handler);

            XmlReader reader = helper.Create(new StringReader("<a>x</a>").AsTextReader(), settings);
            // With no handler left, the invalid "x" must throw instead of being reported, and
            // calls stays 0.
            Assert.Throws<System.Xml.Schema.XmlSchemaValidationException>(() => { while (reader.Read()) { } });
            Assert.Equal(0, calls);
        }

        [Fact]
        public void CopyToFillsTheArrayTheWrapperHolds()
        {
            var items = new XmlArrayItemAttributes();
            items.Add(new XmlArrayItemAttribute("item"));
            var array = new XmlArrayItemAttributeArray(1);
            items.CopyTo(array, 0);
            // Implicit conversion yields the framework array the wrapper holds, which CopyTo
            // filled.
            System.Xml.Serialization.XmlArrayItemAttribute[] held = array;
            Assert.Equal("item", held[0].ElementName);
            // Same instance, not an equal copy: the wrapper and the held array share the element.
            Assert.Same(held[0], array.GetValue(0));
        }

        [Fact]
        public void XmlSerializerWritesAndReadsAnObject()
        {
            var serializer = new XmlSerializer(typeof(Book));
            var text = new StringWriter();
            // Book's public fields are written as elements named Title and Price.
            serializer.Serialize(text.AsTextWriter(), new Book { Title = "Dune", Price = 12 });
            Assert.Contains("<Title>Dune</Title>", text.ToString());

            var back = (Book)serializer.Deserialize(new StringReader(text.ToString()).AsTextReader());
            Assert.Equal("Dune", back.Title);
            Assert.Equal(12, back.Price);
        }

        [Fact]
        public void XDocumentParsesAndReadsElements()
        {
            XDocument doc = new XDocumentHelper().Parse(Books);
            // The cast makes a framework XName for the lookup.
            XElement first = doc.Root.Element((System.Xml.Linq.XName)"book");
            Assert.Equal("Dune", first.Element((System.Xml.Linq.XName)"title").Value);
            // The wrapper converts implicitly to the framework XDocument, whose root has two book
            // elements.
            System.Xml.Linq.XDocument framework = doc;
            Assert.Equal(2, System.Linq.Enumerable.Count(framework.Root.Elements()));
        }

        [Fact]
        public void AWrappedNodeGivenAsPlainContentIsAddedAsANode()
        {
            // Typed as object, the wrapper is passed as plain content. The test expects it to be
            // added as a b element, not as text.
            object child = new XElement((System.Xml.Linq.XName)"b");
            System.Xml.Linq.XElement element = new XElement((System.Xml.Linq.XName)"a", child);
            Assert.NotNull(element.Element("b"));
            // XStreamingElement must treat the same content the same way, so its output contains
            // <b />.
            Assert.Contains("<b />", new XStreamingElement((System.Xml.Linq.XName)"a", child).ToString());
        }

        [Fact]
        public void NoValidationHandlerOrCloseCallbackFallsBackToTheFrameworkDefault()
        {
            var schema = new StringReader("<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:element name='a' bogus='1'/></xs:schema>");
            // With a null handler, the schema's unknown attribute must throw XmlSchemaException,
            // as the framework does when no handler is given.
            Assert.Throws<System.Xml.Schema.XmlSchemaException>(() => new XmlSchemaHelper().Read(schema.AsTextReader(), (ValidationEventHandler)null));

            var bytes = System.Text.Encoding.UTF8.GetBytes("<a/>");
            // The last argument, the close callback, is null. Opening and closing the reader must
            // still work without it.
            XmlDictionaryReader reader = new XmlDictionaryReaderHelper().CreateTextReader(bytes, 0, bytes.Length, System.Text.Encoding.UTF8, System.Xml.XmlDictionaryReaderQuotas.Max, null);
            reader.Close();
        }

        /// <summary>
        /// Public, with public fields and an implicit parameterless constructor, which
        /// XmlSerializer needs.
        /// </summary>
        public class Book
        {
            public string Title;
            public int Price;
        }
    }
}
