/*
 * Wraps System.Reflection.Emit.SignatureHelper for COM callers. Argument building, equality and
 * the finished signature bytes are handed to the single wrapped instance. Conversions to and from
 * the raw helper and ClrObject map null to null. Arguments are added in call order, AddSentinel
 * may close the fixed part, and GetSignature then produces the encoded bytes.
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
    [global::System.Runtime.InteropServices.Guid("e76a21f2-f469-3adb-9ecb-83d0b5139d3d")]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    public class SignatureHelper : IClrObject
    {
        /// <summary>
        /// This is a reference, so wrappers made from the same helper share it and see each other's
        /// added arguments.
        /// </summary>
        private System.Reflection.Emit.SignatureHelper _SignatureHelper;

        public SignatureHelper(System.Reflection.Emit.SignatureHelper signatureHelper)
        {
            _SignatureHelper = signatureHelper;
        }

        public static implicit operator SignatureHelper(System.Reflection.Emit.SignatureHelper signatureHelper)
        {
            if (signatureHelper != null)
            {
                return new SignatureHelper(signatureHelper);
            }
            else
                return null;
        }

        public static implicit operator System.Reflection.Emit.SignatureHelper(SignatureHelper signatureHelper)
        {
            if (signatureHelper != null)
            {
                return signatureHelper._SignatureHelper;
            }
            else
                return null;
        }

        public static implicit operator SignatureHelper(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the ClrObject unwraps to something
                // other than a signature helper.
                return new SignatureHelper((System.Reflection.Emit.SignatureHelper)ClrUtils.UnwrapObject(rObject));
            }
            else
                return null;
        }

        public static implicit operator ClrObject(SignatureHelper signatureHelper)
        {
            if (signatureHelper != null)
            {
                return ClrUtils.AsClrObject(signatureHelper._SignatureHelper);
            }
            else
                return null;
        }

        [DispId(0)]
        public void AddArgument(Type clsArgument)
        {
            _SignatureHelper.AddArgument(clsArgument);
        }

        [DispId(1)]
        public void AddArgument(Type argument, bool pinned)
        {
            // pinned is passed on unchanged and marks the argument as pinned in the encoded
            // signature.
            _SignatureHelper.AddArgument(argument, pinned);
        }

        [DispId(2)]
        public void AddArguments(TypeArray arguments, Type2DimArray requiredCustomModifiers, Type2DimArray optionalCustomModifiers)
        {
            // The modifier arrays line up with the arguments by position, one row of required and
            // one of optional modifiers for each argument.
            _SignatureHelper.AddArguments(arguments, requiredCustomModifiers, optionalCustomModifiers);
        }

        [DispId(3)]
        public void AddArgument(Type argument, TypeArray requiredCustomModifiers, TypeArray optionalCustomModifiers)
        {
            _SignatureHelper.AddArgument(argument, requiredCustomModifiers, optionalCustomModifiers);
        }

        [DispId(4)]
        public void AddSentinel()
        {
            // Marks where the fixed arguments end and the variable ones begin, so it belongs after
            // the last fixed AddArgument and before any optional ones.
            _SignatureHelper.AddSentinel();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _SignatureHelper.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _SignatureHelper.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _SignatureHelper.GetHashCode();
        }

        [DispId(8)]
        public ByteArray GetSignature()
        {
            // Asking the inner helper for its bytes finishes the signature, so later AddArgument
            // calls throw. The byte[] is then converted to ByteArray.
            return (ByteArray)_SignatureHelper.GetSignature();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _SignatureHelper.ToString();
        }

        [DispId(10)]
        public VallaRel.Runtime.InteropServices._SignatureHelper AsISignatureHelper()
        {
            // Exposes the same helper through the COM interface type _SignatureHelper.
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._SignatureHelper>(_SignatureHelper);
        }

        [DispId(11)]
        public Type GetType()
        {
            // Hides object.GetType so that it reports the wrapped helper's type, while
            // GetWrappedType reports this wrapper's own type.
            return _SignatureHelper.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            // Returns the live helper, so arguments added through the result also appear in this
            // wrapper's signature.
            return _SignatureHelper;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SignatureHelper);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SignatureHelper);
        }
    }
}
