/*
 * Wraps the framework SignatureToken value, which carries the metadata token of a signature, and
 * forwards its members to the held copy. The framework token is a struct, so conversion from the
 * framework type always produces a wrapper, and conversion back turns a null wrapper into the
 * default token. Conversions through ClrObject cast the unwrapped object and map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Reflection.Emit
{
    public class SignatureToken : IClrObject
    {
        private System.Reflection.Emit.SignatureToken _SignatureToken;

        public SignatureToken(System.Reflection.Emit.SignatureToken signatureToken)
        {
            _SignatureToken = signatureToken;
        }

        public static implicit operator SignatureToken(System.Reflection.Emit.SignatureToken signatureToken)
        {
            return new SignatureToken(signatureToken);
        }

        /// <summary>
        /// A null wrapper yields default(SignatureToken), whose Token is 0, instead of throwing.
        /// </summary>
        public static implicit operator System.Reflection.Emit.SignatureToken(SignatureToken signatureToken)
        {
            return signatureToken?._SignatureToken ?? default(System.Reflection.Emit.SignatureToken);
        }
        public static implicit operator SignatureToken(ClrObject rObject)
        {
            return rObject != null ?
                new SignatureToken((System.Reflection.Emit.SignatureToken)rObject.UnwrapObject()) : null;
        }

        public static implicit operator ClrObject(SignatureToken signatureToken)
        {
            return signatureToken?._SignatureToken.AsClrObject();
        }

        /// <summary>
        /// The raw metadata token value, read from the held struct on each call.
        /// </summary>
        [DispId(0)]
        public System.Int32 Token
        {
            get { return this._SignatureToken.Token; }
        }

        [DispId(1)]
        public override System.Int32 GetHashCode()
        {
            return _SignatureToken.GetHashCode();
        }

        [DispId(2)]
        public override System.Boolean Equals(System.Object obj)
        {
            return _SignatureToken.Equals(obj.UnwrapObject());
        }

        [DispId(3)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _SignatureToken.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// The argument goes back through the implicit operator, so a null wrapper is compared as
        /// the default token instead of throwing.
        /// </summary>
        [DispId(4)]
        public System.Boolean Equals(SignatureToken obj)
        {
            return _SignatureToken.Equals((System.Reflection.Emit.SignatureToken)obj);
        }

        [DispId(5)]
        public override System.String ToString()
        {
            return _SignatureToken.ToString();
        }

        /// <summary>
        /// Wraps the held token under the ValueType wrapper type for callers that expect that view.
        /// </summary>
        [DispId(6)]
        public ValueType AsValueType()
        {
            return _SignatureToken.Wrap<ValueType>();
        }

        [DispId(7)]
        public new Type GetType()
        {
            return _SignatureToken.GetType();
        }

        [DispId(8)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return (object)_SignatureToken;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return _SignatureToken.AsPointer();
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _SignatureToken.AsClrObject();
        }
    }
}
