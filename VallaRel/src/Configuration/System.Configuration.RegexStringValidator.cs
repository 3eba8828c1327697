/*
 * Wraps one System.Configuration.RegexStringValidator, which checks configuration values against a
 * regular expression. Each method forwards to that framework validator. Values passed to Validate
 * are first run through ClrUtils.UnwrapObject, so VallaRel wrappers and plain objects both reach
 * the framework as the object ClrUtils unwraps from them. The implicit conversions and the
 * constructor taking ConfigurationValidatorBase move the same validator between its VallaRel and
 * framework forms, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using CLB = VallaRel.Collections;
using Cfg = System.Configuration;
using CFM = System.ComponentModel;
using VallaRel.Configuration;
namespace VallaRel.Configuration
{
	public class RegexStringValidator : IClrObject
	{
		#region GlobalFields
		/// <summary>
		/// This field is the only state. A wrapper built around null throws NullReferenceException
		/// from every method.
		/// </summary>
		private System.Configuration.RegexStringValidator _RegexStringValidator;
		#endregion GlobalFields
		#region Constructors and constructorRelatedMethods
		public RegexStringValidator(global::System.Configuration.RegexStringValidator regexStringValidator)
		{
			// Stores the given validator by reference, so it is shared with the caller and not
			// copied.
			_RegexStringValidator = regexStringValidator;
		}
		public RegexStringValidator(System.String regex)
		{
			// The pattern goes straight to the framework constructor, which builds the matcher. An
			// invalid pattern therefore fails here and not at Validate.
			_RegexStringValidator = new global::System.Configuration.RegexStringValidator(regex);
		}
		/// <summary>
		/// ClrUtils.UnWrap extracts the framework validator from a base ConfigurationValidatorBase
		/// wrapper, and the result is cast before the chained constructor stores it.
		/// </summary>
		public RegexStringValidator(VallaRel.Configuration.ConfigurationValidatorBase configurationvalidatorbase) : this((global::System.Configuration.RegexStringValidator)VallaRel.Common.ClrUtils.UnWrap<global::System.Configuration.RegexStringValidator>(configurationvalidatorbase))
		{
		}
		public static implicit operator RegexStringValidator(System.Configuration.RegexStringValidator regexStringValidator)
		{
			// Null maps to null, so no wrapper ever holds a null validator through this path.
			if(System.Object.ReferenceEquals(regexStringValidator, default(System.Configuration.RegexStringValidator)))                                                                           
			{
			    return default(RegexStringValidator);
			}
			return new VallaRel.Configuration.RegexStringValidator(regexStringValidator);
		}
		public static implicit operator global::System.Configuration.RegexStringValidator(RegexStringValidator regexStringValidator)
		{
			if(System.Object.ReferenceEquals(regexStringValidator, default(VallaRel.Configuration.RegexStringValidator)))
			{
			    return default(global::System.Configuration.RegexStringValidator);
			}
			return regexStringValidator._RegexStringValidator;
		}
		public static implicit operator RegexStringValidator(VallaRel.ClrObject rObject)
		{
			// The check uses ClrObject's == operator. A non-null value is unwrapped and cast to
			// the framework validator type.
			if(!(rObject == (VallaRel.ClrObject)null))                                                                           
			{
			    return new VallaRel.Configuration.RegexStringValidator((global::System.Configuration.RegexStringValidator)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return default(RegexStringValidator);
		}
		public static implicit operator VallaRel.ClrObject(RegexStringValidator regexStringValidator)
		{
			if(System.Object.ReferenceEquals(regexStringValidator, default(VallaRel.Configuration.RegexStringValidator)))
			{
			    return default(VallaRel.ClrObject);
			}
			return VallaRel.Common.ClrUtils.AsClrObject(regexStringValidator._RegexStringValidator);
		}
		#endregion Constructors and constructorRelatedMethods
		#region Methods
		/// <summary>
		/// Dispatch ids 0 to 12 identify these members for late-bound callers and must stay unique
		/// within the class.
		/// </summary>
		[DispId(0)]
		public System.Boolean CanValidate(System.Type type)
		{
			// The framework validator answers true only for System.String.
			return _RegexStringValidator.CanValidate((global::System.Type)type);
		}
		[DispId(1)]
		public void Validate(System.Object value)
		{
			// The value is unwrapped first. The framework then throws ArgumentException when the
			// resulting string does not match the pattern, and returns normally when it does.
			_RegexStringValidator.Validate(VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(2)]
		public void Validate(VallaRel.ClrObject value)
		{
			// The ClrObject overload follows the same path, so both overloads give the same result
			// for the same unwrapped value.
			_RegexStringValidator.Validate(VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(3)]
		public override System.String ToString()
		{
			return _RegexStringValidator.ToString();
		}
		[DispId(4)]
		public override System.Boolean Equals(System.Object obj)
		{
			// The argument is unwrapped through ClrUtils.UnwrapObject before the framework
			// validator's Equals compares it.
			return _RegexStringValidator.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(5)]
		public System.Boolean Equals(VallaRel.ClrObject obj)
		{
			return _RegexStringValidator.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(6)]
		public override System.Int32 GetHashCode()
		{
			return _RegexStringValidator.GetHashCode();
		}
		[DispId(7)]
		public VallaRel.Configuration.ConfigurationValidatorBase AsConfigurationValidatorBase()
		{
			// Presents the same validator under the base ConfigurationValidatorBase wrapper type.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationValidatorBase>(_RegexStringValidator);
		}
		[DispId(8)]
		public Type GetType()
		{
			// Hides object.GetType and reports the framework validator's runtime type.
			return (global::System.Type)_RegexStringValidator.GetType();
		}
		[DispId(9)]
		public Type GetWrappedType()
		{
			// Through base this resolves to object.GetType, giving the VallaRel wrapper's runtime
			// type.
			return (global::System.Type)base.GetType();
		}
		[DispId(10)]
		public object Unwrap()
		{
			return _RegexStringValidator;
		}
		[DispId(11)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_RegexStringValidator);
		}
		[DispId(12)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_RegexStringValidator);
		}
		#endregion Methods
	}
}
