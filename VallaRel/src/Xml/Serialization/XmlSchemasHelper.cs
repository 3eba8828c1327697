/*
 * Forwards XmlSchemas.IsDataSet for a wrapped schema, casting it to System.Xml.Schema.XmlSchema
 * before the static call.
 */
using System.Runtime.InteropServices;
using System.Xml.Schema;
using VallaRel.Reflection;
using Schema = VallaRel.Xml.Schema;

namespace VallaRel.Xml.Serialization
{
	public class XmlSchemasHelper
	{
		[DispId(0)]
		public bool IsDataSet(Schema.XmlSchema schema)
		{return System.Xml.Serialization.XmlSchemas.IsDataSet((System.Xml.Schema.XmlSchema)schema);}
	}
}
