/*
 * Exposes the framework's Hashtable.Synchronized to late-bound callers, converting the table in
 * and the result out through this library's Hashtable conversions.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VallaRel.Collections
{
    public class HashtableHelper
    {
        #region COMObject Methods

        [DispId(0)]
        public Hashtable Synchronized(
            Hashtable table /* in */
            )
        {
            // The result locks around calls on the same table storage. If the conversion yields
            // null, the framework throws ArgumentNullException.
            return (Hashtable)System.Collections.Hashtable.Synchronized(
                (System.Collections.Hashtable)table /* throw */
            );
        }
        #endregion
    }
}
