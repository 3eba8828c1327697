/*
 * Wraps one framework X509Certificate so it can cross this library's ClrObject boundary and be
 * called by dispatch ID. Each constructor either adopts a given framework certificate or builds a
 * new one, and stores it once in a readonly field. Most members then forward to that one inner
 * instance. On the way, byte arrays are turned into ByteArray, and this library's SecureString and
 * serialization types are turned into their framework counterparts. Four implicit operators move
 * values between the wrapper, the framework type and ClrObject, and each one maps null to null.
 * Import and Reset change the inner certificate in place, so their effects show through every
 * other member.
 */
using System;

namespace VallaRel.Security.Cryptography.X509Certificates
{
    public class X509Certificate: IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never reassigned afterwards. The adopting constructor
        /// stores whatever it is given, null included, and the forwarding members dereference it
        /// without any check.
        /// </summary>
        private readonly System.Security.Cryptography.X509Certificates.X509Certificate _X509Certificate;

        /// <summary>
        /// Adopts an existing framework certificate without copying it, so this wrapper and any
        /// other holder of that instance share its state. The implicit conversion from the
        /// framework type takes this path.
        /// </summary>
        public X509Certificate(System.Security.Cryptography.X509Certificates.X509Certificate x509Certificate)
        {
            _X509Certificate = x509Certificate;
        }

        /// <summary>
        /// Builds a new framework certificate from a native certificate handle. The handle goes
        /// straight to the framework constructor and is not kept here.
        /// </summary>
        public X509Certificate(IntPtr handle)
        {
            _X509Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate(handle);
        }

        /// <summary>
        /// Builds a fresh inner certificate from another wrapper. The argument goes through this
        /// class's implicit operator to its inner certificate, which becomes the source for a new
        /// framework object, so the two wrappers hold different inner instances.
        /// </summary>
        public X509Certificate(VallaRel.Security.Cryptography.X509Certificates.X509Certificate cert)
        {
            _X509Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate(cert);
        }

        /// <summary>
        /// Creates an empty framework certificate. Data can be loaded into it later through an
        /// Import overload, since every forwarding member works on this same inner instance.
        /// </summary>
        public X509Certificate()
        {
            _X509Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate();
        }

        /// <summary>
        /// ByteArray reaches the framework byte[] constructor through an implicit conversion, and
        /// the framework parses the data there. Malformed data therefore fails in this constructor,
        /// not at a later member call.
        /// </summary>
        public X509Certificate(ByteArray data)
        {
            _X509Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate(data);
        }

        /// <summary>
        /// The string password goes to the framework unchanged and is used to open protected data
        /// such as a PFX blob.
        /// </summary>
        public X509Certificate(ByteArray rawData, string password)
        {
            _X509Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate(rawData, password);
        }

        /// <summary>
        /// This library's SecureString is cast explicitly to the framework SecureString before the
        /// call, so the password never has to be turned into a plain string here.
        /// </summary>
        public X509Certificate(ByteArray rawData, VallaRel.Security.SecureString password)
        {
            _X509Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate(rawData, (System.Security.SecureString)password);
        }

        /// <summary>
        /// The key storage flags are the framework enum itself and pass through untouched. They
        /// control where and how any private key found in the data is kept.
        /// </summary>
        public X509Certificate(ByteArray rawData, string password, System.Security.Cryptography.X509Certificates.X509KeyStorageFlags keyStorageFlags)
        {
            _X509Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate(rawData, password, keyStorageFlags);
        }

        public X509Certificate(ByteArray rawData, VallaRel.Security.SecureString password, System.Security.Cryptography.X509Certificates.X509KeyStorageFlags keyStorageFlags)
        {
            _X509Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate(rawData, (System.Security.SecureString)password, keyStorageFlags);
        }

        /// <summary>
        /// The framework constructor reads the file, so a missing or unreadable path fails here
        /// rather than at a later member call.
        /// </summary>
        public X509Certificate(string fileName)
        {
            _X509Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate(fileName);
        }

        public X509Certificate(string fileName, string password)
        {
            _X509Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate(fileName, password);
        }

        /// <summary>
        /// Same file load as the string-password form, but the password is cast from this library's
        /// SecureString to the framework's.
        /// </summary>
        public X509Certificate(string fileName, VallaRel.Security.SecureString password)
        {
            _X509Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate(fileName, (System.Security.SecureString)password);
        }

        public X509Certificate(string fileName, string password, System.Security.Cryptography.X509Certificates.X509KeyStorageFlags keyStorageFlags)
        {
            _X509Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate(fileName, password, keyStorageFlags);
        }

        /// <summary>
        /// This is the fullest file overload: a path, a SecureString password cast to the framework
        /// type, and storage flags passed through.
        /// </summary>
        public X509Certificate(string fileName, VallaRel.Security.SecureString password, System.Security.Cryptography.X509Certificates.X509KeyStorageFlags keyStorageFlags)
        {
            _X509Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate(fileName, (System.Security.SecureString)password, keyStorageFlags);
        }

