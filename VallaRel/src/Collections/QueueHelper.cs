/*
 * Exposes Queue.Synchronized to late-bound callers, converting between this library's wrapper and
 * the framework queue on the way in and out.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VallaRel.Collections
{
    public class QueueHelper
    {
        #region COMObject Methods

        [DispId(0)]
        public Queue Synchronized(
            Queue queue /* in */
            )
        {
            // The result locks around each call on the same underlying queue. If the conversion
            // yields null, the framework throws ArgumentNullException.
            return (Queue)System.Collections.Queue.Synchronized(
                (System.Collections.Queue)queue /* throw */
            );
        }
        #endregion
    }
}
