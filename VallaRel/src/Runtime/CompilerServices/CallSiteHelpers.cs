/*
 * Makes the library's static CallSiteHelpers.IsInternalFrame callable on an instance, taking the
 * program's own MethodBase type as its argument.
 */
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using System.Reflection;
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
#region internal static class CallSiteHelpers : System.Runtime.CompilerServices.CallSiteHelpers
    /// <summary>
    /// Impl of the CompilerServices.CallSiteHelpers
    /// </summary>
public class CallSiteHelpers{
    [DispId(0)] public bool IsInternalFrame(VallaRel.Reflection.MethodBase mb)
    {
        // The answer comes entirely from the library, which reports whether the method belongs to
        // the dynamic call-site machinery rather than to user code. This is used, for example,
        // when leaving such frames out of a stack trace.
        return System.Runtime.CompilerServices.CallSiteHelpers.IsInternalFrame(mb);
    }//end of IsInternalFrame

}//end of CallSiteHelpers
#endregion class
}//end of namespace
