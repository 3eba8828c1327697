using VallaRel.Common;
using VallaRel.Security.Cryptography.X509Certificates;
using System;

namespace VallaRel.Security.Cryptography.Pkcs
{
    #region SignedCms
    /// <summary>
    /// The SignedCms class enables a user to sign or decode CMS/PKCS #7 SignedData messages.
    /// </summary>
    public class SignedCms : IClrObject
    {
        #region Fields...
        /// <summary>The SignedCms object.</summary>
        private System.Security.Cryptography.Pkcs.SignedCms _SignedCms;
        #endregion Fields...

        #region Constructors...
        /// <summary>Initializes a new instance of the SignedCms class using the specified signedCms.</summary>
        public SignedCms(System.Security.Cryptography.Pkcs.SignedCms signedCms)
        {
            // The argument is stored as given, with no null check. A wrapper built from null fails
            // on first member access, so the implicit conversion is the null-tolerant route.
            _SignedCms = signedCms;
        }

        /// <summary>Initializes a new instance of the SignedCms class.</summary>
        public SignedCms()
        {
            _SignedCms = new System.Security.Cryptography.Pkcs.SignedCms();
        }

        /// <summary>Initializes a new instance of the SignedCms class to the specified subscriber identifier type.</summary>
        public SignedCms(System.Security.Cryptography.Pkcs.SubjectIdentifierType signerIdentifierType)
        {
            _SignedCms = new System.Security.Cryptography.Pkcs.SignedCms(signerIdentifierType);
        }

        /// <summary>Initializes a new instance of the SignedCms class using the specified content information.</summary>
        public SignedCms(ContentInfo contentInfo)
        {
            _SignedCms = new System.Security.Cryptography.Pkcs.SignedCms(contentInfo);
        }

        /// <summary>Initializes a new instance of the SignedCms class using the specified subscriber identifier type and contentInfo.</summary>
        public SignedCms(System.Security.Cryptography.Pkcs.SubjectIdentifierType signerIdentifierType, ContentInfo contentInfo)
        {
            _SignedCms = new System.Security.Cryptography.Pkcs.SignedCms(signerIdentifierType, contentInfo);
        }

        /// <summary>Initializes a new instance of the SignedCms class using the specified contentInfo and a setting that specifies whether a detached signature is to be created.</summary>
        public SignedCms(ContentInfo contentInfo, bool detached)
        {
            _SignedCms = new System.Security.Cryptography.Pkcs.SignedCms(contentInfo, detached);
        }

        /// <summary>Initializes a new instance of the SignedCms class using the specified subscriber identifier type, contentInfo, and a setting that specifies whether a detached signature is to be created.</summary>
        public SignedCms(System.Security.Cryptography.Pkcs.SubjectIdentifierType signerIdentifierType, ContentInfo contentInfo, bool detached)
        {
            _SignedCms = new System.Security.Cryptography.Pkcs.SignedCms(signerIdentifierType, contentInfo, detached);
        }

        /// <summary>Converts a System.Security.Cryptography.Pkcs.SignedCms object to a SignedCms.</summary>
        public static implicit operator SignedCms(System.Security.Cryptography.Pkcs.SignedCms signedCms)
        {
            // Null maps to null so that a missing platform object never becomes a wrapper whose
            // members would all throw NullReferenceException.
            if (signedCms != null)
                return new SignedCms(signedCms);
            return null;
        }

        /// <summary>Converts a SignedCms object to a System.Security.Cryptography.Pkcs.SignedCms.</summary>
        public static implicit operator System.Security.Cryptography.Pkcs.SignedCms(SignedCms signedCms)
        {
            // Unwrapping a null wrapper gives null instead of throwing, so these conversions can
            // be chained on optional values.
            if (signedCms != null)
                return signedCms._SignedCms;
            return null;
        }

