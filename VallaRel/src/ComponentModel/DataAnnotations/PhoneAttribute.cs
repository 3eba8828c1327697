/*
 * Wraps a framework PhoneAttribute as an IClrObject, so phone-number validation and its DataType
 * metadata can be reached through numbered dispatch slots. The private field holds one framework
 * instance, which the constructors or the implicit conversions set. The properties and methods
 * forward to it, with object or ClrObject arguments first passed through ClrUtils.UnwrapObject.
 * AsDataTypeAttribute and AsIAttribute expose the same framework object through the wrappers of
 * its base types. The implicit operators turn null into null in both directions.
 */
using System;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;
using VallaRel.Common;
using __System = global::System;
using __DataAnnotations = global::System.ComponentModel.DataAnnotations;

namespace VallaRel.ComponentModel.DataAnnotations
{
	public class PhoneAttribute :
		IClrObject
	{
		/// <summary>
		/// Holds the wrapped attribute. If it is null, each forwarding member throws
		/// NullReferenceException.
		/// </summary>
		private __DataAnnotations.PhoneAttribute _PhoneAttribute = null;
		#region - Constructors -
		public PhoneAttribute(__DataAnnotations.PhoneAttribute phoneAttribute) 
            => this._PhoneAttribute = phoneAttribute;
		/// <summary>
		/// The framework constructor fixes DataType to PhoneNumber.
		/// </summary>
		public PhoneAttribute() 
            => this._PhoneAttribute = new __DataAnnotations.PhoneAttribute();
        #endregion

		#region - Cast Extentions -
		/// <summary>
		/// Accepts the DataTypeAttribute wrapper and takes the framework PhoneAttribute from it
		/// through UnWrap.
		/// </summary>
		public PhoneAttribute(DataTypeAttribute datatypeattribute) : 
            this(datatypeattribute.UnWrap <__DataAnnotations.PhoneAttribute>()) { }
		public static implicit operator PhoneAttribute(__DataAnnotations.PhoneAttribute phoneAttribute)
			=> phoneAttribute != null ?
				new PhoneAttribute(phoneAttribute) : null;

		public static implicit operator __DataAnnotations.PhoneAttribute(PhoneAttribute phoneAttribute)
			=> phoneAttribute?._PhoneAttribute;

		/// <summary>
		/// When the object behind rObject is non-null but not a framework PhoneAttribute, the
		/// explicit cast throws InvalidCastException.
		/// </summary>
		public static implicit operator PhoneAttribute(ClrObject rObject)
			=> rObject != null ? 
				new PhoneAttribute((__DataAnnotations.PhoneAttribute)ClrUtils.UnwrapObject(rObject)) : null;

		public static implicit operator ClrObject(PhoneAttribute phoneAttribute)
			=> phoneAttribute?._PhoneAttribute.AsClrObject();
        #endregion

		#region - Properties -
		[DispId(0)]
		public __DataAnnotations.DataType DataType
			=> _PhoneAttribute.DataType;

		/// <summary>
		/// Null here, because the framework uses CustomDataType only when DataType is Custom.
		/// </summary>
		[DispId(1)]
		public string CustomDataType
			=> _PhoneAttribute.CustomDataType;

		/// <summary>
		/// The framework fills DisplayFormat only for the date, time and currency data types, so
		/// for a phone attribute it is null before the cast.
		/// </summary>
		[DispId(2)]
		public DisplayFormatAttribute DisplayFormat
			=> (DisplayFormatAttribute)_PhoneAttribute.DisplayFormat;

		[DispId(3)]
		public bool RequiresValidationContext
			=> _PhoneAttribute.RequiresValidationContext;

		[DispId(4)]
		public string ErrorMessage
		{
			get => _PhoneAttribute.ErrorMessage;
			// Setting both this and ErrorMessageResourceName makes the framework throw
			// InvalidOperationException when it formats the message.
			set => _PhoneAttribute.ErrorMessage = value;
		}

		[DispId(5)]
		public string ErrorMessageResourceName
		{
			get => _PhoneAttribute.ErrorMessageResourceName;
			// Works only with ErrorMessageResourceType, which must expose a static string property
			// of this name.
			set => _PhoneAttribute.ErrorMessageResourceName = value;
		}

		[DispId(6)]
		public Type ErrorMessageResourceType
		{
			get => (Type)_PhoneAttribute.ErrorMessageResourceType;
			// Cast to the framework Type before it is stored.
			set => _PhoneAttribute.ErrorMessageResourceType = (__System.Type)value;
		}

		[DispId(7)]
		public object TypeId
			=> _PhoneAttribute.TypeId;

		[DispId(8)]
		public ClrObject TypeId_
			=> ClrUtils.AsClrObject(_PhoneAttribute.TypeId);
		#endregion

		#region - Methods -
		/// <summary>
		/// Null counts as valid, a value that is not a string fails, and "abc" fails.
		/// </summary>
		[DispId(9)]
		public bool IsValid(object value)
			=> _PhoneAttribute.IsValid(ClrUtils.UnwrapObject(value));

		[DispId(10)]
		public bool IsValid(ClrObject value)
			=> _PhoneAttribute.IsValid(ClrUtils.UnwrapObject(value));

		/// <summary>
		/// Yields "PhoneNumber", the name of the DataType value, because no custom type is set.
		/// </summary>
		[DispId(11)]
		public string GetDataTypeName()
			=> _PhoneAttribute.GetDataTypeName();

		[DispId(12)]
		public string FormatErrorMessage(string name)
			=> _PhoneAttribute.FormatErrorMessage(name);

		/// <summary>
		/// The framework returns ValidationResult.Success, which is null, when the value passes;
		/// otherwise it returns a result that carries the formatted message.
		/// </summary>
		[DispId(13)]
		public ValidationResult GetValidationResult(object value, ValidationContext validationContext)
			=> (ValidationResult)_PhoneAttribute.GetValidationResult(ClrUtils.UnwrapObject(value), (__DataAnnotations.ValidationContext)validationContext);

		[DispId(14)]
		public ValidationResult GetValidationResult(ClrObject value, ValidationContext validationContext)
			=> (ValidationResult)_PhoneAttribute.GetValidationResult(ClrUtils.UnwrapObject(value), (__DataAnnotations.ValidationContext)validationContext);

		/// <summary>
		/// Throws ValidationException when the value fails.
		/// </summary>
		[DispId(15)]
		public void Validate(object value, string name)
			=> _PhoneAttribute.Validate(ClrUtils.UnwrapObject(value), name);

		[DispId(16)]
		public void Validate(ClrObject value, string name)
			=> _PhoneAttribute.Validate(ClrUtils.UnwrapObject(value), name);

		[DispId(17)]
		public void Validate(object value, ValidationContext validationContext)
			=> _PhoneAttribute.Validate(ClrUtils.UnwrapObject(value), (__DataAnnotations.ValidationContext)validationContext);

		[DispId(18)]
		public void Validate(ClrObject value, ValidationContext validationContext)
			=> _PhoneAttribute.Validate(ClrUtils.UnwrapObject(value), (__DataAnnotations.ValidationContext)validationContext);

		/// <summary>
		/// Unwraps the argument first, so the framework Equals sees the underlying object.
		/// </summary>
		[DispId(19)]
		public override bool Equals(object obj)
			=> _PhoneAttribute.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(20)]
		public bool Equals(ClrObject obj)
			=> _PhoneAttribute.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(21)]
		public override int GetHashCode()
			=> _PhoneAttribute.GetHashCode();

		[DispId(22)]
		public bool Match(object obj)
			=> _PhoneAttribute.Match(ClrUtils.UnwrapObject(obj));

		[DispId(23)]
		public bool Match(ClrObject obj)
			=> _PhoneAttribute.Match(ClrUtils.UnwrapObject(obj));

		[DispId(24)]
		public bool IsDefaultAttribute()
			=> _PhoneAttribute.IsDefaultAttribute();

		[DispId(25)]
		public override string ToString()
			=> _PhoneAttribute.ToString();

		/// <summary>
		/// Wraps the same framework object under the DataTypeAttribute wrapper, so callers can use
		/// the members of the base type.
		/// </summary>
		[DispId(26)]
		public DataTypeAttribute AsDataTypeAttribute()
			=> ClrUtils.Wrap<DataTypeAttribute>(_PhoneAttribute);

		[DispId(27)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
			=> ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_PhoneAttribute);

		[DispId(28)]
		public new Type GetType()
			=> (Type)_PhoneAttribute.GetType();

		/// <summary>
		/// Reports the wrapper's own runtime type, whereas GetType reports the type of the
		/// framework attribute.
		/// </summary>
		[DispId(29)]
		public Type GetWrappedType()
			=> (Type)base.GetType();

		[DispId(30)]
		public object Unwrap()
			=> _PhoneAttribute;

		[DispId(31)]
		public IntPtr AsPointer()
			=> ClrUtils.AsPointer(_PhoneAttribute);

		[DispId(32)]
		public ClrObject AsClrObject()
			=> ClrUtils.AsClrObject(_PhoneAttribute);
		#endregion
	}
}
