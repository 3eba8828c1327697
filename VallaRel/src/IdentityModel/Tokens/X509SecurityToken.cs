/*
 * Wraps a System.IdentityModel X509SecurityToken for COM callers by forwarding each member to one
 * held token and converting library results such as keys and certificates into wrapper types. A
 * wrapper can hold an existing library token, a new token built from a certificate with or without
 * an id, or a token recovered from a SecurityToken wrapper. Implicit conversions pass between the
 * wrapper, the library type and ClrObject, and null stays null. The generic key-identifier methods
 * cannot be forwarded with a compile-time type argument, so they go through a lazily created
 * ClrObject view of the token that invokes the method by name with a runtime type array.
 */
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Security.Cryptography.X509Certificates;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Tokens
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("42ac04b9-889a-4159-93ef-62a388f47256")]
    [ComVisible(true)]
    public class X509SecurityToken : IClrObject
    {
        #region Private Fields

        /// <summary>
        /// Only the constructors assign this field, so the token never changes for the life of the
        /// wrapper; a null stored here makes later member calls throw.
        /// </summary>
        private System.IdentityModel.Tokens.X509SecurityToken _X509SecurityToken;
        private ClrObject _Instance;

        #endregion

        #region Internal Properties

        /// <summary>
        /// Builds the ClrObject view with AsClrObject on first use and caches it in _Instance. The
        /// cache stays valid because the wrapped token is never reassigned after construction.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

        #endregion

        #region Public Constructors

        public X509SecurityToken(System.IdentityModel.Tokens.X509SecurityToken x509SecurityToken)
        {
            _X509SecurityToken = x509SecurityToken;
        }

        public X509SecurityToken(X509Certificate2 certificate)
        {
            _X509SecurityToken = new System.IdentityModel.Tokens.X509SecurityToken(certificate);
        }

        public X509SecurityToken(X509Certificate2 certificate, string id)
        {
            // The id is handed to the library token unchanged and is then read back through the Id
            // property.
            _X509SecurityToken = new System.IdentityModel.Tokens.X509SecurityToken(certificate, id);
        }

        /// <summary>
        /// Recovers the library token held by a SecurityToken wrapper with ClrUtils.UnWrap, then
        /// chains to the constructor that stores it.
        /// </summary>
        public X509SecurityToken(SecurityToken securitytoken) : this(ClrUtils.UnWrap<System.IdentityModel.Tokens.X509SecurityToken>(securitytoken)) { }

        #endregion

        #region Public Cast Operators

        public static implicit operator X509SecurityToken(System.IdentityModel.Tokens.X509SecurityToken x509SecurityToken)
        {
            if (x509SecurityToken == null)
            {
                return null;
            }
            return new X509SecurityToken(x509SecurityToken);
        }

        public static implicit operator System.IdentityModel.Tokens.X509SecurityToken(X509SecurityToken x509SecurityToken)
        {
            if (x509SecurityToken == null)
            {
                return null;
            }
            // Returns the held token itself, not a copy made by this wrapper.
            return x509SecurityToken._X509SecurityToken;
        }

        public static implicit operator X509SecurityToken(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }
            // The cast throws when the object inside the ClrObject is not an X509SecurityToken.
            return new X509SecurityToken((System.IdentityModel.Tokens.X509SecurityToken)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(X509SecurityToken x509SecurityToken)
        {
            if (x509SecurityToken == null)
            {
                return null;
            }
            return ClrUtils.AsClrObject(x509SecurityToken._X509SecurityToken);
        }

        #endregion

        #region Public Properties

        [DispId(0)]
        public string Id
        {
            get { return _X509SecurityToken.Id; }
        }

        [DispId(1)]
        public GenericReadOnlyCollection SecurityKeys
        {
            // The library key collection is passed to ClrUtils.Wrap, which exposes it as a
            // GenericReadOnlyCollection.
            get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_X509SecurityToken.SecurityKeys); }
        }

        [DispId(2)]
        public System.DateTime ValidFrom
        {
            get { return _X509SecurityToken.ValidFrom; }
        }

        [DispId(3)]
        public System.DateTime ValidTo
        {
            get { return _X509SecurityToken.ValidTo; }
        }

        [DispId(4)]
        public X509Certificate2 Certificate
        {
            // The library certificate is converted to the X509Certificate2 wrapper type before it
            // is returned.
            get { return (X509Certificate2)_X509SecurityToken.Certificate; }
        }

        #endregion

        #region Public Methods

        [DispId(5)]
        public bool CanCreateKeyIdentifierClause(Type T)
        {
            // T is cast to System.Type and placed in a one-element TypeArray that supplies the
            // generic argument, so the token's CanCreateKeyIdentifierClause is invoked with T
            // chosen at run time.
            return _instance.InvokeGenericMethod<bool>("CanCreateKeyIdentifierClause", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }));
        }

        [DispId(6)]
        public object CreateKeyIdentifierClause(Type T)
        {
            return _instance.InvokeGenericMethod<object>("CreateKeyIdentifierClause", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }));
        }

        [DispId(7)]
        public ClrObject CreateKeyIdentifierClause_(Type T)
        {
            // Makes the same call as CreateKeyIdentifierClause but asks for a ClrObject result,
            // passing a null parameter-type array and an empty argument list because the library
            // method takes no arguments.
            return _instance.InvokeGenericMethod<ClrObject>("CreateKeyIdentifierClause", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), (TypeArray)null, System.Array.Empty<object>());
        }

        [DispId(8)]
        public bool MatchesKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
        {
            return _X509SecurityToken.MatchesKeyIdentifierClause(keyIdentifierClause);
        }

        [DispId(9)]
        public void Dispose()
        {
            // Disposes the wrapped token; this wrapper still holds its reference afterwards.
            _X509SecurityToken.Dispose();
        }

        [DispId(10)]
        public SecurityKey ResolveKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
        {
            // The resolved library key is converted to the SecurityKey wrapper type.
            return (SecurityKey)_X509SecurityToken.ResolveKeyIdentifierClause(keyIdentifierClause);
        }

        [DispId(11)]
        public override string ToString()
        {
            return _X509SecurityToken.ToString();
        }

        [DispId(12)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so a comparison with another wrapper compares the two
            // underlying tokens.
            return _X509SecurityToken.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _X509SecurityToken.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped token so the hash stays consistent with both Equals
            // methods.
            return _X509SecurityToken.GetHashCode();
        }

        [DispId(15)]
        public SecurityToken AsSecurityToken()
        {
            // Gives a SecurityToken view of the same library token; the constructor that takes a
            // SecurityToken goes the other way.
            return ClrUtils.Wrap<SecurityToken>(_X509SecurityToken);
        }

        [DispId(16)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_X509SecurityToken);
        }

        [DispId(17)]
        public Type GetType()
        {
            // Returns the runtime type of the wrapped token, while GetWrappedType returns the type
            // of this wrapper.
            return _X509SecurityToken.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _X509SecurityToken;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_X509SecurityToken);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_X509SecurityToken);
        }

        #endregion
    }
}
