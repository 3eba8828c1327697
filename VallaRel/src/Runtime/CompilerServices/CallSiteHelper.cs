/*
 * Exposes the library's static CallSite.Create as an instance method, so it can be reached through
 * late-bound dispatch.
 */
using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Security;
using System.IO;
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
#region public static class CallSite : System.Runtime.CompilerServices.CallSite
    /// <summary>
    /// Impl of the CompilerServices.CallSite
    /// </summary>
public class CallSiteHelper{
    [DispId(0)] public CallSite Create(Type delegateType, CallSiteBinder binder)
    {
        // Both arguments go straight to the library call, which builds a call site for the
        // delegate type bound to the binder. Any checking of either argument is left to that call.
        return System.Runtime.CompilerServices.CallSite.Create(delegateType, binder);
    }//end of Create

}//end of CallSiteHelper
#endregion class
}//end of namespace
