// Class For Object : System.Configuration . StringValidator
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Configuration;
namespace VallaRel.Configuration {
	/// <summary>
	/// Wraps one System.Configuration.StringValidator and forwards validation, equality and
	/// ToString to it, with conversions to and from the framework validator and ClrObject.
	/// </summary>
	public class StringValidator : VallaRel.IClrObject
	{
		#region Public Fields
		/// <summary>
		/// Set once by a constructor. If it is null, each member throws NullReferenceException.
		/// </summary>
		private System.Configuration.StringValidator _StringValidator;
		#endregion

		#region Public Constructors

		public StringValidator(
			System.Configuration.StringValidator stringValidator)
		{
			_StringValidator = stringValidator;
		}

		/// <summary>
		/// Only a minimum length is given here, so the framework validator sets the maximum to
		/// int.MaxValue.
		/// </summary>
		public StringValidator(
			int minLength)
		{
			_StringValidator = new System.Configuration.StringValidator(minLength);
		}

		public StringValidator(
			int minLength, 
			int maxLength)
		{
			_StringValidator = new System.Configuration.StringValidator(minLength, maxLength);
		}

		/// <summary>
		/// invalidCharacters lists characters that a valid string must not contain. For example,
		/// with minLength 1, maxLength 5 and "@", the validator rejects "", "abcdef" and "a@b" but
		/// accepts "abc".
		/// </summary>
		public StringValidator(
			int minLength, 
			int maxLength, 
			System.String invalidCharacters)
		{
			_StringValidator = new System.Configuration.StringValidator(minLength, maxLength, invalidCharacters);
		}

		/// <summary>
		/// Unwraps the validator base to the framework type and reuses it through the adopting
		/// constructor.
		/// </summary>
		public StringValidator(ConfigurationValidatorBase configurationvalidatorbase) : this(ClrUtils.UnWrap<System.Configuration.StringValidator>(configurationvalidatorbase))
		{
		}
		
		#endregion Public Constructors

		#region Conversions

		public static implicit operator StringValidator(System.Configuration.StringValidator stringValidator)
		{
			if( stringValidator == null ) return null;
			else return new StringValidator(stringValidator);
		}

		public static implicit operator System.Configuration.StringValidator(StringValidator stringValidator)
		{
			if( stringValidator == null ) return null;
			else return stringValidator._StringValidator;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the ClrObject holds any other type.
		/// </summary>
		public static implicit operator StringValidator(VallaRel.ClrObject rObject)
		{
			if( rObject == null ) return null;
			else return new StringValidator(((System.Configuration.StringValidator)(ClrUtils.UnwrapObject(rObject))));
		}

		public static implicit operator VallaRel.ClrObject(StringValidator stringValidator)
		{
			if( stringValidator == null ) return null;
			else return ClrUtils.AsClrObject(stringValidator._StringValidator);
		}

		#endregion Conversions
		#region Public Functions

		/// <summary>
		/// The framework validator returns true only for the string type; the type argument is
		/// handed straight to it.
		/// </summary>
		[DispId(0)]
		public System.Boolean CanValidate(VallaRel.Type type)
		{
			return _StringValidator.CanValidate(type);
		}

		/// <summary>
		/// Throws when value fails the length or character checks and returns normally otherwise.
		/// The value is unwrapped first in both overloads.
		/// </summary>
		[DispId(1)]
		public void Validate(System.Object value)
		{
			_StringValidator.Validate(ClrUtils.UnwrapObject(value));
		}

		[DispId(2)]
		public void Validate(VallaRel.ClrObject value)
		{
			_StringValidator.Validate(ClrUtils.UnwrapObject(value));
		}

		[DispId(3)]
		public override System.String ToString()
		{
			return _StringValidator.ToString();
		}

		/// <summary>
		/// The argument is unwrapped, and the wrapped validator's Equals decides the result.
		/// </summary>
		[DispId(4)]
		public override System.Boolean Equals(System.Object obj)
		{
			return _StringValidator.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public System.Boolean Equals(VallaRel.ClrObject obj)
		{
			return _StringValidator.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override System.Int32 GetHashCode()
		{
			return _StringValidator.GetHashCode();
		}

		/// <summary>
		/// Wraps the same validator under its base-class wrapper without creating a new validator.
		/// </summary>
		[DispId(7)]
		public VallaRel.Configuration.ConfigurationValidatorBase AsConfigurationValidatorBase()
		{
			return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationValidatorBase>(_StringValidator);
		}

		/// <summary>
		/// Returns the wrapped validator's type, whereas GetWrappedType returns this wrapper's
		/// type. A call through an object reference bypasses this hiding method.
		/// </summary>
		[DispId(8)]
		public VallaRel.Type GetType()
		{
			return ((VallaRel.Type)_StringValidator.GetType());
		}

		[DispId(9)]
		public VallaRel.Type GetWrappedType()
		{
			return ((VallaRel.Type)base.GetType());
		}

		/// <summary>
		/// Returns the stored reference itself.
		/// </summary>
		[DispId(10)]
		public object Unwrap()
		{
			return _StringValidator;
		}

		[DispId(11)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_StringValidator);
		}

		[DispId(12)]
		public VallaRel.ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_StringValidator);
		}
		#endregion Public Functions
	}
}
