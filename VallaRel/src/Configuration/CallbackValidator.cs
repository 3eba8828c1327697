/*
 * Wraps a System.Configuration.CallbackValidator behind numbered dispatch members. The wrapper can
 * adopt an existing validator or narrow a base ConfigurationValidatorBase through ClrUtils.UnWrap.
 * It can also build a new validator from a type and a callback, adapting the callback to the
 * framework delegate. CanValidate and both Validate overloads forward to that inner validator, and
 * Validate unwraps the value first.
 */
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Configuration
{
	public class CallbackValidator : IClrObject
	{
		private System.Configuration.CallbackValidator _CallbackValidator;

		public CallbackValidator(System.Configuration.CallbackValidator callbackValidator)
		{
			_CallbackValidator = callbackValidator;
		}

		/// <summary>
		/// The lambda adapts the ValidatorCallback parameter to the framework's delegate type and
		/// captures callback. Because the lambda itself is never null, a null callback only shows
		/// up as a NullReferenceException when a validation invokes it.
		/// </summary>
		public CallbackValidator(Type type, ValidatorCallback callback)
		{
			System.Configuration.ValidatorCallback callback_ = (value) =>
			{
				callback.Invoke(value);
			};

			_CallbackValidator = new System.Configuration.CallbackValidator(type, callback_);
		}

        public CallbackValidator(ConfigurationValidatorBase configurationvalidatorbase)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.CallbackValidator>(configurationvalidatorbase))
        {
        }

		public static implicit operator CallbackValidator(System.Configuration.CallbackValidator callbackValidator)
		{
			return (callbackValidator != null) ? new CallbackValidator(callbackValidator) : null;
		}

		public static implicit operator System.Configuration.CallbackValidator(CallbackValidator callbackValidator)
		{
			return (callbackValidator == null) ? null : callbackValidator._CallbackValidator;
		}

		public static implicit operator CallbackValidator(ClrObject rObject)
		{	
			return (null == rObject) ? null : new CallbackValidator((System.Configuration.CallbackValidator)ClrUtils.UnwrapObject(rObject));
		}
		
		public static implicit operator ClrObject (CallbackValidator callbackValidator)
		{	
			return (callbackValidator == null) ? null : ClrUtils.AsClrObject(callbackValidator._CallbackValidator); 
		}

		[DispId (0)]
		new public Boolean CanValidate(Type type)
		{
			return _CallbackValidator.CanValidate(type);
		}

		/// <summary>
		/// The value passes through ClrUtils.UnwrapObject before validation, so the callback
		/// receives whatever that call returns rather than the argument as given. Any exception the
		/// callback throws propagates out of this call.
		/// </summary>
		[DispId(1)]
		new public void Validate(Object value)
		{
			_CallbackValidator.Validate(ClrUtils.UnwrapObject(value));
		}

		[DispId(2)]
		public void Validate(ClrObject value)
		{
			_CallbackValidator.Validate(ClrUtils.UnwrapObject(value));
		}

		[DispId(3)]
		public override String ToString()
		{
			return _CallbackValidator.ToString();
		}

		[DispId(4)]
		public override Boolean Equals(Object obj)
		{
			return _CallbackValidator.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public Boolean Equals(ClrObject obj)
		{
			return _CallbackValidator.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override Int32 GetHashCode()
		{
			return _CallbackValidator.GetHashCode();
		}

		/// <summary>
		/// Exposes the same inner validator through ClrUtils.Wrap as the base validator type, which
		/// the ConfigurationValidatorBase constructor accepts.
		/// </summary>
		[DispId (7)]
		public ConfigurationValidatorBase AsConfigurationValidatorBase()
		{
			return ClrUtils.Wrap <ConfigurationValidatorBase >(_CallbackValidator);
		}

		[DispId (8)]
		public new Type GetType()
		{
			return _CallbackValidator.GetType();
		}

		[DispId(9)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(10)]
		public Object Unwrap()
		{
			return _CallbackValidator;
		}

		[DispId(11)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CallbackValidator);
		}

		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CallbackValidator);
		}
	}
}
