/*
 * Wraps an instance of the framework OpCodes class and forwards equality, hashing, text and type
 * queries to it. Implicit conversions to and from the framework class and ClrObject map null to
 * null. In the ClrObject direction the unwrapped object is cast, so the conversion fails if that
 * object is not an OpCodes instance. The framework's opcode values are static fields, and this
 * wrapper exposes none of them.
 */
using System;
using System.Diagnostics.SymbolStore;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection.Emit;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Reflection.Emit
{
    public class OpCodes : IClrObject
    {
        private System.Reflection.Emit.OpCodes _OpCodes;

        public OpCodes(System.Reflection.Emit.OpCodes opCodes)
        {
            _OpCodes = opCodes;
        }

        public static implicit operator OpCodes(System.Reflection.Emit.OpCodes opCodes)
        {
            if (opCodes != null) return new OpCodes(opCodes);
            return null;
        }

        public static implicit operator System.Reflection.Emit.OpCodes(OpCodes opCodes)
        {
            return opCodes?._OpCodes;
        }

        public static implicit operator OpCodes(ClrObject rObject)
        {
            return rObject != null ? 
                new OpCodes((System.Reflection.Emit.OpCodes) rObject.UnwrapObject()) : null;
        }

        public static implicit operator ClrObject(OpCodes opCodes)
        {
            return opCodes?._OpCodes.AsClrObject();
        }

        [DispId(0)]
        public override System.String ToString()
        {
            return _OpCodes.ToString();
        }

        /// <summary>
        /// Unwraps the argument first, so a wrapper passed in is compared as the object it holds.
        /// </summary>
        [DispId(1)]
        public override System.Boolean Equals(System.Object obj)
        {
            return _OpCodes.Equals(obj.UnwrapObject());
        }

        [DispId(2)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _OpCodes.Equals(obj.UnwrapObject());
        }

        [DispId(3)]
        public override System.Int32 GetHashCode()
        {
            return _OpCodes.GetHashCode();
        }

        /// <summary>
        /// Returns the held object's runtime type, while GetWrappedType returns this wrapper's type
        /// through base.GetType.
        /// </summary>
        [DispId(4)]
        public new Type GetType()
        {
            return _OpCodes.GetType();
        }

        [DispId(5)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(6)]
        public object Unwrap()
        {
            return (object)_OpCodes;
        }

        [DispId(7)]
        public IntPtr AsPointer()
        {
            return _OpCodes.AsPointer();
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return _OpCodes.AsClrObject();
        }
    }
}
