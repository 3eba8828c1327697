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
	/// Describes the base identifier used in SAML 2 protocol definitions.
	/// </summary>
	public class Saml2Id : IClrObject
	{
		/// <summary>
		/// The identifier is read-only through this wrapper, because Value has no setter; the value
		/// is fixed when the native instance is created.
		/// </summary>
		private System.IdentityModel.Tokens.Saml2Id _Saml2Id;

        /// <summary>
		/// Create a wrapper instance for the specified instance of the class <see cref="System.IdentityModel.Tokens.Saml2Id"/>.
		/// </summary>
		/// <param name="saml2Id">Lhe instance of the class <see cref="System.IdentityModel.Tokens.Saml2Id"/> to be wrapped.</param>
        public Saml2Id(System.IdentityModel.Tokens.Saml2Id saml2Id)
        {
			// As with the other wrappers, no null check is made, so later calls on a wrapper built
			// from null fail on first use.
			_Saml2Id = saml2Id;
        }

		/// <summary>
		/// Create an instance of the class <see cref="System.IdentityModel.Tokens.Saml2Id"/> and a wrapper instance for it.
		/// </summary>
        public Saml2Id()
        {
			// This path lets the native class choose its own identifier, so callers needing a
			// specific value must use the string constructor.
			_Saml2Id = new System.IdentityModel.Tokens.Saml2Id();
        }

		/// <summary>
		/// Create an instance of the class <see cref="System.IdentityModel.Tokens.Saml2Id"/> and a wrapper instance for it.
		/// </summary>
        public Saml2Id(String value)
        {
			// The string is passed straight through, so any validation of its form or of null is
			// left entirely to the native constructor.
			_Saml2Id = new System.IdentityModel.Tokens.Saml2Id(value);
        }

		/// <summary>
		/// Implicit conversion from the wrapped class <see cref="System.IdentityModel.Tokens.Saml2Id"/> to the wrapper class <see cref="Saml2Id"/>.
		/// </summary>
		/// <param name="saml2Id">The instance of the wrapped class.</param>
		/// <returns>The equivalënt object of the wrapper class.</returns>
        public static implicit operator Saml2Id(System.IdentityModel.Tokens.Saml2Id saml2Id)
        {
			// Null stays null so an absent identifier is not turned into an empty wrapper.
			if (saml2Id != null)
				return new Saml2Id(saml2Id);
			else
				return null;
        }

		/// <summary>
		/// Implicit conversion from the class <see cref="Saml2Id"/> to the wrapped class <see cref="System.IdentityModel.Tokens.Saml2Id"/>.
		/// </summary>
		/// <param name="saml2Id">The instance o the wrapper class.</param>
		/// <returns>The equivalënt object of the wrapped class.</returns>
        public static implicit operator System.IdentityModel.Tokens.Saml2Id(Saml2Id saml2Id)
        {
			// Returns the held instance, not a copy, so identity survives a round trip through the
			// wrapper.
			if (saml2Id != null)
				return saml2Id._Saml2Id;
			else
				return null;
        }

		/// <summary>
		/// Implicit conversion from the COM-visible wrapper <see cref="ClrObject"/> to the basic wrapper class <see cref="Saml2Id"/>.
		/// </summary>
		/// <param name="rObject">The instance of the wrapped CLR class.</param>
		/// <returns>The equivalënt object of the basic wrapper class.</returns>
		public static implicit operator Saml2Id(ClrObject rObject)
        {
			// The cast throws if the unwrapped object is not a native Saml2Id, rather than
			// yielding null.
			if (rObject != (ClrObject)null)
				return new Saml2Id((System.IdentityModel.Tokens.Saml2Id)ClrUtils.UnwrapObject(rObject));
			else
				return null;
        }

		/// <summary>
		/// Implicit conversion from the basic wrapper class <see cref="Saml2Id"/> to the COM-visible wrapper <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="saml2Id">The instance of the basic wrapper class.</param>
		/// <returns>The equivalënt object of the COM-visible wrapper.</returns>
		public static implicit operator ClrObject(Saml2Id saml2Id)
        {
			// A new ClrObject is created on every conversion, around the same native identifier.
			if (saml2Id != null)
				return ClrUtils.AsClrObject(saml2Id._Saml2Id);
			else
				return null;
        }

		/// <summary>
		/// Gets the <see cref="String"/> from the SAMLID.
		/// </summary>
        [DispId(0)] 
        public String Value { get { return _Saml2Id.Value; } }

		/// <summary>
		/// Determines whether the specified object is equal to this instance.
		/// </summary>
        [DispId(1)] 
        public override Boolean Equals(Object obj) { return _Saml2Id.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Determines whether the specified wrapped object is equal to this instance.
		/// </summary>
        [DispId(2)] 
        public Boolean Equals(ClrObject obj) { return _Saml2Id.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
        [DispId(3)] 
        public override Int32 GetHashCode() { return _Saml2Id.GetHashCode(); }

		/// <summary>
		/// Returns a string that represents this instance.
        /// </summary>
        [DispId(4)] 
        public override string ToString() { return _Saml2Id.ToString(); }

		/// <summary>
		/// Returns the type of the wrapped class.
		/// </summary>
        [DispId(5)]
        new public Type GetType() { return _Saml2Id.GetType(); }

		/// <summary>
		/// Returns the type of the wrapper class.
		/// </summary>
        [DispId(6)]
        public Type GetWrappedType() { return base.GetType(); }

		/// <summary>
		/// Return the unwrapped instance.
		/// </summary>
        [DispId(7)]
        public Object Unwrap() { return _Saml2Id; }

		/// <summary>
		/// Return the pointer to the instance.
		/// </summary>
        [DispId(8)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_Saml2Id); }

		/// <summary>
		/// Return the wrapped instance.
		/// </summary>
        [DispId(9)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Saml2Id); }

	}
}
