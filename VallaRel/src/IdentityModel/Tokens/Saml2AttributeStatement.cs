using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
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
	/// Represent an Attribute created in the process of authentication.
	/// </summary>
	public class Saml2AttributeStatement : IClrObject
	{
		/// <summary>
		/// Attributes is a live view of the native collection, so changes made through it alter
		/// this statement.
		/// </summary>
		private System.IdentityModel.Tokens.Saml2AttributeStatement _Saml2AttributeStatement;

        /// <summary>
		/// Create a wrapper instance for the specified instance of the class <see cref="System.IdentityModel.Tokens.Saml2AttributeStatement"/>.
		/// </summary>
		/// <param name="saml2AttributeStatement">Lhe instance of the class <see cref="System.IdentityModel.Tokens.Saml2AttributeStatement"/> to be wrapped.</param>
        public Saml2AttributeStatement(System.IdentityModel.Tokens.Saml2AttributeStatement saml2AttributeStatement)
        {
			// No null check is made; the Saml2Statement constructor also lands here, so its unwrap
			// result is stored unchecked.
			_Saml2AttributeStatement = saml2AttributeStatement;
        }

		/// <summary>
		/// Create an instance of the class <see cref="System.IdentityModel.Tokens.Saml2AttributeStatement"/> and a wrapper instance for it.
		/// </summary>
        public Saml2AttributeStatement()
        {
			// Starts with an empty attribute collection.
			_Saml2AttributeStatement = new System.IdentityModel.Tokens.Saml2AttributeStatement();
        }

		/// <summary>
		/// Create an instance of the class <see cref="System.IdentityModel.Tokens.Saml2AttributeStatement"/> and a wrapper instance for it.
		/// </summary>
        public Saml2AttributeStatement(Saml2Attribute attribute)
        {
			// The wrapper is converted by the implicit operator, so a null attribute reaches the
			// native constructor as null.
			_Saml2AttributeStatement = new System.IdentityModel.Tokens.Saml2AttributeStatement((System.IdentityModel.Tokens.Saml2Attribute)(attribute));
        }

		/// <summary>
		/// Create an instance of the class <see cref="System.IdentityModel.Tokens.Saml2AttributeStatement"/> and a wrapper instance for it.
		/// </summary>
        public Saml2AttributeStatement(GenericIEnumerable attributes)
        {
			// The enumerable must unwrap to a sequence of native Saml2Attribute objects; a
			// sequence of wrapper objects or of other types fails the cast.
			_Saml2AttributeStatement = new System.IdentityModel.Tokens.Saml2AttributeStatement((IEnumerable<System.IdentityModel.Tokens.Saml2Attribute>)ClrUtils.UnwrapObject(attributes));
        }

		/// <summary>
		/// Creates a new instance of <see cref="Saml2AttributeStatement"/> from an existing instance of <see cref="Saml2Statement"/>.
		/// </summary>
        public Saml2AttributeStatement(Saml2Statement saml2statement) : this(ClrUtils.UnWrap<System.IdentityModel.Tokens.Saml2AttributeStatement>(saml2statement))
        {
        }

		/// <summary>
		/// Implicit conversion from the wrapped class <see cref="System.IdentityModel.Tokens.Saml2AttributeStatement"/> to the wrapper class <see cref="Saml2AttributeStatement"/>.
		/// </summary>
		/// <param name="saml2AttributeStatement">The instance of the wrapped class.</param>
		/// <returns>The equivalënt object of the wrapper class.</returns>
        public static implicit operator Saml2AttributeStatement(System.IdentityModel.Tokens.Saml2AttributeStatement saml2AttributeStatement)
        {
			// Null in gives null out, so absent statements are not wrapped.
			if (saml2AttributeStatement != null)
				return new Saml2AttributeStatement(saml2AttributeStatement);
			else
				return null;
        }

		/// <summary>
		/// Implicit conversion from the class <see cref="Saml2AttributeStatement"/> to the wrapped class <see cref="System.IdentityModel.Tokens.Saml2AttributeStatement"/>.
		/// </summary>
		/// <param name="saml2AttributeStatement">The instance o the wrapper class.</param>
		/// <returns>The equivalënt object of the wrapped class.</returns>
        public static implicit operator System.IdentityModel.Tokens.Saml2AttributeStatement(Saml2AttributeStatement saml2AttributeStatement)
        {
			// Returns the held native statement directly, preserving identity.
			if (saml2AttributeStatement != null)
				return saml2AttributeStatement._Saml2AttributeStatement;
			else
				return null;
        }

		/// <summary>
		/// Implicit conversion from the COM-visible wrapper <see cref="ClrObject"/> to the basic wrapper class <see cref="Saml2AttributeStatement"/>.
		/// </summary>
		/// <param name="rObject">The instance of the wrapped CLR class.</param>
		/// <returns>The equivalënt object of the basic wrapper class.</returns>
		public static implicit operator Saml2AttributeStatement(ClrObject rObject)
        {
			// Throws on the cast if the ClrObject wraps anything other than a native
			// Saml2AttributeStatement.
			if (rObject != (ClrObject)null)
				return new Saml2AttributeStatement((System.IdentityModel.Tokens.Saml2AttributeStatement)ClrUtils.UnwrapObject(rObject));
			else
				return null;
        }

		/// <summary>
		/// Implicit conversion from the basic wrapper class <see cref="Saml2AttributeStatement"/> to the COM-visible wrapper <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="saml2AttributeStatement">The instance of the basic wrapper class.</param>
		/// <returns>The equivalënt object of the COM-visible wrapper.</returns>
		public static implicit operator ClrObject(Saml2AttributeStatement saml2AttributeStatement)
        {
			// Creates a new ClrObject each call, around the same native statement.
			if (saml2AttributeStatement != null)
				return ClrUtils.AsClrObject(saml2AttributeStatement._Saml2AttributeStatement);
			else
				return null;
        }

		/// <summary>
		/// Gets the collection attributes in this element.
		/// </summary>
        [DispId(0)] 
        public GenericCollection Attributes { get { return ClrUtils.Wrap<GenericCollection>(_Saml2AttributeStatement.Attributes); } }

		/// <summary>
		/// Returns a <see>
		///                 <cref>String</cref>
		///             </see> that represents this instance.
        /// </summary>
        [DispId(1)] 
        public override string ToString() { return _Saml2AttributeStatement.ToString(); }

		/// <summary>
		/// Determines whether the specified object is equal to this instance.
		/// </summary>
        [DispId(2)] 
        public override Boolean Equals(Object obj) { return _Saml2AttributeStatement.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Determines whether the specified wrapped object is equal to this instance.
		/// </summary>
        [DispId(3)] 
        public Boolean Equals(ClrObject obj) { return _Saml2AttributeStatement.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
        [DispId(4)] 
        public override Int32 GetHashCode() { return _Saml2AttributeStatement.GetHashCode(); }

		/// <summary>
		/// Converts a <see cref="Saml2AttributeStatement"/> to a <see cref="Saml2Statement"/>.
		/// </summary>
        [DispId(5)] 
        public Saml2Statement AsSaml2Statement() { return ClrUtils.Wrap<Saml2Statement>(_Saml2AttributeStatement); }

		/// <summary>
		/// Returns the type of the wrapped class.
		/// </summary>
        [DispId(6)]
        new public Type GetType() { return _Saml2AttributeStatement.GetType(); }

		/// <summary>
		/// Returns the type of the wrapper class.
		/// </summary>
        [DispId(7)]
        public Type GetWrappedType() { return base.GetType(); }

		/// <summary>
		/// Return the unwrapped instance.
		/// </summary>
        [DispId(8)]
        public Object Unwrap() { return _Saml2AttributeStatement; }

		/// <summary>
		/// Return the pointer to the instance.
		/// </summary>
        [DispId(9)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_Saml2AttributeStatement); }

		/// <summary>
		/// Return the wrapped instance.
		/// </summary>
        [DispId(10)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Saml2AttributeStatement); }

	}
}
