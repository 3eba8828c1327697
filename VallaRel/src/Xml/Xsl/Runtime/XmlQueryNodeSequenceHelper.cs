/*
 * Exposes the static members of System.Xml.Xsl.Runtime.XmlQueryNodeSequence as instance members.
 * Arguments are cast from the wrapper types to the framework types on the way in, and results are
 * cast back to the wrapper type on the way out. Each member holds no state and only forwards its
 * call.
 */
namespace VallaRel.Xml.Xsl.Runtime
{
	public class XmlQueryNodeSequenceHelper
	{
		// XmlQueryNodeSequence System.Xml.Xsl.Runtime.XmlQueryNodeSequence.Empty
		[System.Runtime.InteropServices.DispId(0)]
		public XmlQueryNodeSequence Empty {
			get {
				return (XmlQueryNodeSequence)System.Xml.Xsl.Runtime.XmlQueryNodeSequence.Empty;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public XmlQueryNodeSequence CreateOrReuse(XmlQueryNodeSequence seq)
		{
			// XmlQueryNodeSequence System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(XmlQueryNodeSequence seq)
			return (XmlQueryNodeSequence)System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse((System.Xml.Xsl.Runtime.XmlQueryNodeSequence)seq);
		}

		/// <summary>
		/// Passes the sequence and navigator through to the framework's two-argument overload.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public XmlQueryNodeSequence CreateOrReuse(XmlQueryNodeSequence seq, Xml.XPath.XPathNavigator navigator)
		{
			// XmlQueryNodeSequence System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(XmlQueryNodeSequence seq, System.Xml.XPath.XPathNavigator navigator)
			return (XmlQueryNodeSequence)System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse((System.Xml.Xsl.Runtime.XmlQueryNodeSequence)seq, (System.Xml.XPath.XPathNavigator)navigator);
		}
	}
}
