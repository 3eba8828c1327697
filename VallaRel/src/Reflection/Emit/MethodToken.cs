/*
 * Wraps the framework System.Reflection.Emit.MethodToken value type in a class so it can travel
 * through COM dispatch and ClrObject interop; ConstructorBuilder.GetToken in this namespace
 * returns its result this way. Because the wrapped value is a struct, the wrapper-to-struct
 * conversion maps null to a default token instead of null. The members forward to the token held
 * in the field.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Reflection.Emit;
using VallaRel;
using VallaRel.Common;

namespace VallaRel.Reflection.Emit
{
    public class MethodToken : IClrObject
    {
        private System.Reflection.Emit.MethodToken _MethodToken;

        public MethodToken(System.Reflection.Emit.MethodToken methodToken)
        {
            _MethodToken = methodToken;
        }

        /// <summary>
        /// No null check is needed because a struct cannot be null, so every conversion allocates a
        /// new wrapper.
        /// </summary>
        public static implicit operator MethodToken(System.Reflection.Emit.MethodToken methodToken)
        {
            return new MethodToken(methodToken);
        }

        /// <summary>
        /// A null wrapper becomes new MethodToken(), whose Token is 0.
        /// </summary>
        public static implicit operator System.Reflection.Emit.MethodToken(MethodToken methodToken)
        {
            if (methodToken != null)
                return methodToken._MethodToken;
            return new System.Reflection.Emit.MethodToken();
        }

        public static implicit operator MethodToken(ClrObject rObject)
        {
            // The cast unboxes, so a ClrObject holding anything other than a framework MethodToken
            // throws InvalidCastException.
            if (rObject != (ClrObject)null)
                return new MethodToken((System.Reflection.Emit.MethodToken)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(MethodToken methodToken)
        {
            if (methodToken != null)
                return ClrUtils.AsClrObject(methodToken._MethodToken);
            return null;
        }

        [DispId(0)]
        public Int32 Token
        {
            get
            {
                return _MethodToken.Token;
            }
        }

        [DispId(1)]
        public override int GetHashCode()
        {
            return _MethodToken.GetHashCode();
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _MethodToken.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3), SuppressMessage("Microsoft.Naming", "CA1300:SpecifyMessageBoxOptions")]
        public bool Equals(ClrObject obj)
        {
            return _MethodToken.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The argument goes through the implicit conversion above, so null is compared as a
        /// default token: a wrapper whose Token is 0 compares equal to null.
        /// </summary>
        [DispId(4)]
        public bool Equals(MethodToken obj)
        {
            return _MethodToken.Equals((System.Reflection.Emit.MethodToken) obj);
        }

        [DispId(5)]
        public override string ToString()
        {
            return _MethodToken.ToString();
        }

        [DispId(6)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_MethodToken);
        }

        /// <summary>
        /// Reports the runtime type of the wrapped struct, whereas GetWrappedType below reports
        /// this wrapper class's type.
        /// </summary>
        [DispId(7)]
        new public Type GetType()
        {
            return (Type)_MethodToken.GetType();
        }

        [DispId(8)]
        new public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returning the struct as object boxes a copy of the token.
        /// </summary>
        [DispId(9)]
        public object Unwrap()
        {
            return _MethodToken;
        }

        [DispId(10)]
        new public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MethodToken);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MethodToken);
        }
    }
 }
