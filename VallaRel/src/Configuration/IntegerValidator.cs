/*
 * Wraps a System.Configuration.IntegerValidator so VallaRel callers can build and run it; before
 * each validation, ClrUtils unwraps the object or ClrObject value. Construction fixes the limits
 * once. Validate returns nothing, so a failure shows only as the exception the wrapped validator
 * throws. The conversion operators, null handling and DispIds 0 to 12 follow the same pattern as
 * the converter wrapper above.
 */
using System;
using System.Configuration;
using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.Globalization;
using VallaRel.Common;
namespace VallaRel.Configuration
{
public class IntegerValidator : IClrObject
{
	private System.Configuration.IntegerValidator _IntegerValidator;
	public IntegerValidator(System.Configuration.IntegerValidator integerValidator) {
		_IntegerValidator = integerValidator;
	}
	#region constructors overload::IntegerValidator
	/// <summary>
	/// Inclusive range: with minValue 1 and maxValue 10, the value 5 passes and 11 fails. The
	/// wrapped constructor rejects a minValue greater than maxValue.
	/// </summary>
	public IntegerValidator(int minValue, int maxValue)	{
		_IntegerValidator = new System.Configuration.IntegerValidator(minValue, maxValue);
	}
	/// <summary>
	/// With rangeIsExclusive true the check inverts, so only values outside the range pass: for 1
	/// to 10, the value 5 fails and 11 passes.
	/// </summary>
	public IntegerValidator(int minValue, int maxValue, bool rangeIsExclusive)	{
		_IntegerValidator = new System.Configuration.IntegerValidator(minValue, maxValue, rangeIsExclusive);
	}
	/// <summary>
	/// resolution must be positive, or the wrapped constructor throws ArgumentOutOfRangeException.
	/// </summary>
	public IntegerValidator(int minValue, int maxValue, bool rangeIsExclusive, int resolution)	{
		_IntegerValidator = new System.Configuration.IntegerValidator(minValue, maxValue, rangeIsExclusive, resolution);
	}
	#endregion
	/// <summary>
	/// Recovers the typed validator from the base-class wrapper that AsConfigurationValidatorBase
	/// returns.
	/// </summary>
	public IntegerValidator(ConfigurationValidatorBase configurationvalidatorbase )
		:this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.IntegerValidator>(configurationvalidatorbase)){}
	#region Conversion Operators
	public static implicit operator IntegerValidator(System.Configuration.IntegerValidator integerValidator) {
		return integerValidator != null ? new IntegerValidator(integerValidator) : null;
	}

	public static implicit operator System.Configuration.IntegerValidator ( IntegerValidator integerValidator) {
		return integerValidator != null ? integerValidator._IntegerValidator : null;
	}

	public static implicit operator IntegerValidator(ClrObject rObject) {
		return rObject != null ? new IntegerValidator((System.Configuration.IntegerValidator)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
	}

	public static implicit operator ClrObject(IntegerValidator integerValidator) {
		return integerValidator != null ? ClrUtils.AsClrObject(integerValidator._IntegerValidator):null;
	}
	#endregion
	#region Method Implementation canvalidate03
	/// <summary>
	/// The wrapped validator returns true only for typeof(int).
	/// </summary>
	[System.Runtime.InteropServices.DispId(0)]
	public bool CanValidate(Type type) {
		return _IntegerValidator.CanValidate((System.Type)type);
	}
	#endregion

	#region Method Implementation validate14
	/// <summary>
	/// A value that does not unwrap to an int makes the wrapped validator throw rather than return.
	/// </summary>
	[System.Runtime.InteropServices.DispId(1)]
	public void Validate(object value) {
		_IntegerValidator.Validate(ClrUtils.UnwrapObject(value));
	}
	#endregion

	#region Method Implementation validate_5
	[System.Runtime.InteropServices.DispId(2)]
	public void Validate(ClrObject value) {
		_IntegerValidator.Validate(ClrUtils.UnwrapObject(value));
	}
	#endregion
	#region Method Implementation tostring46
	[System.Runtime.InteropServices.DispId(3)]
	public override string ToString() {
		return _IntegerValidator.ToString();
	}
	#endregion

	#region Method Implementation equals37
	/// <summary>
	/// Equality and hashing defer to the wrapped validator, and obj is unwrapped before comparison.
	/// </summary>
	[System.Runtime.InteropServices.DispId(4)]
	public override bool Equals(object obj) {
		return _IntegerValidator.Equals(ClrUtils.UnwrapObject(obj));
	}
	#endregion

	#region Method Implementation equals_8
	[System.Runtime.InteropServices.DispId(5)]
	public bool Equals(ClrObject obj) {
		return _IntegerValidator.Equals(ClrUtils.UnwrapObject(obj));
	}
	#endregion
	#region Method Implementation gethashcode49
	[System.Runtime.InteropServices.DispId(6)]
	public override int GetHashCode() {
		return _IntegerValidator.GetHashCode();
	}
	#endregion
	#region Method Implementation asconfigurationvalidatorbase710
	[System.Runtime.InteropServices.DispId(7)]
	public ConfigurationValidatorBase AsConfigurationValidatorBase() {
		return ClrUtils.Wrap<ConfigurationValidatorBase>(_IntegerValidator);
	}
	#endregion

	#region Method Implementation gettype811
	/// <summary>
	/// Hides object.GetType and returns the validator's type, while GetWrappedType returns the
	/// wrapper's own type.
	/// </summary>
	[System.Runtime.InteropServices.DispId(8)]
	public Type GetType() {
		return (Type)_IntegerValidator.GetType();
	}
	#endregion
	#region Method Implementation getwrappedtype912
	[System.Runtime.InteropServices.DispId(9)]
	public Type GetWrappedType() {
		return (Type)base.GetType();
	}
	#endregion
	#region Method Implementation unwrap1013
	[System.Runtime.InteropServices.DispId(10)]
	public object Unwrap() {
		return _IntegerValidator;
	}
	#endregion
	#region Method Implementation aspointer1114
	[System.Runtime.InteropServices.DispId(11)]
	public IntPtr AsPointer() {
		return VallaRel.Common.ClrUtils.AsPointer(_IntegerValidator);
	}
	#endregion
	#region Method Implementation asclrobject1215
	[System.Runtime.InteropServices.DispId(12)]
	public ClrObject AsClrObject() {
		return VallaRel.Common.ClrUtils.AsClrObject(_IntegerValidator);
	}
	#endregion
}
}
