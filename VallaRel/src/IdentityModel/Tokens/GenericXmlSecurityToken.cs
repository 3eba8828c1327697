/*
 * Wraps a System.IdentityModel.Tokens.GenericXmlSecurityToken for late-bound callers and forwards
 * its XML, validity times, key references, proof token and collections to one held framework
 * token. The full constructor converts each VallaRel argument to its framework type, including
 * unwrapping the policy collection into a ReadOnlyCollection of IAuthorizationPolicy. C# cannot
 * supply a generic type argument that is known only as a runtime Type, so the generic members go
 * through a lazily created ClrObject for the held token. They invoke the framework method by name
 * with a type-argument array. Implicit conversions link the wrapper, the framework token and
 * ClrObject, and each maps null to null.
 */
using System;
using System.IdentityModel.Tokens;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Tokens
{
    public class GenericXmlSecurityToken : IClrObject
    {
        private System.IdentityModel.Tokens.GenericXmlSecurityToken _GenericXmlSecurityToken;
        /// <summary>
        /// Caches the ClrObject view used by the generic-method calls. It starts null and is filled
        /// on first use through _instance.
        /// </summary>
        private ClrObject _Instance;

        public GenericXmlSecurityToken(System.IdentityModel.Tokens.GenericXmlSecurityToken genericXmlSecurityToken)
        {
            _GenericXmlSecurityToken = genericXmlSecurityToken;
        }

        /// <summary>
        /// Passes effectiveTime and expirationTime unchanged. The object behind
        /// authorizationPolicies must be a ReadOnlyCollection of IAuthorizationPolicy, or the cast
        /// fails.
        /// </summary>
        public GenericXmlSecurityToken(VallaRel.Xml.XmlElement tokenXml, SecurityToken proofToken, System.DateTime effectiveTime, System.DateTime expirationTime, SecurityKeyIdentifierClause internalTokenReference, SecurityKeyIdentifierClause externalTokenReference, GenericReadOnlyCollection authorizationPolicies)
        {
            _GenericXmlSecurityToken = new System.IdentityModel.Tokens.GenericXmlSecurityToken((System.Xml.XmlElement)tokenXml, (System.IdentityModel.Tokens.SecurityToken)proofToken, effectiveTime, expirationTime, (System.IdentityModel.Tokens.SecurityKeyIdentifierClause)internalTokenReference, (System.IdentityModel.Tokens.SecurityKeyIdentifierClause)externalTokenReference, (System.Collections.ObjectModel.ReadOnlyCollection<System.IdentityModel.Policy.IAuthorizationPolicy>)authorizationPolicies.UnwrapObject());
        }
        /// <summary>
        /// Takes the framework token out of a base SecurityToken wrapper through UnWrap and shares
        /// it rather than building a new token.
        /// </summary>
        public GenericXmlSecurityToken(SecurityToken securitytoken) : this(securitytoken.UnWrap<System.IdentityModel.Tokens.GenericXmlSecurityToken>())
        {
        }

        public static implicit operator GenericXmlSecurityToken(System.IdentityModel.Tokens.GenericXmlSecurityToken genericXmlSecurityToken)
        {
            if (genericXmlSecurityToken == null)
            {
                return null;
            }

            return new GenericXmlSecurityToken(genericXmlSecurityToken);
        }

        public static implicit operator System.IdentityModel.Tokens.GenericXmlSecurityToken(GenericXmlSecurityToken genericXmlSecurityToken)
        {
            if (genericXmlSecurityToken == null)
            {
                return null;
            }

            return genericXmlSecurityToken._GenericXmlSecurityToken;
        }

        public static implicit operator GenericXmlSecurityToken(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }

            return new GenericXmlSecurityToken((System.IdentityModel.Tokens.GenericXmlSecurityToken)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(GenericXmlSecurityToken genericXmlSecurityToken)
        {
            if (genericXmlSecurityToken == null)
            {
                return null;
            }

            return genericXmlSecurityToken._GenericXmlSecurityToken.AsClrObject();
        }

        /// <summary>
        /// Creates the ClrObject once and reuses it on later calls. This stays valid because the
        /// held token is assigned only in the constructors.
        /// </summary>
        internal ClrObject _instance { get { if (_Instance == null) { _Instance = this.AsClrObject(); } return _Instance; } }

        [DispId(0)]
        public string Id { get { return _GenericXmlSecurityToken.Id; } }

        [DispId(1)]
        public System.DateTime ValidFrom { get { return _GenericXmlSecurityToken.ValidFrom; } }

        [DispId(2)]
        public System.DateTime ValidTo { get { return _GenericXmlSecurityToken.ValidTo; } }

        [DispId(3)]
        public SecurityKeyIdentifierClause InternalTokenReference { get { return _GenericXmlSecurityToken.InternalTokenReference; } }

        [DispId(4)]
        public SecurityKeyIdentifierClause ExternalTokenReference { get { return _GenericXmlSecurityToken.ExternalTokenReference; } }

        [DispId(5)]
        public Xml.XmlElement TokenXml { get { return _GenericXmlSecurityToken.TokenXml; } }

        [DispId(6)]
        public SecurityToken ProofToken { get { return _GenericXmlSecurityToken.ProofToken; } }

        /// <summary>
        /// Both collections are returned as the non-generic GenericReadOnlyCollection wrapper over
        /// the framework token's read-only collections.
        /// </summary>
        [DispId(7)]
        public GenericReadOnlyCollection AuthorizationPolicies { get { return _GenericXmlSecurityToken.AuthorizationPolicies.Wrap<GenericReadOnlyCollection>(); } }

        [DispId(8)]
        public GenericReadOnlyCollection SecurityKeys { get { return _GenericXmlSecurityToken.SecurityKeys.Wrap<GenericReadOnlyCollection>(); } }

        [DispId(9)]
        public override string ToString()
        {
            return _GenericXmlSecurityToken.ToString();
        }

        /// <summary>
        /// Calls the framework's generic CanCreateKeyIdentifierClause with T as its only type
        /// argument. For example, passing a clause type runs CanCreateKeyIdentifierClause of that
        /// type on the held token.
        /// </summary>
        [DispId(10)]
        public bool CanCreateKeyIdentifierClause(Type T)
        {
            return _instance.InvokeGenericMethod<bool>("CanCreateKeyIdentifierClause", ClrUtils.CreateTypeArray(new System.Type[] { T }));
        }

        /// <summary>
        /// Uses the same by-name generic call for CreateKeyIdentifierClause and returns the result
        /// as a plain object.
        /// </summary>
        [DispId(11)]
        public object CreateKeyIdentifierClause(Type T)
        {
            return _instance.InvokeGenericMethod<object>("CreateKeyIdentifierClause", ClrUtils.CreateTypeArray(new System.Type[] { T }));
        }

        /// <summary>
        /// Returns the result as a ClrObject. It uses the overload that takes a null TypeArray and
        /// an empty argument array, since the framework method takes no parameters.
        /// </summary>
        [DispId(12)]
        public ClrObject CreateKeyIdentifierClause_(Type T)
        {
            return _instance.InvokeGenericMethod<ClrObject>("CreateKeyIdentifierClause", ClrUtils.CreateTypeArray(new System.Type[] { T }), (TypeArray)null, new object[] { });
        }

        /// <summary>
        /// Converts the clause wrapper to the framework type, and the framework token decides the
        /// match.
        /// </summary>
        [DispId(13)]
        public bool MatchesKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
        {
            return _GenericXmlSecurityToken.MatchesKeyIdentifierClause(keyIdentifierClause);
        }

        /// <summary>
        /// Returns the framework key that the held token resolves for the clause, converted to the
        /// VallaRel SecurityKey.
        /// </summary>
        [DispId(14)]
        public SecurityKey ResolveKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
        {
            return _GenericXmlSecurityToken.ResolveKeyIdentifierClause(keyIdentifierClause);
        }

        [DispId(15)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so a wrapper equals the framework token it holds.
            return _GenericXmlSecurityToken.Equals(obj.UnwrapObject());
        }

        [DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return _GenericXmlSecurityToken.Equals(obj.UnwrapObject());
        }

        [DispId(17)]
        public override int GetHashCode()
        {
            return _GenericXmlSecurityToken.GetHashCode();
        }

        /// <summary>
        /// Returns the same token typed as the base SecurityToken wrapper.
        /// </summary>
        [DispId(18)]
        public SecurityToken AsSecurityToken()
        {
            return _GenericXmlSecurityToken.Wrap<SecurityToken>();
        }

        /// <summary>
        /// Returns the held token's runtime type, while GetWrappedType uses base.GetType to get the
        /// wrapper's own type.
        /// </summary>
        [DispId(19)]
        public Type GetType()
        {
            return _GenericXmlSecurityToken.GetType();
        }

        [DispId(20)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(21)]
        public object Unwrap()
        {
            return _GenericXmlSecurityToken;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return _GenericXmlSecurityToken.AsPointer();
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return _GenericXmlSecurityToken.AsClrObject();
        }
    }
}
