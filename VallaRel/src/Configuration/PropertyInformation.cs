/*
 * Wraps a System.Configuration.PropertyInformation so that its details can be read, and its value
 * set, as an IClrObject reached by dispatch id. Every property reads through to the single held
 * framework object; Value and Value_ can also write back to it. Object-typed values come in two
 * forms, raw and wrapped with ClrUtils.AsClrObject. Framework results such as the validator, the
 * converter and the type are cast to the wrapper types in scope. The implicit conversions map null
 * to null.
 */
using System;
using System.Configuration;
using VallaRel.Common;
using VallaRel.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration {
	public class PropertyInformation : IClrObject {
		#region Private Declarations
		
		/// <summary>
		/// The framework property description that all members read, and that the Value setters
		/// write to. Only the constructor assigns it.
		/// </summary>
		private System.Configuration.PropertyInformation _PropertyInformation;
		
		#endregion
		
		/// <summary>
		/// The only constructor wraps an existing framework instance, so a wrapper can only be
		/// built around a PropertyInformation obtained elsewhere. There is no null check.
		/// </summary>
		public PropertyInformation(System.Configuration.PropertyInformation propertyInformation) {
			this._PropertyInformation = propertyInformation;
		}

		/// <summary>
		/// Each conversion creates a new wrapper, even for the same framework object.
		/// </summary>
		public static implicit operator PropertyInformation(System.Configuration.PropertyInformation propertyInformation) {
			if(propertyInformation != null) {
				return new PropertyInformation(propertyInformation);
			}
			else {
				return null;
			}
		}
		
		public static implicit operator System.Configuration.PropertyInformation(PropertyInformation propertyInformation) {
			if(propertyInformation != null) {
				return propertyInformation._PropertyInformation;
			}
			else {
				return null;
			}
		}
		
		public static implicit operator PropertyInformation(ClrObject rObject) {
			// The null cast keeps both sides of != typed as ClrObject.
			if(rObject != (ClrObject)null) {
				// Throws InvalidCastException when the ClrObject unwraps to anything other than a
				// framework PropertyInformation.
				return new PropertyInformation((System.Configuration.PropertyInformation)ClrUtils.UnwrapObject(rObject));
			}
			else {
				return null;
			}
		}
		
		public static implicit operator ClrObject(PropertyInformation propertyInformation) {
			if(propertyInformation != null) {
				return ClrUtils.AsClrObject(propertyInformation._PropertyInformation);
			}
			else {
				return null;
			}
		}

		#region Public Properties
		
		/// <summary>
		/// Dispatch ids are sequential from 0 over properties and then methods, so adding a member
		/// shifts the ids after it.
		/// </summary>
		[DispId(0)]
		public string Name {
			get {
				return _PropertyInformation.Name;
			}
		}
		
		[DispId(1)]
		public object Value {
			get {
				return _PropertyInformation.Value;
			}

			// Writes straight through to the framework object, so the new value is seen by every
			// holder of that object.
			set {
				_PropertyInformation.Value = value;
			}
		}
		
		[DispId(2)] 
		public ClrObject Value_ {
			get {	
				return ClrUtils.AsClrObject(_PropertyInformation.Value);
			}

			// Unwraps the ClrObject first, so both setters store the same kind of framework value.
			set {
				_PropertyInformation.Value = ClrUtils.UnwrapObject(value);
			}
		}
		
		/// <summary>
		/// The raw default value, which DefaultValue_ below returns wrapped.
		/// </summary>
		[DispId(3)]
		public object DefaultValue {
			get {
				return _PropertyInformation.DefaultValue;
			}
		}
		
		[DispId(4)] 
		public ClrObject DefaultValue_ {
			get {	
				return ClrUtils.AsClrObject(_PropertyInformation.DefaultValue);
			}
		}
		
		/// <summary>
		/// Returned as the framework enum itself, with no wrapper.
		/// </summary>
		[DispId(5)]
		public System.Configuration.PropertyValueOrigin ValueOrigin {
			get {
				return _PropertyInformation.ValueOrigin;
			}
		}
		
		[DispId(6)]
		public bool IsModified {
			get {
				return _PropertyInformation.IsModified;
			}
		}
		
		[DispId(7)]
		public bool IsKey {
			get {
				return _PropertyInformation.IsKey;
			}
		}
		
		[DispId(8)]
		public bool IsRequired {
			get {
				return _PropertyInformation.IsRequired;
			}
		}
		
		[DispId(9)]
		public bool IsLocked {
			get {
				return _PropertyInformation.IsLocked;
			}
		}
		
		[DispId(10)]
		public string Source {
			get {
				return _PropertyInformation.Source;
			}
		}
		
		[DispId(11)]
		public int LineNumber {
			get {
				return _PropertyInformation.LineNumber;
			}
		}
		
		/// <summary>
		/// The framework property type, cast to the Type in scope.
		/// </summary>
		[DispId(12)]
		public Type Type {
			get {
				return (Type)(_PropertyInformation.Type);
			}
		}
		
		[DispId(13)]
		public ConfigurationValidatorBase Validator {
			get {
				// The cast relies on a conversion from the framework validator to the
				// ConfigurationValidatorBase in scope.
				return (ConfigurationValidatorBase)(_PropertyInformation.Validator);
			}
		}
		
		[DispId(14)]
		public TypeConverter Converter {
			get {
				// The cast turns the framework converter into the TypeConverter in scope.
				return (TypeConverter)(_PropertyInformation.Converter);
			}
		}
		
		[DispId(15)]
		public string Description {
			get {
				return _PropertyInformation.Description;
			}
		}
		#endregion
		
		#region Public Methods
		
		
		[DispId(16)]
		public override string ToString() {
			return _PropertyInformation.ToString();
		}
		
		[DispId(17)]
		public override bool Equals(object obj) {
			// Equality is decided by the framework object's Equals, against the unwrapped
			// argument.
			return _PropertyInformation.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(18)]
		public bool Equals(ClrObject obj) {
			return _PropertyInformation.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(19)]
		public override int GetHashCode() {
			return _PropertyInformation.GetHashCode();
		}
		
		[DispId(20)]
		public Type GetType() {
			// Hides object.GetType and returns the held framework object's type rather than the
			// wrapper's.
			return (Type)(_PropertyInformation).GetType();
		}
		
		[DispId(21)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId(22)] 
		public object Unwrap() {
			return _PropertyInformation;
		}
		
		[DispId(23)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_PropertyInformation);
		}
		
		[DispId(24)] 
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_PropertyInformation);
		}

		#endregion

	}//end PropertyInformation
	
}//end VallaRel.Configuration
