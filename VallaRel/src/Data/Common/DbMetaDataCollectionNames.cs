/*
 * Exposes the System.Data.Common.DbMetaDataCollectionNames constants as instance properties, so a
 * caller needs an instance of this class to read them. Each value is a collection name that can be
 * passed to a connection's GetSchema method.
 */
using System.Data.Common;
using VallaRel.Common;

namespace VallaRel.Data.Common
{
    public class DbMetaDataCollectionNames
    {
        /// <summary>
        /// Names the collection that lists the other metadata collections a provider supports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string MetaDataCollections
        {
            get { return System.Data.Common.DbMetaDataCollectionNames.MetaDataCollections; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string DataSourceInformation
        {
            get { return System.Data.Common.DbMetaDataCollectionNames.DataSourceInformation; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string DataTypes
        {
            get { return System.Data.Common.DbMetaDataCollectionNames.DataTypes; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string Restrictions
        {
            get { return System.Data.Common.DbMetaDataCollectionNames.Restrictions; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string ReservedWords
        {
            get { return System.Data.Common.DbMetaDataCollectionNames.ReservedWords; }
        }
    }
}
