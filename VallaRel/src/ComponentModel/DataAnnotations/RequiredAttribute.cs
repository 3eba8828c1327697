/*
 * Wraps a framework System.ComponentModel.DataAnnotations.RequiredAttribute so its presence check,
 * its message settings and the base attribute behaviour can be reached through members with fixed
 * COM dispatch IDs. Every member forwards to one private framework instance, which a constructor
 * sets and nothing replaces. Value and comparison arguments pass through
 * Common.ClrUtils.UnwrapObject first, which is why an object overload and a ClrObject overload sit
 * side by side. The implicit conversions to and from the framework type and ClrObject turn null
 * into null. By default the framework rejects null and any string that is empty or only
 * whitespace, and AllowEmptyStrings relaxes that rule.
 */
using System;

namespace VallaRel.ComponentModel.DataAnnotations
{
    public class RequiredAttribute : IClrObject
    {
        /// <summary>
        /// The shared framework attribute. AllowEmptyStrings and the message setters change it in
        /// place, so the change reaches every holder of the same instance, including holders
        /// obtained through Unwrap or the conversions.
        /// </summary>
        private System.ComponentModel.DataAnnotations.RequiredAttribute _RequiredAttribute;

        /// <summary>
        /// Stores the given instance as it is. Null is not checked, and a null instance would make
        /// each member throw NullReferenceException.
        /// </summary>
        public RequiredAttribute(System.ComponentModel.DataAnnotations.RequiredAttribute requiredAttribute)
        {
            _RequiredAttribute = requiredAttribute;
        }
        /// <summary>
        /// Starts from the framework defaults: AllowEmptyStrings is false and no custom message is
        /// set.
        /// </summary>
        public RequiredAttribute()
        {
            _RequiredAttribute = new System.ComponentModel.DataAnnotations.RequiredAttribute();
        }

        /// <summary>
        /// Takes the ValidationAttribute wrapper and passes what Common.ClrUtils.UnWrap returns for
        /// the framework type on to the wrapping constructor.
        /// </summary>
        public RequiredAttribute(ValidationAttribute validationattribute)
            :
            this(Common.ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.RequiredAttribute>(validationattribute))
        {
        }

        /// <summary>
        /// Returns null for null, so no wrapper is built around a missing attribute.
        /// </summary>
        public static implicit operator RequiredAttribute(System.ComponentModel.DataAnnotations.RequiredAttribute requiredAttribute)
        {
            if (requiredAttribute != null)
            {
                return new RequiredAttribute(requiredAttribute);
            }

            return null;
        }

        public static implicit operator System.ComponentModel.DataAnnotations.RequiredAttribute(RequiredAttribute requiredAttribute)
        {
            if (requiredAttribute != null)
            {
                // Yields the held instance itself, so a round trip returns the same framework
                // object.
                return requiredAttribute._RequiredAttribute;
            }

            return null;
        }

