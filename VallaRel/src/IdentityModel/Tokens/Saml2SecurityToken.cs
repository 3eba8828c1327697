/*
 * Wraps a runtime SAML 2.0 security token so COM late-bound callers can build one from an
 * assertion, read its id, keys and validity window, and match or resolve key identifier clauses
 * against it. Most members forward directly to the private runtime token and convert types through
 * casts and ClrUtils. The two generic runtime methods can't be called with a type known only at
 * run time. They therefore go through a ClrObject form of the token, which is created on first use
 * and kept in a cached field, and are invoked by name with a type array.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
    public class Saml2SecurityToken : IClrObject
    {
        private System.IdentityModel.Tokens.Saml2SecurityToken _Saml2SecurityToken;

        #region constructors
        public Saml2SecurityToken(System.IdentityModel.Tokens.Saml2SecurityToken saml2SecurityToken)
        {
            this._Saml2SecurityToken = saml2SecurityToken;
        }

        public Saml2SecurityToken(Saml2Assertion assertion)
        {
            this._Saml2SecurityToken = new System.IdentityModel.Tokens.Saml2SecurityToken((System.IdentityModel.Tokens.Saml2Assertion)assertion);
        }

        public Saml2SecurityToken(Saml2Assertion assertion, VallaRel.Collections.ObjectModel.GenericReadOnlyCollection keys, SecurityToken issuerToken)
        {
            // The keys wrapper is unwrapped and cast to ReadOnlyCollection<SecurityKey>, so it
            // must hold exactly that collection type; a collection with any other element type
            // throws InvalidCastException.
            this._Saml2SecurityToken = new System.IdentityModel.Tokens.Saml2SecurityToken((System.IdentityModel.Tokens.Saml2Assertion)assertion, (System.Collections.ObjectModel.ReadOnlyCollection<System.IdentityModel.Tokens.SecurityKey>)VallaRel.Common.ClrUtils.UnwrapObject(keys), (System.IdentityModel.Tokens.SecurityToken)issuerToken);
        }
        #endregion

        #region constructors for casting
        /// <summary>
        /// Narrows a SecurityToken wrapper, such as the one the handler's ReadToken returns, to
        /// this SAML 2.0 type through ClrUtils.UnWrap and the storing constructor.
        /// </summary>
        public Saml2SecurityToken(SecurityToken securitytoken) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Tokens.Saml2SecurityToken>(securitytoken))
        {
        }
        #endregion

        #region implict conversions
        public static implicit operator Saml2SecurityToken(System.IdentityModel.Tokens.Saml2SecurityToken saml2SecurityToken)
        {
            if (saml2SecurityToken != null)
            {
                return new Saml2SecurityToken(saml2SecurityToken);
            }
            return null;
        }

        public static implicit operator System.IdentityModel.Tokens.Saml2SecurityToken(Saml2SecurityToken saml2SecurityToken)
        {
            if (saml2SecurityToken != null)
            {
                return saml2SecurityToken._Saml2SecurityToken;
            }
            return null;
        }

        public static implicit operator Saml2SecurityToken(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new Saml2SecurityToken((System.IdentityModel.Tokens.Saml2SecurityToken)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(Saml2SecurityToken saml2SecurityToken)
        {
            if (saml2SecurityToken != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(saml2SecurityToken._Saml2SecurityToken);
            }
            return null;
        }
        #endregion

        #region methods and properties

        /// <summary>
        /// Caches the ClrObject form of the wrapped token; _instance fills it on first access.
        /// </summary>
        private ClrObject _Instance;
        internal ClrObject _instance
        {
            get
            {
                // The ClrObject form is built from AsClrObject the first time a generic method
                // needs it and is reused afterwards, so the conversion runs once per wrapper.
                if (_Instance == null)
                    _Instance = AsClrObject();

                return _Instance;
            }
        }

        [DispId(0)]
        public Saml2Assertion Assertion
        {
            get { return this._Saml2SecurityToken.Assertion; }
        }

        [DispId(1)]
        public string Id
        {
            get { return this._Saml2SecurityToken.Id; }
        }

        [DispId(2)]
        public SecurityToken IssuerToken
        {
            get { return this._Saml2SecurityToken.IssuerToken; }
        }

        [DispId(3)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection SecurityKeys
        {
            // The runtime read-only key collection is wrapped as a non-generic collection for
            // late-bound callers.
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._Saml2SecurityToken.SecurityKeys); }
        }

        [DispId(4)]
        public System.DateTime ValidFrom
        {
            // ValidFrom and ValidTo come straight from the runtime token as DateTime values.
            get { return this._Saml2SecurityToken.ValidFrom; }
        }

        [DispId(5)]
        public System.DateTime ValidTo
        {
            get { return this._Saml2SecurityToken.ValidTo; }
        }

        [DispId(6)]
        public bool MatchesKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
        {
            return this._Saml2SecurityToken.MatchesKeyIdentifierClause((System.IdentityModel.Tokens.SecurityKeyIdentifierClause)keyIdentifierClause);
        }

        [DispId(7)]
        public bool CanCreateKeyIdentifierClause(Type T)
        {
            // T supplies the type argument of the runtime generic method. CreateTypeArray packs it
            // into the type array that the by-name call expects.
            return this._instance.InvokeGenericMethod<System.Boolean>("CanCreateKeyIdentifierClause", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)T));
        }

        [DispId(8)]
        public object CreateKeyIdentifierClause(Type T)
        {
            // Makes the same call as CreateKeyIdentifierClause_ below. This one asks for a plain
            // object result and the underscore version asks for a ClrObject, because C# can't
            // overload on return type alone.
            return this._instance.InvokeGenericMethod<System.Object>("CreateKeyIdentifierClause", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)T));
        }

        [DispId(9)]
        public ClrObject CreateKeyIdentifierClause_(Type T)
        {
            return this._instance.InvokeGenericMethod<ClrObject>("CreateKeyIdentifierClause", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)T));
        }

        [DispId(10)]
        public SecurityKey ResolveKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
        {
            // The clause wrapper is cast to the runtime type, and the runtime token resolves it to
            // a key. The result becomes a SecurityKey wrapper through an implicit conversion.
            return this._Saml2SecurityToken.ResolveKeyIdentifierClause((System.IdentityModel.Tokens.SecurityKeyIdentifierClause)keyIdentifierClause);
        }

        [DispId(11)]
        public override string ToString()
        {
            return this._Saml2SecurityToken.ToString();
        }

        [DispId(12)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing two wrappers compares their runtime
            // tokens. This stays consistent with GetHashCode, which also delegates.
            return this._Saml2SecurityToken.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return this._Saml2SecurityToken.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            return this._Saml2SecurityToken.GetHashCode();
        }

        [DispId(15)]
        public SecurityToken AsSecurityToken()
        {
            // Presents the runtime token through the base SecurityToken wrapper, which is the
            // reverse of the casting constructor above.
            return VallaRel.Common.ClrUtils.Wrap<SecurityToken>(this._Saml2SecurityToken);
        }

        [DispId(16)]
        public new Type GetType()
        {
            return this._Saml2SecurityToken.GetType();
        }

        [DispId(17)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(18)]
        public new object Unwrap()
        {
            return this._Saml2SecurityToken;
        }

        [DispId(19)]
        public new IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._Saml2SecurityToken);
        }

        [DispId(20)]
        public new ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._Saml2SecurityToken);
        }
        #endregion
    }
}
