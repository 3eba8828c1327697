/*
 * Exposes the static loading and parsing entry points of System.Xml.Linq.XElement to COM callers
 * as instance methods. Each overload converts its library argument (stream, text reader or XML
 * reader) to the framework type and calls the matching framework method. It then casts the
 * framework element it gets back to this library's XElement type. LoadOptions passes through
 * unchanged as the framework enum.
 */
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Linq;

using System.Xml.XPath;
using System.Xml.Schema;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Text;
using VallaRel.IO;
using VallaRel.Diagnostics;
using VallaRel.Xml;
using VallaRel.Xml.XPath;

namespace VallaRel.Xml.Linq
{
    /// <summary>
    /// AutoDual with fixed DispId values lets late-bound callers reach each overload under a stable
    /// dispatch number.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class XElementHelper
    {
        [DispId(0)]
        public GenericIEnumerable EmptySequence
        {
            get
            {
                // The framework's shared empty sequence of elements is wrapped as a
                // GenericIEnumerable on each read.
                return ClrUtils.Wrap<GenericIEnumerable>(System.Xml.Linq.XElement.EmptySequence);
            }
        }

        [DispId(1)]
        public XElement Load(string uri)
        {
            // The uri is handed to the framework loader as is, and malformed XML surfaces as an
            // XmlException from the framework.
            return (XElement)System.Xml.Linq.XElement.Load(uri);
        }

        [DispId(2)]
        public XElement Load(string uri, System.Xml.Linq.LoadOptions options)
        {
            return (XElement)System.Xml.Linq.XElement.Load(uri, options);
        }

        [DispId(3)]
        public XElement Load(VallaRel.IO.Stream stream)
        {
            return (XElement)System.Xml.Linq.XElement.Load((System.IO.Stream)stream);
        }

        [DispId(4)]
        public XElement Load(VallaRel.IO.Stream stream, System.Xml.Linq.LoadOptions options)
        {
            return (XElement)System.Xml.Linq.XElement.Load((System.IO.Stream)stream, options);
        }

        [DispId(5)]
        public XElement Load(VallaRel.IO.TextReader textReader)
        {
            return (XElement)System.Xml.Linq.XElement.Load((System.IO.TextReader)textReader);
        }

        [DispId(6)]
        public XElement Load(VallaRel.IO.TextReader textReader, System.Xml.Linq.LoadOptions options)
        {
            return (XElement)System.Xml.Linq.XElement.Load((System.IO.TextReader)textReader, options);
        }

        [DispId(7)]
        public XElement Load(XmlReader reader)
        {
            return (XElement)System.Xml.Linq.XElement.Load((System.Xml.XmlReader)reader);
        }

        [DispId(8)]
        public XElement Load(XmlReader reader, System.Xml.Linq.LoadOptions options)
        {
            return (XElement)System.Xml.Linq.XElement.Load((System.Xml.XmlReader)reader, options);
        }

        [DispId(9)]
        public XElement Parse(string text)
        {
            // The text must hold one well-formed XML element; malformed text throws XmlException
            // from the framework.
            return (XElement)System.Xml.Linq.XElement.Parse(text);
        }

        [DispId(10)]
        public XElement Parse(string text, System.Xml.Linq.LoadOptions options)
        {
            return (XElement)System.Xml.Linq.XElement.Parse(text, options);
        }
    }
}
