/*
 * Wraps one System.ComponentModel.DataAnnotations.EnumDataTypeAttribute for the VallaRel ClrObject
 * layer and adds EnumType to the data-type, error-message and validation members. Requests arrive
 * through paired object and ClrObject overloads. Each overload routes the value through
 * ClrUtils.UnwrapObject before calling the same method on the wrapped attribute, and validation
 * contexts and results stay framework types. The enum type is fixed when the attribute is built,
 * and through this wrapper only the error-message properties can change afterwards. Implicit
 * conversions return null for null, and late-bound callers depend on the DispId values as dispatch
 * ids.
 */
using System;
using System.Runtime.InteropServices;
using System.Web.UI;
using VallaRel.Common;
using System.Windows;
using System.ComponentModel.DataAnnotations;

namespace VallaRel.ComponentModel.DataAnnotations
{
	public class EnumDataTypeAttribute : IClrObject
	{
		/// <summary>
		/// This is the single wrapped instance, shared by reference. Nothing here copies it, so the
		/// wrapper and the raw attribute always reflect the same state.
		/// </summary>
		private System.ComponentModel.DataAnnotations.EnumDataTypeAttribute _EnumDataTypeAttribute;

		public EnumDataTypeAttribute(System.ComponentModel.DataAnnotations.EnumDataTypeAttribute enumDataTypeAttribute)
		{
			_EnumDataTypeAttribute = enumDataTypeAttribute;
		}

		public EnumDataTypeAttribute(Type enumType)
		{
			// EnumType is read-only afterwards. A null or non-enum type is not rejected here, but
			// it makes IsValid throw InvalidOperationException later.
			_EnumDataTypeAttribute = new System.ComponentModel.DataAnnotations.EnumDataTypeAttribute(enumType);
		}

		/// <summary>
		/// Chains to the wrapping constructor and stores whatever ClrUtils.UnWrap returns for the
		/// given data-type attribute.
		/// </summary>
		public EnumDataTypeAttribute(DataTypeAttribute datatypeattribute)
			: this(ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.EnumDataTypeAttribute>(datatypeattribute))
		{
		}

		public static implicit operator EnumDataTypeAttribute(System.ComponentModel.DataAnnotations.EnumDataTypeAttribute enumDataTypeAttribute)
		{
			return enumDataTypeAttribute != null ? new EnumDataTypeAttribute(enumDataTypeAttribute) : null;
		}

		public static implicit operator System.ComponentModel.DataAnnotations.EnumDataTypeAttribute(EnumDataTypeAttribute enumDataTypeAttribute)
		{
			// Hands back the stored instance itself, so changes made through either side are
			// visible to the other.
			return enumDataTypeAttribute != null ? enumDataTypeAttribute._EnumDataTypeAttribute : null;
		}

		public static implicit operator EnumDataTypeAttribute(ClrObject rObject)
		{
			return rObject != null ? new EnumDataTypeAttribute((System.ComponentModel.DataAnnotations.EnumDataTypeAttribute)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(EnumDataTypeAttribute enumDataTypeAttribute)
		{
			return enumDataTypeAttribute != null ? ClrUtils.AsClrObject(enumDataTypeAttribute._EnumDataTypeAttribute) : null;
		}

		[DispId(0)]
		public Type EnumType { get { return _EnumDataTypeAttribute.EnumType; } }

		/// <summary>
		/// The framework constructor marks this as a custom data type, so DataType reports Custom
		/// and CustomDataType carries the name.
		/// </summary>
		[DispId(1)]
		public System.ComponentModel.DataAnnotations.DataType DataType { get { return _EnumDataTypeAttribute.DataType; } }

		[DispId(2)]
		public string CustomDataType { get { return _EnumDataTypeAttribute.CustomDataType; } }

		[DispId(3)]
		public DisplayFormatAttribute DisplayFormat { get { return _EnumDataTypeAttribute.DisplayFormat; } }

		[DispId(4)]
		public bool RequiresValidationContext { get { return _EnumDataTypeAttribute.RequiresValidationContext; } }

		[DispId(5)]
		public string ErrorMessage { get { return _EnumDataTypeAttribute.ErrorMessage; } set { _EnumDataTypeAttribute.ErrorMessage = value; } }

		[DispId(6)]
		public string ErrorMessageResourceName { get { return _EnumDataTypeAttribute.ErrorMessageResourceName; } set { _EnumDataTypeAttribute.ErrorMessageResourceName = value; } }

		[DispId(7)]
		public Type ErrorMessageResourceType { get { return _EnumDataTypeAttribute.ErrorMessageResourceType; } set { _EnumDataTypeAttribute.ErrorMessageResourceType = value; } }

		[DispId(8)]
		public object TypeId { get { return _EnumDataTypeAttribute.TypeId; } }

		[DispId(9)]
		public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_EnumDataTypeAttribute.TypeId); } }