        public static implicit operator RequiredAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object is of another
                // type. Only a null ClrObject gives null.
                return new RequiredAttribute((System.ComponentModel.DataAnnotations.RequiredAttribute)Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(RequiredAttribute requiredAttribute)
        {
            if (requiredAttribute != null)
            {
                return Common.ClrUtils.AsClrObject(requiredAttribute._RequiredAttribute);
            }

            return null;
        }

        //["getter", "setter"]
        [System.Runtime.InteropServices.DispId(0)]
        public bool AllowEmptyStrings
        {
            get
            {
                return _RequiredAttribute.AllowEmptyStrings;
            }
            set
            {
                // When true, only null fails, so "" and "  " pass. When false, as by default, both
                // fail, because the framework trims whitespace before it tests the length.
                _RequiredAttribute.AllowEmptyStrings = value;
            }
        }

        //["getter"]
        [System.Runtime.InteropServices.DispId(1)]
        public bool RequiresValidationContext
        {
            get
            {
                // This is false for the framework's required check, which looks only at the value.
                return _RequiredAttribute.RequiresValidationContext;
            }
        }

        //["getter", "setter"]
        [System.Runtime.InteropServices.DispId(2)]
        public string ErrorMessage
        {
            get
            {
                return _RequiredAttribute.ErrorMessage;
            }
            set
            {
                // The framework formats this text with the member name as {0}. For example, "{0}
                // is needed" with name "Email" yields "Email is needed".
                _RequiredAttribute.ErrorMessage = value;
            }
        }

        //["getter", "setter"]
        [System.Runtime.InteropServices.DispId(3)]
        public string ErrorMessageResourceName
        {
            get
            {
                return _RequiredAttribute.ErrorMessageResourceName;
            }
            set
            {
                // Used with ErrorMessageResourceType to fetch the message from a static string
                // property. If ErrorMessage is also set, the framework throws when it formats the
                // message.
                _RequiredAttribute.ErrorMessageResourceName = value;
            }
        }

        //["getter", "setter"]
        [System.Runtime.InteropServices.DispId(4)]
        public Type ErrorMessageResourceType
        {
            get
            {
                return _RequiredAttribute.ErrorMessageResourceType;
            }
            set
            {
                _RequiredAttribute.ErrorMessageResourceType = value;
            }
        }

        //["getter"]
        [System.Runtime.InteropServices.DispId(5)]
        public object TypeId
        {
            get
            {
                // Defaults to the attribute's own type, so every instance of this attribute
                // reports the same TypeId.
                return _RequiredAttribute.TypeId;
            }
        }

        //["getter"]
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject TypeId_
        {
            get
            {
                // Returns the same TypeId, handed back as a ClrObject.
                return Common.ClrUtils.AsClrObject(_RequiredAttribute.TypeId);
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool IsValid(object value)
        {
            // Worked cases under the default settings: null gives false, "" and "   " give false,
            // "a" gives true, and a non-string such as 0 gives true, because only strings get the
            // empty check.
            return _RequiredAttribute.IsValid(Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsValid(ClrObject value)
        {
            // Unwrapping first matters here, because a non-null wrapper passed as it is would
            // always count as present.
            return _RequiredAttribute.IsValid(Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public string FormatErrorMessage(string name)
        {
            return _RequiredAttribute.FormatErrorMessage(name);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ValidationResult GetValidationResult(object value, ValidationContext validationContext)
        {
            // Returns null, which means ValidationResult.Success, when the value is present, and
            // otherwise a result with the formatted message. A null validationContext makes the
            // framework throw ArgumentNullException.
            return _RequiredAttribute.GetValidationResult(Common.ClrUtils.UnwrapObject(value), validationContext);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ValidationResult GetValidationResult(ClrObject value, ValidationContext validationContext)
        {
            return _RequiredAttribute.GetValidationResult(Common.ClrUtils.UnwrapObject(value), validationContext);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Validate(object value, string name)
        {
            // Throws ValidationException when the value is missing. The name argument only feeds
            // the message.
            _RequiredAttribute.Validate(Common.ClrUtils.UnwrapObject(value), name);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Validate(ClrObject value, string name)
        {
            _RequiredAttribute.Validate(Common.ClrUtils.UnwrapObject(value), name);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void Validate(object value, ValidationContext validationContext)
        {
            // Signals failure the same way, but the message is built from the context's display
            // name.
            _RequiredAttribute.Validate(Common.ClrUtils.UnwrapObject(value), validationContext);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void Validate(ClrObject value, ValidationContext validationContext)
        {
            _RequiredAttribute.Validate(Common.ClrUtils.UnwrapObject(value), validationContext);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public override bool Equals(object obj)
        {
            // Defers to the framework's attribute equality on the unwrapped argument. That
            // equality compares the attribute type and field values, so two default instances are
            // equal, while one with AllowEmptyStrings set is not equal to a default one.
            return _RequiredAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public bool Equals(ClrObject obj)
        {
            return _RequiredAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(18)]
        public override int GetHashCode()
        {
            // Hashes the framework object, which keeps it consistent with Equals, since Equals
            // also defers to that object.
            return _RequiredAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public bool Match(object obj)
        {
            // The framework's default Match defers to Equals, so it answers the same way for the
            // same argument.
            return _RequiredAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public bool Match(ClrObject obj)
        {
            return _RequiredAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(21)]
        public bool IsDefaultAttribute()
        {
            return _RequiredAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public override string ToString()
        {
            return _RequiredAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ValidationAttribute AsValidationAttribute()
        {
            // Wraps the same framework object in the ValidationAttribute wrapper. It pairs with
            // the constructor that takes that type.
            return Common.ClrUtils.Wrap<ValidationAttribute>(_RequiredAttribute);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_RequiredAttribute);
        }



        [System.Runtime.InteropServices.DispId(25)]
        public Type GetType()
        {
            // Hides object.GetType for callers typed as this class and reports the framework
            // attribute's type instead.
            return _RequiredAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(26)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(27)]
        public object Unwrap()
        {
            // Returns the framework instance itself, not a copy.
            return _RequiredAttribute;
        }

        [System.Runtime.InteropServices.DispId(28)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_RequiredAttribute);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public ClrObject AsClrObject()
        {
            // Matches the ClrObject conversion but drops its null check, since this wrapper
            // already exists.
            return Common.ClrUtils.AsClrObject(_RequiredAttribute);
        }
    }
}
