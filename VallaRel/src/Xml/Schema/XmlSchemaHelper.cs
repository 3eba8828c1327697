/*
 * Exposes the XSD and XSI namespace URIs as constants and reads schemas from wrapper text readers,
 * streams or XML readers. Each Read overload casts its source to the framework type, passes it to
 * System.Xml.Schema.XmlSchema.Read with an adapted callback, and casts the resulting schema back
 * to the wrapper.
 */
using VallaRel.Common;
using VallaRel.IO;
using System.Runtime.InteropServices;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaHelper
    {
        [DispId(0)]
        public string Namespace
        {
            get
            {
                return "http://www.w3.org/2001/XMLSchema";
            }
        }

        [DispId(1)]
        public string InstanceNamespace
        {
            get
            {
                // The instance namespace carries attributes such as xsi:type and xsi:nil in XML
                // documents.
                return "http://www.w3.org/2001/XMLSchema-instance";
            }
        }

        [DispId(2)]
        public XmlSchema Read(TextReader reader, ValidationEventHandler validationEventHandler)
        {
            // If validationEventHandler is null, no handler is passed, so the framework's
            // default handling applies.
            return (XmlSchema)System.Xml.Schema.XmlSchema.Read((System.IO.TextReader)reader, validationEventHandler == null ? null : new System.Xml.Schema.ValidationEventHandler((sender, e) => validationEventHandler(sender, (ValidationEventArgs)e)));
        }

        [DispId(3)]
        public XmlSchema Read(Stream stream, ValidationEventHandler validationEventHandler)
        {
            // The adapter passes sender through unchanged and converts each framework
            // ValidationEventArgs to the wrapper type before calling the caller's delegate.
            return (XmlSchema)System.Xml.Schema.XmlSchema.Read((System.IO.Stream)stream, validationEventHandler == null ? null : new System.Xml.Schema.ValidationEventHandler((sender, e) => validationEventHandler(sender, (ValidationEventArgs)e)));
        }

        [DispId(4)]
        public XmlSchema Read(XmlReader reader, ValidationEventHandler validationEventHandler)
        {
            return (XmlSchema)System.Xml.Schema.XmlSchema.Read((System.Xml.XmlReader)reader, validationEventHandler == null ? null : new System.Xml.Schema.ValidationEventHandler((sender, e) => validationEventHandler(sender, (ValidationEventArgs)e)));
        }
    }
}
