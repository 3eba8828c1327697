using System;
using System.Runtime.InteropServices;
using System.IdentityModel.Selectors;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Selectors
{
    /// <summary>
    /// A SecurityTokenResolver
    /// </summary>
    public class SecurityTokenResolver : IClrObject
    {
        /// <summary>
        /// The stored wrapped instance
        /// </summary>
        private global::System.IdentityModel.Selectors.SecurityTokenResolver _SecurityTokenResolver;

        /// <summary>
        /// Initializes a new instance of the <see cref="SecurityTokenResolver"/> class.
        /// </summary>
        /// <param name="securityTokenResolver">The security token resolver.</param>
        public SecurityTokenResolver(global::System.IdentityModel.Selectors.SecurityTokenResolver securityTokenResolver)
        {
            // Stored without a null check; a wrapper around null fails on first use.
            _SecurityTokenResolver = securityTokenResolver;
        }


        /// <summary>
        /// Performs an implicit conversion from <see cref="global::System.IdentityModel.Selectors.SecurityTokenResolver"/> to <see cref="SecurityTokenResolver"/>.
        /// </summary>
        /// <param name="securityTokenResolver">The security token resolver.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator SecurityTokenResolver(global::System.IdentityModel.Selectors.SecurityTokenResolver securityTokenResolver)
        {
            // Null maps to null, so null passes through the implicit conversions unchanged.
            if(securityTokenResolver != null) {
                return new SecurityTokenResolver(securityTokenResolver);
            }
            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="SecurityTokenResolver"/> to <see cref="global::System.IdentityModel.Selectors.SecurityTokenResolver"/>.
        /// </summary>
        /// <param name="securityTokenResolver">The security token resolver.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator global::System.IdentityModel.Selectors.SecurityTokenResolver(SecurityTokenResolver securityTokenResolver)
        {
            if(securityTokenResolver != null) {
                return securityTokenResolver._SecurityTokenResolver;
            }
            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="ClrObject"/> to <see cref="SecurityTokenResolver"/>.
        /// </summary>
        /// <param name="rObject">The r object.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator SecurityTokenResolver(ClrObject rObject)
        {
            if(rObject != null) {
                // A ClrObject holding any other type makes this cast throw InvalidCastException.
                return new SecurityTokenResolver((global::System.IdentityModel.Selectors.SecurityTokenResolver)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="SecurityTokenResolver"/> to <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="securityTokenResolver">The security token resolver.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator ClrObject(SecurityTokenResolver securityTokenResolver)
        {
            if(securityTokenResolver != null) {
                return ClrUtils.AsClrObject(securityTokenResolver._SecurityTokenResolver);
            }
            return null;
        }


        #region Methods

        /// <summary>
        /// ResolveToken
        /// </summary>
        /// <param name="keyIdentifier">keyIdentifier to resolve</param>
        /// <returns>SecurityToken</returns>
        [DispId(0)]
        public global::VallaRel.IdentityModel.Tokens.SecurityToken ResolveToken(global::VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier keyIdentifier)
        {
           // This overload takes a whole key identifier; the overload further down takes a single
           // clause, and each has its own DispId because COM dispatch does not tell overloads
           // apart.
           return _SecurityTokenResolver.ResolveToken(keyIdentifier);
        }

        /// <summary>
        /// TryResolveToken
        /// </summary>
        /// <param name="keyIdentifier">KeyIdentifier to resolve</param>
        /// <param name="token">Resulting token</param>
        /// <returns>Boolean</returns>
        [DispId(1)]
        public global::System.Boolean TryResolveToken(global::VallaRel.IdentityModel.Tokens.SecurityKeyIdentifier keyIdentifier, out global::VallaRel.IdentityModel.Tokens.SecurityToken token)
        {
            // An out parameter must be assigned on every path; setting it first keeps it null if
            // the native call throws.
            token = null;
            // The native call needs a native-typed out variable, so the result lands here and is
            // converted to the wrapper type afterwards.
            global::System.IdentityModel.Tokens.SecurityToken resultToken = null;
            global::System.Boolean retval = _SecurityTokenResolver.TryResolveToken(keyIdentifier, out resultToken);
            // A null native token converts to a null wrapper, so a failed lookup leaves token
            // null.
            token = resultToken;
            return retval;
        }

        /// <summary>
        /// ResolveToken
        /// </summary>
        /// <param name="keyIdentifierClause">keyIdentifierClause to resolve</param>
        /// <returns>SecurityToken</returns>
        [DispId(2)]
        public global::VallaRel.IdentityModel.Tokens.SecurityToken ResolveToken(global::VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause)
        {
           return _SecurityTokenResolver.ResolveToken(keyIdentifierClause);
        }

        /// <summary>
        /// TryResolveToken
        /// </summary>
        /// <param name="keyIdentifierClause">keyIdentifierClause to resolve</param>
        /// <param name="token">Resulting token</param>
        /// <returns>Boolean</returns>
        [DispId(3)]
        public global::System.Boolean TryResolveToken(global::VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause, out global::VallaRel.IdentityModel.Tokens.SecurityToken token)
        {
            // Assigned first so the out parameter stays null if the native call throws.
            token = null;
            global::System.IdentityModel.Tokens.SecurityToken resultToken = null;
            // The clause converts implicitly to the native clause; the native result is received
            // in a native-typed variable.
            global::System.Boolean retval = _SecurityTokenResolver.TryResolveToken(keyIdentifierClause, out resultToken);
            token = resultToken;
            return retval;
        }

        /// <summary>
        /// ResolveSecurityKey
        /// </summary>
        /// <param name="keyIdentifierClause">keyIdentifierClause</param>
        /// <returns>SecurityKey</returns>
        [DispId(4)]
        public global::VallaRel.IdentityModel.Tokens.SecurityKey ResolveSecurityKey(global::VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause)
        {
           return _SecurityTokenResolver.ResolveSecurityKey(keyIdentifierClause);
        }

        /// <summary>
        /// TryResolveSecurityKey
        /// </summary>
        /// <param name="keyIdentifierClause">KeyIdentifierClause</param>
        /// <param name="key">Resulting key</param>
        /// <returns>Boolean</returns>
        [DispId(5)]
        public global::System.Boolean TryResolveSecurityKey(global::VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause keyIdentifierClause, out global::VallaRel.IdentityModel.Tokens.SecurityKey key)
        {
            // Assigned first so the out parameter stays null if the native call throws.
            key = null;
            global::System.IdentityModel.Tokens.SecurityKey resultKey = null;
            global::System.Boolean retval = _SecurityTokenResolver.TryResolveSecurityKey(keyIdentifierClause, out resultKey);
            // A null native key converts to a null wrapper key when the lookup fails.
            key = resultKey;
            return retval;
        }

        /// <summary>
        /// LoadCustomConfiguration
        /// </summary>
        /// <param name="nodelist">Xml fragment for the security token resolver</param>
        [DispId(6)]
        public void LoadCustomConfiguration(global::VallaRel.Xml.XmlNodeList nodelist)
        {
            // The node list converts implicitly to the native XmlNodeList before the native
            // resolver loads it.
            _SecurityTokenResolver.LoadCustomConfiguration(nodelist);
        }
        #endregion
        
        #region Object overrides
        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>String</returns>
        [DispId(7)]
        public override String ToString()
        {
           return _SecurityTokenResolver.ToString();
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Boolean</returns>
        [DispId(8)]
        public override global::System.Boolean Equals(Object obj)
        {
            return _SecurityTokenResolver.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Boolean</returns>
        [DispId(9)]
        public global::System.Boolean Equals(ClrObject obj)
        {
            return _SecurityTokenResolver.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns>Int32</returns>
        [DispId(10)]
        public override Int32 GetHashCode()
        {
            return _SecurityTokenResolver.GetHashCode();
        }
        #endregion


        #region IClrObject
        /// <summary>
        /// AsICustomIdentityConfiguration
        /// </summary>
        /// <returns>ICustomIdentityConfiguration</returns>
        [DispId(11)]
        public global::VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration AsICustomIdentityConfiguration()
        {
            // The same native resolver is exposed through its configuration interface; nothing new
            // is created.
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration>(_SecurityTokenResolver);
        }

        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [DispId(12)]
        public Type GetType()
        {
            return _SecurityTokenResolver.GetType();
        }

        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// GetWrappedItem
        /// </summary>
        /// <returns>_SecurityTokenResolver</returns>
        [DispId(14)]
        public object Unwrap()
        {
            return _SecurityTokenResolver;
        }

        /// <summary>
        /// AsPointer
        /// </summary>
        /// <returns>IntPtr</returns>
        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityTokenResolver);
        }
        
        /// <summary>
        /// AsClrObject
        /// </summary>
        /// <returns>ClrObject</returns>
        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityTokenResolver);
        }
        #endregion
    }
}
