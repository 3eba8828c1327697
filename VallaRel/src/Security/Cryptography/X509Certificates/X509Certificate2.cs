/*
 * Wraps the framework's certificate and certificate collection classes so that callers working
 * through IClrObject and ClrObject can use them. Each wrapper holds one framework object in a
 * private field. Its properties and methods forward to that object: wrapper arguments are
 * converted to framework types on the way in, and framework results are cast to the declared
 * wrapper types on the way out. Implicit operators convert in both directions between wrapper,
 * framework object and ClrObject, and turn null into null. The DispId attributes give late-bound
 * callers fixed member numbers, counted from zero in each class.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using System.Security;
using System.Security.Cryptography.X509Certificates;

namespace VallaRel.Security.Cryptography.X509Certificates
{
    /// <summary>
    /// Adds no certificate logic of its own: whatever the framework certificate does, including its
    /// exceptions, is what callers of this wrapper get.
    /// </summary>
    public class X509Certificate2 :  IClrObject
    {
        /// <summary>
        /// The one framework certificate behind every member below. It is shared with whoever
        /// supplied it, so any change made through this wrapper is visible to every other holder of
        /// the same object.
        /// </summary>
        private System.Security.Cryptography.X509Certificates.X509Certificate2 _X509Certificate2;

        /// <summary>
        /// Stores the given reference as is, with no copy and no null check. A wrapper and its
        /// caller therefore act on one certificate: setting FriendlyName here changes it for both.
        /// </summary>
        public X509Certificate2(System.Security.Cryptography.X509Certificates.X509Certificate2 x509Certificate2)
        {
            _X509Certificate2 = x509Certificate2;
        }

        /// <summary>
        /// Null maps to null so that conversions chain without throwing. Otherwise a fresh wrapper
        /// is made on each conversion, so converting one certificate twice gives two wrapper
        /// instances that are not reference-equal. Compare them with Equals, which delegates to the
        /// framework object.
        /// </summary>
        public static implicit operator X509Certificate2(System.Security.Cryptography.X509Certificates.X509Certificate2 x509Certificate2) {
            if ((x509Certificate2 != null)) {
                return new X509Certificate2(x509Certificate2);
            }
            return null;
        }

        /// <summary>
        /// Hands back the stored framework object itself, not a copy, so changes made through the
        /// result also show through this wrapper.
        /// </summary>
        public static implicit operator System.Security.Cryptography.X509Certificates.X509Certificate2(X509Certificate2 x509Certificate2) {
            if ((x509Certificate2 != null)) {
                return x509Certificate2._X509Certificate2;
            }
            return null;
        }

        /// <summary>
        /// Casting null to ClrObject makes the comparison resolve between two ClrObject operands.
        /// The unwrapped value is then cast to the framework certificate type; if it is some other
        /// type, that cast throws InvalidCastException.
        /// </summary>
        public static implicit operator X509Certificate2(ClrObject rObject)
        {
            if ((rObject != ((ClrObject)(null)))) {
                return new X509Certificate2(((System.Security.Cryptography.X509Certificates.X509Certificate2)(ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }

        /// <summary>
        /// The ClrObject is built from the wrapped framework certificate, not from this wrapper, so
        /// unwrapping it later yields the framework object directly.
        /// </summary>
        public static implicit operator ClrObject(X509Certificate2 x509Certificate2)
        {
            if ((x509Certificate2 != null)) {
                return ClrUtils.AsClrObject(x509Certificate2._X509Certificate2);
            }
            return null;
        }

		#region Borrowed from System.Security.Cryptography.X509Certificates.X509Certificate2
		/// <summary>
		/// DispIds in this class run 0 to 58 in order, and late-bound callers bind to these
		/// numbers. Renumbering or reusing one changes which member such a caller invokes, so new
		/// members need new numbers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
        public bool Archived {
            get
            {
                return _X509Certificate2.Archived;
            }
            set
            {
                _X509Certificate2.Archived = value;
            }
        }

        /// <summary>
        /// The cast converts the framework's extension collection into the declared return type, so
        /// it depends on a conversion existing between those two types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public X509ExtensionCollection Extensions {
            get
            {
                return ((X509ExtensionCollection)(_X509Certificate2.Extensions));
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string FriendlyName {
            get
            {
                return _X509Certificate2.FriendlyName;
            }
            set
            {
                _X509Certificate2.FriendlyName = value;
            }
        }

        /// <summary>
        /// The issuer's name as a distinguished-name object, cast to the declared type; Issuer
        /// further down returns the same name as a plain string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public X500DistinguishedName IssuerName {
            get
            {
                return ((X500DistinguishedName)(_X509Certificate2.IssuerName));
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public System.DateTime NotAfter {
            get
            {
                return _X509Certificate2.NotAfter;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.DateTime NotBefore {
            get
            {
                return _X509Certificate2.NotBefore;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool HasPrivateKey {
            get
            {
                return _X509Certificate2.HasPrivateKey;
            }
        }

        /// <summary>
        /// Both directions cast: the getter turns the framework key into the declared type, and the
        /// setter turns the incoming value back into the framework AsymmetricAlgorithm before
        /// assigning it to the shared certificate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public AsymmetricAlgorithm PrivateKey {
            get
            {
                return ((AsymmetricAlgorithm)(_X509Certificate2.PrivateKey));
            }
            set
            {
                _X509Certificate2.PrivateKey = ((System.Security.Cryptography.AsymmetricAlgorithm)(value));
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public PublicKey PublicKey {
            get
            {
                return ((PublicKey)(_X509Certificate2.PublicKey));
            }
        }

        /// <summary>
        /// The certificate's encoded bytes, cast to ByteArray; GetRawCertData further down reads
        /// the same data through a method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ByteArray RawData {
            get
            {
                return ((ByteArray)(_X509Certificate2.RawData));
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public string SerialNumber {
            get
            {
                return _X509Certificate2.SerialNumber;
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public X500DistinguishedName SubjectName {
            get
            {
                return ((X500DistinguishedName)(_X509Certificate2.SubjectName));
            }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Oid SignatureAlgorithm {
            get
            {
                return ((Oid)(_X509Certificate2.SignatureAlgorithm));
            }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public string Thumbprint {
            get
            {
                return _X509Certificate2.Thumbprint;
            }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public int Version {
            get
            {
                return _X509Certificate2.Version;
            }
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr Handle {
            get
            {
                return ((IntPtr)(_X509Certificate2.Handle));
            }
        }

        [System.Runtime.InteropServices.DispId(16)]
        public string Issuer {
            get
            {
                return _X509Certificate2.Issuer;
            }
        }

        [System.Runtime.InteropServices.DispId(17)]
        public string Subject {
            get
            {
                return _X509Certificate2.Subject;
            }
        }

        /// <summary>
        /// Overrides object.ToString so string formatting of the wrapper shows the certificate's
        /// text rather than the wrapper's type name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public override string ToString() {
            return _X509Certificate2.ToString();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public string ToString(bool verbose) {
            return _X509Certificate2.ToString(verbose);
        }

        /// <summary>
        /// When forIssuer is true the name is taken from the issuer; when it is false, from the
        /// subject. nameType chooses which form of that name is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public string GetNameInfo(
            System.Security.Cryptography.X509Certificates.X509NameType nameType, 
            bool forIssuer) {
            return _X509Certificate2.GetNameInfo(nameType, forIssuer);
        }

        /// <summary>
        /// Loads new data into the shared framework certificate in place, so every wrapper around
        /// that object sees the imported certificate afterwards. The ByteArray is cast to byte[]
        /// before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public void Import(ByteArray rawData) {
            _X509Certificate2.Import(((byte[])(rawData)));
        }

        /// <summary>
        /// The password and storage flags pass straight through; the flags decide how and where an
        /// imported private key is kept.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public void Import(
            ByteArray rawData, 
            string password, 
            System.Security.Cryptography.X509Certificates.X509KeyStorageFlags keyStorageFlags) {
            _X509Certificate2.Import(((byte[])(rawData)), password, keyStorageFlags);
        }

        /// <summary>
        /// Same as the string-password overload, but the password stays in a SecureString for the
        /// whole call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public void Import(
            ByteArray rawData, 
            SecureString password, 
            System.Security.Cryptography.X509Certificates.X509KeyStorageFlags keyStorageFlags) {
            _X509Certificate2.Import(((byte[])(rawData)), ((System.Security.SecureString) (password)), keyStorageFlags);
        }

        /// <summary>
        /// Reads the certificate from the named file into the shared framework object, replacing
        /// what it held.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public void Import(string fileName) {
            _X509Certificate2.Import(fileName);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void Import(
            string fileName, 
            string password, 
            System.Security.Cryptography.X509Certificates.X509KeyStorageFlags keyStorageFlags) {
            _X509Certificate2.Import(fileName, password, keyStorageFlags);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public void Import(
            string fileName, 
            SecureString password, 
            System.Security.Cryptography.X509Certificates.X509KeyStorageFlags keyStorageFlags) {
            _X509Certificate2.Import(fileName, ((System.Security.SecureString) (password)), keyStorageFlags);
        }

        /// <summary>
        /// Clears the shared framework certificate, so every other wrapper around the same object
        /// is affected too.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public void Reset() {
            _X509Certificate2.Reset();
        }

        /// <summary>
        /// Returns the framework's own validity check on the certificate; this wrapper adds no
        /// policy of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public bool Verify() {
            return _X509Certificate2.Verify();
        }

        /// <summary>
        /// Raw serial-number bytes cast to ByteArray; GetSerialNumberString gives the same value as
        /// text.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public ByteArray GetSerialNumber() {
            return ((ByteArray)(_X509Certificate2.GetSerialNumber()));
        }

        [System.Runtime.InteropServices.DispId(30)]
        public string GetSerialNumberString() {
            return _X509Certificate2.GetSerialNumberString();
        }

        [System.Runtime.InteropServices.DispId(31)]
        public ByteArray GetKeyAlgorithmParameters() {
            return ((ByteArray)(_X509Certificate2.GetKeyAlgorithmParameters()));
        }

        [System.Runtime.InteropServices.DispId(32)]
        public string GetKeyAlgorithmParametersString() {
            return _X509Certificate2.GetKeyAlgorithmParametersString();
        }

        [System.Runtime.InteropServices.DispId(33)]
        public string GetKeyAlgorithm() {
            return _X509Certificate2.GetKeyAlgorithm();
        }

        [System.Runtime.InteropServices.DispId(34)]
        public ByteArray GetPublicKey() {
            return ((ByteArray)(_X509Certificate2.GetPublicKey()));
        }

        [System.Runtime.InteropServices.DispId(35)]
        public string GetPublicKeyString() {
            return _X509Certificate2.GetPublicKeyString();
        }

        [System.Runtime.InteropServices.DispId(36)]
        public ByteArray GetRawCertData() {
            return ((ByteArray)(_X509Certificate2.GetRawCertData()));
        }

        [System.Runtime.InteropServices.DispId(37)]
        public string GetRawCertDataString() {
            return _X509Certificate2.GetRawCertDataString();
        }

        [System.Runtime.InteropServices.DispId(38)]
        public ByteArray GetCertHash() {
            return ((ByteArray)(_X509Certificate2.GetCertHash()));
        }

        [System.Runtime.InteropServices.DispId(39)]
        public string GetCertHashString() {
            return _X509Certificate2.GetCertHashString();
        }

        [System.Runtime.InteropServices.DispId(40)]
        public string GetEffectiveDateString() {
            return _X509Certificate2.GetEffectiveDateString();
        }

        [System.Runtime.InteropServices.DispId(41)]
        public string GetExpirationDateString() {
            return _X509Certificate2.GetExpirationDateString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, and the framework object is then
        /// compared with whatever that returns rather than with the argument itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public override bool Equals(System.Object obj)
        {
            return _X509Certificate2.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Follows the same path as the object overload, for callers that hold a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public bool Equals(ClrObject obj)
        {
            return _X509Certificate2.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The argument is cast to the framework X509Certificate before the comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public bool Equals(X509Certificate other)
        {
            return _X509Certificate2.Equals(((System.Security.Cryptography.X509Certificates.X509Certificate)(other)));
        }

        /// <summary>
        /// Delegates to the framework object, as Equals does, so equal certificates hash alike.
        /// Keep the two in step if either changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public override int GetHashCode() {
            return _X509Certificate2.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(46)]
        public string GetFormat() {
            return _X509Certificate2.GetFormat();
        }

        /// <summary>
        /// contentType selects the export format; the resulting bytes are cast to ByteArray.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public ByteArray Export(System.Security.Cryptography.X509Certificates.X509ContentType contentType) {
            return ((ByteArray)(_X509Certificate2.Export(contentType)));
        }

        [System.Runtime.InteropServices.DispId(48)]
        public ByteArray Export(
            System.Security.Cryptography.X509Certificates.X509ContentType contentType, 
            string password) {
            return ((ByteArray)(_X509Certificate2.Export(contentType, password)));
        }

        [System.Runtime.InteropServices.DispId(49)]
        public ByteArray Export(
            System.Security.Cryptography.X509Certificates.X509ContentType contentType, 
            SecureString password) {
            return ((ByteArray)(_X509Certificate2.Export(contentType, ((System.Security.SecureString) (password)))));
        }

		/// <summary>
		/// Unlike the constructor that takes a framework certificate, every constructor from here
		/// on builds a new framework object and shares it with no one.
		/// </summary>
		public X509Certificate2(IntPtr handle) {
			_X509Certificate2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(((System.IntPtr)(handle)));
		}

		/// <summary>
		/// Creates a new framework certificate from the given one rather than storing the argument,
		/// so this wrapper does not share state with it.
		/// </summary>
		public X509Certificate2(X509Certificate certificate) {
			_X509Certificate2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(((System.Security.Cryptography.X509Certificates.X509Certificate)(certificate)));
		}

		/// <summary>
		/// Creates an empty certificate, to be filled afterwards through one of the Import
		/// overloads.
		/// </summary>
		public X509Certificate2() {
			_X509Certificate2 = new System.Security.Cryptography.X509Certificates.X509Certificate2();
		}

		/// <summary>
		/// The ByteArray is cast to byte[] and parsed by the framework constructor, which throws if
		/// the data is not a certificate it can read.
		/// </summary>
		public X509Certificate2(ByteArray rawData) {
			_X509Certificate2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(((byte[])(rawData)));
		}

		public X509Certificate2(
			ByteArray rawData, 
			string password) {
			_X509Certificate2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(((byte[])(rawData)), password);
		}

		public X509Certificate2(
			ByteArray rawData, 
			SecureString password) {
			_X509Certificate2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(((byte[])(rawData)), ((System.Security.SecureString) (password)));
		}

		/// <summary>
		/// Password and storage flags are forwarded unchanged; the overloads without flags leave
		/// key storage to the framework's defaults.
		/// </summary>
		public X509Certificate2(
			ByteArray rawData, 
			string password, 
			System.Security.Cryptography.X509Certificates.X509KeyStorageFlags keyStorageFlags) {
			_X509Certificate2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(((byte[])(rawData)), password, keyStorageFlags);
		}

		public X509Certificate2(
			ByteArray rawData, 
			SecureString password, 
			System.Security.Cryptography.X509Certificates.X509KeyStorageFlags keyStorageFlags) {
			_X509Certificate2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(((byte[])(rawData)), ((System.Security.SecureString) (password)), keyStorageFlags);
		}

		/// <summary>
		/// Loads the certificate from the named file when the wrapper is constructed.
		/// </summary>
		public X509Certificate2(string fileName) {
			_X509Certificate2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(fileName);
		}

		public X509Certificate2(
			string fileName, 
			string password) {
			_X509Certificate2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(fileName, password);
		}

		public X509Certificate2(
			string fileName, 
			SecureString password) {
			_X509Certificate2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(fileName, ((System.Security.SecureString) (password)));
		}

		public X509Certificate2(
			string fileName, 
			string password, 
			System.Security.Cryptography.X509Certificates.X509KeyStorageFlags keyStorageFlags) {
			_X509Certificate2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(fileName, password, keyStorageFlags);
		}

		public X509Certificate2(
			string fileName, 
			SecureString password, 
			System.Security.Cryptography.X509Certificates.X509KeyStorageFlags keyStorageFlags) {
			_X509Certificate2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(fileName, ((System.Security.SecureString) (password)), keyStorageFlags);
		}
		#endregion
        #region Borrowed from System.Object
        /// <summary>
        /// Wraps the same framework object again, seen as its base certificate type; no new
        /// certificate is created.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public X509Certificate AsX509Certificate() {
            return ClrUtils.Wrap<X509Certificate>(_X509Certificate2);
        }

        /// <summary>
        /// Returns a disposal view of the shared framework object, so disposing through it affects
        /// every wrapper around that object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public IDisposable AsIDisposable() {
            return ClrUtils.Wrap<IDisposable>(_X509Certificate2);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public IDeserializationCallback AsIDeserializationCallback() {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(_X509Certificate2);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_X509Certificate2);
        }
        /// <summary>
        /// Hides object.GetType: it reports the wrapped framework object's type, cast to the
        /// declared Type, rather than this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public new Type GetType() {
            return ((Type)(_X509Certificate2.GetType()));
        }
        /// <summary>
        /// Calls base.GetType(), so this returns the runtime type of this wrapper object itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public Type GetWrappedType() {
            return ((Type)(base.GetType()));
        }

        /// <summary>
        /// Returns the stored framework object itself, the same reference the implicit operator
        /// yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public object Unwrap() {
            return _X509Certificate2;
        }
        [System.Runtime.InteropServices.DispId(57)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_X509Certificate2);
        }
        /// <summary>
        /// Same result as the implicit operator to ClrObject, for callers that cannot use
        /// conversions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_X509Certificate2);
        }
        #endregion
    }

    /// <summary>
    /// Wrapper for the framework certificate collection, built the same way as the certificate
    /// wrapper above. Items are converted to and from X509Certificate2 wrappers at each access, so
    /// fetching one index twice gives two wrapper instances over one framework certificate.
    /// </summary>
    public class X509Certificate2Collection : IClrObject {
        /// <summary>
        /// The single framework collection that every member reads and changes.
        /// </summary>
        private System.Security.Cryptography.X509Certificates.X509Certificate2Collection _X509Certificate2Collection;
        
        /// <summary>
        /// Stores the reference without copying, so adds and removes made here and by the supplier
        /// change one shared list.
        /// </summary>
        public X509Certificate2Collection(
                    System.Security.Cryptography.X509Certificates.X509Certificate2Collection x509Certificate2Collection) 
        {
            _X509Certificate2Collection = x509Certificate2Collection;
        }

        public X509Certificate2Collection() 
        {
            _X509Certificate2Collection = new System.Security.Cryptography.X509Certificates.X509Certificate2Collection();
        }

        /// <summary>
        /// Starts a new framework collection that holds the one given certificate.
        /// </summary>
        public X509Certificate2Collection(X509Certificate2 certificate) 
        {
            _X509Certificate2Collection = new System.Security.Cryptography.X509Certificates.X509Certificate2Collection(((System.Security.Cryptography.X509Certificates.X509Certificate2)(certificate)));
        }

        /// <summary>
        /// Builds a new framework collection filled from the argument's framework collection, so
        /// later adds or removes on either do not change the other's membership.
        /// </summary>
        public X509Certificate2Collection(X509Certificate2Collection certificates) 
        {
            _X509Certificate2Collection = new System.Security.Cryptography.X509Certificates.X509Certificate2Collection(((System.Security.Cryptography.X509Certificates.X509Certificate2Collection)(certificates)));
        }

        /// <summary>
        /// The array wrapper is cast to a framework certificate array, whose elements seed the new
        /// collection.
        /// </summary>
        public X509Certificate2Collection(X509Certificate2Array certificates) 
        {
            _X509Certificate2Collection = new System.Security.Cryptography.X509Certificates.X509Certificate2Collection(((System.Security.Cryptography.X509Certificates.X509Certificate2[])(certificates)));
        }

        /// <summary>
        /// Chains to the storing constructor with whatever ClrUtils.UnWrap returns for the
        /// argument, typed as the framework certificate collection.
        /// </summary>
        public X509Certificate2Collection(X509CertificateCollection x509certificatecollection) 
            : this(ClrUtils.UnWrap<System.Security.Cryptography.X509Certificates.X509Certificate2Collection>(x509certificatecollection))
        {
        }

        /// <summary>
        /// Null maps to null; otherwise a new wrapper is made over the same framework collection on
        /// each conversion.
        /// </summary>
        public static implicit operator X509Certificate2Collection(
                    System.Security.Cryptography.X509Certificates.X509Certificate2Collection x509Certificate2Collection) 
        {
            if ((x509Certificate2Collection != null)) {
                return new X509Certificate2Collection(x509Certificate2Collection);
            }
            return null;
        }

        public static implicit operator System.Security.Cryptography.X509Certificates.X509Certificate2Collection(
                    X509Certificate2Collection x509Certificate2Collection) 
        {
            if ((x509Certificate2Collection != null)) {
                return x509Certificate2Collection._X509Certificate2Collection;
            }
            return null;
        }

        /// <summary>
        /// An unwrapped value that is not a framework certificate collection makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator X509Certificate2Collection(ClrObject rObject)
        {
            if ((rObject != ((ClrObject)(null)))) {
                return new X509Certificate2Collection(((System.Security.Cryptography.X509Certificates.X509Certificate2Collection)(ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }

        public static implicit operator ClrObject(X509Certificate2Collection x509Certificate2Collection)
        {
            if ((x509Certificate2Collection != null)) {
                return ClrUtils.AsClrObject(x509Certificate2Collection._X509Certificate2Collection);
            }
            return null;
        }
        #region Borrowed from System.Security.Cryptography.X509Certificates.X509Certificate2Collection
		/// <summary>
		/// Each read wraps the stored framework certificate anew; a write stores the framework
		/// object behind the given wrapper. An index outside 0 to Count-1 makes the framework
		/// throw.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public X509Certificate2 this[int index] {
			get {
				return ((X509Certificate2)(_X509Certificate2Collection[index]));
			}
			set {
				_X509Certificate2Collection[index] = ((System.Security.Cryptography.X509Certificates.X509Certificate2)(value));
			}
		}

		/// <summary>
		/// The framework rejects a capacity smaller than the current Count.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public int Capacity {
			get {
				return _X509Certificate2Collection.Capacity;
			}
			set {
				_X509Certificate2Collection.Capacity = value;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public int Count {
			get {
				return _X509Certificate2Collection.Count;
			}
		}

		/// <summary>
		/// Returns the index at which the certificate was stored; with an empty collection the
		/// first Add returns 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public int Add(X509Certificate2 certificate) {
			return _X509Certificate2Collection.Add(((System.Security.Cryptography.X509Certificates.X509Certificate2)(certificate)));
		}

		/// <summary>
		/// The array wrapper is cast to a framework array, and its certificates are appended in
		/// order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public void AddRange(X509Certificate2Array certificates) {
			_X509Certificate2Collection.AddRange(((System.Security.Cryptography.X509Certificates.X509Certificate2[])(certificates)));
		}

		[System.Runtime.InteropServices.DispId(5)]
		public void AddRange(X509Certificate2Collection certificates) {
			_X509Certificate2Collection.AddRange(((System.Security.Cryptography.X509Certificates.X509Certificate2Collection)(certificates)));
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool Contains(X509Certificate2 certificate) {
			return _X509Certificate2Collection.Contains(((System.Security.Cryptography.X509Certificates.X509Certificate2)(certificate)));
		}

		/// <summary>
		/// Index may run from 0 to Count; inserting at Count appends.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public void Insert(int index, X509Certificate2 certificate) {
			_X509Certificate2Collection.Insert(index, ((System.Security.Cryptography.X509Certificates.X509Certificate2)(certificate)));
		}

		/// <summary>
		/// The framework enumerator is cast to the declared enumerator type, so enumeration walks
		/// the shared framework collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public X509Certificate2Enumerator GetEnumerator() {
			return ((X509Certificate2Enumerator)(_X509Certificate2Collection.GetEnumerator()));
		}

		[System.Runtime.InteropServices.DispId(9)]
		public void Remove(X509Certificate2 certificate) {
			_X509Certificate2Collection.Remove(((System.Security.Cryptography.X509Certificates.X509Certificate2)(certificate)));
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void RemoveRange(X509Certificate2Array certificates) {
			_X509Certificate2Collection.RemoveRange(((System.Security.Cryptography.X509Certificates.X509Certificate2[])(certificates)));
		}

		[System.Runtime.InteropServices.DispId(11)]
		public void RemoveRange(X509Certificate2Collection certificates) {
			_X509Certificate2Collection.RemoveRange(((System.Security.Cryptography.X509Certificates.X509Certificate2Collection)(certificates)));
		}

		/// <summary>
		/// Returns a new collection holding the matches, converted back to this wrapper type; the
		/// searched collection is left unchanged. findValue first goes through
		/// ClrUtils.UnwrapObject, and validOnly set to true limits the result to certificates the
		/// framework considers valid.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public X509Certificate2Collection Find(
			System.Security.Cryptography.X509Certificates.X509FindType findType, 
			object findValue, 
			bool validOnly) {
			return ((X509Certificate2Collection)(_X509Certificate2Collection.Find(findType, ClrUtils.UnwrapObject(findValue), validOnly)));
		}

		/// <summary>
		/// Same as the object overload, for callers holding a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public X509Certificate2Collection Find(
			System.Security.Cryptography.X509Certificates.X509FindType findType, 
			ClrObject findValue, 
			bool validOnly) {
			return ((X509Certificate2Collection)(_X509Certificate2Collection.Find(findType, ClrUtils.UnwrapObject(findValue), validOnly)));
		}

		/// <summary>
		/// Adds the certificates read from the bytes to the existing collection, unlike the
		/// certificate wrapper's Import, which replaces its content.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public void Import(ByteArray rawData) {
			_X509Certificate2Collection.Import(((byte[])(rawData)));
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void Import(
			ByteArray rawData, 
			string password, 
			System.Security.Cryptography.X509Certificates.X509KeyStorageFlags keyStorageFlags) {
			_X509Certificate2Collection.Import(((byte[])(rawData)), password, keyStorageFlags);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void Import(string fileName) {
			_X509Certificate2Collection.Import(fileName);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void Import(
			string fileName, 
			string password, 
			System.Security.Cryptography.X509Certificates.X509KeyStorageFlags keyStorageFlags) {
			_X509Certificate2Collection.Import(fileName, password, keyStorageFlags);
		}

		/// <summary>
		/// Exports all certificates in the collection in the chosen format as one byte block.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public ByteArray Export(System.Security.Cryptography.X509Certificates.X509ContentType contentType) {
			return ((ByteArray)(_X509Certificate2Collection.Export(contentType)));
		}

		[System.Runtime.InteropServices.DispId(19)]
		public ByteArray Export(
			System.Security.Cryptography.X509Certificates.X509ContentType contentType, 
			string password) {
			return ((ByteArray)(_X509Certificate2Collection.Export(contentType, password)));
		}
		#endregion
		#region Borrowed from System.Security.Cryptography.X509CertificateCollection
		/// <summary>
		/// Overloads from here to the end of this region take the base certificate type and cast it
		/// to the framework X509Certificate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public int Add(X509Certificate value) {
			return _X509Certificate2Collection.Add(((System.Security.Cryptography.X509Certificates.X509Certificate)(value)));
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void AddRange(X509CertificateArray value) {
			_X509Certificate2Collection.AddRange(((System.Security.Cryptography.X509Certificates.X509Certificate[])(value)));
		}

		[System.Runtime.InteropServices.DispId(22)]
		public void AddRange(X509CertificateCollection value) {
			_X509Certificate2Collection.AddRange(((System.Security.Cryptography.X509Certificates.X509CertificateCollection)(value)));
		}

		[System.Runtime.InteropServices.DispId(23)]
		public bool Contains(X509Certificate value) {
			return _X509Certificate2Collection.Contains(((System.Security.Cryptography.X509Certificates.X509Certificate)(value)));
		}

		/// <summary>
		/// Copies into the framework array behind the wrapper, starting at index; the array needs
		/// room for Count items from that position.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public void CopyTo(X509CertificateArray array, int index) {
			_X509Certificate2Collection.CopyTo(((System.Security.Cryptography.X509Certificates.X509Certificate[])(array)), index);
		}

		/// <summary>
		/// Returns -1 when the certificate is not in the collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public int IndexOf(X509Certificate value) {
			return _X509Certificate2Collection.IndexOf(((System.Security.Cryptography.X509Certificates.X509Certificate)(value)));
		}

		[System.Runtime.InteropServices.DispId(26)]
		public void Insert(int index, X509Certificate value) {
			_X509Certificate2Collection.Insert(index, ((System.Security.Cryptography.X509Certificates.X509Certificate)(value)));
		}

		[System.Runtime.InteropServices.DispId(27)]
		public void Remove(X509Certificate value) {
			_X509Certificate2Collection.Remove(((System.Security.Cryptography.X509Certificates.X509Certificate)(value)));
		}
		#endregion
		#region Borrowed from System.Collections.CollectionBase
		/// <summary>
		/// The cast to CollectionBase does not change which override runs, because GetHashCode is
		/// virtual. It delegates to the framework collection, as Equals does.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
        public override int GetHashCode() {
			return ((System.Collections.CollectionBase)(_X509Certificate2Collection)).GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(29)]
		public void Clear() {
			_X509Certificate2Collection.Clear();
		}

		/// <summary>
		/// Removes by position; an index outside 0 to Count-1 makes the framework throw.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public void RemoveAt(int index) {
			_X509Certificate2Collection.RemoveAt(index);
		}
		#endregion
		#region Borrowed from System.Object
		[System.Runtime.InteropServices.DispId(31)]
        public override string ToString() {
            return _X509Certificate2Collection.ToString();
        }
        /// <summary>
        /// The argument is unwrapped through ClrUtils.UnwrapObject and then compared with the
        /// framework collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public override bool Equals(object obj) {
            return _X509Certificate2Collection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(33)]
        public bool Equals(ClrObject obj) { 
            return _X509Certificate2Collection.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The interface-view methods below wrap the same framework collection, so changes made
        /// through any view show up here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public X509CertificateCollection AsX509CertificateCollection() {
            return ClrUtils.Wrap<X509CertificateCollection>(_X509Certificate2Collection);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Collections.IList AsIList() {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_X509Certificate2Collection);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Collections.ICollection AsICollection() {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_X509Certificate2Collection);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_X509Certificate2Collection);
        }
        /// <summary>
        /// Hides object.GetType and reports the framework collection's type rather than this
        /// wrapper's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public new Type GetType() {
            return ((Type)(_X509Certificate2Collection.GetType()));
        }
        /// <summary>
        /// Calls base.GetType(), returning the runtime type of this wrapper object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public Type GetWrappedType() {
            return ((Type)(base.GetType()));
        }

        /// <summary>
        /// Returns the shared framework collection itself, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public object Unwrap() {
            return _X509Certificate2Collection;
        }
        [System.Runtime.InteropServices.DispId(41)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_X509Certificate2Collection);
        }
        [System.Runtime.InteropServices.DispId(42)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_X509Certificate2Collection);
        }
        #endregion
    }
}
