/*
 * Exposes the static DataTableMappingCollection.GetTableMappingBySchemaAction as an instance
 * method. It casts the collection wrapper to the System type and casts the resulting mapping back
 * to the wrapper type.
 */
using System.Data.Common;
using VallaRel.Common;

namespace VallaRel.Data.Common
{
    public class DataTableMappingCollectionHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public DataTableMapping GetTableMappingBySchemaAction(DataTableMappingCollection tableMappings, string sourceTable, string dataSetTable, System.Data.MissingMappingAction mappingAction)
        {
            return (DataTableMapping)System.Data.Common.DataTableMappingCollection.GetTableMappingBySchemaAction((System.Data.Common.DataTableMappingCollection)tableMappings, sourceTable, dataSetTable, mappingAction);
        }
    }
}
