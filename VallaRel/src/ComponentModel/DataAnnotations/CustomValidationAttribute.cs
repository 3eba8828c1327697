/*
 * Wraps a framework CustomValidationAttribute in a class whose members carry DispId numbers. The
 * class holds one inner attribute. Constructors either adopt an existing instance or build a new
 * one, and the implicit operators convert between the wrapper, the framework type and ClrObject,
 * mapping null to null. Each member forwards to the inner attribute, and object or ClrObject
 * arguments pass through ClrUtils.UnwrapObject first. The As… members and Unwrap hand the inner
 * attribute back out in other forms.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.DataAnnotations
{
    using System.ComponentModel.DataAnnotations;
    using VallaRel.Common;

    public class CustomValidationAttribute : IClrObject
    {
        /// <summary>
        /// This field is the only state. Every member reads it, and the ErrorMessage setters write
        /// straight into it, so any other holder of the same framework instance sees those changes.
        /// </summary>
        private System.ComponentModel.DataAnnotations.CustomValidationAttribute _CustomValidationAttribute;
        /// <summary>
        /// Adopts the given instance as is. Nothing checks it for null, so a null argument only
        /// shows up when a later member dereferences the field.
        /// </summary>
        public CustomValidationAttribute(System.ComponentModel.DataAnnotations.CustomValidationAttribute customValidationAttribute)
        {
            _CustomValidationAttribute = customValidationAttribute;
        }
        public CustomValidationAttribute(Type validatorType, string method)
        {
            _CustomValidationAttribute = new System.ComponentModel.DataAnnotations.CustomValidationAttribute((System.Type)validatorType, method);
        }
        /// <summary>
        /// Recovers a framework CustomValidationAttribute from the argument with ClrUtils.UnWrap,
        /// then chains to the adopting constructor.
        /// </summary>
        public CustomValidationAttribute(ValidationAttribute validationattribute)
            : this(ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.CustomValidationAttribute>(validationattribute))
        {}
        /// <summary>
        /// Each conversion allocates a new wrapper, so converting the same attribute twice gives
        /// two distinct wrappers around one inner instance.
        /// </summary>
        public static implicit operator CustomValidationAttribute(System.ComponentModel.DataAnnotations.CustomValidationAttribute customValidationAttribute)
        {
            if (customValidationAttribute != null)
            {
                return new CustomValidationAttribute(customValidationAttribute);
            }
            return null;
        }
        /// <summary>
        /// Returns the stored field itself, so a round trip through the wrapper gives back the same
        /// framework object.
        /// </summary>
        public static implicit operator System.ComponentModel.DataAnnotations.CustomValidationAttribute(CustomValidationAttribute customValidationAttribute)
        {
            if (customValidationAttribute != null)
            {
                return customValidationAttribute._CustomValidationAttribute;
            }
            return null;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is some other type. If
        /// UnwrapObject returns null, the cast passes and the new wrapper holds null.
        /// </summary>
        public static implicit operator CustomValidationAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new CustomValidationAttribute((System.ComponentModel.DataAnnotations.CustomValidationAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(CustomValidationAttribute customValidationAttribute)
        {
            if (customValidationAttribute != null)
            {
                return ClrUtils.AsClrObject(customValidationAttribute._CustomValidationAttribute);
            }
            return null;
        }
        #region _CustomValidationAttribute Members

        /// <summary>
        /// DispId values run from 0 upward in declaration order and must stay unique within this
        /// class, because late-bound callers dispatch on these numbers.
        /// </summary>
        [DispId(0)]
        public Type ValidatorType
        {
            get { return _CustomValidationAttribute.ValidatorType; }
        }

        [DispId(1)]
        public string Method
        {
            get { return _CustomValidationAttribute.Method; }
        }

        /// <summary>
        /// Attribute.TypeId defaults to the attribute's runtime type. TypeId_ returns the same
        /// value converted with ClrUtils.AsClrObject.
        /// </summary>
        [DispId(2)]
        public object TypeId
        {
            get { return _CustomValidationAttribute.TypeId; }
        }

        [DispId(3)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(_CustomValidationAttribute.TypeId); }
        }

        [DispId(4)]
        public bool RequiresValidationContext
        {
            get { return _CustomValidationAttribute.RequiresValidationContext; }
        }

        [DispId(5)]
        public string ErrorMessage
        {
            get
            {
                return _CustomValidationAttribute.ErrorMessage;
            }
            set
            {
                _CustomValidationAttribute.ErrorMessage = value;
            }
        }

        [DispId(6)]
        public string ErrorMessageResourceName
        {
            get
            {
                return _CustomValidationAttribute.ErrorMessageResourceName;
            }
            set
            {
                _CustomValidationAttribute.ErrorMessageResourceName = value;
            }
        }

        [DispId(7)]
        public Type ErrorMessageResourceType
        {
            get
            {
                return _CustomValidationAttribute.ErrorMessageResourceType;
            }
            set
            {
                _CustomValidationAttribute.ErrorMessageResourceType = value;
            }
        }

        [DispId(8)]
        public string FormatErrorMessage(string name)
        {
            return _CustomValidationAttribute.FormatErrorMessage(name);
        }

        /// <summary>
        /// Both IsValid overloads end in the same framework call once ClrUtils.UnwrapObject has
        /// processed the argument.
        /// </summary>
        [DispId(9)]
        public bool IsValid(object value)
        {
            return _CustomValidationAttribute.IsValid(ClrUtils.UnwrapObject(value));
        }

        [DispId(10)]
        public bool IsValid(ClrObject value)
        {
            return _CustomValidationAttribute.IsValid(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Only the value is unwrapped; validationContext reaches the framework unchanged. A
        /// passing value yields ValidationResult.Success, which is null.
        /// </summary>
        [DispId(11)]
        public ValidationResult GetValidationResult(object value, ValidationContext validationContext)
        {
            return _CustomValidationAttribute.GetValidationResult(ClrUtils.UnwrapObject(value), validationContext);
        }

        [DispId(12)]
        public ValidationResult GetValidationResult(ClrObject value, ValidationContext validationContext)
        {
            return _CustomValidationAttribute.GetValidationResult(ClrUtils.UnwrapObject(value), validationContext);
        }

        /// <summary>
        /// The Validate overloads report failure by letting the framework throw
        /// ValidationException, whereas IsValid and GetValidationResult return a result.
        /// </summary>
        [DispId(13)]
        public void Validate(object value, string name)
        {
            _CustomValidationAttribute.Validate(ClrUtils.UnwrapObject(value), name);
        }

        [DispId(14)]
        public void Validate(ClrObject value, string name)
        {
            _CustomValidationAttribute.Validate(ClrUtils.UnwrapObject(value), name);
        }

        [DispId(15)]
        public void Validate(object value, ValidationContext validationContext)
        {
            _CustomValidationAttribute.Validate(ClrUtils.UnwrapObject(value), validationContext);
        }

        [DispId(16)]
        public void Validate(ClrObject value, ValidationContext validationContext)
        {
            _CustomValidationAttribute.Validate(ClrUtils.UnwrapObject(value), validationContext);
        }

        /// <summary>
        /// Attribute.Equals compares the runtime type and field values. GetHashCode delegates to
        /// the same inner instance, which keeps equality and hashing consistent.
        /// </summary>
        [DispId(17)]
        public override bool Equals(object obj)
        {
            return _CustomValidationAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return _CustomValidationAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(19)]
        public override int GetHashCode()
        {
            return _CustomValidationAttribute.GetHashCode();
        }

        /// <summary>
        /// Attribute.Match falls back to Equals unless the attribute type overrides it.
        /// </summary>
        [DispId(20)]
        public bool Match(object obj)
        {
            return _CustomValidationAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(21)]
        public bool Match(ClrObject obj)
        {
            return _CustomValidationAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(22)]
        public bool IsDefaultAttribute()
        {
            return _CustomValidationAttribute.IsDefaultAttribute();
        }

        [DispId(23)]
        public override string ToString()
        {
            return _CustomValidationAttribute.ToString();
        }

        [DispId(24)]
        public ValidationAttribute AsValidationAttribute()
        {
            return ClrUtils.Wrap<ValidationAttribute>(_CustomValidationAttribute);
        }

        [DispId(25)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_CustomValidationAttribute);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner attribute's type. GetWrappedType calls
        /// base.GetType, so it reports this wrapper class instead.
        /// </summary>
        [DispId(26)]
        public Type GetType()
        {
            return _CustomValidationAttribute.GetType();
        }

        [DispId(27)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(28)]
        public object Unwrap()
        {
            return _CustomValidationAttribute;
        }

        [DispId(29)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CustomValidationAttribute);
        }

        [DispId(30)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CustomValidationAttribute);
        }
        #endregion
    }
}
