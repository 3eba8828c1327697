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
	/// Represent the conditions used in the SAML 2 Assertion.
	/// </summary>
	public class Saml2Conditions : IClrObject
	{
		/// <summary>
		/// The wrapper holds a reference, not a copy, so every setter below changes the native
		/// conditions that any other holder of that instance also sees.
		/// </summary>
		private System.IdentityModel.Tokens.Saml2Conditions _Saml2Conditions;

        /// <summary>
		/// Create a wrapper instance for the specified instance of the class <see cref="System.IdentityModel.Tokens.Saml2Conditions"/>.
		/// </summary>
		/// <param name="saml2Conditions">Lhe instance of the class <see cref="System.IdentityModel.Tokens.Saml2Conditions"/> to be wrapped.</param>
        public Saml2Conditions(System.IdentityModel.Tokens.Saml2Conditions saml2Conditions)
        {
			// No null check is made here, so a wrapper around null can be built directly and will
			// then throw on its first member access; only the conversion operators map null to
			// null.
			_Saml2Conditions = saml2Conditions;
        }

		/// <summary>
		/// Create an instance of the class <see cref="System.IdentityModel.Tokens.Saml2Conditions"/> and a wrapper instance for it.
		/// </summary>
        public Saml2Conditions()
        {
			// The parameterless constructor always starts from a fresh native instance, so the
			// wrapper never shares state with an existing assertion until it is attached to one.
			_Saml2Conditions = new System.IdentityModel.Tokens.Saml2Conditions();
        }

		/// <summary>
		/// Implicit conversion from the wrapped class <see cref="System.IdentityModel.Tokens.Saml2Conditions"/> to the wrapper class <see cref="Saml2Conditions"/>.
		/// </summary>
		/// <param name="saml2Conditions">The instance of the wrapped class.</param>
		/// <returns>The equivalënt object of the wrapper class.</returns>
        public static implicit operator Saml2Conditions(System.IdentityModel.Tokens.Saml2Conditions saml2Conditions)
        {
			// Mapping null to null keeps optional native values (for example an unset conditions
			// block) null on the COM side instead of turning them into a wrapper around nothing.
			if (saml2Conditions != null)
				return new Saml2Conditions(saml2Conditions);
			else
				return null;
        }

		/// <summary>
		/// Implicit conversion from the class <see cref="Saml2Conditions"/> to the wrapped class <see cref="System.IdentityModel.Tokens.Saml2Conditions"/>.
		/// </summary>
		/// <param name="saml2Conditions">The instance o the wrapper class.</param>
		/// <returns>The equivalënt object of the wrapped class.</returns>
        public static implicit operator System.IdentityModel.Tokens.Saml2Conditions(Saml2Conditions saml2Conditions)
        {
			// Unwrapping returns the held instance itself, so converting a wrapper back and forth
			// yields the same native object and keeps its identity for equality and collection
			// membership.
			if (saml2Conditions != null)
				return saml2Conditions._Saml2Conditions;
			else
				return null;
        }

		/// <summary>
		/// Implicit conversion from the COM-visible wrapper <see cref="ClrObject"/> to the basic wrapper class <see cref="Saml2Conditions"/>.
		/// </summary>
		/// <param name="rObject">The instance of the wrapped CLR class.</param>
		/// <returns>The equivalënt object of the basic wrapper class.</returns>
		public static implicit operator Saml2Conditions(ClrObject rObject)
        {
			// The cast after unwrapping throws if the ClrObject holds a different native type; the
			// explicit (ClrObject)null cast makes the comparison use the ClrObject operator rather
			// than the overloads defined here.
			if (rObject != (ClrObject)null)
				return new Saml2Conditions((System.IdentityModel.Tokens.Saml2Conditions)ClrUtils.UnwrapObject(rObject));
			else
				return null;
        }

		/// <summary>
		/// Implicit conversion from the basic wrapper class <see cref="Saml2Conditions"/> to the COM-visible wrapper <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="saml2Conditions">The instance of the basic wrapper class.</param>
		/// <returns>The equivalënt object of the COM-visible wrapper.</returns>
		public static implicit operator ClrObject(Saml2Conditions saml2Conditions)
        {
			// Each call produces a new COM-visible wrapper around the same native instance, so two
			// results may differ as wrappers while still referring to one object.
			if (saml2Conditions != null)
				return ClrUtils.AsClrObject(saml2Conditions._Saml2Conditions);
			else
				return null;
        }

		/// <summary>
		/// Define the restrictions of how a SAML Assertion can be used. AudienceRestrictions set the limit which target domains the assertion can be used.
		/// </summary>
        [DispId(0)] 
        public GenericCollection AudienceRestrictions { get { return ClrUtils.Wrap<GenericCollection>(_Saml2Conditions.AudienceRestrictions); } }

		/// <summary>
		/// The begining time when an assertion is valid. NotBefore == null means there is no given begining time of the validity of an assertion.
		/// </summary>
        [DispId(1)] 
        public GenericNullable NotBefore { get { return ClrUtils.Wrap<GenericNullable>((object)_Saml2Conditions.NotBefore); } set { _Saml2Conditions.NotBefore = ClrUtils.UnWrap<Nullable<DateTime>>(value); } }

		/// <summary>
		/// The time when an assertion stops to be valid. NotOnOrAfter== null means the assertion can never time out.
		/// </summary>
        [DispId(2)] 
        public GenericNullable NotOnOrAfter { get { return ClrUtils.Wrap<GenericNullable>((object)_Saml2Conditions.NotOnOrAfter); } set { _Saml2Conditions.NotOnOrAfter = ClrUtils.UnWrap<Nullable<DateTime>>(value); } }

		/// <summary>
		/// Indicates if an assetion should only be used at most once. Returns true if an assertion is intended for one-time use only. Otherwise, returns false.
		/// </summary>
        [DispId(3)] 
        public Boolean OneTimeUse { get { return _Saml2Conditions.OneTimeUse; } set { _Saml2Conditions.OneTimeUse = value; } }

		/// <summary>
		/// Defines restrictions on how an assertion can be ysed as proof of identity during the mediation of a request.
		/// </summary>
        [DispId(4)] 
        public Saml2ProxyRestriction ProxyRestriction { get { return (Saml2ProxyRestriction)_Saml2Conditions.ProxyRestriction; } set { _Saml2Conditions.ProxyRestriction = (System.IdentityModel.Tokens.Saml2ProxyRestriction)value; } }

		/// <summary>
		/// Returns a string that represents this instance.
        /// </summary>
        [DispId(5)] 
        public override string ToString() { return _Saml2Conditions.ToString(); }

		/// <summary>
		/// Determines whether the specified object is equal to this instance.
		/// </summary>
        [DispId(6)] 
        public override Boolean Equals(Object obj) { return _Saml2Conditions.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Determines whether the specified wrapped object is equal to this instance.
		/// </summary>
        [DispId(7)] 
        public Boolean Equals(ClrObject obj) { return _Saml2Conditions.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
        [DispId(8)] 
        public override Int32 GetHashCode() { return _Saml2Conditions.GetHashCode(); }

		/// <summary>
		/// Returns the type of the wrapped class.
		/// </summary>
        [DispId(9)]
        new public Type GetType() { return _Saml2Conditions.GetType(); }

		/// <summary>
		/// Returns the type of the wrapper class.
		/// </summary>
        [DispId(10)]
        public Type GetWrappedType() { return base.GetType(); }

		/// <summary>
		/// Return the unwrapped instance.
		/// </summary>
        [DispId(11)]
        public Object Unwrap() { return _Saml2Conditions; }

		/// <summary>
		/// Return the pointer to the instance.
		/// </summary>
        [DispId(12)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_Saml2Conditions); }

		/// <summary>
		/// Return the wrapped instance.
		/// </summary>
        [DispId(13)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Saml2Conditions); }

	}
}
