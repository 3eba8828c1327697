/*
 * Wraps a System.Runtime.CompilerServices.CallSite so it can be passed as an IClrObject,
 * forwarding each member to the held instance. There is no parameterless constructor, so a wrapper
 * comes only from an existing call site, through the constructor or an implicit conversion. The
 * Binder property returns the site's binder already wrapped in the CallSiteBinder class.
 */
using System;

namespace VallaRel.Runtime.CompilerServices
{
    public class CallSite : IClrObject
    {
        /// <summary>
        /// Every member below reads this field, and a null value here makes them throw
        /// NullReferenceException.
        /// </summary>
        private System.Runtime.CompilerServices.CallSite _CallSite;
        public CallSite(System.Runtime.CompilerServices.CallSite callSite)
        {
            this._CallSite = callSite;
        }

        public static implicit operator CallSite(System.Runtime.CompilerServices.CallSite callSite)
        {
            // Null yields null, so an absent call site stays absent across the conversion.
            if (callSite != null)
            {
                return new CallSite(callSite);
            }
            return null;
        }

        public static implicit operator System.Runtime.CompilerServices.CallSite(CallSite callSite)
        {
            if (callSite != null)
            {
                return callSite._CallSite;
            }
            return null;
        }

        public static implicit operator CallSite(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                // The explicit cast after unwrapping throws InvalidCastException if the ClrObject
                // holds something other than a CallSite.
                return new CallSite((System.Runtime.CompilerServices.CallSite) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(CallSite callSite)
        {
            if (callSite != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(callSite._CallSite);
            }
            return null;
        }

        /// <summary>
        /// Binder takes DispId 0, so every later member in this class sits one id higher than its
        /// counterpart in the calling-convention wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public CallSiteBinder Binder
        {
            get
            {
                // This cast runs CallSiteBinder's implicit conversion from the framework binder,
                // which returns null when the site's Binder is null.
                return (CallSiteBinder) this._CallSite.Binder;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return this._CallSite.ToString();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override System.Boolean Equals(object obj)
        {
            return this._CallSite.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Boolean Equals(ClrObject obj)
        {
            return this._CallSite.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return this._CallSite.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public new Type GetType()
        {
            // Reports the wrapped call site's runtime type. Because it is hidden with new, this is
            // not what object.GetType returns for the wrapper.
            return (Type) this._CallSite.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            return this._CallSite;
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._CallSite);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._CallSite);
        }
    }
}
