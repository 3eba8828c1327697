/*
 * Exposes the two static sentinel keys of System.Data.EntityKey as instance properties with fixed
 * dispatch ids, so a caller holding an instance can read them.
 */
using VallaRel.Common;
using System.Data;
using System.Runtime.InteropServices;

namespace VallaRel.Data
{
    [ProgId("ValvoRix.Data.EntityKeyHelper")]
    [ClassInterface(ClassInterfaceType.None)]
    public  class EntityKeyHelper
    {
        [DispId(0)]
        public EntityKey NoEntitySetKey {
            get {
                return System.Data.EntityKey.NoEntitySetKey;
            }
        }

        [DispId(1)]
        public EntityKey EntityNotValidKey
        {
            get
            {
                return  System.Data.EntityKey.EntityNotValidKey;
            }
        }
    }

}
