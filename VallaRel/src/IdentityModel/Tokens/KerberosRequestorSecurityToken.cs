/*
 * Wraps one .NET Framework Kerberos requestor token in a COM-visible object. COM callers can
 * create a token for a service principal name, read its id, validity window and keys, and fetch
 * the raw request bytes. Every member forwards to the wrapped Framework instance, converting
 * arguments and results between VallaRel wrapper types and Framework types through implicit
 * conversions and ClrUtils calls. The four implicit operators move between this wrapper, the
 * Framework token and ClrObject, and each one maps null to null. Generic Framework methods are
 * called by name through a ClrObject that is built once from the wrapped token and then cached.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

using RNet = VallaRel.Net;

namespace VallaRel.IdentityModel.Tokens
{
    using IdentityModel = global::System.IdentityModel;

    [Guid("3CAC990B-3ECE-4E83-A7BC-5EDB5C7DCD36")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class KerberosRequestorSecurityToken : IClrObject
    {
        /// <summary>
        /// The wrapped Framework token. It is assigned only in the constructors and never
        /// reassigned, so every forwarding member and the cached ClrObject refer to the same
        /// object.
        /// </summary>
        private IdentityModel.Tokens.KerberosRequestorSecurityToken _KerberosRequestorSecurityToken = null;
        /// <summary>
        /// Stays null until _instance is first read, which happens only when one of the generic
        /// key-clause methods below is called.
        /// </summary>
        private ClrObject _Instance = null;
        /// <summary>
        /// Wraps an existing Framework token without copying it. No null check is made here; the
        /// implicit operator from the Framework type is the path that turns null into null.
        /// </summary>
        public KerberosRequestorSecurityToken(IdentityModel.Tokens.KerberosRequestorSecurityToken kerberosRequestorSecurityToken)
        {
            _KerberosRequestorSecurityToken = kerberosRequestorSecurityToken;
        }
        /// <summary>
        /// Asks the Framework type to create a new requestor token for the given service principal
        /// name.
        /// </summary>
        public KerberosRequestorSecurityToken(string servicePrincipalName)
        {
            _KerberosRequestorSecurityToken = new IdentityModel.Tokens.KerberosRequestorSecurityToken(servicePrincipalName);
        }
        /// <summary>
        /// The RNet.NetworkCredential wrapper converts implicitly to the Framework credential type
        /// this constructor expects, and the impersonation level is passed through unchanged.
        /// </summary>
        public KerberosRequestorSecurityToken(string servicePrincipalName, TokenImpersonationLevel tokenImpersonationLevel, RNet.NetworkCredential networkCredential, string id)
        {
            _KerberosRequestorSecurityToken = new IdentityModel.Tokens.KerberosRequestorSecurityToken(servicePrincipalName, tokenImpersonationLevel, networkCredential, id);
        }
        /// <summary>
        /// Accepts a token held through the general SecurityToken wrapper, unwraps it with
        /// ClrUtils.UnWrap to the Kerberos requestor type, and then chains to the wrapping
        /// constructor so the field is set in one place.
        /// </summary>
        public KerberosRequestorSecurityToken(SecurityToken securitytoken)
            : this(ClrUtils.UnWrap<IdentityModel.Tokens.KerberosRequestorSecurityToken>(securitytoken))
        {
        }

        /// <summary>
        /// Lets a Framework token be used wherever this wrapper is expected. A null token gives
        /// null rather than a wrapper around null, so callers can keep their null checks.
        /// </summary>
        public static implicit operator KerberosRequestorSecurityToken(IdentityModel.Tokens.KerberosRequestorSecurityToken kerberosRequestorSecurityToken)
        {
            if (kerberosRequestorSecurityToken != null)
                return new KerberosRequestorSecurityToken(kerberosRequestorSecurityToken);
            return null;
        }

        /// <summary>
        /// Hands back the wrapped object itself, not a copy, so the wrapper and the returned
        /// reference always point at the same token.
        /// </summary>
        public static implicit operator IdentityModel.Tokens.KerberosRequestorSecurityToken(KerberosRequestorSecurityToken kerberosRequestorSecurityToken)
        {
            if (kerberosRequestorSecurityToken != null)
                return kerberosRequestorSecurityToken._KerberosRequestorSecurityToken;
            return null;
        }

        /// <summary>
        /// Recovers the Framework object with ClrUtils.UnwrapObject and casts it. If that object is
        /// not a Kerberos requestor token, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator KerberosRequestorSecurityToken(ClrObject rObject)
        {
            if (rObject != null)
                return new KerberosRequestorSecurityToken((IdentityModel.Tokens.KerberosRequestorSecurityToken)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Builds a new ClrObject on each conversion instead of reusing the cached _Instance.
        /// </summary>
        public static implicit operator ClrObject(KerberosRequestorSecurityToken kerberosRequestorSecurityToken)
        {
            if (kerberosRequestorSecurityToken != null)
                return ClrUtils.AsClrObject(kerberosRequestorSecurityToken._KerberosRequestorSecurityToken);
            return null;
        }

        /// <summary>
        /// Created on first access and reused afterwards. The wrapped field never changes after
        /// construction, so the cached value keeps matching the token.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = AsClrObject();
                return _Instance;
            }
        }

        [ClrDispId(ClrDispIdValues.PROPERTY, 0, "Id", typeof(string))]
        public
        string Id
        {
            get
            {
                return _KerberosRequestorSecurityToken.Id;
            }
        }

        [ClrDispId(ClrDispIdValues.PROPERTY, 1, "SecurityKeys", typeof(GenericReadOnlyCollection))]
        public
        GenericReadOnlyCollection SecurityKeys
        {
            get
            {
                // ClrUtils.Wrap turns the Framework's typed read-only key collection into the
                // untyped GenericReadOnlyCollection declared here.
                return ClrUtils.Wrap<GenericReadOnlyCollection>(_KerberosRequestorSecurityToken.SecurityKeys);
            }
        }

        [ClrDispId(ClrDispIdValues.PROPERTY, 2, "ValidFrom", typeof(DateTime))]
        public
        DateTime ValidFrom
        {
            get
            {
                return _KerberosRequestorSecurityToken.ValidFrom;
            }
        }

        [ClrDispId(ClrDispIdValues.PROPERTY, 3, "ValidTo", typeof(DateTime))]
        public
        DateTime ValidTo
        {
            get
            {
                return _KerberosRequestorSecurityToken.ValidTo;
            }
        }

        [ClrDispId(ClrDispIdValues.PROPERTY, 4, "ServicePrincipalName", typeof(String))]
        public
        string ServicePrincipalName
        {
            get
            {
                return _KerberosRequestorSecurityToken.ServicePrincipalName;
            }
        }

        [ClrDispId(ClrDispIdValues.PROPERTY, 5, "SecurityKey", typeof(SymmetricSecurityKey))]
        public
        SymmetricSecurityKey SecurityKey
        {
            get
            {
                // The Framework key converts implicitly to the VallaRel SymmetricSecurityKey
                // wrapper named as the return type.
                return _KerberosRequestorSecurityToken.SecurityKey;
            }
        }

        [ClrDispId(ClrDispIdValues.METHOD, 6, "GetRequest", typeof(ByteArray), (int[])null)]
        public
        ByteArray GetRequest()
        {
            // The Framework byte array converts implicitly to ByteArray on return.
            return _KerberosRequestorSecurityToken.GetRequest();
        }

        [ClrDispId(ClrDispIdValues.METHOD, 7, "CanCreateKeyIdentifierClause", typeof(bool), new int[] { TypeIndex.Type })]
        public
        bool CanCreateKeyIdentifierClause(Type T)
        {
            // The Framework method is generic in the clause type, so it is invoked by name through
            // the cached ClrObject, with T packed by ClrUtils.CreateTypeArray as the single type
            // argument.
            return _instance.InvokeGenericMethod<bool>(nameof(CanCreateKeyIdentifierClause), ClrUtils.CreateTypeArray(T));
        }

        [ClrDispId(ClrDispIdValues.METHOD, 8, "CreateKeyIdentifierClause", typeof(object), new int[] { TypeIndex.Type })]
        public
        object CreateKeyIdentifierClause(Type T)
        {
            // Makes the same generic call by name, but hands the created clause back as a plain
            // object.
            return _instance.InvokeGenericMethod<object>(nameof(CreateKeyIdentifierClause), ClrUtils.CreateTypeArray(T));
        }

        [ClrDispId(ClrDispIdValues.METHOD, 9, "CreateKeyIdentifierClause_", typeof(ClrObject), new int[] { TypeIndex.Type })]
        public
        ClrObject CreateKeyIdentifierClause_(Type T)
        {
            // nameof yields "CreateKeyIdentifierClause", so this calls the same Framework method
            // as the member above and differs only in asking for a ClrObject result. The dispatch
            // name ends in an underscore so the two entries stay distinct.
            return _instance.InvokeGenericMethod<ClrObject>(nameof(CreateKeyIdentifierClause), ClrUtils.CreateTypeArray(T));
        }

        [ClrDispId(ClrDispIdValues.METHOD, 10, "MatchesKeyIdentifierClause", typeof(bool), new int[] { TypeIndex.SecurityKeyIdentifierClause })]
        public
        bool MatchesKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
        {
            // The wrapper argument converts implicitly to the Framework clause type before the
            // Framework token does the matching.
            return _KerberosRequestorSecurityToken.MatchesKeyIdentifierClause(keyIdentifierClause);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 11, "ResolveKeyIdentifierClause", typeof(SecurityKey), new int[] { TypeIndex.SecurityKeyIdentifierClause })]
        public
        SecurityKey ResolveKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
        {
            return _KerberosRequestorSecurityToken.ResolveKeyIdentifierClause(keyIdentifierClause);
        }
        
        [ClrDispId(ClrDispIdValues.METHOD, 12, "ToString", typeof(string), (int[])null)]
        public
        override string ToString()
        {
            return _KerberosRequestorSecurityToken.ToString();
        }

        [ClrDispId(ClrDispIdValues.METHOD, 13, "Equals", typeof(bool), new int[] { TypeIndex.Object })]
        public
        override bool Equals(Object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so the wrapped token's Equals
            // compares itself with whatever that call returns, not with the argument as given.
            return _KerberosRequestorSecurityToken.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ClrDispId(ClrDispIdValues.METHOD, 14, "Equals", typeof(bool), new int[] { TypeIndex.RClrObject })]
        public
        bool Equals(ClrObject obj)
        {
            return _KerberosRequestorSecurityToken.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ClrDispId(ClrDispIdValues.METHOD, 15, "GetHashCode", typeof(int), (int[])null)]
        public
        override int GetHashCode()
        {
            // Forwarded so the hash code follows the wrapped token, in step with the forwarding
            // Equals.
            return _KerberosRequestorSecurityToken.GetHashCode();
        }

        [ClrDispId(ClrDispIdValues.METHOD, 16, "AsSecurityToken", typeof(SecurityToken), (int[])null)]
        public
        SecurityToken AsSecurityToken()
        {
            // Gives a view of the same Framework token through the general SecurityToken wrapper;
            // no new token is created.
            return ClrUtils.Wrap<SecurityToken>(_KerberosRequestorSecurityToken);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 17, "GetType", typeof(Type), (int[])null)]
        public
        new Type GetType()
        {
            // Hides object.GetType and reports the wrapped Framework token's type, not this
            // wrapper's type.
            return _KerberosRequestorSecurityToken.GetType();
        }

        [ClrDispId(ClrDispIdValues.METHOD, 18, "GetWrappedType", typeof(Type), (int[])null)]
        public
        Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this instance, so this returns the wrapper
            // class's own type.
            return base.GetType();
        }

        [ClrDispId(ClrDispIdValues.METHOD, 19, "Unwrap", typeof(void), (int[])null)]
        public
        object Unwrap()
        {
            return _KerberosRequestorSecurityToken;
        }

        [ClrDispId(ClrDispIdValues.METHOD, 20, "AsPointer", typeof(IntPtr), (int[])null)]
        public
        IntPtr AsPointer()
        {
            // ClrUtils.AsPointer is given the wrapped Framework token, not this wrapper.
            return ClrUtils.AsPointer(_KerberosRequestorSecurityToken);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 21, "AsClrObject", typeof(ClrObject), (int[])null)]
        public
        ClrObject AsClrObject()
        {
            // Unlike _instance, this builds a fresh ClrObject on every call.
            return ClrUtils.AsClrObject(_KerberosRequestorSecurityToken);
        }
    }
}
