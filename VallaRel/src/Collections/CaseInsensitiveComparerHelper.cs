/*
 * Exposes the framework's two stock case-insensitive comparers to late-bound callers, one tied to
 * the current culture and one to the invariant culture.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VallaRel.Collections
{
    public class CaseInsensitiveComparerHelper
    {
        #region COMObject Methods

        [DispId(0)]
        public CaseInsensitiveComparer Default
        {
            get
            {
                // The cast runs the implicit conversion, so each read returns a new wrapper.
                return (CaseInsensitiveComparer)System.Collections.CaseInsensitiveComparer.Default;
            }
        }

        ///////////////////////////////////////////////////////////////////////

        [DispId(1)]
        public CaseInsensitiveComparer DefaultInvariant
        {
            get
            {
                return (CaseInsensitiveComparer)System.Collections.CaseInsensitiveComparer.DefaultInvariant;
            }
        }
        #endregion
    }
}
