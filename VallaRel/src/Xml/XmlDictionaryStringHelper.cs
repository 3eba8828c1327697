/*
 * Exposes the empty System.Xml dictionary string through an instance property with dispatch
 * identifier zero.
 */
namespace VallaRel.Xml {

	public class XmlDictionaryStringHelper {

		[System.Runtime.InteropServices.DispId(0)]
		public XmlDictionaryString Empty {
			get {
				return (XmlDictionaryString)System.Xml.XmlDictionaryString.Empty;
			}
		}
	}
}
