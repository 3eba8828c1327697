/*
 * Wraps a framework SecurityContextSecurityToken so that ClrObject and COM callers can create one,
 * read its context id, key generation, lifetimes and policies, and match or resolve key identifier
 * clauses. Each constructor builds or receives a framework token and keeps it in
 * _SecurityContextSecurityToken, and every member forwards to that token. Members that exist only
 * on the base SecurityToken are reached by casting to that type first. The generic key-clause
 * methods take a runtime Type and run through _instance, a ClrObject view cached on first use,
 * which invokes the framework method by name.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.IdentityModel.Tokens;
using VallaRel.ServiceModel.Channels;
using VallaRel.Xml;

namespace VallaRel.ServiceModel.Security.Tokens
{
    public class SecurityContextSecurityToken : IClrObject
    {
        private System.ServiceModel.Security.Tokens.SecurityContextSecurityToken _SecurityContextSecurityToken;
        /// <summary>
        /// Backing field for _instance; it stays null until a generic key-clause method is first
        /// called.
        /// </summary>
        private ClrObject _Instance;
        public SecurityContextSecurityToken(System.ServiceModel.Security.Tokens.SecurityContextSecurityToken securityContextSecurityToken)
        {
            this._SecurityContextSecurityToken = securityContextSecurityToken;
        }

        /// <summary>
        /// The ByteArray key and the other wrapper arguments are passed to the framework
        /// constructor through implicit conversions to the types that constructor takes.
        /// </summary>
        public SecurityContextSecurityToken(UniqueId contextId, ByteArray key, System.DateTime validFrom, System.DateTime validTo)
        {
            this._SecurityContextSecurityToken = new System.ServiceModel.Security.Tokens.SecurityContextSecurityToken(contextId, key, validFrom, validTo);
        }

        public SecurityContextSecurityToken(UniqueId contextId, string id, ByteArray key, System.DateTime validFrom, System.DateTime validTo)
        {
            this._SecurityContextSecurityToken = new System.ServiceModel.Security.Tokens.SecurityContextSecurityToken(contextId, id, key, validFrom, validTo);
        }

        public SecurityContextSecurityToken(UniqueId contextId, string id, ByteArray key, System.DateTime validFrom, System.DateTime validTo, GenericReadOnlyCollection authorizationPolicies)
        {
            // The policy collection is unwrapped and cast explicitly to a read-only collection of
            // IAuthorizationPolicy, so a collection of any other element type raises
            // InvalidCastException here.
            this._SecurityContextSecurityToken = new System.ServiceModel.Security.Tokens.SecurityContextSecurityToken(contextId, id, key, validFrom, validTo, (System.Collections.ObjectModel.ReadOnlyCollection<System.IdentityModel.Policy.IAuthorizationPolicy>)authorizationPolicies.UnwrapObject());
        }

        /// <summary>
        /// This overload also sets the key generation and the key's effective and expiration times,
        /// which the shorter overloads leave for the framework constructor to choose.
        /// </summary>
        public SecurityContextSecurityToken(UniqueId contextId, string id, ByteArray key, System.DateTime validFrom, System.DateTime validTo, UniqueId keyGeneration, System.DateTime keyEffectiveTime, System.DateTime keyExpirationTime, GenericReadOnlyCollection authorizationPolicies)
        {
            this._SecurityContextSecurityToken = new System.ServiceModel.Security.Tokens.SecurityContextSecurityToken(contextId, id, key, validFrom, validTo, keyGeneration, keyEffectiveTime, keyExpirationTime, (System.Collections.ObjectModel.ReadOnlyCollection<System.IdentityModel.Policy.IAuthorizationPolicy>)authorizationPolicies.UnwrapObject());
        }

        /// <summary>
        /// Accepts a general SecurityToken wrapper and unwraps it as a security context token
        /// before delegating.
        /// </summary>
        public SecurityContextSecurityToken(IdentityModel.Tokens.SecurityToken securitytoken) : this(securitytoken.UnWrap<System.ServiceModel.Security.Tokens.SecurityContextSecurityToken>())
        {
        }
        
        public static implicit operator SecurityContextSecurityToken(System.ServiceModel.Security.Tokens.SecurityContextSecurityToken securityContextSecurityToken)
            => securityContextSecurityToken is null ? (SecurityContextSecurityToken)null : new SecurityContextSecurityToken(securityContextSecurityToken);

        public static implicit operator System.ServiceModel.Security.Tokens.SecurityContextSecurityToken(SecurityContextSecurityToken securityContextSecurityToken)
            => securityContextSecurityToken is null ? (System.ServiceModel.Security.Tokens.SecurityContextSecurityToken)null : securityContextSecurityToken._SecurityContextSecurityToken;
        
        public static implicit operator SecurityContextSecurityToken(ClrObject rObject)
            => rObject == (ClrObject)null ? null : new SecurityContextSecurityToken((System.ServiceModel.Security.Tokens.SecurityContextSecurityToken)rObject.UnwrapObject());

        public static implicit operator ClrObject(SecurityContextSecurityToken securityContextSecurityToken)
            => securityContextSecurityToken is null ? (ClrObject)null : securityContextSecurityToken._SecurityContextSecurityToken.AsClrObject();

        /// <summary>
        /// On the first read this stores AsClrObject() in _Instance, and later reads reuse the
        /// stored handle.
        /// </summary>
        internal ClrObject _instance
            => _Instance = _Instance == null ? AsClrObject() : _Instance;

        /// <summary>
        /// One of the few settable members; writes go directly to the wrapped token.
        /// </summary>
        [DispId(0)]
        public SecurityMessageProperty BootstrapMessageProperty
        {
            get => _SecurityContextSecurityToken.BootstrapMessageProperty;
            set => _SecurityContextSecurityToken.BootstrapMessageProperty = value;
        }

        [DispId(1)]
        public string Id 
            => _SecurityContextSecurityToken.Id;

        [DispId(2)]
        public UniqueId ContextId 
            => _SecurityContextSecurityToken.ContextId;

        [DispId(3)]
        public UniqueId KeyGeneration 
            => _SecurityContextSecurityToken.KeyGeneration;

        [DispId(4)]
        public System.DateTime KeyEffectiveTime 
            => _SecurityContextSecurityToken.KeyEffectiveTime;

        [DispId(5)]
        public System.DateTime KeyExpirationTime 
            => _SecurityContextSecurityToken.KeyExpirationTime;

        /// <summary>
        /// The token's policy collection is returned through GenericReadOnlyCollection.
        /// </summary>
        [DispId(6)]
        public GenericReadOnlyCollection AuthorizationPolicies 
            => _SecurityContextSecurityToken.AuthorizationPolicies.Wrap<GenericReadOnlyCollection>();

        /// <summary>
        /// SecurityKeys, ValidFrom, ValidTo and the key-clause matching and resolving members are
        /// read through the base SecurityToken type.
        /// </summary>
        [DispId(7)]
        public GenericReadOnlyCollection SecurityKeys 
            => ((System.IdentityModel.Tokens.SecurityToken)_SecurityContextSecurityToken).SecurityKeys.Wrap<GenericReadOnlyCollection>();

        [DispId(8)]
        public System.DateTime ValidFrom 
            => ((System.IdentityModel.Tokens.SecurityToken)_SecurityContextSecurityToken).ValidFrom;

        [DispId(9)]
        public System.DateTime ValidTo 
            => ((System.IdentityModel.Tokens.SecurityToken)_SecurityContextSecurityToken).ValidTo;

        [DispId(10)]
        public bool IsCookieMode 
            => _SecurityContextSecurityToken.IsCookieMode;

        [DispId(11)]
        public override string ToString()
            => _SecurityContextSecurityToken.ToString();

        /// <summary>
        /// T is sent as the generic type argument of the framework method named here, and the
        /// result comes back as a bool.
        /// </summary>
        [DispId(12)]
        public bool CanCreateKeyIdentifierClause(Type T)
            => _instance.InvokeGenericMethod<bool>("CanCreateKeyIdentifierClause", ClrUtils.CreateTypeArray(T));

        [DispId(13)]
        public object CreateKeyIdentifierClause(Type T)
            => _instance.InvokeGenericMethod<object>("CreateKeyIdentifierClause", ClrUtils.CreateTypeArray(T));

        /// <summary>
        /// Calls the same framework method as CreateKeyIdentifierClause but returns a ClrObject
        /// handle, and it passes an explicit null parameter-type array.
        /// </summary>
        [DispId(14)]
        public ClrObject CreateKeyIdentifierClause_(Type T)
            => _instance.InvokeGenericMethod<ClrObject>("CreateKeyIdentifierClause", ClrUtils.CreateTypeArray(T), (TypeArray)null);

        [DispId(15)]
        public bool MatchesKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
            => ((System.IdentityModel.Tokens.SecurityToken)_SecurityContextSecurityToken).MatchesKeyIdentifierClause(keyIdentifierClause);

        /// <summary>
        /// Disposes the wrapped framework token, so any other holder of the same framework instance
        /// sees it disposed as well.
        /// </summary>
        [DispId(16)]
        public void Dispose()
            => _SecurityContextSecurityToken.Dispose();

        [DispId(17)]
        public IdentityModel.Tokens.SecurityKey ResolveKeyIdentifierClause (SecurityKeyIdentifierClause keyIdentifierClause)
            => ((System.IdentityModel.Tokens.SecurityToken)_SecurityContextSecurityToken).ResolveKeyIdentifierClause(keyIdentifierClause);

        /// <summary>
        /// The argument is unwrapped before comparing, so the wrapper compares equal to its own
        /// framework token.
        /// </summary>
        [DispId(18)]
        public override bool Equals(object obj)
            => _SecurityContextSecurityToken.Equals(obj.UnwrapObject());
        
        [DispId(19)]
        public bool Equals(ClrObject obj)
            => _SecurityContextSecurityToken.Equals(obj.UnwrapObject());

        [DispId(20)]
        public override int GetHashCode()
            => _SecurityContextSecurityToken.GetHashCode();

        /// <summary>
        /// Re-wraps the same framework token as the general SecurityToken wrapper, for callers that
        /// expect the base type.
        /// </summary>
        [DispId(21)]
        public IdentityModel.Tokens.SecurityToken AsSecurityToken()
            => _SecurityContextSecurityToken.Wrap<IdentityModel.Tokens.SecurityToken>();
        
        [DispId(22)]
        public IDisposable AsIDisposable()
            => _SecurityContextSecurityToken.Wrap<IDisposable>();

        /// <summary>
        /// Gives the wrapped token's type, while GetWrappedType returns this wrapper's runtime type
        /// through base.GetType().
        /// </summary>
        [DispId(23)]
        public Type GetType()
            => _SecurityContextSecurityToken.GetType();

        [DispId(24)]
        public Type GetWrappedType()
            => base.GetType();

        [DispId(25)]
        public object Unwrap()
            => _SecurityContextSecurityToken;

        [DispId(26)]
        public IntPtr AsPointer()
            => _SecurityContextSecurityToken.AsPointer();
        
        [DispId(27)]
        public ClrObject AsClrObject()
            => _SecurityContextSecurityToken.AsClrObject();

    }
}
