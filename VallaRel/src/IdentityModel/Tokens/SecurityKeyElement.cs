/*
 * Wraps one System.IdentityModel.Tokens.SecurityKeyElement, built from an existing element, from a
 * key identifier clause or key identifier plus a token resolver, or unwrapped from a SecurityKey
 * wrapper. Its key members forward to that inner element, so key size, algorithm checks and key
 * encryption and decryption are all done by the platform element. Byte data crosses as ByteArray
 * and is converted implicitly to and from platform byte arrays. Implicit operators convert between
 * wrapper, platform element and ClrObject, each mapping null to null, and AsSecurityKey turns the
 * element back into the base key wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Xml;
using VallaRel.Common;
using VallaRel.IdentityModel.Selectors;

namespace VallaRel.IdentityModel.Tokens
{
    public class SecurityKeyElement : IClrObject
    {
        /// <summary>
        /// The only state; the plain constructor stores it unchecked, and a null here makes every
        /// forwarding member throw NullReferenceException.
        /// </summary>
        private System.IdentityModel.Tokens.SecurityKeyElement _SecurityKeyElement;

        public SecurityKeyElement(System.IdentityModel.Tokens.SecurityKeyElement securityKeyElement)
        {
            _SecurityKeyElement = securityKeyElement;
        }

        /// <summary>
        /// The wrapper does no resolving itself; both arguments go straight to the platform
        /// constructor.
        /// </summary>
        public SecurityKeyElement(SecurityKeyIdentifierClause securityKeyIdentifierClause, SecurityTokenResolver securityTokenResolver)
        {
            _SecurityKeyElement = new System.IdentityModel.Tokens.SecurityKeyElement(securityKeyIdentifierClause, securityTokenResolver);
        }

        public SecurityKeyElement(SecurityKeyIdentifier securityKeyIdentifier, SecurityTokenResolver securityTokenResolver)
        {
            _SecurityKeyElement = new System.IdentityModel.Tokens.SecurityKeyElement(securityKeyIdentifier, securityTokenResolver);
        }

        /// <summary>
        /// Unwraps a SecurityKey wrapper with ClrUtils.UnWrap to the platform element and chains to
        /// the wrapping constructor; AsSecurityKey is the reverse step.
        /// </summary>
        public SecurityKeyElement(SecurityKey securitykey)
            : this(ClrUtils.UnWrap<System.IdentityModel.Tokens.SecurityKeyElement>(securitykey))
        {
        }

        public static implicit operator SecurityKeyElement(System.IdentityModel.Tokens.SecurityKeyElement securityKeyElement)
        {
            if (securityKeyElement == null) return null;
            return new SecurityKeyElement(securityKeyElement);
        }

        public static implicit operator System.IdentityModel.Tokens.SecurityKeyElement(SecurityKeyElement securityKeyElement)
        {
            if (securityKeyElement == null) return null;
            return securityKeyElement._SecurityKeyElement;
        }

        /// <summary>
        /// A ClrObject whose unwrapped value is not a platform SecurityKeyElement throws
        /// InvalidCastException at this cast.
        /// </summary>
        public static implicit operator SecurityKeyElement(ClrObject rObject)
        {
            if (rObject == null) return null;
            return new SecurityKeyElement((System.IdentityModel.Tokens.SecurityKeyElement)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(SecurityKeyElement securityKeyElement)
        {
            if (securityKeyElement == null) return null;
            return ClrUtils.AsClrObject(securityKeyElement._SecurityKeyElement);
        }

        [DispId(0)]
        public int KeySize
        { 
            get { return _SecurityKeyElement.KeySize; }
        }

        /// <summary>
        /// Both key methods pass the algorithm name on unchanged; the same string can be checked
        /// first with IsSupportedAlgorithm, IsSymmetricAlgorithm or IsAsymmetricAlgorithm.
        /// </summary>
        [DispId(1)]
        public ByteArray DecryptKey(string algorithm, ByteArray keyData)
        {
            return _SecurityKeyElement.DecryptKey(algorithm, keyData);
        }

        [DispId(2)]
        public ByteArray EncryptKey(string algorithm, ByteArray keyData)
        {
            return _SecurityKeyElement.EncryptKey(algorithm, keyData);
        }

        [DispId(3)]
        public bool IsAsymmetricAlgorithm(string algorithm)
        {
            return _SecurityKeyElement.IsAsymmetricAlgorithm(algorithm);
        }

        [DispId(4)]
        public bool IsSupportedAlgorithm(string algorithm)
        {
            return _SecurityKeyElement.IsSupportedAlgorithm(algorithm);
        }

        [DispId(5)]
        public bool IsSymmetricAlgorithm(string algorithm)
        {
            return _SecurityKeyElement.IsSymmetricAlgorithm(algorithm);
        }

        [DispId(6)]
        public override string ToString()
        {
            return _SecurityKeyElement.ToString();
        }

        /// <summary>
        /// Equality and hash code come from the inner element, with the argument unwrapped through
        /// ClrUtils.UnwrapObject first.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _SecurityKeyElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _SecurityKeyElement.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _SecurityKeyElement.GetHashCode();
        }

        [DispId(10)]
        public SecurityKey AsSecurityKey()
        {
            return ClrUtils.Wrap<SecurityKey>(_SecurityKeyElement);
        }

        [DispId(11)]
        public Type GetType()
        {
            return _SecurityKeyElement.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own type, while GetType above reports the inner element's type.
        /// </summary>
        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _SecurityKeyElement;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityKeyElement);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityKeyElement);
        }
    }
}
