/*
 * Wraps one framework CngKeyBlobFormat in an IClrObject whose members carry DispId numbers, so a
 * caller working through dispatch IDs can read the format name, compare it, hash it and unwrap it.
 * Implicit operators convert between the wrapper, the framework type and ClrObject, and each maps
 * null to null. This lets the other wrappers in this namespace pass and return framework values
 * directly. Every member forwards to the single wrapped instance.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
    public class CngKeyBlobFormat : IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never reassigned; every member reads through it.
        /// </summary>
        private System.Security.Cryptography.CngKeyBlobFormat _CngKeyBlobFormat;

        public CngKeyBlobFormat(System.Security.Cryptography.CngKeyBlobFormat cngKeyBlobFormat)
        {
            _CngKeyBlobFormat = cngKeyBlobFormat;
        }

        public CngKeyBlobFormat(string format)
        {
            _CngKeyBlobFormat = new System.Security.Cryptography.CngKeyBlobFormat(format);
        }

        public static implicit operator CngKeyBlobFormat(System.Security.Cryptography.CngKeyBlobFormat cngKeyBlobFormat)
        {
            return cngKeyBlobFormat != null ? new CngKeyBlobFormat(cngKeyBlobFormat) : null;
        }

        public static implicit operator System.Security.Cryptography.CngKeyBlobFormat(CngKeyBlobFormat cngKeyBlobFormat)
        {
            return cngKeyBlobFormat != null ? cngKeyBlobFormat._CngKeyBlobFormat : null;
        }

        /// <summary>
        /// The cast after unwrapping throws InvalidCastException when the ClrObject holds some
        /// other type.
        /// </summary>
        public static implicit operator CngKeyBlobFormat(ClrObject rObject)
        {
            return rObject != null ? new CngKeyBlobFormat((System.Security.Cryptography.CngKeyBlobFormat)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(CngKeyBlobFormat cngKeyBlobFormat)
        {
            return cngKeyBlobFormat != null ? ClrUtils.AsClrObject(cngKeyBlobFormat._CngKeyBlobFormat) : null;
        }

        [DispId(0)]
        public string Format
        {
            get { return _CngKeyBlobFormat.Format; }
        }

        /// <summary>
        /// The argument is unwrapped first, so a wrapper and the bare framework format it holds
        /// compare the same way.
        /// </summary>
        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _CngKeyBlobFormat.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _CngKeyBlobFormat.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// The argument reaches the framework's typed Equals through the operator that unwraps a
        /// wrapper, so a null wrapper arrives as null.
        /// </summary>
        [DispId(3)]
        public bool Equals(CngKeyBlobFormat other)
        {
            return _CngKeyBlobFormat.Equals(other);
        }
        [DispId(4)]
        public override int GetHashCode()
        {
            return _CngKeyBlobFormat.GetHashCode();
        }
        [DispId(5)]
        public override string ToString()
        {
            return _CngKeyBlobFormat.ToString();
        }

        /// <summary>
        /// Returns the framework type, while GetWrappedType gives the wrapper's own type. This
        /// method hides object.GetType rather than overriding it, so a call through an object-typed
        /// reference still reports the wrapper type.
        /// </summary>
        [DispId(6)]
        public Type GetType() // Hiding the base GetType() is evil, but we need to do so to function
        {
            return _CngKeyBlobFormat.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _CngKeyBlobFormat;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CngKeyBlobFormat);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CngKeyBlobFormat);
        }

    }
}
