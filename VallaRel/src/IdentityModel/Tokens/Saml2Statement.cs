using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.IdentityModel.Tokens;
using GenericDictionary = VallaRel.Collections.Generic.GenericDictionary;
using GenericIDictionary = VallaRel.Collections.Generic.GenericIDictionary;
using GenericIEqualityComparer = VallaRel.Collections.Generic.GenericIEqualityComparer;
using ObjectDisposedException = VallaRel.ObjectDisposedException;
using ArgumentNullException = VallaRel.ArgumentNullException;
using InvalidOperationException = VallaRel.InvalidOperationException;

namespace VallaRel.IdentityModel.Tokens
{
	/// <summary>
	/// Defines a SAML2 Statement within a SAML2 Assertion.
	/// </summary>
	public class Saml2Statement : IClrObject
	{
		/// <summary>
		/// This is the base wrapper for statements; it offers no public constructor that creates a
		/// native instance, so it only ever wraps an existing one.
		/// </summary>
		private System.IdentityModel.Tokens.Saml2Statement _Saml2Statement;

        /// <summary>
		/// Create a wrapper instance for the specified instance of the class <see cref="System.IdentityModel.Tokens.Saml2Statement"/>.
		/// </summary>
		/// <param name="saml2Statement">Lhe instance of the class <see cref="System.IdentityModel.Tokens.Saml2Statement"/> to be wrapped.</param>
        public Saml2Statement(System.IdentityModel.Tokens.Saml2Statement saml2Statement)
        {
			// No null check is made; a wrapper built from null throws on first member access.
			_Saml2Statement = saml2Statement;
        }

		/// <summary>
		/// Implicit conversion from the wrapped class <see cref="System.IdentityModel.Tokens.Saml2Statement"/> to the wrapper class <see cref="Saml2Statement"/>.
		/// </summary>
		/// <param name="saml2Statement">The instance of the wrapped class.</param>
		/// <returns>The equivalënt object of the wrapper class.</returns>
        public static implicit operator Saml2Statement(System.IdentityModel.Tokens.Saml2Statement saml2Statement)
        {
			// Null stays null; non-null native statements of any derived kind are wrapped as the
			// base type here.
			if (saml2Statement != null)
				return new Saml2Statement(saml2Statement);
			else
				return null;
        }

		/// <summary>
		/// Implicit conversion from the class <see cref="Saml2Statement"/> to the wrapped class <see cref="System.IdentityModel.Tokens.Saml2Statement"/>.
		/// </summary>
		/// <param name="saml2Statement">The instance o the wrapper class.</param>
		/// <returns>The equivalënt object of the wrapped class.</returns>
        public static implicit operator System.IdentityModel.Tokens.Saml2Statement(Saml2Statement saml2Statement)
        {
			// Returns the held native statement, not a copy, so a derived statement keeps its real
			// type after unwrapping.
			if (saml2Statement != null)
				return saml2Statement._Saml2Statement;
			else
				return null;
        }

		/// <summary>
		/// Implicit conversion from the COM-visible wrapper <see cref="ClrObject"/> to the basic wrapper class <see cref="Saml2Statement"/>.
		/// </summary>
		/// <param name="rObject">The instance of the wrapped CLR class.</param>
		/// <returns>The equivalënt object of the basic wrapper class.</returns>
		public static implicit operator Saml2Statement(ClrObject rObject)
        {
			// The cast accepts any native statement subtype, so an attribute statement can pass
			// through here and be recovered later with the derived wrapper's constructor.
			if (rObject != (ClrObject)null)
				return new Saml2Statement((System.IdentityModel.Tokens.Saml2Statement)ClrUtils.UnwrapObject(rObject));
			else
				return null;
        }

		/// <summary>
		/// Implicit conversion from the basic wrapper class <see cref="Saml2Statement"/> to the COM-visible wrapper <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="saml2Statement">The instance of the basic wrapper class.</param>
		/// <returns>The equivalënt object of the COM-visible wrapper.</returns>
		public static implicit operator ClrObject(Saml2Statement saml2Statement)
        {
			// Each conversion builds a new ClrObject around the same native statement.
			if (saml2Statement != null)
				return ClrUtils.AsClrObject(saml2Statement._Saml2Statement);
			else
				return null;
        }

		/// <summary>
		/// Returns a string that represents this instance.
        /// </summary>
        [DispId(0)] 
        public override string ToString() { return _Saml2Statement.ToString(); }

		/// <summary>
		/// Determines whether the specified object is equal to this instance.
		/// </summary>
        [DispId(1)] 
        public override Boolean Equals(Object obj) { return _Saml2Statement.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Determines whether the specified wrapped object is equal to this instance.
		/// </summary>
        [DispId(2)] 
        public Boolean Equals(ClrObject obj) { return _Saml2Statement.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
        [DispId(3)] 
        public override Int32 GetHashCode() { return _Saml2Statement.GetHashCode(); }

		/// <summary>
		/// Returns the type of the wrapped class.
		/// </summary>
        [DispId(4)]
        new public Type GetType() { return _Saml2Statement.GetType(); }

		/// <summary>
		/// Returns the type of the wrapper class.
		/// </summary>
        [DispId(5)]
        public Type GetWrappedType() { return base.GetType(); }

		/// <summary>
		/// Return the unwrapped instance.
		/// </summary>
        [DispId(6)]
        public Object Unwrap() { return _Saml2Statement; }

		/// <summary>
		/// Return the pointer to the instance.
		/// </summary>
        [DispId(7)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_Saml2Statement); }

		/// <summary>
		/// Return the wrapped instance.
		/// </summary>
        [DispId(8)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Saml2Statement); }

	}
}
