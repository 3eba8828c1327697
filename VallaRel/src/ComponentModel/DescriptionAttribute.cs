using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.ComponentModel {
	/// <summary>
	/// Specifies a description for a property or event.
	/// </summary>
	public class DescriptionAttribute : IClrObject {

		#region Constructors
		/// <summary>
		/// Initializes new instance of <see cref="DescriptionAttribute"/>
		/// </summary>
		/// <param name="descriptionAttribute">Instance of <see cref="DescriptionAttribute" />, containing information about rDescriptionAttributeInstance</param>
		public DescriptionAttribute(System.ComponentModel.DescriptionAttribute descriptionAttribute) {

			// Stores the attribute given by the caller without checking it. Every member uses this
			// field, so a null value makes each call throw.
			_DescriptionAttribute = descriptionAttribute;

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DescriptionAttribute"/> class.
		/// </summary>
		public DescriptionAttribute() {
			
			// The parameterless constructor builds the attribute with its default description.
			// IsDefaultAttribute then reports whether that is still the case.
			_DescriptionAttribute = new System.ComponentModel.DescriptionAttribute();

		}

		/// <summary>
		/// Initializes a new instance of <see cref="DescriptionAttribute" />.
		/// </summary>
		public DescriptionAttribute(string description) {

			_DescriptionAttribute = new System.ComponentModel.DescriptionAttribute(description);

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DescriptionAttribute"/> class.
		/// </summary>
		/// <param name="attribute">An instance of <see cref="Attribute"/>, containing information about rAttributeInstance.</param>
		public DescriptionAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.ComponentModel.DescriptionAttribute>(attribute)) {
		}
		#endregion Constructors


		/// <summary>
		/// Gets the <see cref="DescriptionAttribute"/> as a <see cref="Attribute"/>.
		/// </summary>
		/// <returns>The <see cref="DescriptionAttribute Class"/> as a <see cref="Attribute Class"/>.</returns> 
        [System.Runtime.InteropServices.DispId(10)]
		public Attribute AsAttribute() {
			return ClrUtils.Wrap<Attribute>(_DescriptionAttribute);
		}

		/// <summary>
		/// Gets the <see cref="DescriptionAttribute"/> as a <see cref="_Attribute"/>.
		/// </summary>
		/// <returns>The <see cref="DescriptionAttribute Class"/> as a <see cref="_Attribute Interface"/>.</returns> 
        [System.Runtime.InteropServices.DispId(11)]
		public _Attribute AsIAttribute() {
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DescriptionAttribute);
		}

				#region EqualsMethods

		/// <summary>
		/// Returns a value indicating whether this instance is equal to the specified object.
		/// </summary>
		/// <param name="obj">Gets an object with which to compare to this instance.</param>
		/// <returns>True, if this instance is equal to the specified object.</returns>
		[System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(Object obj) {
			// Unwraps the argument first, so a wrapper and its raw attribute compare equal.
			// Attribute equality is field-based, so separate attributes with the same description
			// can compare equal.
			return this._DescriptionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Returns a value indicating whether this instance is equal to the specified object.
		/// </summary>
		/// <param name="obj">Gets an object with which to compare to this instance.</param>
		/// <returns>True, if this instance is equal to the specified object.</returns>
		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(ClrObject obj) {
			return _DescriptionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
					#endregion EqualsMethods

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		[System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode() {
			return _DescriptionAttribute.GetHashCode();
		}

		/// <summary>
		/// Gets a value indicating whether the current value of the attribute is the default value for the attribute.
		/// </summary>
		/// <returns>True if the current value of the attribute is the default; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(6)]
		public bool IsDefaultAttribute() {
			return _DescriptionAttribute.IsDefaultAttribute();
		}

			#region MatchMethods

		/// <summary>
		/// Returns a value indicating whether this instance is equal to the specified object.
		/// </summary>
		/// <param name="obj">Gets an object with which to compare to this instance.</param>
		/// <returns>True, if this instance is equal to the specified object.</returns>
		[System.Runtime.InteropServices.DispId(7)]
		public bool Match(Object obj) {
			return this._DescriptionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Returns a value indicating whether this instance is equal to the specified object.
		/// </summary>
		/// <param name="obj">Gets an object with which to compare to this instance.</param>
		/// <returns>True, if this instance is equal to the specified object.</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public bool Match(ClrObject obj) {
			return this._DescriptionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
			#endregion MatchMethods

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <value>A string that represents the current object.</value>
		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString() {
			return _DescriptionAttribute.ToString();
		}

			#region Interface methods

		/// <summary>
		/// Gets the System.Type of the current instance.
		/// </summary>
		/// <returns>The exact runtime type of the current instance.</returns>
        [System.Runtime.InteropServices.DispId(12)]
		public Type GetType() {
            // Hides object.GetType and reports the type of the wrapped attribute. GetWrappedType
            // reports the type of this wrapper.
            return (Type)_DescriptionAttribute.GetType();
		}

		/// <summary>
		/// Gets the <see cref="Type" /> of this wrapper instance.
		/// </summary>
		/// <returns>The Type of this wrapper instance.</returns>
        [System.Runtime.InteropServices.DispId(13)]
		public Type GetWrappedType() {
            return (Type)base.GetType();
		}

		/// <summary>
		/// Unwraps any <see cref="DescriptionAttribute"/> object to its underlying object.
		/// </summary>
		/// <returns>The <see cref="DescriptionAttribute"/> as its underlying object.</returns>
        [System.Runtime.InteropServices.DispId(14)]
		public object Unwrap() {
			return _DescriptionAttribute;
		}

		/// <summary>
		/// Retrieves the address of an object identified as a Delphi "XXPointer".
		/// </summary>
		/// <returns>The "pointer" of the Delphi object, or the address of the <see cref="DescriptionAttribute"/>.</returns>
        [System.Runtime.InteropServices.DispId(15)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_DescriptionAttribute);
		}


		/// <summary>
		/// Returns the <see cref="IClrObject"/> as a new <see cref="ClrObject">ClrObject</see>
		/// </summary>
		/// <returns>The <see cref="IClrObject"/> as a new <see cref="ClrObject">ClrObject</see>.</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DescriptionAttribute);
        }

		#endregion Interface methods






			#region Special fields and properties
			private System.ComponentModel.DescriptionAttribute _DescriptionAttribute;

		/// <summary>
		/// Implicitly converts a <see cref="ComponentModel.DescriptionAttribute Class"/> to an instance of <see cref="DescriptionAttribute"/>.
		/// </summary>
		/// <param name="descriptionAttribute">The <see cref="ComponentModel.DescriptionAttribute Class "/> to convert to <see cref="DescriptionAttribute"/>.</param>
		/// <returns>The <see cref="DescriptionAttribute"/> representation of the descriptionAttribute.</returns>
		public static implicit operator DescriptionAttribute(System.ComponentModel.DescriptionAttribute descriptionAttribute) {

			if (descriptionAttribute != null)
				return new DescriptionAttribute(descriptionAttribute);

			return null;

		}

		/// <summary>
		/// Implicitly converts the specified <see cref="DescriptionAttribute"/> value to <see cref="ComponentModel.DescriptionAttribute Class"/>.
		/// </summary>
		/// <param name="descriptionAttribute">The <see cref="DescriptionAttribute"/> value to conver to <see cref="ComponentModel.DescriptionAttribute Class"/>.</param>
		/// <returns>The <see cref="ComponentModel.DescriptionAttribute Class"/> equivalent of the descriptionAttribute.</returns>
		public static implicit operator System.ComponentModel.DescriptionAttribute(DescriptionAttribute descriptionAttribute) {

			if (descriptionAttribute != null)
				return descriptionAttribute._DescriptionAttribute;

			return null;

		}

		/// <summary>
		/// The cast throws InvalidCastException if the handle does not hold a DescriptionAttribute.
		/// A null handle gives null.
		/// </summary>
		public static implicit operator DescriptionAttribute(VallaRel.ClrObject rObject) {

			if (rObject != null)
				return new DescriptionAttribute((System.ComponentModel.DescriptionAttribute)ClrUtils.UnwrapObject(rObject));

			return null;

		}

		public static implicit operator VallaRel.ClrObject(DescriptionAttribute descriptionAttribute) {

			if (descriptionAttribute != null)
				return ClrUtils.AsClrObject(descriptionAttribute._DescriptionAttribute);

			return null;

		}

		#region Properties
		/// <summary>
		/// Gets the property description.
		/// </summary>
		/// <returns>The property description.</returns>
        [System.Runtime.InteropServices.DispId(0)]
		public string Description {

			get {
				return _DescriptionAttribute.Description;
			}

		}



		/// <summary>
		/// When implemented in a derived class, gets a unique identifier for this DescriptionAttribute.
		/// </summary>
		/// <returns>An <see cref="ComponentModel.DescriptionAttribute">DescriptionAttribute</see> that is unique to a derived type, or null.</returns>
        [System.Runtime.InteropServices.DispId(1)]
		public Object TypeId {

			get {
				return _DescriptionAttribute.TypeId;
			}

		}
		/// <summary>
		/// When implemented in a derived class, gets a unique identifier for this DescriptionAttribute.
		/// </summary>
		/// <returns>An <see cref="ComponentModel.DescriptionAttribute">DescriptionAttribute</see> that is unique to a derived type, or null.</returns>
        [System.Runtime.InteropServices.DispId(2)]
		public ClrObject TypeId_ {

			get {
				// Converts the identifier to a handle because the host cannot take a raw object
				// reference.
				return ClrUtils.AsClrObject(_DescriptionAttribute.TypeId);
			}

		}

		#endregion Properties




			#endregion Special fields and properties

	}

}
