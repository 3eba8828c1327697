/*
 * Wraps a System.Configuration.PositiveTimeSpanValidator as an IClrObject that can be called by
 * dispatch id. The framework validator accepts only TimeSpan values greater than zero: Validate
 * returns normally for an accepted value and throws otherwise. Every member forwards to the held
 * validator, with arguments unwrapped through ClrUtils.UnwrapObject. The implicit conversions
 * carry null through as null.
 */
using System;
using System.Configuration;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration {
	public class PositiveTimeSpanValidator : IClrObject {
		#region Private Declarations
		
		/// <summary>
		/// The framework validator that does all checking. It is assigned only in the constructors.
		/// </summary>
		private System.Configuration.PositiveTimeSpanValidator _PositiveTimeSpanValidator;
		
		#endregion
		
		/// <summary>
		/// No null check is done here. Callers must supply a validator, because every member uses
		/// this field.
		/// </summary>
		public PositiveTimeSpanValidator(System.Configuration.PositiveTimeSpanValidator positiveTimeSpanValidator) {
			this._PositiveTimeSpanValidator = positiveTimeSpanValidator;
		}
		
		public PositiveTimeSpanValidator() {
			this._PositiveTimeSpanValidator = new System.Configuration.PositiveTimeSpanValidator();
		}

		/// <summary>
		/// Chains to the wrapping constructor with the framework instance that ClrUtils.UnWrap
		/// pulls from the base-class wrapper.
		/// </summary>
		public PositiveTimeSpanValidator(ConfigurationValidatorBase configurationvalidatorbase) : this(ClrUtils.UnWrap<System.Configuration.PositiveTimeSpanValidator>(configurationvalidatorbase)) {}
		
		
		/// <summary>
		/// Each conversion produces a new wrapper around the same framework validator.
		/// </summary>
		public static implicit operator PositiveTimeSpanValidator(System.Configuration.PositiveTimeSpanValidator positiveTimeSpanValidator) {
			if(positiveTimeSpanValidator != null) {
				return new PositiveTimeSpanValidator(positiveTimeSpanValidator);
			}
			else {
				return null;
			}
		}
		
		public static implicit operator System.Configuration.PositiveTimeSpanValidator(PositiveTimeSpanValidator positiveTimeSpanValidator) {
			if(positiveTimeSpanValidator != null) {
				return positiveTimeSpanValidator._PositiveTimeSpanValidator;
			}
			else {
				return null;
			}
		}
		
		public static implicit operator PositiveTimeSpanValidator(ClrObject rObject) {
			if(rObject != (ClrObject)null) {
				// Throws InvalidCastException when the ClrObject unwraps to anything other than
				// this framework validator type.
				return new PositiveTimeSpanValidator((System.Configuration.PositiveTimeSpanValidator)ClrUtils.UnwrapObject(rObject));
			}
			else {
				return null;
			}
		}
		
		public static implicit operator ClrObject(PositiveTimeSpanValidator positiveTimeSpanValidator) {
			if(positiveTimeSpanValidator != null) {
				return ClrUtils.AsClrObject(positiveTimeSpanValidator._PositiveTimeSpanValidator);
			}
			else {
				return null;
			}
		}
		
		
		#region Public Methods
		
		
		/// <summary>
		/// Dispatch ids are numbered from 0 in order, and each overload gets its own id.
		/// </summary>
		[DispId(0)]
		public bool CanValidate(Type type) {
			// The Type argument is cast to System.Type before the framework check. The framework
			// validator answers true only for TimeSpan.
			return _PositiveTimeSpanValidator.CanValidate((System.Type)type);
		}
		
		[DispId(1)]
		public void Validate(object value) {
			// The value is unwrapped and passed to the framework Validate, which signals failure
			// only by throwing. For example, a five-second TimeSpan passes, while TimeSpan.Zero or
			// a negative span throws ArgumentException.
			_PositiveTimeSpanValidator.Validate(ClrUtils.UnwrapObject(value));
		}
		
		[DispId(2)]
		public void Validate(ClrObject value) {
			// Takes the same validation path for a value that arrives as a ClrObject.
			_PositiveTimeSpanValidator.Validate(ClrUtils.UnwrapObject(value));
		}

		[DispId(3)]
		public override string ToString() {
			return _PositiveTimeSpanValidator.ToString();
		}
		
		[DispId(4)]
		public override bool Equals(object obj) {
			// Equality is decided by the framework validator against the unwrapped argument.
			return _PositiveTimeSpanValidator.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(5)]
		public bool Equals(ClrObject obj) {
			return _PositiveTimeSpanValidator.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(6)]
		public override int GetHashCode() {
			return _PositiveTimeSpanValidator.GetHashCode();
		}
		
		[DispId(7)]
		public ConfigurationValidatorBase AsConfigurationValidatorBase() {
			// Uses ClrUtils.Wrap to get the held validator typed as ConfigurationValidatorBase.
			return ClrUtils.Wrap<ConfigurationValidatorBase>(_PositiveTimeSpanValidator);
		}
		
		[DispId(8)]
		public Type GetType() {
			// Hides object.GetType and reports the held validator's type rather than the
			// wrapper's.
			return (Type)(_PositiveTimeSpanValidator).GetType();
		}
		
		[DispId(9)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId(10)] 
		public object Unwrap() {
			return _PositiveTimeSpanValidator;
		}
		
		[DispId(11)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_PositiveTimeSpanValidator);
		}
		
		[DispId(12)] 
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_PositiveTimeSpanValidator);
		}
		
		#endregion

	}//end PositiveTimeSpanValidator
	
}//end VallaRel.Configuration
