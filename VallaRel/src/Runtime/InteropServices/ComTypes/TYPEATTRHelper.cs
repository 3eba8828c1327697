/*
 * Exposes the framework constant TYPEATTR.MEMBER_ID_NIL to late-bound callers as a read-only
 * property with DispId 0.
 */
using System.Runtime.InteropServices.ComTypes;

using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
    public class TYPEATTRHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public int MEMBER_ID_NIL
        {
            get 
            { 
                return (System.Runtime.InteropServices.ComTypes.TYPEATTR.MEMBER_ID_NIL);
            }
        }
    }
}
