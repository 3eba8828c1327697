/*
 * Exposes the static members of System.Xml.Xsl.Runtime.XmlQueryItemSequence as instance members
 * with dispatch ids, casting between the XmlQueryItemSequence wrapper type and the System type on
 * the way in and out.
 */
using VallaRel.Xml.XPath;
using System.Runtime.InteropServices;

namespace VallaRel.Xml.Xsl.Runtime
{
    [Guid("4B9FE849-C293-42B1-8323-0E5A0B75512F")]
    public class XmlQueryItemSequenceHelper
    {
        [DispId(0)]
        public XmlQueryItemSequence  Empty
        {
            get { return (XmlQueryItemSequence)System.Xml.Xsl.Runtime.XmlQueryItemSequence.Empty; }
        }

        [DispId(1)]
        public XmlQueryItemSequence CreateOrReuse(XmlQueryItemSequence seq)
        {
            // The .NET method clears and returns seq when it is non-null, and otherwise creates a
            // new sequence.
            return (XmlQueryItemSequence)System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse((System.Xml.Xsl.Runtime.XmlQueryItemSequence)seq);
        }

        [DispId(2)]
        public XmlQueryItemSequence CreateOrReuse(XmlQueryItemSequence seq, XPathItem item)
        {
            return (XmlQueryItemSequence)System.Xml.Xsl.Runtime.XmlQueryItemSequence.CreateOrReuse((System.Xml.Xsl.Runtime.XmlQueryItemSequence)seq, (System.Xml.XPath.XPathItem)item);
        }
    }
}
