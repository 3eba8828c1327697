/*
 * Forwards each member of a wrapped System.Runtime.CompilerServices.CallConvStdcall to the
 * instance held in a private field, so the value can travel as an IClrObject. Implicit conversions
 * link the wrapper with the framework type and with ClrObject, and each maps null to null.
 * ClrUtils handles unwrapping and produces the pointer and ClrObject views.
 */
using System;

namespace VallaRel.Runtime.CompilerServices
{
    public class CallConvStdcall : IClrObject
    {
        /// <summary>
        /// Every forwarding member shares this field, and the constructor below stores it without
        /// checking for null.
        /// </summary>
        private System.Runtime.CompilerServices.CallConvStdcall _CallConvStdcall;
        public CallConvStdcall(System.Runtime.CompilerServices.CallConvStdcall callConvStdcall)
        {
            this._CallConvStdcall = callConvStdcall;
        }

        public CallConvStdcall()
        {
            // Creates a fresh framework instance, so a wrapper made without arguments always has
            // something to forward to.
            this._CallConvStdcall = new System.Runtime.CompilerServices.CallConvStdcall();
        }

        public static implicit operator CallConvStdcall(System.Runtime.CompilerServices.CallConvStdcall callConvStdcall)
        {
            if (callConvStdcall != null)
            {
                return new CallConvStdcall(callConvStdcall);
            }
            return null;
        }

        public static implicit operator System.Runtime.CompilerServices.CallConvStdcall(CallConvStdcall callConvStdcall)
        {
            if (callConvStdcall != null)
            {
                // Hands back the reference the wrapper holds, as read from the field.
                return callConvStdcall._CallConvStdcall;
            }
            return null;
        }

        public static implicit operator CallConvStdcall(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                // The result of UnwrapObject is cast to the framework type, so a ClrObject around
                // any other type fails here with InvalidCastException.
                return new CallConvStdcall((System.Runtime.CompilerServices.CallConvStdcall) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(CallConvStdcall callConvStdcall)
        {
            if (callConvStdcall != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(callConvStdcall._CallConvStdcall);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString()
        {
            return this._CallConvStdcall.ToString();
        }

        [System.Runtime.InteropServices.DispId(1)]
        public override System.Boolean Equals(object obj)
        {
            // The argument first passes through UnwrapObject, and then the framework instance's
            // own Equals decides. GetHashCode below forwards the same way, which keeps the two
            // consistent.
            return this._CallConvStdcall.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public System.Boolean Equals(ClrObject obj)
        {
            return this._CallConvStdcall.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            return this._CallConvStdcall.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public new Type GetType()
        {
            // Reports the runtime type of the wrapped instance. Because this hides object.GetType
            // instead of overriding it, a call through a variable typed as object returns the
            // wrapper class.
            return (Type) this._CallConvStdcall.GetType();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own class, which is what object.GetType gives for this
            // instance.
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        {
            return this._CallConvStdcall;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer()
        {
            // ClrUtils.AsPointer receives the wrapped framework instance, not the wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(this._CallConvStdcall);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._CallConvStdcall);
        }
    }
}
