/*
 * Instance entry points, with dispatch ids, for the framework's static column-mapping lookups.
 * Each takes a wrapper collection, which the implicit conversion unwraps to the inner framework
 * collection, or to null for a null wrapper.
 */
using System;
using System.Data;
using System.Data.Common;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Data.Common;

namespace VallaRel.Data.Common
{
	public class DataColumnMappingCollectionHelper
	{
		/// <summary>
		/// Resolves or creates the DataColumn for a source column, and the two action arguments
		/// decide what happens when a mapping or column is missing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public DataColumn GetDataColumn(DataColumnMappingCollection columnMappings,
			string sourceColumn,
			Type dataType,
			DataTable dataTable,
			System.Data.MissingMappingAction mappingAction,
			System.Data.MissingSchemaAction schemaAction)
			=>	System.Data.Common.DataColumnMappingCollection.GetDataColumn(columnMappings, sourceColumn, dataType, dataTable, mappingAction, schemaAction);
	
		[System.Runtime.InteropServices.DispId(1)]
		public DataColumnMapping GetColumnMappingBySchemaAction(DataColumnMappingCollection columnMappings,
			string sourceColumn,
			System.Data.MissingMappingAction mappingAction)
			=>	System.Data.Common.DataColumnMappingCollection.GetColumnMappingBySchemaAction(columnMappings, sourceColumn, mappingAction);
	}
}
