/*
 * Exposes the static factory methods of System.Xml.XmlDictionaryWriter as instance methods, so
 * code working with VallaRel wrapper types can create binary, text, MTOM and dictionary writers.
 * Each method converts its wrapper arguments to CLR types by cast, or through ClrUtils.UnWrap for
 * the dictionary. It then calls the matching library factory and casts the returned CLR writer
 * back to the wrapper XmlDictionaryWriter. The class holds no state, so one instance can serve any
 * number of calls.
 */
namespace VallaRel.Xml
{
    using VallaRel.Common;

    public class XmlDictionaryWriterHelper
    {
        /// <summary>
        /// Every overload has its own DispId, numbered 0 to 9 in declaration order, so a late-bound
        /// caller picks an overload by id rather than by argument types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public XmlDictionaryWriter CreateBinaryWriter(VallaRel.IO.Stream stream)
        {
            return (XmlDictionaryWriter) System.Xml.XmlDictionaryWriter.CreateBinaryWriter((System.IO.Stream) stream);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public XmlDictionaryWriter CreateBinaryWriter(VallaRel.IO.Stream stream, IXmlDictionary dictionary)
        {
            // The dictionary arrives as an interface, so it is unwrapped by ClrUtils.UnWrap with
            // the CLR dictionary type as target, instead of cast like the stream.
            return (XmlDictionaryWriter) System.Xml.XmlDictionaryWriter.CreateBinaryWriter((System.IO.Stream) stream, ClrUtils.UnWrap<System.Xml.IXmlDictionary>(dictionary));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public XmlDictionaryWriter CreateBinaryWriter(VallaRel.IO.Stream stream, IXmlDictionary dictionary, XmlBinaryWriterSession session)
        {
            return (XmlDictionaryWriter) System.Xml.XmlDictionaryWriter.CreateBinaryWriter((System.IO.Stream) stream, ClrUtils.UnWrap<System.Xml.IXmlDictionary>(dictionary), (System.Xml.XmlBinaryWriterSession) session);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public XmlDictionaryWriter CreateBinaryWriter(VallaRel.IO.Stream stream, IXmlDictionary dictionary, XmlBinaryWriterSession session, bool ownsStream)
        {
            // With ownsStream true, the library writer closes the underlying stream when the
            // writer is closed. The shorter overloads leave that choice to the library's default.
            return (XmlDictionaryWriter) System.Xml.XmlDictionaryWriter.CreateBinaryWriter((System.IO.Stream) stream, ClrUtils.UnWrap<System.Xml.IXmlDictionary>(dictionary), (System.Xml.XmlBinaryWriterSession) session, (bool) ownsStream);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public XmlDictionaryWriter CreateTextWriter(VallaRel.IO.Stream stream)
        {
            // The one-argument text overload leaves the encoding to the library; the overloads
            // below pass an explicit wrapper encoding cast to System.Text.Encoding.
            return (XmlDictionaryWriter) System.Xml.XmlDictionaryWriter.CreateTextWriter((System.IO.Stream) stream);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public XmlDictionaryWriter CreateTextWriter(VallaRel.IO.Stream stream, VallaRel.Text.Encoding encoding)
        {
            return (XmlDictionaryWriter) System.Xml.XmlDictionaryWriter.CreateTextWriter((System.IO.Stream) stream, (System.Text.Encoding) encoding);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public XmlDictionaryWriter CreateTextWriter(VallaRel.IO.Stream stream, VallaRel.Text.Encoding encoding, bool ownsStream)
        {
            return (XmlDictionaryWriter) System.Xml.XmlDictionaryWriter.CreateTextWriter((System.IO.Stream) stream, (System.Text.Encoding) encoding, (bool) ownsStream);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public XmlDictionaryWriter CreateMtomWriter(VallaRel.IO.Stream stream, VallaRel.Text.Encoding encoding, int maxSizeInBytes, string startInfo)
        {
            // The casts to int and string change nothing, so maxSizeInBytes and startInfo reach
            // the library as given. The library supplies its own values for the boundary, start
            // URI, header and ownership settings that the longer overload takes.
            return (XmlDictionaryWriter) System.Xml.XmlDictionaryWriter.CreateMtomWriter((System.IO.Stream) stream, (System.Text.Encoding) encoding, (int) maxSizeInBytes, (string) startInfo);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public XmlDictionaryWriter CreateMtomWriter(VallaRel.IO.Stream stream, VallaRel.Text.Encoding encoding, int maxSizeInBytes, string startInfo, string boundary, string startUri, bool writeMessageHeaders, bool ownsStream)
        {
            return (XmlDictionaryWriter) System.Xml.XmlDictionaryWriter.CreateMtomWriter((System.IO.Stream) stream, (System.Text.Encoding) encoding, (int) maxSizeInBytes, (string) startInfo, (string) boundary, (string) startUri, (bool) writeMessageHeaders, (bool) ownsStream);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public XmlDictionaryWriter CreateDictionaryWriter(XmlWriter writer)
        {
            // Takes an existing wrapper XmlWriter, casts it to the CLR writer, and returns the
            // library's dictionary writer for it, wrapped again.
            return (XmlDictionaryWriter) System.Xml.XmlDictionaryWriter.CreateDictionaryWriter((System.Xml.XmlWriter) writer);
        }
    }
}
