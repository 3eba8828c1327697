/*
 * Exposes the System.Xml maximum reader quotas through an instance property, cast to the
 * XmlDictionaryReaderQuotas type.
 */
namespace VallaRel.Xml {


	public class XmlDictionaryReaderQuotasHelper {

		[System.Runtime.InteropServices.DispId(0)]
		public XmlDictionaryReaderQuotas Max {
			get {
				return (XmlDictionaryReaderQuotas)System.Xml.XmlDictionaryReaderQuotas.Max;
			}
		}
	}
}
