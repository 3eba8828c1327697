/*
 * Wraps a System.Configuration.PositiveTimeSpanValidatorAttribute as an IClrObject whose members
 * are reachable by dispatch id. The properties expose the validator the attribute describes and
 * the attribute's identity, converted to the wrapper types in scope by casts. The methods forward
 * equality, matching and the default check to the framework attribute after unwrapping arguments
 * with ClrUtils.UnwrapObject. ClrUtils.Wrap offers the same object as a
 * ConfigurationValidatorAttribute or an _Attribute, and the implicit conversions send null to
 * null.
 */
using System;
using System.Configuration;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Configuration {
	public class PositiveTimeSpanValidatorAttribute : IClrObject {
		#region Private Declarations
		
		/// <summary>
		/// The framework attribute every member reads. It is set only in the constructors and used
		/// by reference.
		/// </summary>
		private System.Configuration.PositiveTimeSpanValidatorAttribute _PositiveTimeSpanValidatorAttribute;
		
		#endregion
		
		/// <summary>
		/// Accepts the instance without a null check. A null here makes each forwarding member
		/// throw NullReferenceException.
		/// </summary>
		public PositiveTimeSpanValidatorAttribute(System.Configuration.PositiveTimeSpanValidatorAttribute positiveTimeSpanValidatorAttribute) {
			this._PositiveTimeSpanValidatorAttribute = positiveTimeSpanValidatorAttribute;
		}
		
		public PositiveTimeSpanValidatorAttribute() {
			this._PositiveTimeSpanValidatorAttribute = new System.Configuration.PositiveTimeSpanValidatorAttribute();
		}

		/// <summary>
		/// Chains to the wrapping constructor with the framework attribute that ClrUtils.UnWrap
		/// extracts from the base-class wrapper.
		/// </summary>
		public PositiveTimeSpanValidatorAttribute(ConfigurationValidatorAttribute configurationvalidatorattribute) : this(ClrUtils.UnWrap<System.Configuration.PositiveTimeSpanValidatorAttribute>(configurationvalidatorattribute)) {}
		
		
		/// <summary>
		/// A fresh wrapper is allocated for each conversion, so wrapper identity differs even when
		/// the attribute is the same.
		/// </summary>
		public static implicit operator PositiveTimeSpanValidatorAttribute(System.Configuration.PositiveTimeSpanValidatorAttribute positiveTimeSpanValidatorAttribute) {
			if(positiveTimeSpanValidatorAttribute != null) {
				return new PositiveTimeSpanValidatorAttribute(positiveTimeSpanValidatorAttribute);
			}
			else {
				return null;
			}
		}
		
		public static implicit operator System.Configuration.PositiveTimeSpanValidatorAttribute(PositiveTimeSpanValidatorAttribute positiveTimeSpanValidatorAttribute) {
			if(positiveTimeSpanValidatorAttribute != null) {
				return positiveTimeSpanValidatorAttribute._PositiveTimeSpanValidatorAttribute;
			}
			else {
				return null;
			}
		}
		
		public static implicit operator PositiveTimeSpanValidatorAttribute(ClrObject rObject) {
			// Casting null to ClrObject keeps != comparing two ClrObject operands.
			if(rObject != (ClrObject)null) {
				// The cast throws InvalidCastException if the unwrapped object is not this
				// framework attribute type.
				return new PositiveTimeSpanValidatorAttribute((System.Configuration.PositiveTimeSpanValidatorAttribute)ClrUtils.UnwrapObject(rObject));
			}
			else {
				return null;
			}
		}
		
		public static implicit operator ClrObject(PositiveTimeSpanValidatorAttribute positiveTimeSpanValidatorAttribute) {
			if(positiveTimeSpanValidatorAttribute != null) {
				return ClrUtils.AsClrObject(positiveTimeSpanValidatorAttribute._PositiveTimeSpanValidatorAttribute);
			}
			else {
				return null;
			}
		}
		
		
		#region Public Properties
		
		
		/// <summary>
		/// Dispatch ids count up from 0 across properties and methods together, so inserting a
		/// member shifts every later id.
		/// </summary>
		[DispId(0)]
		public ConfigurationValidatorBase ValidatorInstance {
			get {
				// Reads the framework attribute's validator instance and casts it to the
				// ConfigurationValidatorBase in scope. That cast relies on a conversion from the
				// framework validator type.
				return (ConfigurationValidatorBase)(_PositiveTimeSpanValidatorAttribute.ValidatorInstance);
			}
		}
		
		[DispId(1)]
		public Type ValidatorType {
			get {
				// The framework validator type, cast to the Type in scope.
				return (Type)(_PositiveTimeSpanValidatorAttribute.ValidatorType);
			}
		}
		
		[DispId(2)]
		public object TypeId {
			get {
				// The framework attribute's TypeId, returned as a plain object.
				return _PositiveTimeSpanValidatorAttribute.TypeId;
			}
		}
		
		[DispId(3)] 
		public ClrObject TypeId_ {
			get {	
				// The same TypeId, wrapped with ClrUtils.AsClrObject. The underscore suffix keeps
				// it apart from the plain property of the same name.
				return ClrUtils.AsClrObject(_PositiveTimeSpanValidatorAttribute.TypeId);
			}
		}
		#endregion
		
		#region Public Methods
		
		[DispId(4)]
		public override bool Equals(object obj) {
			// The framework attribute's Equals decides equality, against the unwrapped argument.
			return _PositiveTimeSpanValidatorAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(5)]
		public bool Equals(ClrObject obj) {
			return _PositiveTimeSpanValidatorAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(6)]
		public override int GetHashCode() {
			// Taken from the held attribute, so it stays consistent with Equals.
			return _PositiveTimeSpanValidatorAttribute.GetHashCode();
		}
		
		[DispId(7)]
		public bool Match(object obj) {
			// Unwraps the argument and returns the framework attribute's Match result unchanged.
			return _PositiveTimeSpanValidatorAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(8)]
		public bool Match(ClrObject obj) {
			return _PositiveTimeSpanValidatorAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(9)]
		public bool IsDefaultAttribute() {
			return _PositiveTimeSpanValidatorAttribute.IsDefaultAttribute();
		}
		
		[DispId(10)]
		public override string ToString() {
			return _PositiveTimeSpanValidatorAttribute.ToString();
		}
		
		[DispId(11)]
		public ConfigurationValidatorAttribute AsConfigurationValidatorAttribute() {
			// ClrUtils.Wrap returns the held attribute typed as ConfigurationValidatorAttribute.
			return ClrUtils.Wrap<ConfigurationValidatorAttribute>(_PositiveTimeSpanValidatorAttribute);
		}
		
		[DispId(12)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
			// Does the same as the conversion above, but yields the _Attribute interface type.
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_PositiveTimeSpanValidatorAttribute);
		}
		
		[DispId(13)]
		public Type GetType() {
			// Hides object.GetType and reports the held attribute's type, not the wrapper's.
			return (Type)(_PositiveTimeSpanValidatorAttribute).GetType();
		}
		
		[DispId(14)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
		
		[DispId(15)] 
		public object Unwrap() {
			return _PositiveTimeSpanValidatorAttribute;
		}
		
		[DispId(16)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_PositiveTimeSpanValidatorAttribute);
		}
		
		[DispId(17)] 
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_PositiveTimeSpanValidatorAttribute);
		}

		#endregion
	}//end PositiveTimeSpanValidatorAttribute
	
}//end VallaRel.Configuration
