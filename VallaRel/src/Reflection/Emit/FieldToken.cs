/*
 * Wraps a platform FieldToken, the metadata token of a field defined during emission, for the
 * IClrObject and ClrObject interop layer. FieldTokenHelper exposes the platform's empty token
 * through the same wrapper. Conversions run in both directions between the wrapper, the platform
 * struct and ClrObject, and each member forwards to the held value under a fixed DispId.
 */
using System;
using System.Reflection.Emit;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Reflection.Emit
{
    public class FieldToken : IClrObject
    {
        /// <summary>
        /// Only the constructor assigns this field, so a wrapper always reports the token it was
        /// created with.
        /// </summary>
        System.Reflection.Emit.FieldToken _FieldToken;

        public FieldToken(System.Reflection.Emit.FieldToken fieldToken)
        {
            _FieldToken = (System.Reflection.Emit.FieldToken)fieldToken;
        }

        public static implicit operator FieldToken(System.Reflection.Emit.FieldToken fieldToken)
        {
            return new FieldToken(fieldToken);
        }

        /// <summary>
        /// A null wrapper converts to the default FieldToken, whose Token is zero, instead of
        /// throwing.
        /// </summary>
        public static implicit operator System.Reflection.Emit.FieldToken(FieldToken fieldToken)
        {
            if (fieldToken != null)
            {
                return (System.Reflection.Emit.FieldToken)fieldToken._FieldToken;
            }

            return (System.Reflection.Emit.FieldToken)default(System.Reflection.Emit.FieldToken);
        }

        /// <summary>
        /// Null maps to null. Any other ClrObject must unwrap to a boxed FieldToken, or the
        /// unboxing cast fails at run time.
        /// </summary>
        public static implicit operator FieldToken(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new FieldToken((System.Reflection.Emit.FieldToken)ClrUtils.UnwrapObject(rObject));
            }

            return (FieldToken)null;
        }

        public static implicit operator ClrObject(FieldToken fieldToken)
        {
            if (fieldToken != null)
            {
                return ClrUtils.AsClrObject((System.Reflection.Emit.FieldToken)fieldToken._FieldToken);
            }

            return (ClrObject)null;
        }

        [DispId(0)]
        public int Token
        {
            get
            {
                return _FieldToken.Token;
            }
        }

        [DispId(1)]
        public override int GetHashCode()
        {
            return _FieldToken.GetHashCode();
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _FieldToken.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _FieldToken.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The cast uses the implicit conversion, so a null argument is compared as the default
        /// token.
        /// </summary>
        [DispId(4)]
        public bool Equals(FieldToken obj)
        {
            return _FieldToken.Equals((System.Reflection.Emit.FieldToken)obj);
        }

        [DispId(5)]
        public override string ToString()
        {
            return _FieldToken.ToString();
        }

        [DispId(6)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_FieldToken);
        }

        /// <summary>
        /// Hides object.GetType to report the wrapped struct's type; GetWrappedType gives the
        /// wrapper's own type instead.
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            return (Type)_FieldToken.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _FieldToken;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_FieldToken);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FieldToken);
        }
    }

    public class FieldTokenHelper
    {
        [DispId(0)]
        public FieldToken Empty
        {
            get
            {
                // Each read goes through the implicit conversion, so every call builds a new
                // wrapper around the platform's empty token.
                return (FieldToken)System.Reflection.Emit.FieldToken.Empty;
            }
        }
    }
}
