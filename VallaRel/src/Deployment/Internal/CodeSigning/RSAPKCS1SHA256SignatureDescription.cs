/*
 * Wraps a framework RSA-with-SHA-256 signature description so it can be handled as an IClrObject
 * and reached through dispatch ids. The single private field holds the framework instance, and
 * every property and method forwards to it. The implicit operators move between the wrapper, the
 * framework type and ClrObject, with null in giving null out. The wrapper keeps no state of its
 * own, so two wrappers built over the same framework object act on the same data.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Deployment.Internal.CodeSigning
{
    public class RSAPKCS1SHA256SignatureDescription : IClrObject
	{
		/// <summary>
		/// Assigned only in constructors and read by every member; a null passed to the first
		/// constructor is stored as is, and members that call into it then throw
		/// NullReferenceException.
		/// </summary>
		private System.Deployment.Internal.CodeSigning.RSAPKCS1SHA256SignatureDescription _RSAPKCS1SHA256SignatureDescription;

        /// <summary>
        /// Adopts the given instance without copying it, so changes made through the wrapper show
        /// on that instance.
        /// </summary>
        public RSAPKCS1SHA256SignatureDescription(System.Deployment.Internal.CodeSigning.RSAPKCS1SHA256SignatureDescription rSAPKCS1SHA256SignatureDescription)
        {
            _RSAPKCS1SHA256SignatureDescription = rSAPKCS1SHA256SignatureDescription;
        }

        public RSAPKCS1SHA256SignatureDescription()
        {
            // Creates a fresh framework instance, so the four algorithm names start at the
            // framework's own defaults.
            _RSAPKCS1SHA256SignatureDescription = new System.Deployment.Internal.CodeSigning.RSAPKCS1SHA256SignatureDescription();
        }

        /// <summary>
        /// ClrUtils.UnWrap pulls the framework object out of the SignatureDescription wrapper, and
        /// the result is handed to the adopting constructor.
        /// </summary>
        public RSAPKCS1SHA256SignatureDescription(VallaRel.Security.Cryptography.SignatureDescription signaturedescription) : this(ClrUtils.UnWrap<System.Deployment.Internal.CodeSigning.RSAPKCS1SHA256SignatureDescription>(signaturedescription))
        {
        }

        /// <summary>
        /// Null maps to null here and in the other three conversions, so a missing object never
        /// becomes a wrapper around null.
        /// </summary>
        public static implicit operator RSAPKCS1SHA256SignatureDescription(System.Deployment.Internal.CodeSigning.RSAPKCS1SHA256SignatureDescription rSAPKCS1SHA256SignatureDescription)
        {
            if (rSAPKCS1SHA256SignatureDescription != null) { return new RSAPKCS1SHA256SignatureDescription(rSAPKCS1SHA256SignatureDescription); }

            return null;
        }

        public static implicit operator System.Deployment.Internal.CodeSigning.RSAPKCS1SHA256SignatureDescription(RSAPKCS1SHA256SignatureDescription rSAPKCS1SHA256SignatureDescription)
        {
            if (rSAPKCS1SHA256SignatureDescription != null) { return rSAPKCS1SHA256SignatureDescription._RSAPKCS1SHA256SignatureDescription; }

            return null;
        }

        public static implicit operator RSAPKCS1SHA256SignatureDescription (ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject holding any other type throws
            // InvalidCastException instead of returning null.
            if (rObject != (ClrObject)null) { return new RSAPKCS1SHA256SignatureDescription((System.Deployment.Internal.CodeSigning.RSAPKCS1SHA256SignatureDescription) rObject.UnwrapObject()); }

            return null;
        }

        public static implicit operator ClrObject(RSAPKCS1SHA256SignatureDescription rSAPKCS1SHA256SignatureDescription)
        {
            if (rSAPKCS1SHA256SignatureDescription != null) { return ClrUtils.AsClrObject(rSAPKCS1SHA256SignatureDescription._RSAPKCS1SHA256SignatureDescription); }

            return null;
        }

        /// <summary>
        /// Dispatch ids run from 0 in member order; late-bound callers select members by these
        /// numbers, so renumbering or reusing one changes which member they reach.
        /// </summary>
        [DispId(0)]
        public System.String KeyAlgorithm
        {
            get { return _RSAPKCS1SHA256SignatureDescription.KeyAlgorithm; }
            set { _RSAPKCS1SHA256SignatureDescription.KeyAlgorithm = value; }
        }

        [DispId(1)]
        public System.String DigestAlgorithm
        {
            get { return _RSAPKCS1SHA256SignatureDescription.DigestAlgorithm; }
            set { _RSAPKCS1SHA256SignatureDescription.DigestAlgorithm = value; }
        }

        [DispId(2)]
        public System.String FormatterAlgorithm
        {
            get { return _RSAPKCS1SHA256SignatureDescription.FormatterAlgorithm; }
            set { _RSAPKCS1SHA256SignatureDescription.FormatterAlgorithm = value; }
        }

        [DispId(3)]
        public System.String DeformatterAlgorithm
        {
            get { return _RSAPKCS1SHA256SignatureDescription.DeformatterAlgorithm; }
            set { _RSAPKCS1SHA256SignatureDescription.DeformatterAlgorithm = value; }
        }
        #region Public Methods
        [DispId(4)]
        public VallaRel.Security.Cryptography.AsymmetricSignatureDeformatter CreateDeformatter(VallaRel.Security.Cryptography.AsymmetricAlgorithm key)
        {
            // The VallaRel key goes where the framework expects its own algorithm type, and the
            // framework result comes back as a VallaRel type, so this relies on conversions
            // between the VallaRel and framework cryptography types.
            return _RSAPKCS1SHA256SignatureDescription.CreateDeformatter(key);
        }

        [DispId(5)]
        public VallaRel.Security.Cryptography.AsymmetricSignatureFormatter CreateFormatter(VallaRel.Security.Cryptography.AsymmetricAlgorithm key)
        {
            return _RSAPKCS1SHA256SignatureDescription.CreateFormatter(key);
        }

        [DispId(6)]
        public VallaRel.Security.Cryptography.HashAlgorithm CreateDigest()
        {
            // Forwards each call to the framework; nothing is cached in the wrapper.
            return _RSAPKCS1SHA256SignatureDescription.CreateDigest();
        }
        #endregion Public Methods
        #region IClrObject Members
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        [DispId(7)]
        public override System.String ToString()
        {
            return _RSAPKCS1SHA256SignatureDescription.ToString(); 
        }

        /// <summary>
        /// Determines whether an object is identical to the current instance.
        /// </summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        [DispId(8)]
        public override System.Boolean Equals(System.Object obj)
        {
            // The comparison runs on the framework object's Equals against obj after UnwrapObject,
            // so equality follows the framework type rather than the wrapper's identity.
            return _RSAPKCS1SHA256SignatureDescription.Equals(obj.UnwrapObject());
        }

        [DispId(9)]
        public System.Boolean Equals(ClrObject obj)
        {
            // Same comparison for an argument typed as ClrObject, which overload resolution picks
            // when the static type is ClrObject.
            return _RSAPKCS1SHA256SignatureDescription.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        [DispId(10)]
        public override System.Int32 GetHashCode() 
        {
            // Hashes the framework object, which keeps hashing in step with the forwarded Equals.
            return _RSAPKCS1SHA256SignatureDescription.GetHashCode(); 
        }
        #endregion IClrObject Members
        #region Class specific interface casts

        [DispId(11)]
        public VallaRel.Security.Cryptography.SignatureDescription AsSignatureDescription()
        {
            // Exposes the same framework object through the SignatureDescription wrapper type via
            // ClrUtils.Wrap.
            return ClrUtils.Wrap<VallaRel.Security.Cryptography.SignatureDescription>(_RSAPKCS1SHA256SignatureDescription);
        }
   
        #endregion Class specific interface casts
        #region IClrObject Members

        /// <summary>
        /// Reports the framework type, whereas GetWrappedType below calls base.GetType and so
        /// reports this wrapper class.
        /// </summary>
        [DispId(12)]
        public Type GetType() { return _RSAPKCS1SHA256SignatureDescription.GetType(); }

        [DispId(13)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Returns the stored reference itself, not a copy.
        /// </summary>
        [DispId(14)]
        public System.Object Unwrap() { return _RSAPKCS1SHA256SignatureDescription; }

        [DispId(15)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_RSAPKCS1SHA256SignatureDescription); }

        [DispId(16)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_RSAPKCS1SHA256SignatureDescription); }

        #endregion
    }
}
