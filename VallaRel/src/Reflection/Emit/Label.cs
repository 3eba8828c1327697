/*
 * Wraps a System.Reflection.Emit.Label value in a COM-visible class so that it can pass through
 * the ClrObject boundary. Implicit conversions move between the raw struct, this wrapper and
 * ClrObject. Equality, hashing and text are handed to the wrapped struct after any argument is
 * unwrapped, so a wrapper and the raw label it holds compare equal.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection.Emit;
using VallaRel.Collections;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Reflection.Emit
{
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDual), global::System.Serializable]
    [global::System.Runtime.InteropServices.Guid("8b5da4d8-f183-38e1-8fc7-a733fe91a238")]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    [global::System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential)]
    public class Label : IClrObject
    {
        /// <summary>
        /// The label is held by value, so each wrapper owns its own copy of it.
        /// </summary>
        private System.Reflection.Emit.Label _Label;

        public Label(System.Reflection.Emit.Label label)
        {
            _Label = label;
        }

        public static implicit operator Label(System.Reflection.Emit.Label label)
        {
            return new Label(label);
        }

        /// <summary>
        /// A null wrapper converts to default(System.Reflection.Emit.Label) instead of throwing, so
        /// LabelArray.SetValue and Equals(Label) treat null as the default label.
        /// </summary>
        public static implicit operator System.Reflection.Emit.Label(Label label)
        {
            if (label != null)
            {
                return label._Label;
            }
            else
                return default(System.Reflection.Emit.Label);
        }

        public static implicit operator Label(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unboxing cast throws InvalidCastException when the ClrObject unwraps to
                // anything other than an emitted label.
                return new Label((System.Reflection.Emit.Label)ClrUtils.UnwrapObject(rObject));
            }
            else
                return null;
        }

        public static implicit operator ClrObject(Label label)
        {
            if (label != null)
            {
                return ClrUtils.AsClrObject(label._Label);
            }
            else
                return null;
        }

        [DispId(0)]
        public override int GetHashCode()
        {
            return _Label.GetHashCode();
        }

        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _Label.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _Label.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(Label obj)
        {
            // The argument passes through the implicit conversion above, so a null wrapper is
            // compared as the default label.
            return _Label.Equals((System.Reflection.Emit.Label)obj);
        }

        [DispId(4)]
        public override string ToString()
        {
            return _Label.ToString();
        }

        [DispId(5)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_Label);
        }

        [DispId(6)]
        public Type GetType()
        {
            // Hides object.GetType so that it reports the wrapped struct's type, while
            // GetWrappedType reports this wrapper's own type.
            return _Label.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            // Returning the struct as object boxes a copy, so changes to the result never reach
            // this wrapper.
            return _Label;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Label);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Label);
        }
    }
}
