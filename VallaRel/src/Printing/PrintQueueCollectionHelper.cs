/*
 * Exposes the static System.Printing.PrintQueueCollection.SyncRoot lock object through an
 * instance, both as a plain object and wrapped by ClrUtils.AsClrObject.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Printing
{
    public class PrintQueueCollectionHelper
    {

        [DispId(0)]
        public object SyncRoot
        {
            get
            {
                return System.Printing.PrintQueueCollection.SyncRoot;
            }
        }

        [DispId(1)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(System.Printing.PrintQueueCollection.SyncRoot);
            }
        }

    }
}
