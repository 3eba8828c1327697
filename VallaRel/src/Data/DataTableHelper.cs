/*
 * Exposes the static DataTable.GetDataTableSchema as an instance method that takes and returns
 * VallaRel schema types.
 */
using System.Data;
using VallaRel.Xml.Schema;
using ClrDispId = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Data
{
	public class DataTableHelper
	{
        [ClrDispId(0)]
        public XmlSchemaComplexType GetDataTableSchema(XmlSchemaSet schemaSet)
        {
            return System.Data.DataTable.GetDataTableSchema(schemaSet);
        }
    }
}
