/*
 * Holds a System.Runtime.CompilerServices.CallConvThiscall instance and exposes it as an
 * IClrObject, with each public member forwarding to that instance. Implicit operators convert
 * among the wrapper, the framework type and ClrObject, and return null for null input. ClrUtils
 * performs the unwrapping and produces the pointer and ClrObject forms.
 */
using System;

namespace VallaRel.Runtime.CompilerServices
{
    public class CallConvThiscall : IClrObject
    {
        /// <summary>
        /// This field is the class's only state, and no member reassigns it after construction.
        /// </summary>
        private System.Runtime.CompilerServices.CallConvThiscall _CallConvThiscall;
        public CallConvThiscall(System.Runtime.CompilerServices.CallConvThiscall callConvThiscall)
        {
            // The value is stored as given, including null; with null, the forwarding members
            // throw NullReferenceException.
            this._CallConvThiscall = callConvThiscall;
        }

        public CallConvThiscall()
        {
            this._CallConvThiscall = new System.Runtime.CompilerServices.CallConvThiscall();
        }

        public static implicit operator CallConvThiscall(System.Runtime.CompilerServices.CallConvThiscall callConvThiscall)
        {
            if (callConvThiscall != null)
            {
                return new CallConvThiscall(callConvThiscall);
            }
            return null;
        }

        public static implicit operator System.Runtime.CompilerServices.CallConvThiscall(CallConvThiscall callConvThiscall)
        {
            // A null wrapper converts to a null framework reference instead of failing on the
            // field access.
            if (callConvThiscall != null)
            {
                return callConvThiscall._CallConvThiscall;
            }
            return null;
        }

        public static implicit operator CallConvThiscall(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                // Uses UnwrapObject and then an explicit cast, which throws InvalidCastException
                // for a ClrObject around a different type.
                return new CallConvThiscall((System.Runtime.CompilerServices.CallConvThiscall) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(CallConvThiscall callConvThiscall)
        {
            if (callConvThiscall != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(callConvThiscall._CallConvThiscall);
            }
            return null;
        }

        /// <summary>
        /// DispIds 0 to 8 follow member order. Late-bound callers reach members by these numbers,
        /// so changing the numbers changes the dispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString()
        {
            return this._CallConvThiscall.ToString();
        }

        [System.Runtime.InteropServices.DispId(1)]
        public override System.Boolean Equals(object obj)
        {
            return this._CallConvThiscall.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public System.Boolean Equals(ClrObject obj)
        {
            // Makes the same comparison as the object overload. This overload lets callers that
            // hold a ClrObject bind to it directly.
            return this._CallConvThiscall.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            return this._CallConvThiscall.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public new Type GetType()
        {
            // Hides object.GetType, so the answer depends on the static type of the caller's
            // reference: through this class it reports the wrapped type, through object it reports
            // the wrapper.
            return (Type) this._CallConvThiscall.GetType();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        {
            // Returns the held instance itself, the same reference that the conversion to the
            // framework type gives.
            return this._CallConvThiscall;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._CallConvThiscall);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._CallConvThiscall);
        }
    }
}