        /// <summary>Converts a ClrObject to a SignedCms.</summary>
        public static implicit operator SignedCms(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds something other than a
            // platform SignedCms. A null ClrObject maps to null rather than to a wrapper around
            // null.
            if (rObject != null)
                return new SignedCms((System.Security.Cryptography.Pkcs.SignedCms)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>Converts a SignedCms to a ClrObject.</summary>
        public static implicit operator ClrObject(SignedCms signedCms)
        {
            if (signedCms != null)
                return ClrUtils.AsClrObject(signedCms._SignedCms);
            return null;
        }
        #endregion Constructors...

        #region Properties...
        /// <summary>Gets the message version number.</summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int Version
        {
            get { return _SignedCms.Version; }
        }

        /// <summary>Gets the enveloped PKCS #7 information.</summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ContentInfo ContentInfo
        {
            get { return _SignedCms.ContentInfo; }
        }

        /// <summary>Gets a value that indicates whether the signature is detached from the enveloped PKCS #7 content.</summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool Detached
        {
            get { return _SignedCms.Detached; }
        }

        /// <summary>Gets the collection of X.509 certificates that are specified in the SignedCms.</summary>
        [System.Runtime.InteropServices.DispId(3)]
        public X509Certificate2Collection Certificates
        {
            get { return _SignedCms.Certificates; }
        }

        /// <summary>Gets the collection of signers.</summary>
        [System.Runtime.InteropServices.DispId(4)]
        public SignerInfoCollection SignerInfos
        {
            // A new wrapper is created on each read through the implicit conversion. Two reads are
            // therefore different references, though Equals treats them as equal when they wrap
            // the same platform collection.
            get { return _SignedCms.SignerInfos; }
        }
        #endregion Properties...

        #region Methods...
        /// <summary>Encodes the CMS/PKCS #7 message.</summary>
        [System.Runtime.InteropServices.DispId(5)]
        public ByteArray Encode()
        {
            // The encoded bytes come back from the platform as a byte array and are converted
            // implicitly to ByteArray for the client.
            return _SignedCms.Encode();
        }

        /// <summary>Decodes an encoded CMS/PKCS #7 message.</summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void Decode(ByteArray encodedMessage)
        {
            // Decoding replaces the state of the wrapped object in place, so wrappers obtained
            // earlier from this instance may no longer reflect it.
            _SignedCms.Decode(encodedMessage);
        }

        /// <summary>Computes the signature for all the signers.</summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void ComputeSignature()
        {
            _SignedCms.ComputeSignature();
        }

        /// <summary>Computes the signature of the CMS/PKCS #7 message by using the specified CmsSigner object.</summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void ComputeSignature(CmsSigner signer)
        {
            _SignedCms.ComputeSignature(signer);
        }

        /// <summary>Computes the signature of the CMS/PKCS #7 message by using the specified CmsSigner object.</summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void ComputeSignature(CmsSigner signer, bool silent)
        {
            // When silent is true the platform must not prompt the user for key access. The flag
            // is passed through unchanged.
            _SignedCms.ComputeSignature(signer, silent);
        }

        /// <summary>Removes the signature of the signer at the specified index.</summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void RemoveSignature(int index)
        {
            // Removing by index shifts later signers down, so an index read from SignerInfos
            // before the call may point at a different signer afterwards.
            _SignedCms.RemoveSignature(index);
        }

        /// <summary>Removes the signature of the specified signer by using the specified SignerInfo object.</summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void RemoveSignature(SignerInfo signerInfo)
        {
            // The wrapper is converted implicitly to the platform SignerInfo, so the removal works
            // on the object that was wrapped.
            _SignedCms.RemoveSignature(signerInfo);
        }

        /// <summary>Checks the signature of each signer and optionally checks the trust of each signer certificate.</summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void CheckSignature(bool verifySignatureOnly)
        {
            // When verifySignatureOnly is true only the signatures are verified; certificate trust
            // is not checked. Failure is reported by the platform's exception, not by a return
            // value.
            _SignedCms.CheckSignature(verifySignatureOnly);
        }

        /// <summary>Checks the signature of each signer and optionally checks the trust of each signer certificate by searching the extraStore collection.</summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void CheckSignature(X509Certificate2Collection extraStore, bool verifySignatureOnly)
        {
            _SignedCms.CheckSignature(extraStore, verifySignatureOnly);
        }

        /// <summary>Checks the hash of all the signers.</summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void CheckHash()
        {
            _SignedCms.CheckHash();
        }

        /// <summary>Returns a string that represents the wrapped object.</summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString()
        {
            return _SignedCms.ToString();
        }

        /// <summary>Determines whether the specified instances are considered equal.</summary>
        [System.Runtime.InteropServices.DispId(16)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so that a wrapper and its own platform object can be
            // compared by the platform's Equals. Passing an unrelated object leaves the result to
            // that Equals.
            return _SignedCms.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>Determines whether the specified instances are considered equal.</summary>
        [System.Runtime.InteropServices.DispId(17)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison for callers that hold only a ClrObject. The ClrObject is unwrapped
            // before being compared.
            return _SignedCms.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>Returns the hash code.</summary>
        [System.Runtime.InteropServices.DispId(18)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped object so that it stays consistent with Equals,
            // which also compares the wrapped objects. Two wrappers around one platform object
            // give the same hash.
            return _SignedCms.GetHashCode();
        }

        /// <summary>Gets the Type of the wrapped object.</summary>
        [System.Runtime.InteropServices.DispId(19)]
        public new Type GetType()
        {
            // This hides object.GetType with "new", so a caller sees the wrapped platform type
            // here. Code that needs the wrapper's own type must call GetWrappedType; a cast to
            // object still reaches the inherited GetType.
            return _SignedCms.GetType();
        }

        /// <summary>Gets the Type of the wrapper instance.</summary>
        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType()
        {
            // base.GetType() skips the hiding member above and returns the wrapper class, not the
            // platform class.
            return base.GetType();
        }

        /// <summary>Unwraps the wrapped object.</summary>
        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap()
        {
            // This returns the same platform instance the wrapper holds, so changes made through
            // it are visible through this wrapper.
            return _SignedCms;
        }

        /// <summary>Returns the wrapped object as a pointer.</summary>
        [System.Runtime.InteropServices.DispId(22)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped platform object, not to this wrapper.
            return ClrUtils.AsPointer(_SignedCms);
        }

        /// <summary>Returns the wrapped object as a ClrObject.</summary>
        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SignedCms);
        }
        #endregion Methods...
    }
    #endregion SignedCms

    #region SignerInfoCollection
    /// <summary>
    /// The SignerInfoCollection class defines a collection of SignerInfo objects.
    /// </summary>
    public class SignerInfoCollection : IClrObject
    {
        #region Fields...
        /// <summary>The SignerInfoCollection object.</summary>
        private System.Security.Cryptography.Pkcs.SignerInfoCollection _SignerInfoCollection;
        #endregion Fields...

        #region Constructors...
        /// <summary>Initializes a new instance of the SignerInfoCollection class using the specified signerInfoCollection.</summary>
        public SignerInfoCollection(System.Security.Cryptography.Pkcs.SignerInfoCollection signerInfoCollection)
        {
            // The argument is stored without a null check. Every member dereferences it, so a null
            // argument only fails later, on first use.
            _SignerInfoCollection = signerInfoCollection;
        }

        /// <summary>Converts a System.Security.Cryptography.Pkcs.SignerInfoCollection object to a SignerInfoCollection.</summary>
        public static implicit operator SignerInfoCollection(System.Security.Cryptography.Pkcs.SignerInfoCollection signerInfoCollection)
        {
            if (signerInfoCollection != null)
                return new SignerInfoCollection(signerInfoCollection);
            return null;
        }

        /// <summary>Converts a SignerInfoCollection object to a System.Security.Cryptography.Pkcs.SignerInfoCollection.</summary>
        public static implicit operator System.Security.Cryptography.Pkcs.SignerInfoCollection(SignerInfoCollection signerInfoCollection)
        {
            if (signerInfoCollection != null)
                return signerInfoCollection._SignerInfoCollection;
            return null;
        }

        /// <summary>Converts a ClrObject to a SignerInfoCollection.</summary>
        public static implicit operator SignerInfoCollection(ClrObject rObject)
        {
            // Throws InvalidCastException if the unwrapped object is not a platform
            // SignerInfoCollection. Null stays null.
            if (rObject != null)
                return new SignerInfoCollection((System.Security.Cryptography.Pkcs.SignerInfoCollection)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>Converts a SignerInfoCollection to a ClrObject.</summary>
        public static implicit operator ClrObject(SignerInfoCollection signerInfoCollection)
        {
            if (signerInfoCollection != null)
                return ClrUtils.AsClrObject(signerInfoCollection._SignerInfoCollection);
            return null;
        }
        #endregion Constructors...

        #region Properties...
        /// <summary>Gets the specified SignerInfo object in the collection.</summary>
        [System.Runtime.InteropServices.DispId(0)]
        public SignerInfo this[int index]
        {
            // Each access returns a fresh wrapper for the platform item. The index is passed
            // through, so range checking is the platform collection's.
            get { return _SignerInfoCollection[index]; }
        }

        /// <summary>Gets the number of SignerInfo objects in the collection.</summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int Count
        {
            get { return _SignerInfoCollection.Count; }
        }

        /// <summary>Gets a value indicating whether access to the collection is synchronized (thread-safe).</summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
        {
            get { return _SignerInfoCollection.IsSynchronized; }
        }

        /// <summary>Gets an object that can be used to synchronize access to the collection.</summary>
        [System.Runtime.InteropServices.DispId(3)]
        public object SyncRoot
        {
            get { return _SignerInfoCollection.SyncRoot; }
        }

        /// <summary>Gets an object that can be used to synchronize access to the collection.</summary>
        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject SyncRoot_
        {
            // Same lock object as SyncRoot, returned as a ClrObject for clients that cannot take a
            // plain object. The trailing underscore keeps the name distinct from SyncRoot.
            get { return ClrUtils.AsClrObject(_SignerInfoCollection.SyncRoot); }
        }
        #endregion Properties...

        #region Methods...
        /// <summary>Gets an enumerator associated with the collection.</summary>
        [System.Runtime.InteropServices.DispId(5)]
        public SignerInfoEnumerator GetEnumerator()
        {
            // The platform enumerator is converted to the wrapper enumerator type implicitly, so
            // each call yields a new enumerator.
            return _SignerInfoCollection.GetEnumerator();
        }

        /// <summary>Copies the collection to an array.</summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void CopyTo(Array array, int index)
        {
            _SignerInfoCollection.CopyTo(array, index);
        }

        /// <summary>Copies the collection to an array.</summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void CopyTo(SignerInfoArray array, int index)
        {
            // The wrapper array is converted implicitly to the array type the platform CopyTo
            // accepts. The index and capacity rules are the platform method's.
            _SignerInfoCollection.CopyTo(array, index);
        }

        /// <summary>Returns a string that represents the wrapped object.</summary>
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _SignerInfoCollection.ToString();
        }

        /// <summary>Determines whether the specified instances are considered equal.</summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj)
        {
            // Unwrapping before the comparison lets a wrapper match the collection it wraps. Keep
            // this in step with GetHashCode below.
            return _SignerInfoCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>Determines whether the specified instances are considered equal.</summary>
        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _SignerInfoCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>Returns the hash code.</summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
            return _SignerInfoCollection.GetHashCode();
        }

        /// <summary>Returns the wrapped object as a ICollection.</summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Collections.ICollection AsICollection()
        {
            // The collection is exposed through the library's ICollection wrapper so that clients
            // without generic access can use the non-generic interfaces.
            return ClrUtils.Wrap<Collections.ICollection>(_SignerInfoCollection);
        }

        /// <summary>Returns the wrapped object as a IEnumerable.</summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<Collections.IEnumerable>(_SignerInfoCollection);
        }

        /// <summary>Gets the Type of the wrapped object.</summary>
        [System.Runtime.InteropServices.DispId(14)]
        public new Type GetType()
        {
            // Hidden with "new" to report the wrapped collection's type. A reference typed as
            // object still calls the inherited version and gets the wrapper type.
            return _SignerInfoCollection.GetType();
        }

        /// <summary>Gets the Type of the wrapper instance.</summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>Unwraps the wrapped object.</summary>
        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            return _SignerInfoCollection;
        }

        /// <summary>Returns the wrapped object as a pointer.</summary>
        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SignerInfoCollection);
        }

