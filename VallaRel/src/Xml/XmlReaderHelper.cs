/*
 * Exposes the static System.Xml.XmlReader name checks and Create factories as instance methods
 * with dispatch ids, passing each call straight through. The wrapper stream, reader, settings and
 * context arguments reach the System overloads through implicit conversions, and the returned
 * reader is converted back to the VallaRel XmlReader type.
 */
using VallaRel;
using VallaRel.IO;
using VallaRel.Runtime.Serialization;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System;
using VallaRel.Text;

namespace VallaRel.Xml
{
    public class XmlReaderHelper
	{
		[DispId(0)]
		public bool IsName(string str)
		{
            // A name must start with a letter, underscore or colon, while a name token may start
            // with any name character, so 1abc passes IsNameToken but not IsName.
            return System.Xml.XmlReader.IsName(str);
		}
		[DispId(1)]
		public bool IsNameToken(string str)
		{
			return System.Xml.XmlReader.IsNameToken(str);
		}
		[DispId(2)]
		public XmlReader Create(string inputUri)
		{
			// The URI is resolved by the System reader using default settings; a null inputUri
			// throws ArgumentNullException.
			return System.Xml.XmlReader.Create(inputUri);
		}
        [DispId(3)]
        public XmlReader Create(string inputUri, XmlReaderSettings settings)
        {
            return System.Xml.XmlReader.Create(inputUri, settings);
        }
        [DispId(4)]
		public XmlReader Create(string inputUri, XmlReaderSettings settings, XmlParserContext inputContext)
		{
			return System.Xml.XmlReader.Create(inputUri, settings, inputContext);
		}

		#region Create
        [DispId(5)]
        public XmlReader Create(VallaRel.IO.Stream input)
        {
            return System.Xml.XmlReader.Create(input);
        }

		[DispId(6)]
        public XmlReader Create(VallaRel.IO.Stream input, XmlReaderSettings settings)
        {
            return System.Xml.XmlReader.Create(input, settings);
        }
		[DispId(7)]
		public XmlReader Create(VallaRel.IO.Stream input, XmlReaderSettings settings, String baseUri)
        {
            // baseUri is used to resolve relative references in the input, such as external
            // entities or a DTD.
            return System.Xml.XmlReader.Create(input, settings, baseUri);
        }
		[DispId(8)]
        public XmlReader Create(VallaRel.IO.Stream input, XmlReaderSettings settings, XmlParserContext inputContext)
        {
            return System.Xml.XmlReader.Create(input, settings, inputContext);
        }
		[DispId(9)]
        public XmlReader Create(VallaRel.IO.TextReader input)
        {
            return System.Xml.XmlReader.Create(input);
        }
		[DispId(10)]
        public XmlReader Create(VallaRel.IO.TextReader input, XmlReaderSettings settings)
        {
            return System.Xml.XmlReader.Create(input, settings);
        }
		[DispId(11)]
        public XmlReader Create(VallaRel.IO.TextReader input, XmlReaderSettings settings, String baseUri)
        {
            return System.Xml.XmlReader.Create(input, settings, baseUri);
        }
		[DispId(12)]
        public XmlReader Create(VallaRel.IO.TextReader input, XmlReaderSettings settings, XmlParserContext inputContext)
        {
            return System.Xml.XmlReader.Create(input, settings, inputContext);
        }
		[DispId(13)]
        public XmlReader Create(XmlReader reader, XmlReaderSettings settings)
        {
            // Layers a new reader with the given settings over an existing one, which is cast to
            // its System form first.
            return System.Xml.XmlReader.Create((System.Xml.XmlReader)reader, settings);
        }

		
		#endregion

	}
}
