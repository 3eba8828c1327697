/*
 * Wraps a System.IdentityModel KerberosSecurityTokenAuthenticator as an IClrObject exposed to COM
 * by dispatch ID. The inner authenticator is built here from an optional includeWindowsGroups
 * flag, or supplied ready-made through the wrapping constructor or an implicit conversion. Every
 * member forwards to that one object. ValidateToken results and the
 * WindowsSecurityTokenAuthenticator view come back re-wrapped through Wrap. Null converts to null
 * in each of the four implicit conversions.
 */
using System;
using VallaRel;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.IdentityModel.Tokens;
using System.Runtime.InteropServices;
using System.IdentityModel.Selectors;

namespace VallaRel.IdentityModel.Selectors
{
    public class KerberosSecurityTokenAuthenticator: IClrObject
    {
        /// <summary>
        /// The sole inner authenticator, assigned once in a constructor. A null value is not
        /// rejected here and only fails later, when a member dereferences it.
        /// </summary>
        private System.IdentityModel.Selectors.KerberosSecurityTokenAuthenticator _KerberosSecurityTokenAuthenticator;

		/// <summary>
		/// Used by internal object wrapping extensions
		/// </summary>
		public KerberosSecurityTokenAuthenticator(System.IdentityModel.Selectors.KerberosSecurityTokenAuthenticator kerberosSecurityTokenAuthenticator)
        {
            _KerberosSecurityTokenAuthenticator = kerberosSecurityTokenAuthenticator;
        }

		/// <summary>
		/// Uses the inner type's parameterless constructor, leaving its settings at their defaults.
		/// </summary>
		public KerberosSecurityTokenAuthenticator()
		{
			_KerberosSecurityTokenAuthenticator = new System.IdentityModel.Selectors.KerberosSecurityTokenAuthenticator();
		}

		/// <summary>
		/// Passes the flag through unchanged to the inner constructor.
		/// </summary>
		public KerberosSecurityTokenAuthenticator(bool includeWindowsGroups)
		{
			_KerberosSecurityTokenAuthenticator = new System.IdentityModel.Selectors.KerberosSecurityTokenAuthenticator(includeWindowsGroups);
		}

        /// <summary>
        /// Takes the inner object out of a Windows authenticator wrapper via ClrUtils.UnWrap, typed
        /// as the Kerberos authenticator, and then stores it through the wrapping constructor.
        /// </summary>
        public KerberosSecurityTokenAuthenticator(WindowsSecurityTokenAuthenticator windowssecuritytokenauthenticator):
            this(ClrUtils.UnWrap<System.IdentityModel.Selectors.KerberosSecurityTokenAuthenticator>(windowssecuritytokenauthenticator))
        {
        }


        /// <summary>
        /// Each conversion allocates a fresh wrapper, so reference equality between two wrappers of
        /// one inner object is false, while Equals is true.
        /// </summary>
        public static implicit operator KerberosSecurityTokenAuthenticator(System.IdentityModel.Selectors.KerberosSecurityTokenAuthenticator kerberosSecurityTokenAuthenticator)
        {
            return kerberosSecurityTokenAuthenticator == null ?
                (KerberosSecurityTokenAuthenticator)null : new KerberosSecurityTokenAuthenticator(kerberosSecurityTokenAuthenticator);
        }

        public static implicit operator System.IdentityModel.Selectors.KerberosSecurityTokenAuthenticator(KerberosSecurityTokenAuthenticator kerberosSecurityTokenAuthenticator)
        {
            return kerberosSecurityTokenAuthenticator == null ? null :
                kerberosSecurityTokenAuthenticator._KerberosSecurityTokenAuthenticator;
        }

		public static implicit operator KerberosSecurityTokenAuthenticator(ClrObject rObject)
		{
			// A ClrObject whose unwrapped value is not a Kerberos authenticator makes this cast
			// throw InvalidCastException.
			return rObject == null ? (KerberosSecurityTokenAuthenticator)null : new KerberosSecurityTokenAuthenticator((System.IdentityModel.Selectors.KerberosSecurityTokenAuthenticator)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(KerberosSecurityTokenAuthenticator kerberosSecurityTokenAuthenticator)
		{
			return kerberosSecurityTokenAuthenticator == null ? null : kerberosSecurityTokenAuthenticator._KerberosSecurityTokenAuthenticator.AsClrObject();
		}

        /// <summary>
        /// The DispId numbers 0 to 11 fix the dispatch identity of each member for COM clients, so
        /// they must stay stable.
        /// </summary>
        [DispId(0)]
        public bool CanValidateToken(SecurityToken token)
        {
            return _KerberosSecurityTokenAuthenticator.CanValidateToken(token);
        }

        [DispId(1)]
        public GenericReadOnlyCollection ValidateToken(SecurityToken token)
        {
            // The inner policy collection is wrapped as GenericReadOnlyCollection, and exceptions
            // thrown during validation pass through uncaught.
            return _KerberosSecurityTokenAuthenticator.ValidateToken(token).Wrap<GenericReadOnlyCollection>();
        }

        [DispId(2)]
        public override string ToString()
        {
            return _KerberosSecurityTokenAuthenticator.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument lets a wrapper, or the bare inner object, compare against
            // the inner authenticator directly.
            return _KerberosSecurityTokenAuthenticator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
		public bool Equals(ClrObject obj)
        {
			return _KerberosSecurityTokenAuthenticator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            // Taken from the inner object so that hashing stays consistent with Equals above.
            return _KerberosSecurityTokenAuthenticator.GetHashCode();
        }

        /// <summary>
        /// Re-wraps the same inner object under its base wrapper type, with no copy and no new
        /// authenticator.
        /// </summary>
        [DispId(6)]
        public WindowsSecurityTokenAuthenticator AsWindowsSecurityTokenAuthenticator()
        {
            return _KerberosSecurityTokenAuthenticator.Wrap<WindowsSecurityTokenAuthenticator>();
        }

        /// <summary>
        /// Declared with new, so only calls typed as this class see the inner runtime type.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return _KerberosSecurityTokenAuthenticator.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own class, because base.GetType() resolves to object.GetType
            // on this instance.
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _KerberosSecurityTokenAuthenticator;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return _KerberosSecurityTokenAuthenticator.AsPointer();
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _KerberosSecurityTokenAuthenticator.AsClrObject();
        }
    }
}
