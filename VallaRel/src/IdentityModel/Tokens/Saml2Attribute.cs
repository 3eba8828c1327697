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
	/// Class that represents a claim. A claim is an SSO token that contains an attribute name, attribute value and optional other information.
	/// </summary>
	public class Saml2Attribute : IClrObject
	{
		/// <summary>
		/// Name, values and the other settings change the shared native attribute; Values is a live
		/// view, so items added through it alter the attribute.
		/// </summary>
		private System.IdentityModel.Tokens.Saml2Attribute _Saml2Attribute;

        /// <summary>
		/// Create a wrapper instance for the specified instance of the class <see cref="System.IdentityModel.Tokens.Saml2Attribute"/>.
		/// </summary>
		/// <param name="saml2Attribute">Lhe instance of the class <see cref="System.IdentityModel.Tokens.Saml2Attribute"/> to be wrapped.</param>
        public Saml2Attribute(System.IdentityModel.Tokens.Saml2Attribute saml2Attribute)
        {
			// No null check is made; only the conversion operators map null to null.
			_Saml2Attribute = saml2Attribute;
        }

		/// <summary>
		/// Create an instance of the class <see cref="System.IdentityModel.Tokens.Saml2Attribute"/> and a wrapper instance for it.
		/// </summary>
        public Saml2Attribute(String name)
        {
			// Creates an attribute with a name and no values; values are added through Values
			// afterwards.
			_Saml2Attribute = new System.IdentityModel.Tokens.Saml2Attribute(name);
        }

		/// <summary>
		/// Create an instance of the class <see cref="System.IdentityModel.Tokens.Saml2Attribute"/> and a wrapper instance for it.
		/// </summary>
        public Saml2Attribute(String name, GenericIEnumerable values)
        {
			// The enumerable is unwrapped and cast to a sequence of strings, so a collection of
			// any other element type throws here rather than being converted.
			_Saml2Attribute = new System.IdentityModel.Tokens.Saml2Attribute(name, (IEnumerable<String>)ClrUtils.UnwrapObject(values));
        }

		/// <summary>
		/// Create an instance of the class <see cref="System.IdentityModel.Tokens.Saml2Attribute"/> and a wrapper instance for it.
		/// </summary>
        public Saml2Attribute(String name, String value)
        {
			// A single value is passed as one string, giving an attribute with exactly one entry
			// in Values.
			_Saml2Attribute = new System.IdentityModel.Tokens.Saml2Attribute(name, value);
        }

		/// <summary>
		/// Implicit conversion from the wrapped class <see cref="System.IdentityModel.Tokens.Saml2Attribute"/> to the wrapper class <see cref="Saml2Attribute"/>.
		/// </summary>
		/// <param name="saml2Attribute">The instance of the wrapped class.</param>
		/// <returns>The equivalënt object of the wrapper class.</returns>
        public static implicit operator Saml2Attribute(System.IdentityModel.Tokens.Saml2Attribute saml2Attribute)
        {
			// Null stays null so optional attributes are not wrapped.
			if (saml2Attribute != null)
				return new Saml2Attribute(saml2Attribute);
			else
				return null;
        }

		/// <summary>
		/// Implicit conversion from the class <see cref="Saml2Attribute"/> to the wrapped class <see cref="System.IdentityModel.Tokens.Saml2Attribute"/>.
		/// </summary>
		/// <param name="saml2Attribute">The instance o the wrapper class.</param>
		/// <returns>The equivalënt object of the wrapped class.</returns>
        public static implicit operator System.IdentityModel.Tokens.Saml2Attribute(Saml2Attribute saml2Attribute)
        {
			// Returns the held native attribute itself, keeping identity across conversions.
			if (saml2Attribute != null)
				return saml2Attribute._Saml2Attribute;
			else
				return null;
        }

		/// <summary>
		/// Implicit conversion from the COM-visible wrapper <see cref="ClrObject"/> to the basic wrapper class <see cref="Saml2Attribute"/>.
		/// </summary>
		/// <param name="rObject">The instance of the wrapped CLR class.</param>
		/// <returns>The equivalënt object of the basic wrapper class.</returns>
		public static implicit operator Saml2Attribute(ClrObject rObject)
        {
			// Throws on the cast if the ClrObject does not wrap a native Saml2Attribute.
			if (rObject != (ClrObject)null)
				return new Saml2Attribute((System.IdentityModel.Tokens.Saml2Attribute)ClrUtils.UnwrapObject(rObject));
			else
				return null;
        }

		/// <summary>
		/// Implicit conversion from the basic wrapper class <see cref="Saml2Attribute"/> to the COM-visible wrapper <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="saml2Attribute">The instance of the basic wrapper class.</param>
		/// <returns>The equivalënt object of the COM-visible wrapper.</returns>
		public static implicit operator ClrObject(Saml2Attribute saml2Attribute)
        {
			// Each conversion yields a fresh ClrObject around the same native attribute.
			if (saml2Attribute != null)
				return ClrUtils.AsClrObject(saml2Attribute._Saml2Attribute);
			else
				return null;
        }

		/// <summary>
		/// Gets or sets the <see cref="String"/> value this attribute.
		/// </summary>
        [DispId(0)] 
        public String FriendlyName { get { return _Saml2Attribute.FriendlyName; } set { _Saml2Attribute.FriendlyName = value; } }

		/// <summary>
		/// Gets or sets the <see cref="String"/> value this attribute's name.
		/// </summary>
        [DispId(1)] 
        public String Name { get { return _Saml2Attribute.Name; } set { _Saml2Attribute.Name = value; } }

		/// <summary>
		/// Gets or sets the <see cref="Uri"/>that is an attribute's name format.
		/// </summary>
        [DispId(2)] 
        public Uri NameFormat { get { return (Uri)_Saml2Attribute.NameFormat; } set { _Saml2Attribute.NameFormat = (System.Uri)value; } }

		/// <summary>
		/// Gets or sets the name of the <see cref="Saml2Attribute"/> issuer.
		/// </summary>
        [DispId(3)] 
        public String OriginalIssuer { get { return _Saml2Attribute.OriginalIssuer; } set { _Saml2Attribute.OriginalIssuer = value; } }

		/// <summary>
		/// Gets or sets xsi type of the <see cref="Saml2Attribute"/> value.
		/// </summary>
        [DispId(4)] 
        public String AttributeValueXsiType { get { return _Saml2Attribute.AttributeValueXsiType; } set { _Saml2Attribute.AttributeValueXsiType = value; } }

		/// <summary>
		/// Gets the right side of an attribute - a value or values of an attribute that is <see cref="ICollection{T}"/>.
		/// </summary>
        [DispId(5)] 
        public GenericCollection Values { get { return ClrUtils.Wrap<GenericCollection>(_Saml2Attribute.Values); } }

		/// <summary>
		/// Returns a string that represents this instance.
        /// </summary>
        [DispId(6)] 
        public override string ToString() { return _Saml2Attribute.ToString(); }

		/// <summary>
		/// Determines whether the specified object is equal to this instance.
		/// </summary>
        [DispId(7)] 
        public override Boolean Equals(Object obj) { return _Saml2Attribute.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Determines whether the specified wrapped object is equal to this instance.
		/// </summary>
        [DispId(8)] 
        public Boolean Equals(ClrObject obj) { return _Saml2Attribute.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
        [DispId(9)] 
        public override Int32 GetHashCode() { return _Saml2Attribute.GetHashCode(); }

		/// <summary>
		/// Returns the type of the wrapped class.
		/// </summary>
        [DispId(10)]
        new public Type GetType() { return _Saml2Attribute.GetType(); }

		/// <summary>
		/// Returns the type of the wrapper class.
		/// </summary>
        [DispId(11)]
        public Type GetWrappedType() { return base.GetType(); }

		/// <summary>
		/// Return the unwrapped instance.
		/// </summary>
        [DispId(12)]
        public Object Unwrap() { return _Saml2Attribute; }

		/// <summary>
		/// Return the pointer to the instance.
		/// </summary>
        [DispId(13)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_Saml2Attribute); }

		/// <summary>
		/// Return the wrapped instance.
		/// </summary>
        [DispId(14)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Saml2Attribute); }

	}
}
