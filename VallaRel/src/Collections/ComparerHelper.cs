/*
 * Gives late-bound callers the framework's stock culture-aware and invariant comparers, each
 * returned inside a fresh wrapper by the implicit conversion.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VallaRel.Collections
{
    public class ComparerHelper
    {
        #region COMObject Methods

        [DispId(0)]
        public Comparer Default_
        {
            get
            {
                return (Comparer)System.Collections.Comparer.Default;
            }
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(1)]
        public Comparer DefaultInvariant
        {
            get
            {
                // Compares with invariant-culture rules whatever the thread's culture is.
                return (Comparer)System.Collections.Comparer.DefaultInvariant;
            }
        }
        #endregion
    }
}
