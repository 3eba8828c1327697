/*
 * Wraps one System.ComponentModel.DataAnnotations.EmailAddressAttribute for the VallaRel ClrObject
 * layer and exposes its data-type, error-message and validation members. Most methods come as an
 * object and a ClrObject overload. Both overloads send the value through ClrUtils.UnwrapObject and
 * then call the same method on the wrapped attribute, so they differ only in how the argument is
 * bound. Validation contexts and results are the framework's own types and pass through untouched.
 * Implicit conversions to and from the raw attribute and ClrObject return null for null, and the
 * DispId values fix the dispatch ids that late-bound callers use.
 */
using System;
using System.Runtime.InteropServices;
using System.Web.UI;
using VallaRel.Common;
using System.Windows;
using System.ComponentModel.DataAnnotations;

namespace VallaRel.ComponentModel.DataAnnotations
{
	public class EmailAddressAttribute : IClrObject
	{
		/// <summary>
		/// This is the single wrapped instance, and the error-message setters write straight into
		/// it, so any other holder of the same attribute sees the new message.
		/// </summary>
		private System.ComponentModel.DataAnnotations.EmailAddressAttribute _EmailAddressAttribute;

		public EmailAddressAttribute(System.ComponentModel.DataAnnotations.EmailAddressAttribute emailAddressAttribute)
		{
			_EmailAddressAttribute = emailAddressAttribute;
		}

		public EmailAddressAttribute()
		{
			// The framework constructor sets DataType to EmailAddress, which the DataType property
			// then reports.
			_EmailAddressAttribute = new System.ComponentModel.DataAnnotations.EmailAddressAttribute();
		}

		/// <summary>
		/// Chains to the wrapping constructor and stores whatever ClrUtils.UnWrap returns for the
		/// given data-type attribute.
		/// </summary>
		public EmailAddressAttribute(DataTypeAttribute datatypeattribute)
			: this(ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.EmailAddressAttribute>(datatypeattribute))
		{
		}

		public static implicit operator EmailAddressAttribute(System.ComponentModel.DataAnnotations.EmailAddressAttribute emailAddressAttribute)
		{
			return emailAddressAttribute != null ? new EmailAddressAttribute(emailAddressAttribute) : null;
		}

		public static implicit operator System.ComponentModel.DataAnnotations.EmailAddressAttribute(EmailAddressAttribute emailAddressAttribute)
		{
			return emailAddressAttribute != null ? emailAddressAttribute._EmailAddressAttribute : null;
		}

		public static implicit operator EmailAddressAttribute(ClrObject rObject)
		{
			// If the unwrapped object is non-null and of any other type, the cast throws
			// InvalidCastException.
			return rObject != null ? new EmailAddressAttribute((System.ComponentModel.DataAnnotations.EmailAddressAttribute)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(EmailAddressAttribute emailAddressAttribute)
		{
			return emailAddressAttribute != null ? ClrUtils.AsClrObject(emailAddressAttribute._EmailAddressAttribute) : null;
		}

		[DispId(0)]
		public System.ComponentModel.DataAnnotations.DataType DataType { get { return _EmailAddressAttribute.DataType; } }

		[DispId(1)]
		public string CustomDataType { get { return _EmailAddressAttribute.CustomDataType; } }

		[DispId(2)]
		public DisplayFormatAttribute DisplayFormat { get { return _EmailAddressAttribute.DisplayFormat; } }

		[DispId(3)]
		public bool RequiresValidationContext { get { return _EmailAddressAttribute.RequiresValidationContext; } }

		/// <summary>
		/// ErrorMessage and the resource name/type pair are two alternative sources for the text
		/// that FormatErrorMessage builds. The framework throws InvalidOperationException when both
		/// are set at the time the message is formatted.
		/// </summary>
		[DispId(4)]
		public string ErrorMessage { get { return _EmailAddressAttribute.ErrorMessage; } set { _EmailAddressAttribute.ErrorMessage = value; } }

		[DispId(5)]
		public string ErrorMessageResourceName { get { return _EmailAddressAttribute.ErrorMessageResourceName; } set { _EmailAddressAttribute.ErrorMessageResourceName = value; } }

		[DispId(6)]
		public Type ErrorMessageResourceType { get { return _EmailAddressAttribute.ErrorMessageResourceType; } set { _EmailAddressAttribute.ErrorMessageResourceType = value; } }

		[DispId(7)]
		public object TypeId { get { return _EmailAddressAttribute.TypeId; } }

		[DispId(8)]
		public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_EmailAddressAttribute.TypeId); } }

