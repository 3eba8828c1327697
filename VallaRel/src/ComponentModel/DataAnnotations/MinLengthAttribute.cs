/*
 * Wraps a framework MinLengthAttribute as an IClrObject, so its minimum-length validation can be
 * reached through numbered dispatch slots. A constructor or an implicit conversion fills the
 * private field. Reads, error-message settings and validation calls then forward to that instance.
 * Arguments given as object or ClrObject go through ClrUtils.UnwrapObject before the framework
 * sees them. ValidationContext and ValidationResult cross between wrapper and framework forms
 * through explicit casts. The implicit operators map null to null, so the wrapper, the framework
 * attribute and a ClrObject convert freely.
 */
using System;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;
using VallaRel.Common;
using __System = global::System;
using __DataAnnotations = global::System.ComponentModel.DataAnnotations;

namespace VallaRel.ComponentModel.DataAnnotations
{
    public class MinLengthAttribute :
        IClrObject
    {
        /// <summary>
        /// Holds the wrapped attribute. Because nothing here checks it for null, members fail with
        /// NullReferenceException when it is missing.
        /// </summary>
        private __DataAnnotations.MinLengthAttribute _MinLengthAttribute = null;
        #region - Constructors -
        public MinLengthAttribute(__DataAnnotations.MinLengthAttribute minLengthAttribute)
            => this._MinLengthAttribute = minLengthAttribute;
        /// <summary>
        /// The length is not checked here. If it is below zero, the framework throws
        /// InvalidOperationException when it validates.
        /// </summary>
        public MinLengthAttribute(int length)
            => this._MinLengthAttribute = new __DataAnnotations.MinLengthAttribute(length);
        #endregion

        #region - Cast Extentions -
        /// <summary>
        /// Extracts the framework MinLengthAttribute from a general ValidationAttribute wrapper
        /// through UnWrap.
        /// </summary>
        public MinLengthAttribute(ValidationAttribute validationattribute) : 
            this(validationattribute.UnWrap <__DataAnnotations.MinLengthAttribute>()) { }
		public static implicit operator MinLengthAttribute(__DataAnnotations.MinLengthAttribute minLengthAttribute)
			=> minLengthAttribute != null ?
				new MinLengthAttribute(minLengthAttribute) : null;

		public static implicit operator __DataAnnotations.MinLengthAttribute(MinLengthAttribute minLengthAttribute)
			=> minLengthAttribute?._MinLengthAttribute;

		/// <summary>
		/// When the object behind rObject is non-null and of another attribute type, the explicit
		/// cast throws InvalidCastException.
		/// </summary>
		public static implicit operator MinLengthAttribute(ClrObject rObject)
			=> rObject != null ? 
				new MinLengthAttribute((__DataAnnotations.MinLengthAttribute)ClrUtils.UnwrapObject(rObject)) : null;

		public static implicit operator ClrObject(MinLengthAttribute minLengthAttribute)
			=> minLengthAttribute?._MinLengthAttribute.AsClrObject();
        #endregion

        #region - Properties -
        [DispId(0)]
        public int Length
            => _MinLengthAttribute.Length;

        [DispId(1)]
        public bool RequiresValidationContext
            => _MinLengthAttribute.RequiresValidationContext;

        [DispId(2)]
        public string ErrorMessage
        {
            get => _MinLengthAttribute.ErrorMessage;
            // If both ErrorMessage and ErrorMessageResourceName are set, the framework throws
            // InvalidOperationException when it formats the message.
            set => _MinLengthAttribute.ErrorMessage = value;
        }

        [DispId(3)]
        public string ErrorMessageResourceName
        {
            get => _MinLengthAttribute.ErrorMessageResourceName;
            // Works only together with ErrorMessageResourceType, because the framework reads the
            // message from a static string property of this name on that type.
            set => _MinLengthAttribute.ErrorMessageResourceName = value;
        }

        [DispId(4)]
        public Type ErrorMessageResourceType
        {
            get => (Type)_MinLengthAttribute.ErrorMessageResourceType;
            // Converted by explicit cast to the framework Type before it is stored.
            set => _MinLengthAttribute.ErrorMessageResourceType = (__System.Type)value;
        }

        [DispId(5)]
        public object TypeId
            => _MinLengthAttribute.TypeId;

        [DispId(6)]
        public ClrObject TypeId_
            => ClrUtils.AsClrObject(_MinLengthAttribute.TypeId);
        #endregion

        #region - Methods -
        /// <summary>
        /// Null counts as valid. Strings are measured by character count, and arrays or collections
        /// by element count. With a Length of 3, "ab" fails and "abc" passes.
        /// </summary>
        [DispId(7)]
        public bool IsValid(object value)
            => _MinLengthAttribute.IsValid(ClrUtils.UnwrapObject(value));

        [DispId(8)]
        public bool IsValid(ClrObject value)
            => _MinLengthAttribute.IsValid(ClrUtils.UnwrapObject(value));

        /// <summary>
        /// The framework fills the message with the given member name and the Length value.
        /// </summary>
        [DispId(9)]
        public string FormatErrorMessage(string name)
            => _MinLengthAttribute.FormatErrorMessage(name);

        /// <summary>
        /// On success the framework returns ValidationResult.Success, which is null; on failure it
        /// returns a result that carries the formatted message. Either value then goes through the
        /// explicit cast to the wrapper type.
        /// </summary>
        [DispId(10)]
        public ValidationResult GetValidationResult(object value, ValidationContext validationContext)
            => (ValidationResult)_MinLengthAttribute.GetValidationResult(ClrUtils.UnwrapObject(value), (__DataAnnotations.ValidationContext)validationContext);

        [DispId(11)]
        public ValidationResult GetValidationResult(ClrObject value, ValidationContext validationContext)
            => (ValidationResult)_MinLengthAttribute.GetValidationResult(ClrUtils.UnwrapObject(value), (__DataAnnotations.ValidationContext)validationContext);

        /// <summary>
        /// Throws ValidationException when the value fails, with name placed in the formatted
        /// message.
        /// </summary>
        [DispId(12)]
        public void Validate(object value, string name)
            => _MinLengthAttribute.Validate(ClrUtils.UnwrapObject(value), name);

        [DispId(13)]
        public void Validate(ClrObject value, string name)
            => _MinLengthAttribute.Validate(ClrUtils.UnwrapObject(value), name);

        /// <summary>
        /// Works like the name overload but takes the member name from the context after it is cast
        /// to the framework type.
        /// </summary>
        [DispId(14)]
        public void Validate(object value, ValidationContext validationContext)
            => _MinLengthAttribute.Validate(ClrUtils.UnwrapObject(value), (__DataAnnotations.ValidationContext)validationContext);

        [DispId(15)]
        public void Validate(ClrObject value, ValidationContext validationContext)
            => _MinLengthAttribute.Validate(ClrUtils.UnwrapObject(value), (__DataAnnotations.ValidationContext)validationContext);

        /// <summary>
        /// Unwraps the argument first, so the comparison runs against the underlying object and not
        /// a wrapper.
        /// </summary>
        [DispId(16)]
        public override bool Equals(object obj)
            => _MinLengthAttribute.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(17)]
        public bool Equals(ClrObject obj)
            => _MinLengthAttribute.Equals(ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// Delegates to the wrapped attribute, which keeps it consistent with Equals.
        /// </summary>
        [DispId(18)]
        public override int GetHashCode()
            => _MinLengthAttribute.GetHashCode();

        [DispId(19)]
        public bool Match(object obj)
            => _MinLengthAttribute.Match(ClrUtils.UnwrapObject(obj));

        [DispId(20)]
        public bool Match(ClrObject obj)
            => _MinLengthAttribute.Match(ClrUtils.UnwrapObject(obj));

        [DispId(21)]
        public bool IsDefaultAttribute()
            => _MinLengthAttribute.IsDefaultAttribute();

        [DispId(22)]
        public override string ToString()
            => _MinLengthAttribute.ToString();

        [DispId(23)]
        public ValidationAttribute AsValidationAttribute()
            => ClrUtils.Wrap<ValidationAttribute>(_MinLengthAttribute);

        [DispId(24)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
            => ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_MinLengthAttribute);

        [DispId(25)]
        public new Type GetType()
            => (Type)_MinLengthAttribute.GetType();

        /// <summary>
        /// Returns the runtime type of this wrapper, whereas GetType reports the type of the
        /// wrapped framework attribute.
        /// </summary>
        [DispId(26)]
        public Type GetWrappedType()
            => (Type)base.GetType();

        [DispId(27)]
        public object Unwrap()
            => _MinLengthAttribute;

        [DispId(28)]
        public IntPtr AsPointer()
            => ClrUtils.AsPointer(_MinLengthAttribute);

        [DispId(29)]
        public ClrObject AsClrObject()
            => ClrUtils.AsClrObject(_MinLengthAttribute);
        #endregion
    }
}
