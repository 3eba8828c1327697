/*
 * Wraps a System.IdentityModel WindowsSecurityTokenAuthenticator as an IClrObject callable from
 * COM by dispatch ID. It can build its own inner authenticator, with or without the
 * includeWindowsGroups flag, or adopt one through the wrapping constructor or an implicit
 * conversion. From then on, every member forwards to that single object. Validation results and
 * the SecurityTokenAuthenticator view are re-wrapped with Wrap. Each implicit conversion turns
 * null into null.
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
    public class WindowsSecurityTokenAuthenticator: IClrObject
    {
        /// <summary>
        /// The single inner authenticator, stored once at construction. Nothing checks it for null,
        /// so a null value only surfaces when a member uses it.
        /// </summary>
        private System.IdentityModel.Selectors.WindowsSecurityTokenAuthenticator _WindowsSecurityTokenAuthenticator;

		/// <summary>
		/// Used by internal object wrapping extensions
		/// </summary>
		public WindowsSecurityTokenAuthenticator(System.IdentityModel.Selectors.WindowsSecurityTokenAuthenticator windowsSecurityTokenAuthenticator)
        {
            _WindowsSecurityTokenAuthenticator = windowsSecurityTokenAuthenticator;
        }

        /// <summary>
        /// Builds the inner authenticator with its parameterless constructor.
        /// </summary>
        public WindowsSecurityTokenAuthenticator()
        {
			_WindowsSecurityTokenAuthenticator = new System.IdentityModel.Selectors.WindowsSecurityTokenAuthenticator();
        }

        /// <summary>
        /// The flag is handed unchanged to the inner constructor.
        /// </summary>
        public WindowsSecurityTokenAuthenticator(bool includeWindowsGroups)
        {
			_WindowsSecurityTokenAuthenticator = new System.IdentityModel.Selectors.WindowsSecurityTokenAuthenticator(includeWindowsGroups);
        }


        /// <summary>
        /// Uses ClrUtils.UnWrap to pull the inner object, typed as the Windows authenticator, out
        /// of a base-type wrapper, then stores it via the wrapping constructor.
        /// </summary>
        public WindowsSecurityTokenAuthenticator(SecurityTokenAuthenticator securitytokenauthenticator):
            this(ClrUtils.UnWrap<System.IdentityModel.Selectors.WindowsSecurityTokenAuthenticator>(securitytokenauthenticator))
        {
        }

        /// <summary>
        /// Every conversion makes a new wrapper, so identical inner objects give distinct wrappers
        /// that still report Equal and share a hash code.
        /// </summary>
        public static implicit operator WindowsSecurityTokenAuthenticator(System.IdentityModel.Selectors.WindowsSecurityTokenAuthenticator windowsSecurityTokenAuthenticator)
        {
            return windowsSecurityTokenAuthenticator == null ?
                (WindowsSecurityTokenAuthenticator)null : new WindowsSecurityTokenAuthenticator(windowsSecurityTokenAuthenticator);
        }

        public static implicit operator System.IdentityModel.Selectors.WindowsSecurityTokenAuthenticator(WindowsSecurityTokenAuthenticator windowsSecurityTokenAuthenticator)
        {
            return windowsSecurityTokenAuthenticator == null ? null :
                windowsSecurityTokenAuthenticator._WindowsSecurityTokenAuthenticator;
        }

		public static implicit operator WindowsSecurityTokenAuthenticator(ClrObject rObject)
		{
			// Unwrapping a ClrObject that holds a non-Windows authenticator makes this cast throw
			// InvalidCastException.
			return rObject == null ? (WindowsSecurityTokenAuthenticator)null : new WindowsSecurityTokenAuthenticator((System.IdentityModel.Selectors.WindowsSecurityTokenAuthenticator)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(WindowsSecurityTokenAuthenticator windowsSecurityTokenAuthenticator)
		{
			return windowsSecurityTokenAuthenticator == null ? null : windowsSecurityTokenAuthenticator._WindowsSecurityTokenAuthenticator.AsClrObject();
		}

        /// <summary>
        /// DispId values 0 to 11 pin each member's COM dispatch identity, so existing late-bound
        /// callers depend on these numbers.
        /// </summary>
        [DispId(0)]
        public bool CanValidateToken(SecurityToken token)
        {
            return _WindowsSecurityTokenAuthenticator.CanValidateToken(token);
        }

        [DispId(1)]
        public GenericReadOnlyCollection ValidateToken(SecurityToken token)
        {
            // The inner policy collection is wrapped as GenericReadOnlyCollection, and any
            // validation exception escapes uncaught.
            return _WindowsSecurityTokenAuthenticator.ValidateToken(token).Wrap<GenericReadOnlyCollection>();
        }

        [DispId(2)]
        public override string ToString()
        {
            return _WindowsSecurityTokenAuthenticator.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so the comparison always runs against the inner
            // object.
            return _WindowsSecurityTokenAuthenticator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
		public bool Equals(ClrObject obj)
        {
			return _WindowsSecurityTokenAuthenticator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            // Delegated to the inner object, which keeps it in line with both Equals overloads.
            return _WindowsSecurityTokenAuthenticator.GetHashCode();
        }

        [DispId(6)]
        public SecurityTokenAuthenticator AsSecurityTokenAuthenticator()
        {
            // Returns the same inner object wrapped as its base type, with no new authenticator
            // created.
            return _WindowsSecurityTokenAuthenticator.Wrap<SecurityTokenAuthenticator>();
        }

        [DispId(7)]
        public new Type GetType()
        {
            // The new modifier hides object.GetType, so only calls typed as this wrapper get the
            // inner runtime type.
            return _WindowsSecurityTokenAuthenticator.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            // Here base.GetType() is object.GetType on the wrapper, so the wrapper class is
            // returned.
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _WindowsSecurityTokenAuthenticator;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return _WindowsSecurityTokenAuthenticator.AsPointer();
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _WindowsSecurityTokenAuthenticator.AsClrObject();
        }
    }
}
