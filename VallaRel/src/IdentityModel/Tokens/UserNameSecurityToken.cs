using System;
using System.Runtime.InteropServices;
using ComSystem = System;
using System.Xml.Schema;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security.Permissions;
using comSystem = System;
using ComDiagnostics = System.Diagnostics;
using ComTextMessage = System.Messaging;
using ComReflection = System.Reflection;
using ComRuntimeInteropServices = System.Runtime.InteropServices;
using ComRuntimeSerialization = System.Runtime.Serialization;
using ComSecurity = System.Security;
using ComSecurityCertificates = System.Security.Cryptography.X509Certificates;
using ComSystemDrawing = System.Drawing;
using ComTextRegularExpressions = System.Text.RegularExpressions;
using ComThreading = System.Threading;
using ComIdentityModelSelectors = System.IdentityModel.Selectors;
using ComIdentityModel = System.IdentityModel.Protocols.WSTrust;
using ComIdentityModelConfig = System.IdentityModel.Configuration;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.IdentityModel.Tokens;
using VallaRel.Common;
using ComCompilerServices = System.Runtime.CompilerServices;
using ComIdentityModelTokens = System.IdentityModel.Tokens;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.IdentityModel.Tokens
{
    /// <summary>
    ///     Represents a security token.
    /// </summary>
    /// <remarks>
    ///     The class defines some informational members to query the security token.
    /// </remarks>
    public class UserNameSecurityToken : IClrObject
    {
        /// <summary>
        /// The single wrapped framework token. All properties and most methods forward to it.
        /// </summary>
        private ComIdentityModelTokens.UserNameSecurityToken _UserNameSecurityToken;
        /// <summary>
        /// Wraps an existing token unchecked. A null argument defers the failure to the first
        /// member call.
        /// </summary>
        public UserNameSecurityToken(ComIdentityModelTokens.UserNameSecurityToken userNameSecurityToken)
        {
            _UserNameSecurityToken = userNameSecurityToken;
        }
        /// <summary>
        /// Builds a new framework token. Argument checks on user name and password are left to the
        /// framework constructor.
        /// </summary>
        public UserNameSecurityToken(ComSystem.String userName, ComSystem.String password)
            : this(new ComIdentityModelTokens.UserNameSecurityToken(userName, password))
        {
        }
        /// <summary>
        ///     Initializes a new instance of the UserNameSecurityToken class.
        /// </summary>
        /// <param name="userName">The username of the client credentials.</param>
        /// <param name="password">The password of the client credentials.</param>
        /// <param name="id">The value of the 'Id' tag in the serialized xml.</param>
        public UserNameSecurityToken(ComSystem.String userName, ComSystem.String password, ComSystem.String id)
            : this(new ComIdentityModelTokens.UserNameSecurityToken(userName, password, id))
        {
        }

        /// <summary>
        /// Unwraps a general SecurityToken wrapper as a framework UserNameSecurityToken. This only
        /// succeeds when the underlying token is of that type.
        /// </summary>
        public UserNameSecurityToken(SecurityToken securitytoken)
            : this(ClrUtils.UnWrap<System.IdentityModel.Tokens.UserNameSecurityToken>(securitytoken))
        { }

        #region Conversions

        /// <summary>
        /// Null maps to null. Each conversion creates a new wrapper over the same token.
        /// </summary>
        public static implicit operator UserNameSecurityToken(ComIdentityModelTokens.UserNameSecurityToken userNameSecurityToken)
        {
            return userNameSecurityToken != null ? new UserNameSecurityToken(userNameSecurityToken) : null;
        }
        /// <summary>
        /// Hands back the held token itself, not a copy.
        /// </summary>
        public static implicit operator ComIdentityModelTokens.UserNameSecurityToken(UserNameSecurityToken userNameSecurityToken)
        {
            return userNameSecurityToken != null ? userNameSecurityToken._UserNameSecurityToken : null;
        }
        /// <summary>
        /// The (ClrObject) cast picks ClrObject's null comparison. The explicit cast throws
        /// InvalidCastException if the object is not a framework UserNameSecurityToken.
        /// </summary>
        public static implicit operator UserNameSecurityToken(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new UserNameSecurityToken((ComIdentityModelTokens.UserNameSecurityToken)ClrUtils.UnwrapObject(rObject)) : null;
        }
        /// <summary>
        /// Null stays null. Otherwise the framework token is exposed as a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(UserNameSecurityToken userNameSecurityToken)
        {
            return userNameSecurityToken != null ? ClrUtils.AsClrObject(userNameSecurityToken._UserNameSecurityToken) : null;
        }

        #endregion //Conversions

        /// <summary>
        /// Cached ClrObject view of the wrapped token, used for generic method calls by name.
        /// </summary>
        ClrObject _Instance;
        internal ClrObject _instance
        {
            get
            {
                // Created on first use and reused afterwards, so the generic-method calls below
                // share one ClrObject.
                if (_Instance == null)
                {
                    _Instance = this.AsClrObject();
                }
                return _Instance;
            }
        }

        #region Instance Properties

        /// <summary>
        /// Gets the Id of this instance.
        /// </summary>
        /// <returns>The value Id.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public System.String Id
        {
            get
            {
                return _UserNameSecurityToken.Id;
            }
        }

        /// <summary>
        /// Gets the set of SecurityKeys associated with this token.
        /// </summary>
        /// <returns>The set of SecurityKeys associated with this instance.</returns>
        /// <remarks>SecurityKeys are necesarilly cryptographic keys, but can include the key string (in the case of a WSS UserNameSecurityToken, or a byte[] array in the case of a KerberosRequestorSecurityToken</remarks>
        /// <exception cref="System.NotSupportedException">If a token does not support creating a SecurityKey.</exception>
        [System.Runtime.InteropServices.DispId(1)]
        public GenericReadOnlyCollection SecurityKeys
        {
            get
            {
                // The framework read-only key collection is wrapped as GenericReadOnlyCollection
                // for interop callers. The collection itself is not copied here.
                return ClrUtils.Wrap<GenericReadOnlyCollection>(_UserNameSecurityToken.SecurityKeys);
            }
        }

        /// <summary>
        /// The earliest time period after which the current instance is considered invalid.
        /// </summary>
        /// <returns>an System.DateTime, the instance is considered invalid.</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public System.DateTime ValidFrom
        {
            get
            {
                return _UserNameSecurityToken.ValidFrom;
            }
        }

        /// <summary>
        /// The latest time period after which the current instance is considered invalid.
        /// </summary>
        /// <returns>an System.DateTime, the instance is considered invalid.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public System.DateTime ValidTo
        {
            get
            {
                return _UserNameSecurityToken.ValidTo;
            }
        }

        /// <summary>
        /// Gets the UserName associated with this instance.
        /// </summary>
        /// <returns>The username associated with this instance.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public System.String UserName
        {
            get
            {
                return _UserNameSecurityToken.UserName;
            }
        }

        /// <summary>
        /// Gets the password associated with this instance.
        /// </summary>
        /// <returns>The password associate with this instance.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public System.String Password
        {
            get
            {
                // Returns the password held by the framework token as plain text.
                return _UserNameSecurityToken.Password;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Determines whether a given SecurityKeyIdentifierClause can be used to create this instance.
        /// </summary>
        /// <param name="T">Type <see cref="SecurityKeyIdentifierClause"/>, that the passed in <see cref="SecurityKeyIdentifier"/> should be.</param>
        /// <returns>true if this SecurityToken supports creating a KeyIdentifierClause from the specified SecurityKeyIdentifierClause.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public Boolean CanCreateKeyIdentifierClause(Type T)
        {
            // The framework method is generic, so it is invoked by name with T as its type
            // argument instead of being called directly.
            return _instance.InvokeGenericMethod<System.Boolean>("CanCreateKeyIdentifierClause", ClrUtils.CreateTypeArray(new System.Type[] { T }));
        }

        /// <summary>
        /// Creates a SecurityKeyIdentifierClause based on the token type.
        /// </summary>
        /// <param name="T">Type <see cref="SecurityKeyIdentifierClause"/>.</param>
        /// <returns>A SecurityKeyIdentifierClause.</returns>
        /// <exception cref="System.InvalidOperationException">Thrown if this SecurityToken does not support creation of key identifier clauses.</exception>
        [System.Runtime.InteropServices.DispId(7)]
        public System.Object CreateKeyIdentifierClause(Type T)
        {
            // Same generic invocation by name, returning the clause as a plain object.
            return _instance.InvokeGenericMethod<object>("CreateKeyIdentifierClause", ClrUtils.CreateTypeArray(new System.Type[] { T }));
        }

        /// <summary>
        /// Creates a SecurityKeyIdentifierClause based on the token type.
        /// </summary>
        /// <param name="T">Type <see cref="SecurityKeyIdentifierClause"/>.</param>
        /// <returns>A SecurityKeyIdentifierClause.</returns>
        /// <exception cref="System.InvalidOperationException">Thrown if this SecurityToken does not support creation of key identifier clauses.</exception>
        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject CreateKeyIdentifierClause_(Type T)
        {
            // Variant returning a ClrObject for callers that keep working with wrappers. The
            // distinct name is needed because C# cannot overload on return type alone. It passes
            // no parameter types and an empty argument array.
            return _instance.InvokeGenericMethod<ClrObject>("CreateKeyIdentifierClause", ClrUtils.CreateTypeArray(new System.Type[] { T }), (TypeArray)null, System.Array.Empty<object>());
        }

        /// <summary>
        /// Determines whether this SecurityToken has the ability to create this identifier.
        /// </summary>
        /// <param name="keyIdentifierClause">The SecurityKeyIdentifier to check.</param>
        /// <returns>true if this SecurityToken can resolve the given identifier.</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public Boolean MatchesKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
        {
            // The wrapper clause is converted to the framework clause through its implicit
            // conversion.
            return _UserNameSecurityToken.MatchesKeyIdentifierClause(keyIdentifierClause);
        }

        /// <summary>
        /// Resolves the given key identifier into one or more SecurityKeys.
        /// </summary>
        /// <param name="keyIdentifierClause">The SecurityKeyIdentifier to resolve.</param>
        /// <returns>The resulting SecurityKey or null if this SecurityToken cannot resolve the given identifier.</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public SecurityKey ResolveKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
        {
            return _UserNameSecurityToken.ResolveKeyIdentifierClause(keyIdentifierClause);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            return _UserNameSecurityToken.ToString();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so equality is judged by the framework token
            // against the underlying object.
            return _UserNameSecurityToken.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _UserNameSecurityToken.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            // Consistent with the delegated Equals.
            return _UserNameSecurityToken.GetHashCode();
        }
        #endregion

        #region Explicit Conversions

        /// <summary>
        /// Returns this instance as a SecurityToken
        /// </summary>
        /// <returns>A SecurityToken</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public SecurityToken AsSecurityToken()
        {
            // Rewraps the same token as a general SecurityToken wrapper. Both wrappers share it.
            return VallaRel.Common.ClrUtils.Wrap<SecurityToken>(_UserNameSecurityToken);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped token's type.
            return _UserNameSecurityToken.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType()
        {
            // Reports this wrapper's own type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap()
        {
            return _UserNameSecurityToken;
        }

        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_UserNameSecurityToken);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_UserNameSecurityToken);
        }
        #endregion //Explicit Conversions
    }

}
