using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Schema;

using VallaRel.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.DirectoryServices.AccountManagement {
	/// <summary>
	/// Defines a class to represent DirectoryObjectClassAttribute
	/// </summary>
	public class DirectoryObjectClassAttribute : IClrObject {
		
		private System.DirectoryServices.AccountManagement.DirectoryObjectClassAttribute _DirectoryObjectClassAttribute;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DirectoryObjectClassAttribute" /> class.
		/// </summary>
		/// <param name="directoryObjectClassAttribute">The directory object class attribute.</param>
		public DirectoryObjectClassAttribute(System.DirectoryServices.AccountManagement.DirectoryObjectClassAttribute directoryObjectClassAttribute) {
			// The instance is stored without a null check. A null here only fails later, as a
			// NullReferenceException on the first member access.
			_DirectoryObjectClassAttribute = directoryObjectClassAttribute;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DirectoryObjectClassAttribute" /> class.
		/// </summary>
		/// <param name="objectClass">The object class.</param>
		public DirectoryObjectClassAttribute(string objectClass) {
			// Builds a new library attribute from the class name, so this wrapper is the only
			// holder of that instance.
			_DirectoryObjectClassAttribute = new System.DirectoryServices.AccountManagement.DirectoryObjectClassAttribute(objectClass);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DirectoryObjectClassAttribute" /> class.
		/// </summary>
		/// <param name="attribute">The attribute.</param>
		public DirectoryObjectClassAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.DirectoryServices.AccountManagement.DirectoryObjectClassAttribute>(attribute)) { }
		
		/// <summary>
		/// wraps the directoryObjectClassAttribute
		/// </summary>
		/// <param name="directoryObjectClassAttribute">The directory object class attribute.</param>
		public static implicit operator DirectoryObjectClassAttribute(System.DirectoryServices.AccountManagement.DirectoryObjectClassAttribute directoryObjectClassAttribute) {
			// Null maps to null, so converting a null library attribute never yields a wrapper
			// around null.
			if (directoryObjectClassAttribute != null)
				return new DirectoryObjectClassAttribute(directoryObjectClassAttribute);
			return null;
		}
		
		/// <summary>
		/// unwraps the directoryObjectClassAttribute
		/// </summary>
		/// <param name="directoryObjectClassAttribute">The directory object class attribute.</param>
		public static implicit operator System.DirectoryServices.AccountManagement.DirectoryObjectClassAttribute(DirectoryObjectClassAttribute directoryObjectClassAttribute) {
			// Returns the wrapped instance itself, not a copy. Changes made through either
			// reference are seen by both.
			if (directoryObjectClassAttribute != null)
			return directoryObjectClassAttribute._DirectoryObjectClassAttribute;
			return null;
		}
		
		/// <summary>
		/// Converts the CLR object to directoryObjectClassAttribute 
		/// </summary>
		/// <param name="rObject">The Remote object buffer.</param>
		public static implicit operator DirectoryObjectClassAttribute(ClrObject rObject) {
			// The cast throws InvalidCastException if the unwrapped object is not a
			// DirectoryObjectClassAttribute.
			if (rObject != (ClrObject) null)
				return new DirectoryObjectClassAttribute((System.DirectoryServices.AccountManagement.DirectoryObjectClassAttribute) ClrUtils.UnwrapObject(rObject));
			return null;
		}
		
		/// <summary>
		/// Converts the directoryObjectClassAttribute to CLR object.
		/// </summary>
		/// <param name="directoryObjectClassAttribute">The directoryObjectClassAttribute.</param>
		public static implicit operator ClrObject(DirectoryObjectClassAttribute directoryObjectClassAttribute) {
			if (directoryObjectClassAttribute != null)
				return ClrUtils.AsClrObject(directoryObjectClassAttribute._DirectoryObjectClassAttribute);
			return null;
		}
		
		/// <summary>
		/// Gets the object class.
		/// </summary>
		/// <value>The object class.</value>
		[DispId(0)]
		public string ObjectClass {
			get {
				return _DirectoryObjectClassAttribute.ObjectClass;
			}
		}
		
		/// <summary>
		/// Gets the context.
		/// </summary>
		/// <value>The context.</value>
		[DispId(1)]		
		public GenericNullable/*<System.DirectoryServices.AccountManagement.ContextType>*/ Context {
			get {
				// Context is a nullable ContextType, so COM clients receive it wrapped as
				// GenericNullable rather than as a plain enum.
				return ClrUtils.Wrap<GenericNullable>(_DirectoryObjectClassAttribute.Context);
			}
		}

		/// <summary>
		/// Gets the type id.
		/// </summary>
		/// <value>The type id.</value>
		[DispId(2)]
		public object /*System.Object*/ TypeId {
			// Exposes the same value as TypeId_, but as a raw object instead of a ClrObject.
			get { return _DirectoryObjectClassAttribute.TypeId; }
		}
		
		/// <summary>
		/// Gets the type id as a CLR object.
		/// </summary>
		/// <value>The type id.</value>
		[DispId(3)]
		public ClrObject TypeId_ {
			get { return ClrUtils.AsClrObject(_DirectoryObjectClassAttribute.TypeId); }
		}
		
		/// <summary>
		/// Determines if two DirectoryObjectClassAttribute are equal
		/// </summary>
		/// <param name="obj">The object.</param>
		[DispId(4)]
		public override bool Equals(object obj) {
			// The argument is unwrapped first, so a wrapper compares equal to whatever the inner
			// attribute considers equal, including its own unwrapped instance.
			return _DirectoryObjectClassAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Determines if two DirectoryObjectClassAttribute are equal
		/// </summary>
		/// <param name="obj">The object.</param>
		[DispId(5)]
		public bool Equals(ClrObject obj) {
			return _DirectoryObjectClassAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Gets the hash code.
		/// </summary>
		[DispId(6)]
		public override int GetHashCode() {
			// Delegates to the inner attribute to stay consistent with Equals. Change both
			// together or neither.
			return _DirectoryObjectClassAttribute.GetHashCode();
		}
		
		/// <summary>
		/// Matches the specified object.
		/// </summary>
		/// <param name="obj">The object.</param>
		[DispId(7)]
		public bool Match(object obj) {
			return _DirectoryObjectClassAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Matches the specified object.
		/// </summary>
		/// <param name="obj">The object.</param>
		[DispId(8)]
		public bool Match(ClrObject obj) {
			return _DirectoryObjectClassAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// IDefaults the attribute.
		/// </summary>
		[DispId(9)]
		public bool IsDefaultAttribute() {
			return _DirectoryObjectClassAttribute.IsDefaultAttribute();
		}
		
		/// <summary>
		/// Converts to string.
		/// </summary>
		[DispId(10)]
		public override string ToString() {
			return _DirectoryObjectClassAttribute.ToString();
		}

		/// <summary>
		/// Wraps this instance as an Attribute
		/// </summary>
		/// <returns>The System.Attribute pointer.</returns>
		[DispId(11)]
		public Attribute AsAttribute() {
			return ClrUtils.Wrap<Attribute>(_DirectoryObjectClassAttribute);
		}
		
		/// <summary>
		/// Wraps an _Attribute as an VallaRel._Attribute
		/// </summary>
		/// <returns>The _Attribute pointer.</returns>
		[DispId(12)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DirectoryObjectClassAttribute);
		}

		/// <summary>
		/// Gets the type.
		/// </summary>
		/// <value>The type.</value>
		[DispId(13)]
		public Type GetType(){
			// This hides object.GetType and reports the wrapped library type. A caller holding
			// this object as System.Object still gets the wrapper type.
			return (Type)_DirectoryObjectClassAttribute.GetType();
		}

		/// <summary>
		/// Gets the wrapped type.
		/// </summary>
		/// <value>The wrapped type.</value>
		[DispId(14)]
		public Type GetWrappedType() {
			// base.GetType gives the wrapper's own type, the counterpart of GetType above.
			return (Type)base.GetType();
		}

		/// <summary>
		/// Unwraps this instance.
		/// </summary>
		/// <value>The unwrapped type.</value>
		[DispId(15)]
		public object/*Type*/ Unwrap() {
			return _DirectoryObjectClassAttribute;
		}

		/// <summary>
		/// Gets the _DirectoryObjectClassAttribute object pointer.
		/// </summary>
		/// <returns>a pointer to the _DirectoryObjectClassAttribute object.</returns>
		[DispId(16)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_DirectoryObjectClassAttribute);
		}

		/// <summary>
		/// Wraps as an VallaRel.ClrObject
		/// </summary>
		/// <returns>The VallaRel.ClrObject.</returns>
		[DispId(17)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_DirectoryObjectClassAttribute);
		}

	}

}
