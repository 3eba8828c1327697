/*
 * Wraps a runtime SAML 2.0 proxy restriction in an object that COM late-bound callers can use to
 * read its audience list and to get or set its proxy count. One private field holds the wrapped
 * instance, and every member forwards to it. Values that cross between the wrapper and runtime
 * types go through ClrUtils. The implicit operators let code move between the wrapper, the runtime
 * type and the generic ClrObject without explicit calls, and they map null to null in each
 * direction.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
    public class Saml2ProxyRestriction : IClrObject
    {
        /// <summary>
        /// This is the wrapped instance, and every member reads or writes through it. The first
        /// constructor stores whatever it is given, including null.
        /// </summary>
        private System.IdentityModel.Tokens.Saml2ProxyRestriction _Saml2ProxyRestriction;

        #region constructors
        public Saml2ProxyRestriction(System.IdentityModel.Tokens.Saml2ProxyRestriction saml2ProxyRestriction)
        {
            this._Saml2ProxyRestriction = saml2ProxyRestriction;
        }

        public Saml2ProxyRestriction()
        {
            this._Saml2ProxyRestriction = new System.IdentityModel.Tokens.Saml2ProxyRestriction();
        }
        #endregion

        #region implict conversions
        /// <summary>
        /// Null stays null instead of becoming a wrapper around nothing, so callers can still tell
        /// when the runtime side has no restriction.
        /// </summary>
        public static implicit operator Saml2ProxyRestriction(System.IdentityModel.Tokens.Saml2ProxyRestriction saml2ProxyRestriction)
        {
            if (saml2ProxyRestriction != null)
            {
                return new Saml2ProxyRestriction(saml2ProxyRestriction);
            }
            return null;
        }

        public static implicit operator System.IdentityModel.Tokens.Saml2ProxyRestriction(Saml2ProxyRestriction saml2ProxyRestriction)
        {
            if (saml2ProxyRestriction != null)
            {
                return saml2ProxyRestriction._Saml2ProxyRestriction;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the runtime type, so a ClrObject that holds anything
        /// else throws InvalidCastException here.
        /// </summary>
        public static implicit operator Saml2ProxyRestriction(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new Saml2ProxyRestriction((System.IdentityModel.Tokens.Saml2ProxyRestriction)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(Saml2ProxyRestriction saml2ProxyRestriction)
        {
            if (saml2ProxyRestriction != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(saml2ProxyRestriction._Saml2ProxyRestriction);
            }
            return null;
        }
        #endregion

        #region methods and properties
        /// <summary>
        /// DispId values number the members from zero in declaration order. Late-bound callers bind
        /// to these numbers, so reordering or renumbering changes which member existing callers
        /// invoke.
        /// </summary>
        [DispId(0)]
        public VallaRel.Collections.ObjectModel.GenericCollection Audiences
        {
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(this._Saml2ProxyRestriction.Audiences); }
        }

        [DispId(1)]
        public GenericNullable Count
        {
            get { return VallaRel.Common.ClrUtils.Wrap<GenericNullable>(this._Saml2ProxyRestriction.Count); }
            // The wrapper is unwrapped as a nullable int before it is stored, and Count is
            // optional on the runtime type, so null is a legal value here.
            set { this._Saml2ProxyRestriction.Count = VallaRel.Common.ClrUtils.UnWrap<System.Nullable<int>>(value); }
        }

        [DispId(2)]
        public override string ToString()
        {
            return this._Saml2ProxyRestriction.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            return this._Saml2ProxyRestriction.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return this._Saml2ProxyRestriction.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return this._Saml2ProxyRestriction.GetHashCode();
        }

        /// <summary>
        /// GetType reports the wrapped runtime type, while GetWrappedType below reports the
        /// wrapper's own type. Together they let a caller tell which layer it holds.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return this._Saml2ProxyRestriction.GetType();
        }

        [DispId(7)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public new object Unwrap()
        {
            return this._Saml2ProxyRestriction;
        }

        [DispId(9)]
        public new IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._Saml2ProxyRestriction);
        }

        [DispId(10)]
        public new ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._Saml2ProxyRestriction);
        }
        #endregion

    }
}
