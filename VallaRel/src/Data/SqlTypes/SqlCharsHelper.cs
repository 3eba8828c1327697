/*
 * Exposes the library's SqlChars.Null and GetXsdType as instance members. Null reaches callers
 * wrapped by the implicit conversion in SqlChars.
 */
using System.Data.SqlTypes;
using System.Runtime.InteropServices;
using VallaRel.Xml;
using VallaRel.Xml.Schema;

namespace VallaRel.Data.SqlTypes
{
	public class SqlCharsHelper
	{
		/// <summary>
		/// A IClrObject that wraps SqlChars.Null
		/// </summary>
		[DispId(0)]
		public SqlChars Null { get => System.Data.SqlTypes.SqlChars.Null; }


		[DispId(1)]
		public XmlQualifiedName GetXsdType(XmlSchemaSet schemaSet) => System.Data.SqlTypes.SqlChars.GetXsdType(schemaSet);
	}
}
