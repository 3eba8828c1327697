/*
 * Produces CallSite<T> objects for a delegate type T chosen at run time. The constructor closes
 * CallSite<> over t and keeps it as a ClrObject. Create then calls
 * CallSite<T>.Create(CallSiteBinder) by name, passing the binder and returning the result typed as
 * GenericCallSite.
 */
using System;

using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Threading.Tasks;

namespace VallaRel.Runtime.CompilerServices
{
    /// <summary>
    /// Represents a generic CallSite
    /// </summary>
    public class GenericCallSiteHelper
    {
        #region Declarations
            private ClrObject _instance;
            private Type _t;
        #endregion

        #region Constructors & Destructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="t">type argument of the call site</param>
        public GenericCallSiteHelper(Type t)
        {
            // CallSite<T> requires T to be a reference type, so MakeGenericType throws
            // ArgumentException for t = typeof(int). A delegate type such as Func<CallSite,
            // object, object> closes normally.
            _instance = new ClrObject(typeof(System.Runtime.CompilerServices.CallSite<>).MakeGenericType(t), System.IntPtr.Zero);
            _t = t;
        }

        #endregion

        #region GenericCallSite Member Methods

        #region Properties

        [System.Runtime.InteropServices.DispId(0)]
        public Type T
        {
            get
            {
                return _t;
            }
        }

        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(1)]
        public GenericCallSite Create(CallSiteBinder binder)
        {
            // The overload is selected by the single parameter type CallSiteBinder, and binder is
            // passed as the only argument.
            return this._instance.InvokeMethod<GenericCallSite>
            (
                "Create",
                ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Runtime.CompilerServices.CallSiteBinder) }), binder
            );
        }

        #endregion

        #endregion
    }
}
