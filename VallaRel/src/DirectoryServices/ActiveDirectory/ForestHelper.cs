/*
 * Exposes the framework's static forest lookups, one by directory context and one for the current
 * context, as instance methods with dispatch ids 0 and 1; the class keeps no state, so any
 * instance behaves alike.
 */
using System.DirectoryServices.ActiveDirectory;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class ForestHelper 
    {

        #region Methods.
        [DispId(0)]
        public Forest GetForest(DirectoryContext context)
        {
            return System.DirectoryServices.ActiveDirectory.Forest.GetForest(context);
        }
        [DispId(1)]
        public Forest GetCurrentForest()
        {
            return System.DirectoryServices.ActiveDirectory.Forest.GetCurrentForest();
        }
        #endregion
    }
}
