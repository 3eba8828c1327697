/*
 * Wraps the framework StringToken value, which carries the metadata token of a string constant,
 * and forwards hashing, equality, text and type queries to it. Because the framework type is a
 * struct, each wrapper holds its own copy of it. Conversion in from the framework type never
 * returns null, while conversion out maps a null wrapper to the default token. ClrObject
 * conversions cast the unwrapped object and pass null through.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Reflection.Emit
{
    public class StringToken : IClrObject
    {
        private System.Reflection.Emit.StringToken _StringToken;

        public StringToken(System.Reflection.Emit.StringToken stringToken)
        {
            _StringToken = stringToken;
        }

        /// <summary>
        /// No null check is needed here, because a struct argument always has a value.
        /// </summary>
        public static implicit operator StringToken(System.Reflection.Emit.StringToken stringToken)
        {
            return new StringToken(stringToken);
        }

        /// <summary>
        /// When the wrapper is null, the ?? falls back to default(StringToken), whose Token is 0.
        /// </summary>
        public static implicit operator System.Reflection.Emit.StringToken(StringToken stringToken)
        {
            return stringToken?._StringToken ?? default(System.Reflection.Emit.StringToken);
        }
        public static implicit operator StringToken(ClrObject rObject)
        {
            return rObject != null ?
                new StringToken((System.Reflection.Emit.StringToken)rObject.UnwrapObject()) : null;
        }

        public static implicit operator ClrObject(StringToken stringToken)
        {
            return stringToken?._StringToken.AsClrObject();
        }

        /// <summary>
        /// The token that IL instructions such as ldstr use to refer to the string.
        /// </summary>
        [DispId(0)]
        public System.Int32 Token
        {
            get { return this._StringToken.Token; }
        }

        [DispId(1)]
        public override System.Int32 GetHashCode()
        {
            return _StringToken.GetHashCode();
        }

        [DispId(2)]
        public override System.Boolean Equals(System.Object obj)
        {
            return _StringToken.Equals(obj.UnwrapObject());
        }

        [DispId(3)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _StringToken.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Converts the argument through the implicit operator above, so passing null compares the
        /// held token with the default token.
        /// </summary>
        [DispId(4)]
        public System.Boolean Equals(StringToken obj)
        {
            return _StringToken.Equals((System.Reflection.Emit.StringToken)obj);
        }

        [DispId(5)]
        public override System.String ToString()
        {
            return _StringToken.ToString();
        }

        /// <summary>
        /// Wraps the held token under the ValueType wrapper type.
        /// </summary>
        [DispId(6)]
        public ValueType AsValueType()
        {
            return _StringToken.Wrap<ValueType>();
        }

        /// <summary>
        /// Returns the held token's runtime type; GetWrappedType returns this wrapper's type.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return _StringToken.GetType();
        }

        [DispId(8)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return (object)_StringToken;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return _StringToken.AsPointer();
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _StringToken.AsClrObject();
        }
    }
}
