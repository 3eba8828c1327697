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
	/// Represents a SAML subject.
	/// </summary>
	public class Saml2Subject : IClrObject
	{
		/// <summary>
		/// The subject is mutable through NameId and SubjectConfirmations, and both act on this
		/// shared native instance.
		/// </summary>
		private System.IdentityModel.Tokens.Saml2Subject _Saml2Subject;

        /// <summary>
		/// Create a wrapper instance for the specified instance of the class <see cref="System.IdentityModel.Tokens.Saml2Subject"/>.
		/// </summary>
		/// <param name="saml2Subject">Lhe instance of the class <see cref="System.IdentityModel.Tokens.Saml2Subject"/> to be wrapped.</param>
        public Saml2Subject(System.IdentityModel.Tokens.Saml2Subject saml2Subject)
        {
			// No null check is made; a wrapper built from null throws when any member is first
			// used.
			_Saml2Subject = saml2Subject;
        }

		/// <summary>
		/// Create an instance of the class <see cref="System.IdentityModel.Tokens.Saml2Subject"/> and a wrapper instance for it.
		/// </summary>
        public Saml2Subject()
        {
			// Starts with no name identifier and no confirmations; both must be added before the
			// subject carries any identity.
			_Saml2Subject = new System.IdentityModel.Tokens.Saml2Subject();
        }

		/// <summary>
		/// Create an instance of the class <see cref="System.IdentityModel.Tokens.Saml2Subject"/> and a wrapper instance for it.
		/// </summary>
        public Saml2Subject(Saml2NameIdentifier nameId)
        {
			// A null wrapper converts to a null native identifier through the conversion operator,
			// so null is passed on and its handling is left to the native constructor.
			_Saml2Subject = new System.IdentityModel.Tokens.Saml2Subject((System.IdentityModel.Tokens.Saml2NameIdentifier)(nameId));
        }

		/// <summary>
		/// Create an instance of the class <see cref="System.IdentityModel.Tokens.Saml2Subject"/> and a wrapper instance for it.
		/// </summary>
        public Saml2Subject(Saml2SubjectConfirmation subjectConfirmation)
        {
			// The confirmation is converted through the implicit operator, so a null argument
			// reaches the native constructor as null.
			_Saml2Subject = new System.IdentityModel.Tokens.Saml2Subject((System.IdentityModel.Tokens.Saml2SubjectConfirmation)(subjectConfirmation));
        }

		/// <summary>
		/// Implicit conversion from the wrapped class <see cref="System.IdentityModel.Tokens.Saml2Subject"/> to the wrapper class <see cref="Saml2Subject"/>.
		/// </summary>
		/// <param name="saml2Subject">The instance of the wrapped class.</param>
		/// <returns>The equivalënt object of the wrapper class.</returns>
        public static implicit operator Saml2Subject(System.IdentityModel.Tokens.Saml2Subject saml2Subject)
        {
			// Null in gives null out, so an optional subject stays absent rather than becoming an
			// empty wrapper.
			if (saml2Subject != null)
				return new Saml2Subject(saml2Subject);
			else
				return null;
        }

		/// <summary>
		/// Implicit conversion from the class <see cref="Saml2Subject"/> to the wrapped class <see cref="System.IdentityModel.Tokens.Saml2Subject"/>.
		/// </summary>
		/// <param name="saml2Subject">The instance o the wrapper class.</param>
		/// <returns>The equivalënt object of the wrapped class.</returns>
        public static implicit operator System.IdentityModel.Tokens.Saml2Subject(Saml2Subject saml2Subject)
        {
			// Hands back the held native subject itself, preserving identity across conversions.
			if (saml2Subject != null)
				return saml2Subject._Saml2Subject;
			else
				return null;
        }

		/// <summary>
		/// Implicit conversion from the COM-visible wrapper <see cref="ClrObject"/> to the basic wrapper class <see cref="Saml2Subject"/>.
		/// </summary>
		/// <param name="rObject">The instance of the wrapped CLR class.</param>
		/// <returns>The equivalënt object of the basic wrapper class.</returns>
		public static implicit operator Saml2Subject(ClrObject rObject)
        {
			// Throws on the cast if the ClrObject wraps anything other than a native Saml2Subject.
			if (rObject != (ClrObject)null)
				return new Saml2Subject((System.IdentityModel.Tokens.Saml2Subject)ClrUtils.UnwrapObject(rObject));
			else
				return null;
        }

		/// <summary>
		/// Implicit conversion from the basic wrapper class <see cref="Saml2Subject"/> to the COM-visible wrapper <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="saml2Subject">The instance of the basic wrapper class.</param>
		/// <returns>The equivalënt object of the COM-visible wrapper.</returns>
		public static implicit operator ClrObject(Saml2Subject saml2Subject)
        {
			// Each conversion makes a fresh COM-visible wrapper around the same native subject.
			if (saml2Subject != null)
				return ClrUtils.AsClrObject(saml2Subject._Saml2Subject);
			else
				return null;
        }

		/// <summary>
		/// Gets the <see cref="Saml2NameIdentifier"/> of the SAML subject.
		/// </summary>
        [DispId(0)] 
        public Saml2NameIdentifier NameId { get { return (Saml2NameIdentifier)_Saml2Subject.NameId; } set { _Saml2Subject.NameId = (System.IdentityModel.Tokens.Saml2NameIdentifier)value; } }

		/// <summary>
		/// Gets the collection of <see cref="Saml2SubjectConfirmation"/> objects that represent the SAML subject confirmations.
		/// </summary>
        [DispId(1)] 
        public GenericCollection SubjectConfirmations { get { return ClrUtils.Wrap<GenericCollection>(_Saml2Subject.SubjectConfirmations); } }

		/// <summary>
		/// Returns a string that represents this instance.
        /// </summary>
        [DispId(2)] 
        public override string ToString() { return _Saml2Subject.ToString(); }

		/// <summary>
		/// Determines whether the specified object is equal to this instance.
		/// </summary>
        [DispId(3)] 
        public override Boolean Equals(Object obj) { return _Saml2Subject.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Determines whether the specified wrapped object is equal to this instance.
		/// </summary>
        [DispId(4)] 
        public Boolean Equals(ClrObject obj) { return _Saml2Subject.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
        [DispId(5)] 
        public override Int32 GetHashCode() { return _Saml2Subject.GetHashCode(); }

		/// <summary>
		/// Returns the type of the wrapped class.
		/// </summary>
        [DispId(6)]
        new public Type GetType() { return _Saml2Subject.GetType(); }

		/// <summary>
		/// Returns the type of the wrapper class.
		/// </summary>
        [DispId(7)]
        public Type GetWrappedType() { return base.GetType(); }

		/// <summary>
		/// Return the unwrapped instance.
		/// </summary>
        [DispId(8)]
        public Object Unwrap() { return _Saml2Subject; }

		/// <summary>
		/// Return the pointer to the instance.
		/// </summary>
        [DispId(9)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_Saml2Subject); }

		/// <summary>
		/// Return the wrapped instance.
		/// </summary>
        [DispId(10)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Saml2Subject); }

	}
}
