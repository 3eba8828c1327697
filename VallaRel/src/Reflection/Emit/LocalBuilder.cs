/*
 * Wraps a framework LocalBuilder, the handle for a local variable declared while emitting IL, and
 * forwards its properties and methods to it. Implicit conversions run both ways, to the framework
 * type and to ClrObject, and each turns null into null, so the wrapper can stand in wherever
 * either form is expected. AsLocalVariableInfo and AsILocalBuilder rewrap the held object under
 * other wrapper types instead of declaring new locals.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Reflection.Emit
{
    public class LocalBuilder : IClrObject
    {
        private System.Reflection.Emit.LocalBuilder _LocalBuilder;

        public LocalBuilder(System.Reflection.Emit.LocalBuilder localBuilder)
        {
            _LocalBuilder = localBuilder;
        }
        /// <summary>
        /// Takes the LocalVariableInfo view of a local and unwraps it back to the framework
        /// LocalBuilder; this works only when that info object really holds a LocalBuilder.
        /// </summary>
        public LocalBuilder(LocalVariableInfo localvariableinfo):this(ClrUtils.UnWrap<System.Reflection.Emit.LocalBuilder>(localvariableinfo))
        {
        }

        public static implicit operator LocalBuilder(System.Reflection.Emit.LocalBuilder localBuilder)
        {
            if (localBuilder != null) return new LocalBuilder(localBuilder);
            return null;
        }

        public static implicit operator System.Reflection.Emit.LocalBuilder(LocalBuilder localBuilder)
        {
            return localBuilder?._LocalBuilder;
        }

        /// <summary>
        /// Casts the unwrapped object, so a ClrObject holding anything other than a LocalBuilder
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator LocalBuilder(ClrObject rObject)
        {
            return rObject != null ? new LocalBuilder((System.Reflection.Emit.LocalBuilder) rObject.UnwrapObject()) : null;
        }

        public static implicit operator ClrObject(LocalBuilder localBuilder)
        {
            return localBuilder?._LocalBuilder.AsClrObject();
        }

        [DispId(0)]
        public System.Boolean IsPinned =>
            _LocalBuilder.IsPinned;

        [DispId(1)]
        public Type LocalType =>
            _LocalBuilder.LocalType;

        /// <summary>
        /// The position of the local in the method's local signature, which is the number that
        /// ldloc and stloc instructions refer to.
        /// </summary>
        [DispId(2)]
        public System.Int32 LocalIndex =>
            _LocalBuilder.LocalIndex;

        [DispId(3)]
        public void SetLocalSymInfo(System.String name)
        {
            _LocalBuilder.SetLocalSymInfo(name);
        }

        /// <summary>
        /// Names the local in the debug symbols only for the IL range from startOffset to
        /// endOffset; the one-argument overload above names it for the whole method.
        /// </summary>
        [DispId(4)]
        public void SetLocalSymInfo(System.String name, System.Int32 startOffset, System.Int32 endOffset)
        {
            _LocalBuilder.SetLocalSymInfo(name, startOffset, endOffset);
        }

        [DispId(5)]
        public override System.String ToString()
        {
            return _LocalBuilder.ToString();
        }

        /// <summary>
        /// Unwraps the argument before comparing, so two wrappers around the same local are
        /// compared as their framework objects, and GetHashCode below comes from that same object
        /// to stay consistent.
        /// </summary>
        [DispId(6)]
        public override System.Boolean Equals(System.Object obj)
        {
            return _LocalBuilder.Equals(obj.UnwrapObject());
        }

        [DispId(7)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _LocalBuilder.Equals(obj.UnwrapObject());
        }

        [DispId(8)]
        public override System.Int32 GetHashCode()
        {
            return _LocalBuilder.GetHashCode();
        }

        /// <summary>
        /// Returns the same local under the LocalVariableInfo wrapper, which the second constructor
        /// above turns back into a LocalBuilder.
        /// </summary>
        [DispId(9)]
        public LocalVariableInfo AsLocalVariableInfo()
        {
            return _LocalBuilder.Wrap<LocalVariableInfo>();
        }

        [DispId(10)]
        public VallaRel.Runtime.InteropServices._LocalBuilder AsILocalBuilder()
        {
            return _LocalBuilder.Wrap<VallaRel.Runtime.InteropServices._LocalBuilder>();
        }

        [DispId(11)]
        public new Type GetType()
        {
            return _LocalBuilder.GetType();
        }

        [DispId(12)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return (object)_LocalBuilder;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return _LocalBuilder.AsPointer();
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return _LocalBuilder.AsClrObject();
        }


    }
}
