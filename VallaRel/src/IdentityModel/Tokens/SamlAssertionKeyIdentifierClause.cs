/*
 * Wraps a System.IdentityModel.Tokens.SamlAssertionKeyIdentifierClause, a key identifier clause
 * that points at a SAML assertion by its ID, for use as a VallaRel object and through COM dispatch
 * IDs. Each member forwards to the single wrapped clause. Implicit conversions move between the
 * wrapper, the framework clause and ClrObject, with null mapped to null. The clause can also be
 * built from, and presented as, the general SecurityKeyIdentifierClause wrapper, which lets it
 * pass through code written for clauses of any kind.
 */
namespace VallaRel.IdentityModel.Tokens
{
    using System;
    using System.Runtime.InteropServices;

    using VallaRel.Common;
    using VallaRel.IdentityModel.Tokens;

    using _SamlAssertionKeyIdentifierClause = System.IdentityModel.Tokens.SamlAssertionKeyIdentifierClause;

    public class SamlAssertionKeyIdentifierClause : IClrObject
    {
        #region SamlAssertionKeyIdentifierClause(_SamlAssertionKeyIdentifierClause)
        /// <summary>
        /// Assigned only in the constructors, so a wrapper refers to one clause for its whole life.
        /// </summary>
        private _SamlAssertionKeyIdentifierClause _SamlAssertionKeyIdentifierClause;

        /// <summary>
        /// Stores the argument without a null check. A null here makes the forwarding members throw
        /// NullReferenceException.
        /// </summary>
        public SamlAssertionKeyIdentifierClause(_SamlAssertionKeyIdentifierClause samlAssertionKeyIdentifierClause)
        {
            this._SamlAssertionKeyIdentifierClause = samlAssertionKeyIdentifierClause;
        }

        /// <summary>
        /// Null input gives null instead of a wrapper around null. Each non-null conversion creates
        /// a new wrapper.
        /// </summary>
        public static implicit operator SamlAssertionKeyIdentifierClause(_SamlAssertionKeyIdentifierClause samlAssertionKeyIdentifierClause)
        {
            return (samlAssertionKeyIdentifierClause != null) ? new SamlAssertionKeyIdentifierClause(samlAssertionKeyIdentifierClause) : default(SamlAssertionKeyIdentifierClause);
        }

        /// <summary>
        /// Returns the wrapped clause itself, which is how this wrapper is accepted where the
        /// framework type is expected.
        /// </summary>
        public static implicit operator _SamlAssertionKeyIdentifierClause(SamlAssertionKeyIdentifierClause samlAssertionKeyIdentifierClause)
        {
            return (samlAssertionKeyIdentifierClause != null) ? samlAssertionKeyIdentifierClause._SamlAssertionKeyIdentifierClause : default(_SamlAssertionKeyIdentifierClause);
        }

        /// <summary>
        /// A non-null ClrObject is unwrapped and cast, which throws InvalidCastException if it does
        /// not hold a framework SAML assertion clause.
        /// </summary>
        public static implicit operator SamlAssertionKeyIdentifierClause(ClrObject rObject)
        {
            return !(rObject == (ClrObject)null) ? new SamlAssertionKeyIdentifierClause((_SamlAssertionKeyIdentifierClause)ClrUtils.UnwrapObject(rObject)) : default(SamlAssertionKeyIdentifierClause);
        }

        public static implicit operator ClrObject(SamlAssertionKeyIdentifierClause samlAssertionKeyIdentifierClause)
        {
            return (samlAssertionKeyIdentifierClause != null) ? ClrUtils.AsClrObject(samlAssertionKeyIdentifierClause._SamlAssertionKeyIdentifierClause) : default(ClrObject);
        }
        #endregion

        #region SamlAssertionKeyIdentifierClause(String)
        /// <summary>
        /// Builds a new framework clause from the assertion ID alone.
        /// </summary>
        public SamlAssertionKeyIdentifierClause(String assertionId)
        {
            this._SamlAssertionKeyIdentifierClause = new _SamlAssertionKeyIdentifierClause(assertionId);
        }
        #endregion

        #region SamlAssertionKeyIdentifierClause(String, Byte[], Int32)
        /// <summary>
        /// The ByteArray converts implicitly to the byte array the framework constructor takes.
        /// Both values can be read back through GetDerivationNonce and DerivationLength.
        /// </summary>
        public SamlAssertionKeyIdentifierClause(String assertionId, ByteArray derivationNonce, Int32 derivationLength)
        {
            this._SamlAssertionKeyIdentifierClause = new _SamlAssertionKeyIdentifierClause(assertionId, derivationNonce, derivationLength);
        }
        #endregion

        #region SamlAssertionKeyIdentifierClause(SecurityKeyIdentifierClause)
        /// <summary>
        /// Chains to the wrapping constructor with the object that ClrUtils.UnWrap extracts as the
        /// framework SAML clause type. This is the reverse direction of
        /// AsSecurityKeyIdentifierClause below.
        /// </summary>
        public SamlAssertionKeyIdentifierClause(SecurityKeyIdentifierClause securitykeyidentifierclause) : this(ClrUtils.UnWrap<_SamlAssertionKeyIdentifierClause>(securitykeyidentifierclause))
        {
        }
        #endregion



