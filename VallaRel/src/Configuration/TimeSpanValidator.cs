/*
 * Exposes a framework TimeSpanValidator to outside callers through a wrapper that holds one inner
 * instance and forwards each call to it. Instances come either from the constructors, which adopt
 * an existing validator or build a new one from range arguments, or from the implicit conversions,
 * which map null to null in both directions. Arguments that arrive as wrappers or ClrObject
 * handles are unwrapped through Common.ClrUtils before being passed on. The wrapper keeps no state
 * besides that one reference.
 */
namespace VallaRel.Configuration {	using System;
	using System.Runtime.Versioning;
	using System.Configuration;

	/// <summary>
	/// Wraps a System.Configuration.TimeSpanValidator. The range rules, including exclusivity and
	/// resolution, are applied entirely by the framework validator.
	/// </summary>
	public class TimeSpanValidator : IClrObject {
		/// <summary>
		/// Set only by a constructor and never reassigned, so a wrapper built around null fails on
		/// the first forwarded call.
		/// </summary>
		private System.Configuration.TimeSpanValidator _TimeSpanValidator;
		
		/// <summary>
		/// Stores the instance without checking it, so wrappers built from the same validator share
		/// it.
		/// </summary>
		public TimeSpanValidator(System.Configuration.TimeSpanValidator timeSpanValidator) {
		     this._TimeSpanValidator = timeSpanValidator;
		}
		
		/// <summary>
		/// Leaves exclusivity at the framework constructor's default, since no flag is passed.
		/// </summary>
		public TimeSpanValidator(TimeSpan minValue,TimeSpan maxValue) {
		     this._TimeSpanValidator = new System.Configuration.TimeSpanValidator((System.TimeSpan)minValue,(System.TimeSpan)maxValue);
		}
		
		public TimeSpanValidator(TimeSpan minValue,TimeSpan maxValue,Boolean rangeIsExclusive) {
		     this._TimeSpanValidator = new System.Configuration.TimeSpanValidator((System.TimeSpan)minValue,(System.TimeSpan)maxValue,rangeIsExclusive);
		}
		
		/// <summary>
		/// Checking resolutionInSeconds and the minimum–maximum order is left to the framework
		/// constructor, which may throw for bad values.
		/// </summary>
		public TimeSpanValidator(TimeSpan minValue,TimeSpan maxValue,Boolean rangeIsExclusive,long resolutionInSeconds) {
		     this._TimeSpanValidator = new System.Configuration.TimeSpanValidator((System.TimeSpan)minValue,(System.TimeSpan)maxValue,rangeIsExclusive,resolutionInSeconds);
		}
		
		/// <summary>
		/// Unwraps a base validator wrapper down to the concrete TimeSpanValidator it must contain.
		/// </summary>
		public TimeSpanValidator(ConfigurationValidatorBase configurationvalidatorbase) : this(Common.ClrUtils.UnWrap<System.Configuration.TimeSpanValidator>(configurationvalidatorbase)) {
		}
		
		/// <summary>
		/// Null maps to null, so a null framework reference never becomes an empty wrapper.
		/// </summary>
		public static  implicit operator TimeSpanValidator(System.Configuration.TimeSpanValidator timeSpanValidator) {
		     if(timeSpanValidator != null  ) {
		          return new TimeSpanValidator(timeSpanValidator);
		     }
		     else {
		          return null;
		     }
		}
		
		/// <summary>
		/// Hands back the inner instance itself rather than a copy.
		/// </summary>
		public static  implicit operator System.Configuration.TimeSpanValidator(TimeSpanValidator timeSpanValidator) {
		     if(timeSpanValidator != null  ) {
		          return timeSpanValidator._TimeSpanValidator;
		     }
		     else {
		          return null;
		     }
		}
		
		/// <summary>
		/// The cast throws InvalidCastException when the ClrObject does not hold a
		/// TimeSpanValidator.
		/// </summary>
		public static  implicit operator TimeSpanValidator(ClrObject rObject) {
		     if(rObject != null  ) {
		          return new TimeSpanValidator((System.Configuration.TimeSpanValidator)Common.ClrUtils.UnwrapObject(rObject));
		     }
		     else {
		          return null;
		     }
		}
		
		/// <summary>
		/// Null maps to null rather than to a ClrObject around null.
		/// </summary>
		public static  implicit operator ClrObject(TimeSpanValidator timeSpanValidator) {
		     if(timeSpanValidator != null  ) {
		          return Common.ClrUtils.AsClrObject(timeSpanValidator._TimeSpanValidator);
		     }
		     else {
		          return null;
		     }
		}
		
		/// <summary>
		/// Each member has its own DispId so late-bound callers reach it by number, and renumbering
		/// breaks callers already bound.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public Boolean CanValidate(Type type) {
		     return _TimeSpanValidator.CanValidate((System.Type)type);
		}
		
		/// <summary>
		/// Returns nothing, so a value that fails the range check can only be reported by an
		/// exception from the framework validator.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public void Validate(object value) {
		     _TimeSpanValidator.Validate(Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public void Validate(ClrObject value) {
		     _TimeSpanValidator.Validate(Common.ClrUtils.UnwrapObject(value));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public override string ToString() {
		     return _TimeSpanValidator.ToString();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public override Boolean Equals(object obj) {
		     // Unwraps the argument first, so comparing with the inner object or with another
		     // wrapper around it gives the inner type's result.
		     return _TimeSpanValidator.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public Boolean Equals(ClrObject obj) {
		     return _TimeSpanValidator.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public override int GetHashCode() {
		     // Uses the inner object's hash so it agrees with Equals.
		     return _TimeSpanValidator.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public ConfigurationValidatorBase AsConfigurationValidatorBase() {
		     // Rewraps the same inner instance under the base-class wrapper without creating a new
		     // validator.
		     return Common.ClrUtils.Wrap<ConfigurationValidatorBase>(_TimeSpanValidator);
		}
		
		/// <summary>
		/// Hides object.GetType and reports the wrapped framework type. GetWrappedType gives the
		/// wrapper class.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public VallaRel.Type GetType() {
		     return (Type)_TimeSpanValidator.GetType();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public Type GetWrappedType() {
		     // base.GetType reports the wrapper class, not the framework type.
		     return (Type)base.GetType();
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public object Unwrap() {
		     return _TimeSpanValidator;
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public VallaRel.IntPtr AsPointer() {
		     return Common.ClrUtils.AsPointer(_TimeSpanValidator);
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public ClrObject AsClrObject() {
		     return Common.ClrUtils.AsClrObject(_TimeSpanValidator);
		}
	}
}
