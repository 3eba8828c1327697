/*
 * Wraps a runtime SAML 2.0 key identifier clause, which refers to a key through a SAML assertion,
 * for COM late-bound callers. The wrapper can be built from an existing runtime clause, from an
 * assertion wrapper, or from a base SecurityKeyIdentifierClause wrapper narrowed to this type.
 * Every property and method forwards to the single private instance, and arguments and results are
 * converted between wrapper and runtime types through casts and ClrUtils.
 * AsSecurityKeyIdentifierClause works in the other direction and presents the wrapped instance
 * through the base-class wrapper.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
    public class Saml2SecurityKeyIdentifierClause : IClrObject
    {
        private System.IdentityModel.Tokens.Saml2SecurityKeyIdentifierClause _Saml2SecurityKeyIdentifierClause;

        #region constructors
        public Saml2SecurityKeyIdentifierClause(System.IdentityModel.Tokens.Saml2SecurityKeyIdentifierClause saml2SecurityKeyIdentifierClause)
        {
            this._Saml2SecurityKeyIdentifierClause = saml2SecurityKeyIdentifierClause;
        }

        /// <summary>
        /// Builds a new runtime clause from the assertion, after the assertion wrapper is cast to
        /// the runtime Saml2Assertion.
        /// </summary>
        public Saml2SecurityKeyIdentifierClause(Saml2Assertion assertion)
        {
            this._Saml2SecurityKeyIdentifierClause = new System.IdentityModel.Tokens.Saml2SecurityKeyIdentifierClause((System.IdentityModel.Tokens.Saml2Assertion)assertion);
        }
        #endregion

        #region constructors for casting
        /// <summary>
        /// Narrows a base-class wrapper: ClrUtils.UnWrap extracts the runtime clause as this type,
        /// and the wrapping constructor stores it. This is how a clause obtained as a general
        /// SecurityKeyIdentifierClause becomes a SAML 2.0 one.
        /// </summary>
        public Saml2SecurityKeyIdentifierClause(SecurityKeyIdentifierClause securitykeyidentifierclause) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Tokens.Saml2SecurityKeyIdentifierClause>(securitykeyidentifierclause))
        {
        }
        #endregion

        #region implict conversions
        public static implicit operator Saml2SecurityKeyIdentifierClause(System.IdentityModel.Tokens.Saml2SecurityKeyIdentifierClause saml2SecurityKeyIdentifierClause)
        {
            if (saml2SecurityKeyIdentifierClause != null)
            {
                return new Saml2SecurityKeyIdentifierClause(saml2SecurityKeyIdentifierClause);
            }
            return null;
        }

        public static implicit operator System.IdentityModel.Tokens.Saml2SecurityKeyIdentifierClause(Saml2SecurityKeyIdentifierClause saml2SecurityKeyIdentifierClause)
        {
            if (saml2SecurityKeyIdentifierClause != null)
            {
                return saml2SecurityKeyIdentifierClause._Saml2SecurityKeyIdentifierClause;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the runtime clause type, so a ClrObject that holds any
        /// other type throws InvalidCastException.
        /// </summary>
        public static implicit operator Saml2SecurityKeyIdentifierClause(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new Saml2SecurityKeyIdentifierClause((System.IdentityModel.Tokens.Saml2SecurityKeyIdentifierClause)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(Saml2SecurityKeyIdentifierClause saml2SecurityKeyIdentifierClause)
        {
            if (saml2SecurityKeyIdentifierClause != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(saml2SecurityKeyIdentifierClause._Saml2SecurityKeyIdentifierClause);
            }
            return null;
        }
        #endregion

        #region methods and properties
        [DispId(0)]
        public Saml2Assertion Assertion
        {
            // The runtime Saml2Assertion becomes the wrapper type through an implicit conversion
            // on return.
            get { return this._Saml2SecurityKeyIdentifierClause.Assertion; }
        }

        [DispId(1)]
        public bool CanCreateKey
        {
            get { return this._Saml2SecurityKeyIdentifierClause.CanCreateKey; }
        }

        [DispId(2)]
        public string ClauseType
        {
            get { return this._Saml2SecurityKeyIdentifierClause.ClauseType; }
        }

        [DispId(3)]
        public string Id
        {
            get { return this._Saml2SecurityKeyIdentifierClause.Id; }
            set { this._Saml2SecurityKeyIdentifierClause.Id = value; }
        }

        [DispId(4)]
        public int DerivationLength
        {
            get { return this._Saml2SecurityKeyIdentifierClause.DerivationLength; }
        }

        /// <summary>
        /// The runtime key comes back through an implicit conversion to the SecurityKey wrapper.
        /// Check CanCreateKey first to learn whether a key can be made at all.
        /// </summary>
        [DispId(5)]
        public SecurityKey CreateKey()
        {
            return this._Saml2SecurityKeyIdentifierClause.CreateKey();
        }

        [DispId(6)]
        public bool Matches(SecurityKeyIdentifierClause keyIdentifierClause)
        {
            // The argument wrapper is cast to the runtime clause type before the comparison, so
            // the runtime clause alone decides whether they match.
            return this._Saml2SecurityKeyIdentifierClause.Matches((System.IdentityModel.Tokens.SecurityKeyIdentifierClause)keyIdentifierClause);
        }

        [DispId(7)]
        public ByteArray GetDerivationNonce()
        {
            // The runtime nonce byte array is converted implicitly to the ByteArray wrapper.
            return this._Saml2SecurityKeyIdentifierClause.GetDerivationNonce();
        }

        [DispId(8)]
        public override string ToString()
        {
            return this._Saml2SecurityKeyIdentifierClause.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing two wrappers compares their runtime
            // clauses. GetHashCode also delegates, which keeps equal wrappers hashing alike.
            return this._Saml2SecurityKeyIdentifierClause.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return this._Saml2SecurityKeyIdentifierClause.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return this._Saml2SecurityKeyIdentifierClause.GetHashCode();
        }

        [DispId(12)]
        public SecurityKeyIdentifierClause AsSecurityKeyIdentifierClause()
        {
            return VallaRel.Common.ClrUtils.Wrap<SecurityKeyIdentifierClause>(this._Saml2SecurityKeyIdentifierClause);
        }

        [DispId(13)]
        public new Type GetType()
        {
            return this._Saml2SecurityKeyIdentifierClause.GetType();
        }

        [DispId(14)]
        public new Type GetWrappedType()
        {
            // Returns the wrapper's own type through object.GetType, whereas GetType above is
            // hidden so that it returns the runtime clause's type.
            return base.GetType();
        }

        [DispId(15)]
        public new object Unwrap()
        {
            return this._Saml2SecurityKeyIdentifierClause;
        }

        [DispId(16)]
        public new IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._Saml2SecurityKeyIdentifierClause);
        }

        [DispId(17)]
        public new ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._Saml2SecurityKeyIdentifierClause);
        }
        #endregion

    }
}