        /// <summary>
        /// Rebuilds the certificate from serialized state. Both arguments are this library's
        /// serialization types and reach the framework constructor through conversions defined with
        /// those types.
        /// </summary>
        public X509Certificate(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _X509Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate(info, context);
        }

        /// <summary>
        /// Wraps a framework certificate without copying it, and returns null for null rather than
        /// a wrapper around null. Each call creates a new wrapper, so two conversions of the same
        /// certificate give different references; the typed Equals still finds them equal because
        /// it compares the inner certificates.
        /// </summary>
        public static implicit operator X509Certificate(System.Security.Cryptography.X509Certificates.X509Certificate x509Certificate)
        {
            if (x509Certificate == null)
            {
                return null;
            }

            return new X509Certificate(x509Certificate);
        }

        /// <summary>
        /// Hands out the inner certificate itself, not a copy, so framework code that receives it
        /// works on the same object this wrapper forwards to.
        /// </summary>
        public static implicit operator System.Security.Cryptography.X509Certificates.X509Certificate(X509Certificate x509Certificate)
        {
            if (x509Certificate == null)
            {
                return null;
            }

            return x509Certificate._X509Certificate;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result to the framework certificate type. If the
        /// unwrapped value is of any other type, the cast throws InvalidCastException instead of
        /// producing null.
        /// </summary>
        public static implicit operator X509Certificate(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }

            return new X509Certificate((System.Security.Cryptography.X509Certificates.X509Certificate)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Passes the inner certificate, not this wrapper, to ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(X509Certificate x509Certificate)
        {
            if (x509Certificate == null)
            {
                return null;
            }

            return VallaRel.Common.ClrUtils.AsClrObject(x509Certificate._X509Certificate);
        }

        /// <summary>
        /// DispIds run from zero upward in declaration order. Late-bound callers reach members by
        /// these numbers, so inserting or renumbering a member changes what such callers invoke.
        /// The CA1822 suppression keeps these forwarding members as instance members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public IntPtr Handle
        {
            get
            {
                // Returns the native handle of the inner certificate, not anything owned by the
                // wrapper.
                return _X509Certificate.Handle;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public string Issuer
        {
            get
            {
                return _X509Certificate.Issuer;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public string Subject
        {
            get
            {
                return _X509Certificate.Subject;
            }
        }

        /// <summary>
        /// Clears the inner certificate in place. Every holder of that instance, including
        /// framework code that received it through the implicit conversion, sees the cleared state,
        /// while this wrapper keeps pointing at the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public void Reset()
        {
            _X509Certificate.Reset();
        }

        /// <summary>
        /// The framework returns a byte array, and the return statement turns it into a ByteArray
        /// through an implicit conversion. Every byte-returning method below follows the same
        /// pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public ByteArray GetSerialNumber()
        {
            byte[] Retval_ = _X509Certificate.GetSerialNumber();
            return Retval_;
        }

        /// <summary>
        /// This and the other String-suffixed methods return the framework's hexadecimal text for
        /// the same data that the matching byte method returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public string GetSerialNumberString()
        {
            string Retval_ = _X509Certificate.GetSerialNumberString();
            return Retval_;
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public ByteArray GetKeyAlgorithmParameters()
        {
            byte[] Retval_ = _X509Certificate.GetKeyAlgorithmParameters();
            return Retval_;
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public string GetKeyAlgorithmParametersString()
        {
            string Retval_ = _X509Certificate.GetKeyAlgorithmParametersString();
            return Retval_;
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public string GetKeyAlgorithm()
        {
            string Retval_ = _X509Certificate.GetKeyAlgorithm();
            return Retval_;
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public ByteArray GetPublicKey()
        {
            byte[] Retval_ = _X509Certificate.GetPublicKey();
            return Retval_;
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public string GetPublicKeyString()
        {
            string Retval_ = _X509Certificate.GetPublicKeyString();
            return Retval_;
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public ByteArray GetRawCertData()
        {
            // Returns the whole encoded certificate as the framework holds it now, so the result
            // reflects any earlier Import.
            byte[] Retval_ = _X509Certificate.GetRawCertData();
            return Retval_;
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public string GetRawCertDataString()
        {
            string Retval_ = _X509Certificate.GetRawCertDataString();
            return Retval_;
        }

        /// <summary>
        /// The framework computes the hash from the inner certificate's current contents, so it
        /// changes after an Import of different data.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public ByteArray GetCertHash()
        {
            byte[] Retval_ = _X509Certificate.GetCertHash();
            return Retval_;
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public string GetCertHashString()
        {
            string Retval_ = _X509Certificate.GetCertHashString();
            return Retval_;
        }

        /// <summary>
        /// The framework returns the validity dates as formatted text, not DateTime values, so
        /// callers that compare dates have to parse them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public string GetEffectiveDateString()
        {
            string Retval_ = _X509Certificate.GetEffectiveDateString();
            return Retval_;
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public string GetExpirationDateString()
        {
            string Retval_ = _X509Certificate.GetExpirationDateString();
            return Retval_;
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, and the inner certificate's own
        /// Equals decides the result. The wrapper's reference identity plays no part.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public override bool Equals(object obj)
        {
            bool Retval_ = _X509Certificate.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            return Retval_;
        }

        /// <summary>
        /// Same comparison for a ClrObject argument. As the more specific parameter type, this
        /// overload wins over the object one whenever the static type is ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public bool Equals(ClrObject obj)
        {
            bool Retval_ = _X509Certificate.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            return Retval_;
        }

        /// <summary>
        /// Overload resolution picks the framework's typed Equals here, reaching it through the
        /// implicit conversion above. The two inner certificates are compared, and a null wrapper
        /// arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public bool Equals(X509Certificate other)
        {
            bool Retval_ = _X509Certificate.Equals(other);
            return Retval_;
        }

        /// <summary>
        /// Delegates to the inner certificate so that hashing agrees with the delegated Equals.
        /// Wrappers around equal certificates therefore land in the same hash bucket.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public override int GetHashCode()
        {
            int Retval_ = _X509Certificate.GetHashCode();
            return Retval_;
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public override string ToString()
        {
            string Retval_ = _X509Certificate.ToString();
            return Retval_;
        }

        /// <summary>
        /// fVerbose goes to the framework, which adds more certificate detail to the text when it
        /// is true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public string ToString(bool fVerbose)
        {
            string Retval_ = _X509Certificate.ToString(fVerbose);
            return Retval_;
        }

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public String GetFormat()
        {
            String Retval_ = _X509Certificate.GetFormat();
            return Retval_;
        }

        /// <summary>
        /// Loads new data into the existing inner certificate instead of replacing it. The readonly
        /// field keeps the same instance, and any code already holding it sees the new contents.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public void Import(ByteArray rawData)
        {
            _X509Certificate.Import(rawData);
        }

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public void Import(ByteArray rawData, string password, System.Security.Cryptography.X509Certificates.X509KeyStorageFlags keyStorageFlags)
        {
            _X509Certificate.Import(rawData, password, keyStorageFlags);
        }

        /// <summary>
        /// The SecureString password is cast to the framework type, and the storage flags pass
        /// through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public void Import(ByteArray rawData, VallaRel.Security.SecureString password, System.Security.Cryptography.X509Certificates.X509KeyStorageFlags keyStorageFlags)
        {
            _X509Certificate.Import(rawData, (System.Security.SecureString)password, keyStorageFlags);
        }

        /// <summary>
        /// Reads the file into the inner certificate in place, so a bad path fails at this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public void Import(string fileName)
        {
            _X509Certificate.Import(fileName);
        }

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public void Import(string fileName, string password, System.Security.Cryptography.X509Certificates.X509KeyStorageFlags keyStorageFlags)
        {
            _X509Certificate.Import(fileName, password, keyStorageFlags);
        }

        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public void Import(string fileName, VallaRel.Security.SecureString password, System.Security.Cryptography.X509Certificates.X509KeyStorageFlags keyStorageFlags)
        {
            _X509Certificate.Import(fileName, (System.Security.SecureString)password, keyStorageFlags);
        }

        /// <summary>
        /// contentType picks the output encoding. The framework's bytes become a ByteArray on
        /// return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public ByteArray Export(System.Security.Cryptography.X509Certificates.X509ContentType contentType)
        {
            byte[] Retval_ = _X509Certificate.Export(contentType);
            return Retval_;
        }

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public ByteArray Export(System.Security.Cryptography.X509Certificates.X509ContentType contentType, string password)
        {
            byte[] Retval_ = _X509Certificate.Export(contentType, password);
            return Retval_;
        }

        /// <summary>
        /// The password, cast from this library's SecureString, protects the exported data for
        /// content types that accept one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public ByteArray Export(System.Security.Cryptography.X509Certificates.X509ContentType contentType, VallaRel.Security.SecureString password)
        {
            byte[] Retval_ = _X509Certificate.Export(contentType, (System.Security.SecureString)password);
            return Retval_;
        }

        /// <summary>
        /// Passes the inner certificate, not this wrapper, to ClrUtils.Wrap. The interface views
        /// built here and below are therefore made from the framework instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_X509Certificate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(_X509Certificate);
        }

        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_X509Certificate);
        }

        /// <summary>
        /// Declared without override, so it hides object.GetType. Called on this wrapper's type it
        /// reports the inner certificate's runtime type, but a call through an object reference
        /// still reaches object.GetType and reports the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public Type GetType()
        {
            Type Retval_ = _X509Certificate.GetType();
            return Retval_;
        }

        /// <summary>
        /// base.GetType bypasses the hiding method above and reports this wrapper class itself,
        /// which is the opposite of what GetType returns here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public Type GetWrappedType()
        {
            Type Retval_ = base.GetType();
            return Retval_;
        }

        /// <summary>
        /// Returns the same inner instance that the implicit conversion to the framework type
        /// yields.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public object Unwrap()
        {
            return _X509Certificate;
        }

        /// <summary>
        /// The pointer is obtained for the inner certificate, not for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_X509Certificate);
        }

        /// <summary>
        /// Gives the same result as the implicit conversion to ClrObject, minus that operator's
        /// null check, which is not needed inside an instance method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Marshalling")]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_X509Certificate);
        }
    }
}
