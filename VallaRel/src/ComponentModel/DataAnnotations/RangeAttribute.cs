/*
 * Wraps a framework RangeAttribute as an IClrObject so its bounds check can be reached through
 * numbered dispatch slots. Each constructor builds or accepts one framework instance and stores it
 * in the private field. The implicit operators move between the wrapper, the framework attribute
 * and a ClrObject, and map null to null. Bounds, error-message settings and validation calls
 * forward to the wrapped instance. Values given as object or ClrObject pass through
 * ClrUtils.UnwrapObject first, and ValidationContext and ValidationResult are converted by
 * explicit casts.
 */
using System;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;
using VallaRel.Common;
using __System = global::System;
using __DataAnnotations = global::System.ComponentModel.DataAnnotations;

namespace VallaRel.ComponentModel.DataAnnotations
{
	public class RangeAttribute :
		IClrObject
	{
		/// <summary>
		/// Holds the wrapped attribute. Because nothing here checks it for null, a missing value
		/// surfaces as NullReferenceException on first use.
		/// </summary>
		private __DataAnnotations.RangeAttribute _RangeAttribute = null;
		#region - Constructors -
		public RangeAttribute(__DataAnnotations.RangeAttribute rangeAttribute) 
            => this._RangeAttribute = rangeAttribute;
		/// <summary>
		/// Sets OperandType to int. Both bounds are inclusive, so a range of 1 to 10 accepts 10 and
		/// rejects 11.
		/// </summary>
		public RangeAttribute(int minimum, int maximum) 
            => this._RangeAttribute = new __DataAnnotations.RangeAttribute(minimum, maximum);
		/// <summary>
		/// Sets OperandType to double, and validated values are converted to double before they are
		/// compared.
		/// </summary>
		public RangeAttribute(double minimum, double maximum) 
            => this._RangeAttribute = new __DataAnnotations.RangeAttribute(minimum, maximum);
		/// <summary>
		/// The strings are not parsed here. On first validation the framework converts them to
		/// type, which must implement IComparable; otherwise it throws InvalidOperationException.
		/// </summary>
		public RangeAttribute(Type type, string minimum, string maximum) 
            => this._RangeAttribute = new __DataAnnotations.RangeAttribute(type, minimum, maximum);
        #endregion

		#region - Cast Extentions -
		public RangeAttribute(ValidationAttribute validationattribute) : 
            this(validationattribute.UnWrap <__DataAnnotations.RangeAttribute>()) { }
		public static implicit operator RangeAttribute(__DataAnnotations.RangeAttribute rangeAttribute)
			=> rangeAttribute != null ?
				new RangeAttribute(rangeAttribute) : null;

		public static implicit operator __DataAnnotations.RangeAttribute(RangeAttribute rangeAttribute)
			=> rangeAttribute?._RangeAttribute;

		/// <summary>
		/// When the object behind rObject is non-null and of another type, the explicit cast throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator RangeAttribute(ClrObject rObject)
			=> rObject != null ? 
				new RangeAttribute((__DataAnnotations.RangeAttribute)ClrUtils.UnwrapObject(rObject)) : null;

		public static implicit operator ClrObject(RangeAttribute rangeAttribute)
			=> rangeAttribute?._RangeAttribute.AsClrObject();
        #endregion

		#region - Properties -
		/// <summary>
		/// A boxed int or double from the numeric constructors. With the Type constructor it holds
		/// the string as given until the first validation converts it.
		/// </summary>
		[DispId(0)]
		public object Minimum
			=> _RangeAttribute.Minimum;

		[DispId(1)]
		public ClrObject Minimum_
			=> ClrUtils.AsClrObject(_RangeAttribute.Minimum);

		[DispId(2)]
		public object Maximum
			=> _RangeAttribute.Maximum;

		[DispId(3)]
		public ClrObject Maximum_
			=> ClrUtils.AsClrObject(_RangeAttribute.Maximum);

		/// <summary>
		/// Set to int or double by the numeric constructors, or to the type passed to the string
		/// constructor.
		/// </summary>
		[DispId(4)]
		public Type OperandType
			=> (Type)_RangeAttribute.OperandType;

		[DispId(5)]
		public bool RequiresValidationContext
			=> _RangeAttribute.RequiresValidationContext;

		[DispId(6)]
		public string ErrorMessage
		{
			get => _RangeAttribute.ErrorMessage;
			// Setting this as well as ErrorMessageResourceName makes the framework throw
			// InvalidOperationException during formatting.
			set => _RangeAttribute.ErrorMessage = value;
		}

		[DispId(7)]
		public string ErrorMessageResourceName
		{
			get => _RangeAttribute.ErrorMessageResourceName;
			set => _RangeAttribute.ErrorMessageResourceName = value;
		}

		[DispId(8)]
		public Type ErrorMessageResourceType
		{
			get => (Type)_RangeAttribute.ErrorMessageResourceType;
			// Converted to the framework Type before it is stored.
			set => _RangeAttribute.ErrorMessageResourceType = (__System.Type)value;
		}

		[DispId(9)]
		public object TypeId
			=> _RangeAttribute.TypeId;

		[DispId(10)]
		public ClrObject TypeId_
			=> ClrUtils.AsClrObject(_RangeAttribute.TypeId);
		#endregion

		#region - Methods -
		/// <summary>
		/// Null and an empty string count as valid. When Minimum is greater than Maximum, the
		/// framework throws InvalidOperationException instead of returning false.
		/// </summary>
		[DispId(11)]
		public bool IsValid(object value)
			=> _RangeAttribute.IsValid(ClrUtils.UnwrapObject(value));

		[DispId(12)]
		public bool IsValid(ClrObject value)
			=> _RangeAttribute.IsValid(ClrUtils.UnwrapObject(value));

		/// <summary>
		/// The framework fills the message with the member name followed by Minimum and Maximum.
		/// </summary>
		[DispId(13)]
		public string FormatErrorMessage(string name)
			=> _RangeAttribute.FormatErrorMessage(name);

		/// <summary>
		/// On success the framework returns ValidationResult.Success, which is null, and that value
		/// then passes through the explicit cast.
		/// </summary>
		[DispId(14)]
		public ValidationResult GetValidationResult(object value, ValidationContext validationContext)
			=> (ValidationResult)_RangeAttribute.GetValidationResult(ClrUtils.UnwrapObject(value), (__DataAnnotations.ValidationContext)validationContext);

		[DispId(15)]
		public ValidationResult GetValidationResult(ClrObject value, ValidationContext validationContext)
			=> (ValidationResult)_RangeAttribute.GetValidationResult(ClrUtils.UnwrapObject(value), (__DataAnnotations.ValidationContext)validationContext);

		/// <summary>
		/// Throws ValidationException for a value outside the bounds.
		/// </summary>
		[DispId(16)]
		public void Validate(object value, string name)
			=> _RangeAttribute.Validate(ClrUtils.UnwrapObject(value), name);

		[DispId(17)]
		public void Validate(ClrObject value, string name)
			=> _RangeAttribute.Validate(ClrUtils.UnwrapObject(value), name);

		[DispId(18)]
		public void Validate(object value, ValidationContext validationContext)
			=> _RangeAttribute.Validate(ClrUtils.UnwrapObject(value), (__DataAnnotations.ValidationContext)validationContext);

		[DispId(19)]
		public void Validate(ClrObject value, ValidationContext validationContext)
			=> _RangeAttribute.Validate(ClrUtils.UnwrapObject(value), (__DataAnnotations.ValidationContext)validationContext);

		/// <summary>
		/// Unwraps the argument first, so the comparison runs against the underlying object.
		/// </summary>
		[DispId(20)]
		public override bool Equals(object obj)
			=> _RangeAttribute.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(21)]
		public bool Equals(ClrObject obj)
			=> _RangeAttribute.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(22)]
		public override int GetHashCode()
			=> _RangeAttribute.GetHashCode();

		[DispId(23)]
		public bool Match(object obj)
			=> _RangeAttribute.Match(ClrUtils.UnwrapObject(obj));

		[DispId(24)]
		public bool Match(ClrObject obj)
			=> _RangeAttribute.Match(ClrUtils.UnwrapObject(obj));

		[DispId(25)]
		public bool IsDefaultAttribute()
			=> _RangeAttribute.IsDefaultAttribute();

		[DispId(26)]
		public override string ToString()
			=> _RangeAttribute.ToString();

		[DispId(27)]
		public ValidationAttribute AsValidationAttribute()
			=> ClrUtils.Wrap<ValidationAttribute>(_RangeAttribute);

		[DispId(28)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
			=> ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_RangeAttribute);

		[DispId(29)]
		public new Type GetType()
			=> (Type)_RangeAttribute.GetType();

		/// <summary>
		/// Gives the runtime type of this wrapper, whereas GetType gives the type of the framework
		/// attribute.
		/// </summary>
		[DispId(30)]
		public Type GetWrappedType()
			=> (Type)base.GetType();

		[DispId(31)]
		public object Unwrap()
			=> _RangeAttribute;

		[DispId(32)]
		public IntPtr AsPointer()
			=> ClrUtils.AsPointer(_RangeAttribute);

		[DispId(33)]
		public ClrObject AsClrObject()
			=> ClrUtils.AsClrObject(_RangeAttribute);
		#endregion
	}
}
