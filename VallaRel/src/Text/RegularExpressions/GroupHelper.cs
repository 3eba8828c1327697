/*
 * Exposes the framework's static Group.Synchronized as an instance method, converting the argument
 * and result through Group's implicit operators.
 */
using System.Runtime.InteropServices;
using STR = System.Text.RegularExpressions;
using VallaRel.Common;
using Error = VallaRel.Diagnostics.Debug;

namespace VallaRel.Text.RegularExpressions
{
    public class GroupHelper
    {
        #region System.Text.RegularExpressions.GroupHelper
        #region Static Methods
        [DispId(0)]
        public Group Synchronized(Group inner) { return STR.Group.Synchronized(inner); }
        #endregion
        #endregion
    }
}
