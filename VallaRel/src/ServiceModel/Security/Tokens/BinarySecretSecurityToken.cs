/*
 * Wraps a WCF binary secret token so late-bound callers can create it, read its validity and key
 * data, and convert it to and from the System type and ClrObject. Each instance holds one
 * underlying token, and nearly every member forwards to it, converting ByteArray and the VallaRel
 * clause and key types at the call boundary. The generic-method members work differently: they go
 * through a ClrObject for the same token, built on first use, and call the underlying method by
 * name with a type argument chosen at run time.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;
using SysObject = System.Object;

namespace VallaRel.ServiceModel.Security.Tokens
{
    public class BinarySecretSecurityToken : IClrObject
    {

        /// <summary>
        /// The wrapped token. Members dereference it without a check, so it must hold a non-null
        /// token for them to work.
        /// </summary>
        private System.ServiceModel.Security.Tokens.BinarySecretSecurityToken _BinarySecretSecurityToken;
        /// <summary>
        /// Holds the ClrObject form of the token once _instance has been read, and is reused after
        /// that.
        /// </summary>
        private ClrObject _Instance;

        #region Constructors
        public BinarySecretSecurityToken(System.ServiceModel.Security.Tokens.BinarySecretSecurityToken binarySecretSecurityToken)
        { 
            _BinarySecretSecurityToken = binarySecretSecurityToken;
        }

        /// <summary>
        /// The wrapped type generates a new key of the given size in bits.
        /// </summary>
        public BinarySecretSecurityToken(int keySizeInBits)
        {
            _BinarySecretSecurityToken = new System.ServiceModel.Security.Tokens.BinarySecretSecurityToken(keySizeInBits);
        }

        public BinarySecretSecurityToken(string id, int keySizeInBits)
        {
            _BinarySecretSecurityToken = new System.ServiceModel.Security.Tokens.BinarySecretSecurityToken(id, keySizeInBits);
        }

        /// <summary>
        /// The ByteArray argument is converted to the key bytes that the System constructor takes.
        /// </summary>
        public BinarySecretSecurityToken(ByteArray key)
        {
            _BinarySecretSecurityToken = new System.ServiceModel.Security.Tokens.BinarySecretSecurityToken(key);
        }


        public BinarySecretSecurityToken(string id, ByteArray key)
        {
            _BinarySecretSecurityToken = new System.ServiceModel.Security.Tokens.BinarySecretSecurityToken(id, key);
        }


        /// <summary>
        /// Takes a base-type token wrapper and extracts the underlying object with ClrUtils.UnWrap
        /// as a BinarySecretSecurityToken. That object is then wrapped through the first
        /// constructor.
        /// </summary>
        public BinarySecretSecurityToken(VallaRel.IdentityModel.Tokens.SecurityToken securitytoken) :
            this(
                ClrUtils.UnWrap<System.ServiceModel.Security.Tokens.BinarySecretSecurityToken>(securitytoken)
                )
        {
        }

        #endregion

        #region operators
        /// <summary>
        /// Null stays null in this conversion and the other three, so a null can move between the
        /// wrapper, the System form and the ClrObject form without an exception.
        /// </summary>
        public static implicit operator BinarySecretSecurityToken(System.ServiceModel.Security.Tokens.BinarySecretSecurityToken binarySecretSecurityToken)
        {

            if (binarySecretSecurityToken != null)

                return new BinarySecretSecurityToken(binarySecretSecurityToken);

            return null;

        }

        public static implicit operator System.ServiceModel.Security.Tokens.BinarySecretSecurityToken(BinarySecretSecurityToken binarySecretSecurityToken)
        {

            if (binarySecretSecurityToken != null)

                return binarySecretSecurityToken._BinarySecretSecurityToken;

            return null;

        }

        public static implicit operator BinarySecretSecurityToken(ClrObject rObject)
        {
            if (rObject != null)
            {

                // The unwrapped object is cast directly, so a ClrObject holding any other type
                // throws InvalidCastException here.
                var token = ClrUtils.UnwrapObject(rObject);

                return new BinarySecretSecurityToken(
                    (System.ServiceModel.Security.Tokens.BinarySecretSecurityToken)token);

            }

            return null;
        }

        public static implicit operator ClrObject(BinarySecretSecurityToken binarySecretSecurityToken) { 
        
            if (binarySecretSecurityToken != null) return ClrUtils.AsClrObject(binarySecretSecurityToken._BinarySecretSecurityToken);
            
            return null;
        
        }

        /// <summary>
        /// AsClrObject runs once and its result is kept in _Instance, so repeated generic calls
        /// reuse one ClrObject instead of creating one per call.
        /// </summary>
        internal ClrObject _instance {

            get {

                if (_Instance == null)
                {
                    _Instance = AsClrObject();
                }

                return _Instance;
            }

        }
        #endregion
        #region Public Members
        /// <summary>
        /// The DispIds run from 0 to 20 in declaration order and are the dispatch identifiers that
        /// late-bound callers bind to.
        /// </summary>
        [DispId(0)]
        public string Id => _BinarySecretSecurityToken.Id;

        [DispId(1)]
        public DateTime ValidFrom => _BinarySecretSecurityToken.ValidFrom;

        [DispId(2)]
        public DateTime ValidTo => _BinarySecretSecurityToken.ValidTo;

        [DispId(3)]
        public int KeySize => _BinarySecretSecurityToken.KeySize;

        [DispId(4)]
        public GenericReadOnlyCollection SecurityKeys
        {
            // The key collection is wrapped by ClrUtils.Wrap rather than returned as the System
            // collection.
            get => ClrUtils.Wrap<GenericReadOnlyCollection>(_BinarySecretSecurityToken.SecurityKeys);
        }

        [DispId(5)]
        public ByteArray GetKeyBytes()
        {
            return _BinarySecretSecurityToken.GetKeyBytes();
        }


        /// <summary>
        /// The clause type is known only at run time, so the call goes through _instance by method
        /// name, with T as the single generic type argument.
        /// </summary>
        [DispId(6)]
        public bool CanCreateKeyIdentifierClause(Type T)
        {
            return _instance.InvokeGenericMethod<bool>(nameof(CanCreateKeyIdentifierClause), ClrUtils.CreateTypeArray(T));
        }

        [DispId(7)]
        public SysObject CreateKeyIdentifierClause(Type T)
        {
            return _instance.InvokeGenericMethod<SysObject>(nameof(CreateKeyIdentifierClause), ClrUtils.CreateTypeArray(T));
        }
        /// <summary>
        /// Calls the same underlying method as DispId 7, but asks for a ClrObject result and passes
        /// an extra null argument to InvokeGenericMethod.
        /// </summary>
        [DispId(8)]
        public ClrObject CreateKeyIdentifierClause_(Type T)
        {
            return _instance.InvokeGenericMethod<ClrObject>(nameof(CreateKeyIdentifierClause), ClrUtils.CreateTypeArray(T), null);
        }
        [DispId(9)]
        public bool MatchesKeyIdentifierClause(
            VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause)
        {

            // The VallaRel clause is converted to the System clause type that the wrapped method
            // expects, and the result comes straight from the wrapped token.
            return _BinarySecretSecurityToken.MatchesKeyIdentifierClause(keyIdentifierClause);

        }
        [DispId(10)]
        public VallaRel.IdentityModel.Tokens.SecurityKey ResolveKeyIdentifierClause(
            VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause)
        {

            return _BinarySecretSecurityToken.ResolveKeyIdentifierClause(keyIdentifierClause);
        } 
        [DispId(11)]
        public override string ToString()
        {
            return _BinarySecretSecurityToken.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so a wrapper or ClrObject is compared against the
        /// underlying object. GetHashCode below also delegates, which keeps hashing consistent with
        /// this equality.
        /// </summary>
        [DispId(12)]
        public override bool Equals(SysObject obj)
        {
            return _BinarySecretSecurityToken.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _BinarySecretSecurityToken.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(14)]
        public override int GetHashCode()
        {
            return _BinarySecretSecurityToken.GetHashCode();
        }

        /// <summary>
        /// Wraps the same underlying token as a base SecurityToken wrapper through ClrUtils.Wrap,
        /// the reverse of the constructor that unwraps one.
        /// </summary>
        [DispId(15)]
        public VallaRel.IdentityModel.Tokens.SecurityToken AsSecurityToken()
        {
            return ClrUtils.Wrap<VallaRel.IdentityModel.Tokens.SecurityToken>(_BinarySecretSecurityToken);
        }

        /// <summary>
        /// Returns the runtime type of the wrapped token, while GetWrappedType returns the type of
        /// this wrapper object itself.
        /// </summary>
        [DispId(16)]
        public Type GetType()
        {
            return _BinarySecretSecurityToken.GetType();
        }

        [DispId(17)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the token instance this wrapper holds, so changes made to it are seen through
        /// the wrapper as well.
        /// </summary>
        [DispId(18)]
        public SysObject Unwrap()
        {
            return _BinarySecretSecurityToken;
        }

        [DispId(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BinarySecretSecurityToken);
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BinarySecretSecurityToken);
        }
        #endregion

    }
}