		[DispId(9)]
		public bool IsValid(object value)
		{
			// Under the framework's rules a null value is valid and a non-string is invalid, so
			// checking that a value is present needs a separate attribute.
			return _EmailAddressAttribute.IsValid(ClrUtils.UnwrapObject(value));
		}

		[DispId(10)]
		public bool IsValid(ClrObject value)
		{
			return _EmailAddressAttribute.IsValid(ClrUtils.UnwrapObject(value));
		}

		[DispId(11)]
		public string GetDataTypeName()
		{
			return _EmailAddressAttribute.GetDataTypeName();
		}

		[DispId(12)]
		public string FormatErrorMessage(string name)
		{
			return _EmailAddressAttribute.FormatErrorMessage(name);
		}

		[DispId(13)]
		public ValidationResult GetValidationResult(object value, ValidationContext validationContext)
		{
			// Returns null (ValidationResult.Success) on success, and otherwise a result that
			// carries the formatted message. Only the value is unwrapped; the context is passed on
			// as given.
			return _EmailAddressAttribute.GetValidationResult(ClrUtils.UnwrapObject(value), validationContext);
		}

		[DispId(14)]
		public ValidationResult GetValidationResult(ClrObject value, ValidationContext validationContext)
		{
			return _EmailAddressAttribute.GetValidationResult(ClrUtils.UnwrapObject(value), validationContext);
		}

		[DispId(15)]
		public void Validate(object value, string name)
		{
			// Unlike IsValid, this reports failure by throwing ValidationException, with the
			// message formatted from name.
			_EmailAddressAttribute.Validate(ClrUtils.UnwrapObject(value), name);
		}

		[DispId(16)]
		public void Validate(ClrObject value, string name)
		{
			_EmailAddressAttribute.Validate(ClrUtils.UnwrapObject(value), name);
		}

		[DispId(17)]
		public void Validate(object value, ValidationContext validationContext)
		{
			_EmailAddressAttribute.Validate(ClrUtils.UnwrapObject(value), validationContext);
		}

		[DispId(18)]
		public void Validate(ClrObject value, ValidationContext validationContext)
		{
			_EmailAddressAttribute.Validate(ClrUtils.UnwrapObject(value), validationContext);
		}

		[DispId(19)]
		public override bool Equals(object obj)
		{
			return _EmailAddressAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(20)]
		public bool Equals(ClrObject obj)
		{
			return _EmailAddressAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(21)]
		public override int GetHashCode()
		{
			// The hash code comes from the wrapped attribute, just as Equals does, so the two stay
			// consistent.
			return _EmailAddressAttribute.GetHashCode();
		}

		[DispId(22)]
		public bool Match(object obj)
		{
			return _EmailAddressAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(23)]
		public bool Match(ClrObject obj)
		{
			return _EmailAddressAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(24)]
		public bool IsDefaultAttribute()
		{
			return _EmailAddressAttribute.IsDefaultAttribute();
		}

		[DispId(25)]
		public override string ToString()
		{
			return _EmailAddressAttribute.ToString();
		}

		[DispId(26)]
		public DataTypeAttribute AsDataTypeAttribute()
		{
			return ClrUtils.Wrap<DataTypeAttribute>(_EmailAddressAttribute);
		}

		[DispId(27)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_EmailAddressAttribute);
		}

		[DispId(28)]
		public new Type GetType()
		{
			// This hides object.GetType to report the wrapped attribute's type; GetWrappedType
			// returns the wrapper's own type.
			return _EmailAddressAttribute.GetType();
		}

		[DispId(29)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(30)]
		public object Unwrap()
		{
			return _EmailAddressAttribute;
		}

		[DispId(31)]
		public IntPtr AsPointer()
		{
			// The pointer comes from ClrUtils for the wrapped attribute, not for this wrapper.
			return ClrUtils.AsPointer(_EmailAddressAttribute);
		}

		[DispId(32)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_EmailAddressAttribute);
		}
	}
}
