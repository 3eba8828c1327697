using VallaRel.Common;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.DataAnnotations
{
    /// <summary>
    /// A wrapper class for System.ComponentModel.DataAnnotations.MaxLengthAttribute
    /// </summary>
    public class MaxLengthAttribute : IClrObject
    {
        /// <summary>
        /// Every member forwards to this field; the wrapper keeps no state of its own.
        /// </summary>
        private System.ComponentModel.DataAnnotations.MaxLengthAttribute _MaxLengthAttribute;

        /// <summary>
        /// Initializes a new instance of the MaxLengthAttribute wrapper class
        /// </summary>
        public MaxLengthAttribute(System.ComponentModel.DataAnnotations.MaxLengthAttribute maxLengthAttribute)
        {
            // The argument is stored without a null check; a null attribute fails only on the
            // first member call.
            _MaxLengthAttribute = maxLengthAttribute;
        }

        /// <summary>
        /// Initializes a new instance of the MaxLengthAttribute wrapper class
        /// </summary>
        public MaxLengthAttribute(int length)
         : this (new System.ComponentModel.DataAnnotations.MaxLengthAttribute(length))
        {
        }

        /// <summary>
        /// Initializes a new instance of the MaxLengthAttribute wrapper class
        /// </summary>
        public MaxLengthAttribute()
         : this (new System.ComponentModel.DataAnnotations.MaxLengthAttribute())
        {
        }

        /// <summary>
        /// Initializes a new instance of the MaxLengthAttribute wrapper class
        /// </summary>
        public MaxLengthAttribute(ValidationAttribute validationattribute)
         : this (ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.MaxLengthAttribute>(validationattribute))
        {
        }

        /// <summary>
        /// Wraps a System.ComponentModel.DataAnnotations.MaxLengthAttribute instance with a MaxLengthAttribute wrapper class
        /// </summary>
        public static implicit operator MaxLengthAttribute(System.ComponentModel.DataAnnotations.MaxLengthAttribute maxLengthAttribute)
        {
            if (maxLengthAttribute == null)
                return null;

            // A null native attribute gives a null wrapper, not a wrapper around null.
            return new MaxLengthAttribute(maxLengthAttribute);
        }

        /// <summary>
        /// Unwraps a MaxLengthAttribute wrapper class
        /// </summary>
        public static implicit operator System.ComponentModel.DataAnnotations.MaxLengthAttribute(MaxLengthAttribute maxLengthAttribute)
        {
            if (maxLengthAttribute == null)
                return null;

            // Returns the held native instance itself, not a copy.
            return maxLengthAttribute._MaxLengthAttribute;
        }

        /// <summary>
        /// Wraps a ClrObject instance with a MaxLengthAttribute wrapper class
        /// </summary>
        public static implicit operator MaxLengthAttribute(ClrObject rObject)
        {
            if (rObject == null)
                return null;

            // Throws InvalidCastException when the ClrObject does not hold a MaxLengthAttribute.
            return new MaxLengthAttribute((System.ComponentModel.DataAnnotations.MaxLengthAttribute)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Wraps a MaxLengthAttribute wrapper class with a ClrObject
        /// </summary>
        public static implicit operator ClrObject(MaxLengthAttribute maxLengthAttribute)
        {
            if (maxLengthAttribute == null)
                return null;

            // A null wrapper gives a null ClrObject; otherwise the native attribute is what gets
            // wrapped.
            return ClrUtils.AsClrObject(maxLengthAttribute._MaxLengthAttribute);
        }



        /// <summary>
        /// Gets the Length
        /// </summary>
        [DispId(0)]
        public int Length
        {
            get
            {
                // Read-only here; the limit is fixed when the native attribute is constructed.
                return _MaxLengthAttribute.Length;
            }
        }



        /// <summary>
        /// Gets the RequiresValidationContext
        /// </summary>
        [DispId(1)]
        public bool RequiresValidationContext
        {
            get
            {
                return _MaxLengthAttribute.RequiresValidationContext;
            }
        }



        /// <summary>
        /// Gets/sets the ErrorMessage
        /// </summary>
        [DispId(2)]
        public string ErrorMessage
        {
            get
            {
                return _MaxLengthAttribute.ErrorMessage;
            }
            set
            {
                _MaxLengthAttribute.ErrorMessage = value;
            }
        }



        /// <summary>
        /// Gets/sets the ErrorMessageResourceName
        /// </summary>
        [DispId(3)]
        public string ErrorMessageResourceName
        {
            get
            {
                return _MaxLengthAttribute.ErrorMessageResourceName;
            }
            set
            {
                _MaxLengthAttribute.ErrorMessageResourceName = value;
            }
        }



        /// <summary>
        /// Gets/sets the ErrorMessageResourceType
        /// </summary>
        [DispId(4)]
        public Type ErrorMessageResourceType
        {
            get
            {
                return  (Type)_MaxLengthAttribute.ErrorMessageResourceType;
            }
            set
            {
                // Unwraps the wrapper Type into System.Type before the native attribute stores it.
                _MaxLengthAttribute.ErrorMessageResourceType =  (System.Type)value;
            }
        }



        /// <summary>
        /// Gets the TypeId
        /// </summary>
        [DispId(5)]
        public object TypeId
        {
            get
            {
                return _MaxLengthAttribute.TypeId;
            }
        }



        /// <summary>
        /// Gets the TypeId
        /// </summary>
        [DispId(6)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_MaxLengthAttribute.TypeId);
            }
        }



        /// <summary>
        /// Determines whether a specified object is valid.
        /// </summary>
        [DispId(7)]
        public bool IsValid(
                object value)
        {
            // The value is unwrapped first, so a wrapped string or array is measured as its native
            // form.
            return _MaxLengthAttribute.IsValid(ClrUtils.UnwrapObject(value));
        }



        /// <summary>
        /// Determines whether a specified object is valid.
        /// </summary>
        [DispId(8)]
        public bool IsValid(
                ClrObject value)
        {
            return _MaxLengthAttribute.IsValid(ClrUtils.UnwrapObject(value));
        }



        /// <summary>
        /// Applies formatting to an error message, based on the data field where the error occurred.
        /// </summary>
        [DispId(9)]
        public string FormatErrorMessage(
                string name)
        {
            return _MaxLengthAttribute.FormatErrorMessage(name);
        }



        /// <summary>
        /// Validates the specified value with respect to the current validation attribute.
        /// </summary>
        [DispId(10)]
        public ValidationResult GetValidationResult(
                object value, 
                ValidationContext validationContext)
        {
            // Both arguments are unwrapped, and the native result is converted back into the
            // wrapper ValidationResult.
            return  (ValidationResult)_MaxLengthAttribute.GetValidationResult(ClrUtils.UnwrapObject(value), (System.ComponentModel.DataAnnotations.ValidationContext)validationContext);
        }



        /// <summary>
        /// Validates the specified value with respect to the current validation attribute.
        /// </summary>
        [DispId(11)]
        public ValidationResult GetValidationResult(
                ClrObject value, 
                ValidationContext validationContext)
        {
            return  (ValidationResult)_MaxLengthAttribute.GetValidationResult(ClrUtils.UnwrapObject(value), (System.ComponentModel.DataAnnotations.ValidationContext)validationContext);
        }



        /// <summary>
        /// Validates the specified value with respect to the current validation attribute.
        /// </summary>
        [DispId(12)]
        public void Validate(
                object value, 
                string name)
        {
            // Reports failure by throwing, not by returning false, so script callers must trap the
            // error.
            _MaxLengthAttribute.Validate(ClrUtils.UnwrapObject(value), name);
        }



        /// <summary>
        /// Validates the specified value with respect to the current validation attribute.
        /// </summary>
        [DispId(13)]
        public void Validate(
                ClrObject value, 
                string name)
        {
            _MaxLengthAttribute.Validate(ClrUtils.UnwrapObject(value), name);
        }



        /// <summary>
        /// Validates the specified value with respect to the current validation attribute.
        /// </summary>
        [DispId(14)]
        public void Validate(
                object value, 
                ValidationContext validationContext)
        {
            _MaxLengthAttribute.Validate(ClrUtils.UnwrapObject(value), (System.ComponentModel.DataAnnotations.ValidationContext)validationContext);
        }



        /// <summary>
        /// Validates the specified value with respect to the current validation attribute.
        /// </summary>
        [DispId(15)]
        public void Validate(
                ClrObject value, 
                ValidationContext validationContext)
        {
            _MaxLengthAttribute.Validate(ClrUtils.UnwrapObject(value), (System.ComponentModel.DataAnnotations.ValidationContext)validationContext);
        }



        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        [DispId(16)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper compares the same as its native
            // attribute.
            return _MaxLengthAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }



        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        [DispId(17)]
        public bool Equals(
                ClrObject obj)
        {
            return _MaxLengthAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }



        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        [DispId(18)]
        public override int GetHashCode()
        {
            return _MaxLengthAttribute.GetHashCode();
        }



        /// <summary>
        /// Indicates whether this instance matches the specified object.
        /// </summary>
        [DispId(19)]
        public bool Match(object obj)
        {
            return _MaxLengthAttribute.Match(ClrUtils.UnwrapObject(obj));
        }



        /// <summary>
        /// Indicates whether this instance matches the specified object.
        /// </summary>
        [DispId(20)]
        public bool Match(
                ClrObject obj)
        {
            return _MaxLengthAttribute.Match(ClrUtils.UnwrapObject(obj));
        }



        /// <summary>
        /// Indicates whether this instance is the default attribute for the class.
        /// </summary>
        [DispId(21)]
        public bool IsDefaultAttribute()
        {
            return _MaxLengthAttribute.IsDefaultAttribute();
        }



        /// <summary>
        /// Returns the value of the current attribute as a string.
        /// </summary>
        [DispId(22)]
        public override string ToString()
        {
            return _MaxLengthAttribute.ToString();
        }


        /// <summary>
        /// Gets the referenced object as a ValidationAttribute instance
        /// </summary>
        [DispId(23)]
        public ValidationAttribute AsValidationAttribute()
        {
            // Exposes the same native instance through the ValidationAttribute wrapper; no new
            // attribute is created.
            return ClrUtils.Wrap<ValidationAttribute>(_MaxLengthAttribute);
        }



        /// <summary>
        /// Gets the referenced object as an _Attribute instance
        /// </summary>
        [DispId(24)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_MaxLengthAttribute);
        }



        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        [DispId(25)]
        public Type GetType()
        {
            return  (Type)_MaxLengthAttribute.GetType();
        }



        /// <summary>
        /// Gets the type of the current wrapper instance.
        /// </summary>
        [DispId(26)]
        public Type GetWrappedType()
        {
            // base.GetType() returns this wrapper's class, not the native MaxLengthAttribute type.
            return  (Type)base.GetType();
        }



        /// <summary>
        /// Gets the wrapped instance.
        /// </summary>
        [DispId(27)]
        public object Unwrap()
        {
            // Hands back the live native instance, so changes made through it are visible through
            // this wrapper.
            return _MaxLengthAttribute;
        }



        /// <summary>
        /// Gets a pointer to the object.
        /// </summary>
        [DispId(28)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MaxLengthAttribute);
        }



        /// <summary>
        /// Gets the referenced object as a wrapped IClrObject instance.
        /// </summary>
        [DispId(29)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MaxLengthAttribute);
        }
    }
}
