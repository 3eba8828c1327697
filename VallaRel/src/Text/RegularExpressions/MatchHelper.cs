/*
 * Exposes the framework Match's static members as instance members, converting values through
 * Match's implicit operators.
 */
using System.Runtime.InteropServices;
using STR = System.Text.RegularExpressions;
using VallaRel.Common;
using Error = VallaRel.Diagnostics.Debug;

namespace VallaRel.Text.RegularExpressions
{
    public class MatchHelper
    {
        #region System.Text.RegularExpressions.MatchHelper
        #region Static Variables
        [DispId(0)]
        public Match Empty { get { return STR.Match.Empty; } }
        #endregion
        #region Static Methods
        [DispId(1)]
        public Match Synchronized(Match inner) { return STR.Match.Synchronized(inner); }
        #endregion
        #endregion
    }
}
