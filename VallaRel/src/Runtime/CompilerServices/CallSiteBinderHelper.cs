/*
 * Lets late-bound callers read the library's static CallSiteBinder.UpdateLabel through an
 * instance, with the label handed back as the label-target wrapper.
 */
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.SymbolStore;
using VallaRel.Globalization;
using VallaRel.Linq;
using VallaRel.Linq.Expressions;
using VallaRel.Reflection;
using VallaRel.Reflection.Emit;
using VallaRel.Runtime;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices.ComTypes;
namespace VallaRel.Runtime.CompilerServices
{
#region public static class CallSiteBinder : System.Runtime.CompilerServices.CallSiteBinder
    /// <summary>
    /// Impl of the CompilerServices.CallSiteBinder.CallSiteBinder
    /// </summary>
public class CallSiteBinderHelper{
    [DispId(0)] public VallaRel.Linq.Expressions.LabelTarget UpdateLabel
    {
        get{
            // The static library label is converted by LabelTarget's implicit operator on every
            // read, so two reads give two distinct wrapper objects; compare them with Equals, not
            // by reference.
            return System.Runtime.CompilerServices.CallSiteBinder.UpdateLabel;
        }
    }//end of UpdateLabel
}//end of CallSiteBinderHelper
#endregion class
}//end of namespace
