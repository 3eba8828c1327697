using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VallaRel.ComponentModel {
	using _Attribute = VallaRel.Runtime.InteropServices._Attribute;
	/// <summary>
	/// Wraps a framework LookupBindingPropertiesAttribute so COM automation clients can read it.
	/// Every member forwards to the single wrapped instance held in the private field. The DispId
	/// numbers below are the contract late-bound callers bind to, so renumbering or reordering them
	/// breaks existing clients even when the build still succeeds.
	/// </summary>
	public class LookupBindingPropertiesAttribute : IClrObject {
		/// <summary>
		/// Adopts the given framework instance as is. A null argument is stored, and every member
		/// that forwards to the field then throws NullReferenceException on first use.
		/// </summary>
		public LookupBindingPropertiesAttribute(global::System.ComponentModel.LookupBindingPropertiesAttribute lookupBindingPropertiesAttribute) {
			_LookupBindingPropertiesAttribute = lookupBindingPropertiesAttribute;
		}
		/// <summary>
		/// The parameterless framework constructor leaves all four member names unset, which is the
		/// state IsDefaultAttribute tests for.
		/// </summary>
		public LookupBindingPropertiesAttribute() {
			_LookupBindingPropertiesAttribute = new global::System.ComponentModel.LookupBindingPropertiesAttribute();
		}
		public LookupBindingPropertiesAttribute(string dataSource, string displayMember, string valueMember, string lookupMember) {
			_LookupBindingPropertiesAttribute = new global::System.ComponentModel.LookupBindingPropertiesAttribute(dataSource, displayMember, valueMember, lookupMember);
		}
		/// <summary>
		/// Takes the base Attribute wrapper and converts it back to this framework type, so any
		/// Attribute wrapper can be narrowed to this class. Whether a non-matching attribute fails
		/// here or later depends on ClrUtils.UnWrap.
		/// </summary>
		public LookupBindingPropertiesAttribute(Attribute attribute) : this(ClrUtils.UnWrap<global::System.ComponentModel.LookupBindingPropertiesAttribute>(attribute)) {
		}
		private global::System.ComponentModel.LookupBindingPropertiesAttribute _LookupBindingPropertiesAttribute;

		public static implicit operator LookupBindingPropertiesAttribute(global::System.ComponentModel.LookupBindingPropertiesAttribute lookupBindingPropertiesAttribute) {
			// Null maps to null in both directions, so no wrapper around a null framework object
			// is ever made here.
			if(lookupBindingPropertiesAttribute != null) { return new LookupBindingPropertiesAttribute(lookupBindingPropertiesAttribute); }
			return null;
		}
		public static implicit operator global::System.ComponentModel.LookupBindingPropertiesAttribute(LookupBindingPropertiesAttribute lookupBindingPropertiesAttribute) {
			if(lookupBindingPropertiesAttribute != null) {
				return lookupBindingPropertiesAttribute._LookupBindingPropertiesAttribute;
			}
			return null;
		}
		/// <summary>
		/// The unwrapped object is cast directly. A ClrObject holding any other type throws
		/// InvalidCastException here, not null.
		/// </summary>
		public static implicit operator LookupBindingPropertiesAttribute(ClrObject rObject) {
			if(rObject != null) {
				return new LookupBindingPropertiesAttribute((global::System.ComponentModel.LookupBindingPropertiesAttribute)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		/// <summary>
		/// Hands out the wrapped framework object itself, not this wrapper, so identity across the
		/// COM boundary follows the framework instance.
		/// </summary>
		public static implicit operator ClrObject(LookupBindingPropertiesAttribute lookupBindingPropertiesAttribute) {
			if(lookupBindingPropertiesAttribute != null) {
				return ClrUtils.AsClrObject(lookupBindingPropertiesAttribute._LookupBindingPropertiesAttribute);
			}
			return null;
		}

		/// <summary>Gets the name of the member property to extract from instances of the containing class to populate the DataSource of the containing class.</summary>
		[DispId(0)]
		public string DataSource {
			get {
				return
					_LookupBindingPropertiesAttribute.DataSource;
			}
		}

		/// <summary>Gets the name of the member property to extract from instances of the containing class to populate the DisplayMember on the containing class.</summary>
		[DispId(1)]
		public string DisplayMember {
			get {
				return
					_LookupBindingPropertiesAttribute.DisplayMember;
			}
		}

		/// <summary>Gets the name of the member property to extract from instances of the containing class to populate the column to look up on the DataSource of the containing class.</summary>
		[DispId(2)]
		public string ValueMember {
			get {
				return
					_LookupBindingPropertiesAttribute.ValueMember;
			}
		}

		/// <summary>Gets the name of the member property to extract from instances of the containing class to populate the current value for the containing class.</summary>
		[DispId(3)]
		public string LookupMember {
			get {
				return
					_LookupBindingPropertiesAttribute.LookupMember;
			}
		}

		/// <summary>When implemented in a derived class, gets a unique ID for this <see cref="T:System.ComponentModel.Attribute" />.</summary>
		[DispId(4)]
		public object TypeId {
			get {
				return
					_LookupBindingPropertiesAttribute.TypeId;
			}
		}
		/// <summary>
		/// TypeId is exposed twice: the plain object form and a ClrObject form for callers that
		/// need to pass the value back into other wrappers.
		/// </summary>
		[DispId(5)]
		public ClrObject TypeId_ {
			get {
				return ClrUtils.AsClrObject(_LookupBindingPropertiesAttribute.TypeId);
			}
		}

		/// <summary>
		/// The argument is unwrapped first, so comparing two wrappers compares their framework
		/// attributes. Two wrappers around equal attributes are equal even when they are different
		/// wrapper objects.
		/// </summary>
		[DispId(6)]
		public override bool Equals(object obj) {
			return _LookupBindingPropertiesAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// This is a separate overload with its own DispId because COM dispatch cannot pick
		/// overloads by parameter type.
		/// </summary>
		[DispId(7)]
		public bool Equals(ClrObject obj) {
			return _LookupBindingPropertiesAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>When overridden in a derived class, returns the hash code for this instance.</summary>
		[DispId(8)]
		public override int GetHashCode() {
			// The hash comes from the framework attribute, which keeps it consistent with Equals,
			// since that also compares the framework objects.
			return _LookupBindingPropertiesAttribute.GetHashCode();
		}

		/// <summary>Returns whether the value of the given object is equal to the current attribute.</summary>
		[DispId(9)]
		public bool Match(object obj) {
			return _LookupBindingPropertiesAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Same as Match(object) with a ClrObject argument; both unwrap before matching.
		/// </summary>
		[DispId(10)]
		public bool Match(ClrObject obj) {
			return _LookupBindingPropertiesAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>When overridden in a derived class, gets a value indicating whether this instance is the default attribute for the class.</summary>
		[DispId(11)]
		public bool IsDefaultAttribute() {
			return _LookupBindingPropertiesAttribute.IsDefaultAttribute();
		}

		/// <summary>When overridden in a derived class, returns a <see cref="T:System.String" /> that represents the current <see cref="T:System.Object" />.</summary>
		[DispId(12)]
		public override string ToString() {
			return _LookupBindingPropertiesAttribute.ToString();
		}

		/// <summary>
		/// Views the same framework instance through the base Attribute wrapper. No new attribute
		/// is made.
		/// </summary>
		[DispId(13)]
		public Attribute AsAttribute() {
			return ClrUtils.Wrap<Attribute>(_LookupBindingPropertiesAttribute);
		}
		[DispId(14)]
		public _Attribute AsIAttribute() {
			return ClrUtils.Wrap<_Attribute>(_LookupBindingPropertiesAttribute);
		}

		/// <summary>
		/// Hides object.GetType, so COM callers see the wrapped framework type. Use GetWrappedType
		/// to get the wrapper's own type.
		/// </summary>
		[DispId(15)]
		public new Type GetType() {
			return _LookupBindingPropertiesAttribute.GetType();
		}
		[DispId(16)]
		public Type GetWrappedType() {
			// base.GetType is the non-hidden object.GetType, so this returns the wrapper class,
			// not the framework class.
			return base.GetType();
		}
		[DispId(17)]
		public object Unwrap() {
			return _LookupBindingPropertiesAttribute;
		}
		/// <summary>
		/// The pointer refers to the framework object, not to this wrapper.
		/// </summary>
		[DispId(18)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_LookupBindingPropertiesAttribute);
		}
		[DispId(19)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_LookupBindingPropertiesAttribute);
		}
	}
}
