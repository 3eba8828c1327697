/*
 * Exposes the library's SqlBytes.Null and GetXsdType as instance members. Null reaches callers as
 * a new wrapper through the implicit conversion in SqlBytes.
 */
using System.Data.SqlTypes;
using System.Runtime.InteropServices;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.Data.Common;
using VallaRel.Data.SqlTypes;

namespace VallaRel.Data.SqlTypes
{
	public class SqlBytesHelper
	{
		/// <summary>
		/// A IClrObject that wraps SqlBytes.Null
		/// </summary>
		[DispId(0)]
		public SqlBytes Null { get => System.Data.SqlTypes.SqlBytes.Null; }

		[DispId(1)]
		public XmlQualifiedName GetXsdType(XmlSchemaSet schemaSet) => System.Data.SqlTypes.SqlBytes.GetXsdType(schemaSet);
	}
}