		[DispId(10)]
		public bool IsValid(object value)
		{
			// Null and empty strings count as valid. Other values are converted to EnumType and
			// checked against its defined members. For example, with a non-flags enum whose
			// members are 0 and 1, the value 2 is rejected.
			return _EnumDataTypeAttribute.IsValid(ClrUtils.UnwrapObject(value));
		}

		[DispId(11)]
		public bool IsValid(ClrObject value)
		{
			return _EnumDataTypeAttribute.IsValid(ClrUtils.UnwrapObject(value));
		}

		[DispId(12)]
		public string GetDataTypeName()
		{
			return _EnumDataTypeAttribute.GetDataTypeName();
		}

		[DispId(13)]
		public string FormatErrorMessage(string name)
		{
			return _EnumDataTypeAttribute.FormatErrorMessage(name);
		}

		[DispId(14)]
		public ValidationResult GetValidationResult(object value, ValidationContext validationContext)
		{
			// Success comes back as null (ValidationResult.Success), and otherwise the result
			// holds the formatted message. Only the value is unwrapped.
			return _EnumDataTypeAttribute.GetValidationResult(ClrUtils.UnwrapObject(value), validationContext);
		}

		[DispId(15)]
		public ValidationResult GetValidationResult(ClrObject value, ValidationContext validationContext)
		{
			return _EnumDataTypeAttribute.GetValidationResult(ClrUtils.UnwrapObject(value), validationContext);
		}

		[DispId(16)]
		public void Validate(object value, string name)
		{
			// Failure is reported by throwing ValidationException rather than through a return
			// value.
			_EnumDataTypeAttribute.Validate(ClrUtils.UnwrapObject(value), name);
		}

		[DispId(17)]
		public void Validate(ClrObject value, string name)
		{
			_EnumDataTypeAttribute.Validate(ClrUtils.UnwrapObject(value), name);
		}

		[DispId(18)]
		public void Validate(object value, ValidationContext validationContext)
		{
			// Runs the same check driven by a ValidationContext, whose display name feeds the
			// error message.
			_EnumDataTypeAttribute.Validate(ClrUtils.UnwrapObject(value), validationContext);
		}

		[DispId(19)]
		public void Validate(ClrObject value, ValidationContext validationContext)
		{
			_EnumDataTypeAttribute.Validate(ClrUtils.UnwrapObject(value), validationContext);
		}

		[DispId(20)]
		public override bool Equals(object obj)
		{
			// Equality and hashing are both delegated to the wrapped attribute, so the two stay
			// consistent.
			return _EnumDataTypeAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(21)]
		public bool Equals(ClrObject obj)
		{
			return _EnumDataTypeAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(22)]
		public override int GetHashCode()
		{
			return _EnumDataTypeAttribute.GetHashCode();
		}

		[DispId(23)]
		public bool Match(object obj)
		{
			return _EnumDataTypeAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(24)]
		public bool Match(ClrObject obj)
		{
			return _EnumDataTypeAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(25)]
		public bool IsDefaultAttribute()
		{
			return _EnumDataTypeAttribute.IsDefaultAttribute();
		}

		[DispId(26)]
		public override string ToString()
		{
			return _EnumDataTypeAttribute.ToString();
		}

		[DispId(27)]
		public DataTypeAttribute AsDataTypeAttribute()
		{
			return ClrUtils.Wrap<DataTypeAttribute>(_EnumDataTypeAttribute);
		}

		[DispId(28)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_EnumDataTypeAttribute);
		}

		[DispId(29)]
		public new Type GetType()
		{
			// Returns the wrapped attribute's type, hiding object.GetType; the wrapper's own type
			// comes from GetWrappedType.
			return _EnumDataTypeAttribute.GetType();
		}

		[DispId(30)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(31)]
		public object Unwrap()
		{
			return _EnumDataTypeAttribute;
		}

		[DispId(32)]
		public IntPtr AsPointer()
		{
			// The pointer refers to the wrapped attribute as ClrUtils exposes it, not to the
			// wrapper.
			return ClrUtils.AsPointer(_EnumDataTypeAttribute);
		}

		[DispId(33)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_EnumDataTypeAttribute);
		}
	}
}