        #region AssertionId
        /// <summary>
        /// DispId values run from 0x00 to 0x12 in declaration order. Late-bound callers depend on
        /// these numbers, so keep them unique and unchanged when adding members.
        /// </summary>
        [DispId(0x00000000)]
        public System.String AssertionId
        {
            get
            {
                return this._SamlAssertionKeyIdentifierClause.AssertionId;
            }
        }
        #endregion

        #region CanCreateKey
        [DispId(0x00000001)]
        public System.Boolean CanCreateKey
        {
            get
            {
                return this._SamlAssertionKeyIdentifierClause.CanCreateKey;
            }
        }
        #endregion

        #region ClauseType
        [DispId(0x00000002)]
        public System.String ClauseType
        {
            get
            {
                return this._SamlAssertionKeyIdentifierClause.ClauseType;
            }
        }
        #endregion

        #region Id
        /// <summary>
        /// Id is the only settable property here; the assertion ID and derivation data are fixed
        /// when the clause is constructed.
        /// </summary>
        [DispId(0x00000003)]
        public System.String Id
        {
            get
            {
                return this._SamlAssertionKeyIdentifierClause.Id;
            }
            set
            {
                this._SamlAssertionKeyIdentifierClause.Id = value;
            }
        }
        #endregion

        #region DerivationLength
        [DispId(0x00000004)]
        public System.Int32 DerivationLength
        {
            get
            {
                return this._SamlAssertionKeyIdentifierClause.DerivationLength;
            }
        }
        #endregion



        #region Matches(SecurityKeyIdentifierClause)
        /// <summary>
        /// The argument wrapper converts to the framework clause before comparison. The String
        /// overload below compares against a bare assertion ID instead.
        /// </summary>
        [DispId(0x00000005)]
        public System.Boolean Matches(SecurityKeyIdentifierClause keyIdentifierClause)
        {
            return this._SamlAssertionKeyIdentifierClause.Matches(keyIdentifierClause);
        }
        #endregion
        #region Matches(String)
        [DispId(0x00000006)]
        public System.Boolean Matches(System.String assertionId)
        {
            return this._SamlAssertionKeyIdentifierClause.Matches(assertionId);
        }
        #endregion



        #region ToString()
        [DispId(0x00000007)]
        public override System.String ToString()
        {
            return this._SamlAssertionKeyIdentifierClause.ToString();
        }
        #endregion



        #region CreateKey()
        /// <summary>
        /// Check CanCreateKey first; it reports whether the wrapped clause supports creating a key.
        /// </summary>
        [DispId(0x00000008)]
        public SecurityKey CreateKey()
        {
            return this._SamlAssertionKeyIdentifierClause.CreateKey();
        }
        #endregion




        #region GetDerivationNonce()
        /// <summary>
        /// The framework's byte array is returned through its ByteArray wrapper.
        /// </summary>
        [DispId(0x00000009)]
        public ByteArray GetDerivationNonce()
        {
            return this._SamlAssertionKeyIdentifierClause.GetDerivationNonce();
        }
        #endregion



        #region Equals(Object)
        /// <summary>
        /// Unwraps the argument first, so a wrapper and the raw framework clause compare by the
        /// framework type's Equals.
        /// </summary>
        [DispId(0x0000000A)]
        public override System.Boolean Equals(Object obj)
        {
            return this._SamlAssertionKeyIdentifierClause.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion
        #region Equals(ClrObject)
        [DispId(0x0000000B)]
        public System.Boolean Equals(ClrObject obj)
        {
            return this._SamlAssertionKeyIdentifierClause.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        #region GetHashCode()
        [DispId(0x0000000C)]
        public override System.Int32 GetHashCode()
        {
            return this._SamlAssertionKeyIdentifierClause.GetHashCode();
        }
        #endregion



        #region AsSecurityKeyIdentifierClause()
        /// <summary>
        /// Presents the same underlying clause through the general SecurityKeyIdentifierClause
        /// wrapper, for code that accepts any clause kind.
        /// </summary>
        [DispId(0x0000000D)]
        public SecurityKeyIdentifierClause AsSecurityKeyIdentifierClause()
        {
            return ClrUtils.Wrap<SecurityKeyIdentifierClause>(this._SamlAssertionKeyIdentifierClause);
        }
        #endregion


        #region GetType()
        /// <summary>
        /// Reports the wrapped framework type, but only when called through this class, because new
        /// hides rather than overrides object.GetType.
        /// </summary>
        [DispId(0x0000000E)]
        public new VallaRel.Type GetType()
        {
            return this._SamlAssertionKeyIdentifierClause.GetType();
        }
        #endregion
        #region GetWrappedType()
        /// <summary>
        /// Reports the wrapper's own type via base.GetType(), unlike GetType above.
        /// </summary>
        [DispId(0x0000000F)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }
        #endregion

        #region Unwrap()
        /// <summary>
        /// Returns the framework clause itself; changes made on it, such as to Id, show through
        /// this wrapper.
        /// </summary>
        [DispId(0x00000010)]
        public Object Unwrap()
        {
            return this._SamlAssertionKeyIdentifierClause;
        }
        #endregion
        #region AsPointer()
        [DispId(0x00000011)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._SamlAssertionKeyIdentifierClause);
        }
        #endregion
        #region AsClrObject()
        [DispId(0x00000012)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._SamlAssertionKeyIdentifierClause);
        }
        #endregion
    }
}