        /// <summary>Returns the wrapped object as a ClrObject.</summary>
        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SignerInfoCollection);
        }
        #endregion Methods...
    }
    #endregion SignerInfoCollection

    #region SignerInfo
    /// <summary>
    /// The SignerInfo class represents information about a PKCS #9 signing certificate used to create a PKCS #7 signature, or about a certificate used to create a counter signature.
    /// </summary>
    public class SignerInfo : IClrObject
    {
        #region Fields...
        /// <summary>The SignerInfo object.</summary>
        private System.Security.Cryptography.Pkcs.SignerInfo _SignerInfo;
        #endregion Fields...

        #region Constructors...
        /// <summary>Initializes a new instance of the SignerInfo class using the specified signerInfo.</summary>
        public SignerInfo(System.Security.Cryptography.Pkcs.SignerInfo signerInfo)
        {
            // The argument is stored unchecked. Prefer the implicit conversion when the source may
            // be null.
            _SignerInfo = signerInfo;
        }

        /// <summary>Converts a System.Security.Cryptography.Pkcs.SignerInfo object to a SignerInfo.</summary>
        public static implicit operator SignerInfo(System.Security.Cryptography.Pkcs.SignerInfo signerInfo)
        {
            if (signerInfo != null)
                return new SignerInfo(signerInfo);
            return null;
        }

        /// <summary>Converts a SignerInfo object to a System.Security.Cryptography.Pkcs.SignerInfo.</summary>
        public static implicit operator System.Security.Cryptography.Pkcs.SignerInfo(SignerInfo signerInfo)
        {
            if (signerInfo != null)
                return signerInfo._SignerInfo;
            return null;
        }

        /// <summary>Converts a ClrObject to a SignerInfo.</summary>
        public static implicit operator SignerInfo(ClrObject rObject)
        {
            // Throws InvalidCastException if the unwrapped object is not a platform SignerInfo.
            // Null stays null.
            if (rObject != null)
                return new SignerInfo((System.Security.Cryptography.Pkcs.SignerInfo)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>Converts a SignerInfo to a ClrObject.</summary>
        public static implicit operator ClrObject(SignerInfo signerInfo)
        {
            if (signerInfo != null)
                return ClrUtils.AsClrObject(signerInfo._SignerInfo);
            return null;
        }
        #endregion Constructors...

        #region Properties...
        /// <summary>Gets the version number of the CMS/PKCS #7 message.</summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int Version
        {
            get { return _SignerInfo.Version; }
        }

        /// <summary>Gets the X.509 signing certificate.</summary>
        [System.Runtime.InteropServices.DispId(1)]
        public X509Certificate2 Certificate
        {
            get { return _SignerInfo.Certificate; }
        }

        /// <summary>Gets the identifier for the signer.</summary>
        [System.Runtime.InteropServices.DispId(2)]
        public SubjectIdentifier SignerIdentifier
        {
            get { return _SignerInfo.SignerIdentifier; }
        }

        /// <summary>Gets the cryptographic OID of the digest algorithm.</summary>
        [System.Runtime.InteropServices.DispId(3)]
        public Oid DigestAlgorithm
        {
            get { return _SignerInfo.DigestAlgorithm; }
        }

        /// <summary>Gets the collection of signed attributes.</summary>
        [System.Runtime.InteropServices.DispId(4)]
        public CryptographicAttributeObjectCollection SignedAttributes
        {
            get { return _SignerInfo.SignedAttributes; }
        }

        /// <summary>Gets the collection of unsigned attributes.</summary>
        [System.Runtime.InteropServices.DispId(5)]
        public CryptographicAttributeObjectCollection UnsignedAttributes
        {
            get { return _SignerInfo.UnsignedAttributes; }
        }

        /// <summary>Gets a SignerInfoCollection object that contains the counter signatures for the SignerInfo object.</summary>
        [System.Runtime.InteropServices.DispId(6)]
        public SignerInfoCollection CounterSignerInfos
        {
            // Each read wraps the platform counter-signer collection anew. Compare results with
            // Equals, not by reference.
            get { return _SignerInfo.CounterSignerInfos; }
        }
        #endregion Properties...

        #region Methods...
        /// <summary>Computes the counter signature.</summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void ComputeCounterSignature()
        {
            _SignerInfo.ComputeCounterSignature();
        }

        /// <summary>Computes the counter signature using the specified counter signer.</summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void ComputeCounterSignature(CmsSigner signer)
        {
            _SignerInfo.ComputeCounterSignature(signer);
        }

        /// <summary>Removes the counter signature at the specified index.</summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void RemoveCounterSignature(int index)
        {
            // Later counter-signatures move down one place after a removal, so stored indexes go
            // stale.
            _SignerInfo.RemoveCounterSignature(index);
        }

        /// <summary>Removes the specified counter signature.</summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void RemoveCounterSignature(SignerInfo counterSignerInfo)
        {
            _SignerInfo.RemoveCounterSignature(counterSignerInfo);
        }

        /// <summary>Checks the signature and chain of trust of the CMS/PKCS #7 message signature.</summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void CheckSignature(bool verifySignatureOnly)
        {
            _SignerInfo.CheckSignature(verifySignatureOnly);
        }

        /// <summary>Checks the signature and chain of trust of the CMS/PKCS #7 message signature by using an X509Certificate2Collection object to define an additional, external collection of certificates to be evaluated along with the certificates embedded within a CMS/PKCS #7 message.</summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void CheckSignature(X509Certificate2Collection extraStore, bool verifySignatureOnly)
        {
            // extraStore adds certificates for the chain check alongside those embedded in the
            // message. Failure surfaces as an exception.
            _SignerInfo.CheckSignature(extraStore, verifySignatureOnly);
        }

        /// <summary>Checks the hash of a SignerInfo object.</summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void CheckHash()
        {
            _SignerInfo.CheckHash();
        }

        /// <summary>Returns a string that represents the wrapped object.</summary>
        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString()
        {
            return _SignerInfo.ToString();
        }

        /// <summary>Determines whether the specified instances are considered equal.</summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so that comparisons reach the platform SignerInfo rather
            // than wrapper identity.
            return _SignerInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>Determines whether the specified instances are considered equal.</summary>
        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return _SignerInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>Returns the hash code.</summary>
        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode()
        {
            return _SignerInfo.GetHashCode();
        }

        /// <summary>Gets the Type of the wrapped object.</summary>
        [System.Runtime.InteropServices.DispId(18)]
        public new Type GetType()
        {
            // As in the other wrappers, "new" hides object.GetType so late-bound callers get the
            // platform SignerInfo type. The wrapper's type is only available through
            // GetWrappedType.
            return _SignerInfo.GetType();
        }

        /// <summary>Gets the Type of the wrapper instance.</summary>
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType()
        {
            // base.GetType() yields the wrapper class, because GetType on this class is hidden to
            // report the wrapped type.
            return base.GetType();
        }

        /// <summary>Unwraps the wrapped object.</summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap()
        {
            return _SignerInfo;
        }

        /// <summary>Returns the wrapped object as a pointer.</summary>
        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SignerInfo);
        }

        /// <summary>Returns the wrapped object as a ClrObject.</summary>
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SignerInfo);
        }
        #endregion Methods...
    }
    #endregion SignerInfo
}
