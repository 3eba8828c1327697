/*
 * Passes a wrapped schema set to DataSet.GetDataSetSchema and returns its complex-type result
 * through casts.
 */
using System.Data;
using System.Runtime.InteropServices;
using VallaRel.Xml.Schema;

namespace VallaRel.Data
{

	public class DataSetHelper
	{




		[DispId(0)]
		public XmlSchemaComplexType GetDataSetSchema(XmlSchemaSet schemaSet)
		{
			return (XmlSchemaComplexType)System.Data.DataSet.GetDataSetSchema((System.Xml.Schema.XmlSchemaSet)schemaSet); 
		}

	}

}
