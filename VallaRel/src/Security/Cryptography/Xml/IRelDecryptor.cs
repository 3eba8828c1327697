/*
 * Wraps a framework IRelDecryptor for COM callers. Decrypt casts this library's EncryptionMethod,
 * KeyInfo and Stream wrappers to framework types, lets the wrapped decryptor produce the decrypted
 * stream, and casts the result back. The implicit casts map null to null. Converting to ClrObject
 * wraps the inner decryptor rather than this wrapper, and converting back builds a new wrapper
 * around it, so a round trip does not keep wrapper identity.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.Xml;
using VallaRel.Common;
using VallaRel.IO;

namespace VallaRel.Security.Cryptography.Xml
{
    [Guid("3A264C9C-1C13-33DF-9137-D27552129DC3")]
    [ComVisible(true)]
    public class IRelDecryptor : IClrObject
    {
        #region Ctor
        /// <summary>
        /// Set only by the constructor; every member delegates to it.
        /// </summary>
        private System.Security.Cryptography.Xml.IRelDecryptor _IRelDecryptor;

        public IRelDecryptor(System.Security.Cryptography.Xml.IRelDecryptor iRelDecryptor)
        {
            _IRelDecryptor = iRelDecryptor;
        }
        #endregion

        #region Cast operators
        public static implicit operator IRelDecryptor(ClrObject rObject)
        {
            if (rObject == null) return null;
            // Throws InvalidCastException when the unwrapped object does not implement the
            // framework IRelDecryptor.
            return new IRelDecryptor((System.Security.Cryptography.Xml.IRelDecryptor)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(IRelDecryptor iRelDecryptor)
        {
            if (iRelDecryptor == null) return null;
            return iRelDecryptor._IRelDecryptor.AsClrObject();
        }

        internal System.Security.Cryptography.Xml.IRelDecryptor AsObject
        {
            get { return _IRelDecryptor; }
        }
        #endregion

        #region Methods

        [DispId(0)]
        public Stream Decrypt(EncryptionMethod encryptionMethod, KeyInfo keyInfo, Stream toDecrypt)
        {
            return (Stream)_IRelDecryptor.Decrypt((System.Security.Cryptography.Xml.EncryptionMethod)encryptionMethod, (System.Security.Cryptography.Xml.KeyInfo)keyInfo, (System.IO.Stream)toDecrypt);
        }

        /// <summary>
        /// Gets the <see cref="T:System.Type">Type</see> of the current instance.
        /// </summary>
        /// <returns>The exact runtime <see cref="T:System.Type">Type</see> of the current instance.</returns>
        [DispId(1)]
        public new Type GetType()
        {
            return (Type)_IRelDecryptor.GetType();
        }
        #endregion

        #region extended members
        /// <summary>
        /// Reports this wrapper's type, whereas GetType reports the wrapped decryptor's runtime
        /// type.
        /// </summary>
        [DispId(2)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(3)]
        public object Unwrap()
        {
            return _IRelDecryptor;
        }

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return _IRelDecryptor.AsPointer();
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return _IRelDecryptor.AsClrObject();
        }
        #endregion
    }
}
