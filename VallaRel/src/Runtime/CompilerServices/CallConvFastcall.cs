/*
 * Wraps a System.Runtime.CompilerServices.CallConvFastcall instance behind IClrObject and forwards
 * each member call to that instance, which is held in a private field. Four implicit conversions
 * move a value between this wrapper, the framework type and ClrObject, and each one turns null
 * into null. ClrUtils unwraps arguments and produces the pointer and ClrObject views. The DispId
 * on each public member gives late-bound callers a fixed dispatch id.
 */
using System;

namespace VallaRel.Runtime.CompilerServices
{
    public class CallConvFastcall : IClrObject
    {
        /// <summary>
        /// Only a constructor sets this field. Every member below dereferences it, so a wrapper
        /// built around null throws NullReferenceException on its first forwarded call.
        /// </summary>
        private System.Runtime.CompilerServices.CallConvFastcall _CallConvFastcall;
        public CallConvFastcall(System.Runtime.CompilerServices.CallConvFastcall callConvFastcall)
        {
            this._CallConvFastcall = callConvFastcall;
        }

        public CallConvFastcall()
        {
            // The parameterless constructor creates its own framework instance, so this path never
            // leaves the field null.
            this._CallConvFastcall = new System.Runtime.CompilerServices.CallConvFastcall();
        }

        public static implicit operator CallConvFastcall(System.Runtime.CompilerServices.CallConvFastcall callConvFastcall)
        {
            // Returning null instead of a wrapper around null keeps null as null through a round
            // trip of these conversions.
            if (callConvFastcall != null)
            {
                return new CallConvFastcall(callConvFastcall);
            }
            return null;
        }

        public static implicit operator System.Runtime.CompilerServices.CallConvFastcall(CallConvFastcall callConvFastcall)
        {
            if (callConvFastcall != null)
            {
                return callConvFastcall._CallConvFastcall;
            }
            return null;
        }

        public static implicit operator CallConvFastcall(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                // The cast throws InvalidCastException when the ClrObject holds an instance of
                // another type.
                return new CallConvFastcall((System.Runtime.CompilerServices.CallConvFastcall) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(CallConvFastcall callConvFastcall)
        {
            if (callConvFastcall != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(callConvFastcall._CallConvFastcall);
            }
            return null;
        }

        /// <summary>
        /// Ids count up from 0 in member order. Renumbering one changes which member a late-bound
        /// call by that id reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString()
        {
            return this._CallConvFastcall.ToString();
        }

        [System.Runtime.InteropServices.DispId(1)]
        public override System.Boolean Equals(object obj)
        {
            // The argument goes through UnwrapObject before the framework Equals sees it.
            // GetHashCode also forwards, so equality and hashing both follow the wrapped instance.
            return this._CallConvFastcall.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public System.Boolean Equals(ClrObject obj)
        {
            return this._CallConvFastcall.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            return this._CallConvFastcall.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public new Type GetType()
        {
            return (Type) this._CallConvFastcall.GetType();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        {
            return this._CallConvFastcall;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._CallConvFastcall);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._CallConvFastcall);
        }
    }
}
