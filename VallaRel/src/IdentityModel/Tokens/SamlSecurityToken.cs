/*
 * Wraps the framework's SamlSecurityToken so it can be used through the VallaRel object model and
 * IClrObject. Most members forward straight to the stored framework token and convert arguments
 * and results between VallaRel wrappers and framework types. The generic key-clause methods cannot
 * be forwarded that way. Instead they call the framework method by name through a ClrObject view
 * of the token, which is built on first use and cached. Conversions to and from the framework type
 * and ClrObject map null to null.
 */
using System;
using System.IdentityModel.Tokens;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Security;
using System.Security.Cryptography;
using VallaRel.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using System.Xml.Schema;
using VallaRel.Diagnostics;
using VallaRel.Threading;
using VallaRel.Xml.XPath;
using System.Xml.XPath;
using System.Linq.Expressions;
using VallaRel.Linq.Expressions;
using System.IO.Compression;
using VallaRel.IO.Compression;
using VallaRel.CodeDom;
using System.CodeDom;
using VallaRel.IdentityModel.Selectors;
namespace VallaRel.IdentityModel.Tokens
{
    public class SamlSecurityToken : IClrObject
    {
        private global::System.IdentityModel.Tokens.SamlSecurityToken _SamlSecurityToken { get; set; }
        /// <summary>
        /// Holds the cached ClrObject form of the token, and stays null until _instance is first
        /// read.
        /// </summary>
        private ClrObject _Instance { get; set; }
        public SamlSecurityToken(global::System.IdentityModel.Tokens.SamlSecurityToken samlSecurityToken)
        {
            _SamlSecurityToken = samlSecurityToken;
        }
        public SamlSecurityToken(SamlAssertion assertion)
        {
            _SamlSecurityToken = new global::System.IdentityModel.Tokens.SamlSecurityToken(((global::System.IdentityModel.Tokens.SamlAssertion)(assertion)));
            return;
        }
        /// <summary>
        /// Runs ClrUtils.UnWrap for the concrete framework token type on the base-type wrapper and
        /// passes the result to the storing constructor.
        /// </summary>
        public SamlSecurityToken(SecurityToken securitytoken) :
                this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Tokens.SamlSecurityToken>(securitytoken))
        {
        }
        public static implicit operator SamlSecurityToken(global::System.IdentityModel.Tokens.SamlSecurityToken samlSecurityToken)
        {
            if (samlSecurityToken != null)
            {
                return new SamlSecurityToken(samlSecurityToken);
            }
            return null;
        }
        public static implicit operator global::System.IdentityModel.Tokens.SamlSecurityToken(SamlSecurityToken samlSecurityToken)
        {
            if (samlSecurityToken != null)
            {
                return samlSecurityToken._SamlSecurityToken;
            }
            return null;
        }
        public static implicit operator SamlSecurityToken(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }
            return new SamlSecurityToken(((global::System.IdentityModel.Tokens.SamlSecurityToken)(ClrUtils.UnwrapObject(rObject))));
        }
        public static implicit operator ClrObject(SamlSecurityToken samlSecurityToken)
        {
            if (samlSecurityToken != null)
            {
                return ClrUtils.AsClrObject(samlSecurityToken._SamlSecurityToken);
            }
            return null;
        }
        /// <summary>
        /// Builds the ClrObject on first access and reuses it afterwards, so repeated generic calls
        /// share one instance.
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
        [DispId(0)]
        public string Id
        {
            get
            {
                return _SamlSecurityToken.Id;
            }
        }
        /// <summary>
        /// On every read, ClrUtils.Wrap puts the framework's read-only key collection behind a
        /// GenericReadOnlyCollection.
        /// </summary>
        [DispId(1)]
        public GenericReadOnlyCollection SecurityKeys
        {
            get
            {
                return ClrUtils.Wrap<GenericReadOnlyCollection>(_SamlSecurityToken.SecurityKeys);
            }
        }
        [DispId(2)]
        public SamlAssertion Assertion
        {
            get
            {
                return _SamlSecurityToken.Assertion;
            }
        }
        /// <summary>
        /// ValidFrom and ValidTo return the framework's DateTime values unchanged, with no
        /// conversion.
        /// </summary>
        [DispId(3)]
        public System.DateTime ValidFrom
        {
            get
            {
                return _SamlSecurityToken.ValidFrom;
            }
        }
        [DispId(4)]
        public System.DateTime ValidTo
        {
            get
            {
                return _SamlSecurityToken.ValidTo;
            }
        }
        /// <summary>
        /// The type argument is known only at run time, so it is packed with
        /// ClrUtils.CreateTypeArray, and the framework's generic method is invoked by name through
        /// the cached _instance.
        /// </summary>
        [DispId(5)]
        public bool CanCreateKeyIdentifierClause(Type T)
        {
            return _instance.InvokeGenericMethod<bool>("CanCreateKeyIdentifierClause", ClrUtils.CreateTypeArray(T));
        }
        [DispId(6)]
        public object CreateKeyIdentifierClause(Type T)
        {
            // Makes the same by-name generic call as CanCreateKeyIdentifierClause, with the result
            // typed as object.
            return _instance.InvokeGenericMethod<object>("CreateKeyIdentifierClause", ClrUtils.CreateTypeArray(T));
        }
        [DispId(7)]
        public ClrObject CreateKeyIdentifierClause_(Type T)
        {
            // Invokes the same framework method as the overload above, but passes null and an
            // empty argument array explicitly and types the result as ClrObject.
            return _instance.InvokeGenericMethod<ClrObject>("CreateKeyIdentifierClause", ClrUtils.CreateTypeArray(T), null, new object[] {});
        }
        [DispId(8)]
        public bool MatchesKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
        {
            // The clause is converted to the framework type, so the framework token alone decides
            // the match.
            return _SamlSecurityToken.MatchesKeyIdentifierClause(((global::System.IdentityModel.Tokens.SecurityKeyIdentifierClause)(keyIdentifierClause)));
        }
        [DispId(9)]
        public SecurityKey ResolveKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
        {
            // Converts the clause as MatchesKeyIdentifierClause does, and the framework's resolved
            // key is converted to the VallaRel SecurityKey type on return.
            return _SamlSecurityToken.ResolveKeyIdentifierClause(((global::System.IdentityModel.Tokens.SecurityKeyIdentifierClause)(keyIdentifierClause)));
        }
        [DispId(10)]
        public override string ToString()
        {
            return _SamlSecurityToken.ToString();
        }
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject, so the framework's Equals
            // compares against its result rather than against the wrapper.
            return _SamlSecurityToken.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _SamlSecurityToken.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(13)]
        public override int GetHashCode()
        {
            return _SamlSecurityToken.GetHashCode();
        }
        [DispId(14)]
        public SecurityToken AsSecurityToken()
        {
            // Re-wraps the same framework token as the base-type SecurityToken wrapper, which is
            // the reverse of the constructor that takes one.
            return ClrUtils.Wrap<SecurityToken>(_SamlSecurityToken);
        }
        [DispId(15)]
        public new Type GetType()
        {
            return _SamlSecurityToken.GetType();
        }
        [DispId(16)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's class, while GetType above gives the framework token's
            // runtime type.
            return base.GetType();
        }
        [DispId(17)]
        public object Unwrap()
        {
            return _SamlSecurityToken;
        }
        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SamlSecurityToken);
        }
        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SamlSecurityToken);
        }
    }
}
