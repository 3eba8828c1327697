/*
 * Gives the framework's static DataColumnMapping.GetDataColumnBySchemaAction an instance method
 * with a dispatch id, forwarding all five arguments unchanged.
 */
using System;
using System.Data;
using System.Data.Common;
using VallaRel.Common;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Data.Common;

namespace VallaRel.Data.Common
{
	public class DataColumnMappingHelper
	{
		[System.Runtime.InteropServices.DispId(0)]
		public DataColumn GetDataColumnBySchemaAction(string sourceColumn,
			string dataSetColumn,
			DataTable dataTable,
			Type dataType,
			System.Data.MissingSchemaAction schemaAction)
			=>	System.Data.Common.DataColumnMapping.GetDataColumnBySchemaAction(sourceColumn, dataSetColumn, dataTable, dataType, schemaAction);
	}
}
