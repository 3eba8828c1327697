/*
 * Wraps a framework System.ComponentModel.DataAnnotations.RegularExpressionAttribute and exposes
 * its properties and methods under fixed COM dispatch IDs. Each member forwards to the one private
 * field that holds the framework attribute. The object-typed and ClrObject-typed overloads both
 * pass their argument through Common.ClrUtils.UnwrapObject first, so callers may hand in a raw
 * value or a wrapped one. Four implicit conversions move between the wrapper, the framework
 * attribute and ClrObject, and each of them maps null to null. The wrapped instance is set by a
 * constructor and never reassigned, so every setter writes straight into that shared framework
 * object.
 */
using System;

namespace VallaRel.ComponentModel.DataAnnotations
{
    public class RegularExpressionAttribute : IClrObject
    {
        /// <summary>
        /// The framework attribute that every member reads or writes. Unwrap and the conversions
        /// hand out this same instance, so a change made through ErrorMessage or another setter is
        /// seen by anyone else holding it.
        /// </summary>
        private System.ComponentModel.DataAnnotations.RegularExpressionAttribute _RegularExpressionAttribute;

        /// <summary>
        /// Wraps an existing framework attribute without copying it. There is no null check, so a
        /// null argument makes every member throw NullReferenceException when it touches the field.
        /// </summary>
        public RegularExpressionAttribute(System.ComponentModel.DataAnnotations.RegularExpressionAttribute regularExpressionAttribute)
        {
            _RegularExpressionAttribute = regularExpressionAttribute;
        }
        /// <summary>
        /// Builds a fresh framework attribute from the pattern. The framework tests the pattern
        /// against the whole text of a value: with \d+, "123" passes, but "12a" fails because the
        /// match covers only 2 of its 3 characters. Null and empty values count as valid.
        /// </summary>
        public RegularExpressionAttribute(string pattern)
        {
            _RegularExpressionAttribute = new System.ComponentModel.DataAnnotations.RegularExpressionAttribute(pattern);
        }

        /// <summary>
        /// Takes the ValidationAttribute wrapper and passes whatever Common.ClrUtils.UnWrap yields
        /// for the framework type on to the wrapping constructor above.
        /// </summary>
        public RegularExpressionAttribute(ValidationAttribute validationattribute)
            :
            this(Common.ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.RegularExpressionAttribute>(validationattribute))
        {
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so this conversion never creates
        /// a wrapper whose members would throw.
        /// </summary>
        public static implicit operator RegularExpressionAttribute(System.ComponentModel.DataAnnotations.RegularExpressionAttribute regularExpressionAttribute)
        {
            if (regularExpressionAttribute != null)
            {
                return new RegularExpressionAttribute(regularExpressionAttribute);
            }

            return null;
        }

        /// <summary>
        /// Returns the very instance held in the field, not a copy, so a wrap-then-unwrap round
        /// trip gets back the same framework object.
        /// </summary>
        public static implicit operator System.ComponentModel.DataAnnotations.RegularExpressionAttribute(RegularExpressionAttribute regularExpressionAttribute)
        {
            if (regularExpressionAttribute != null)
            {
                return regularExpressionAttribute._RegularExpressionAttribute;
            }

            return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the ClrObject unwraps to anything
        /// other than a framework RegularExpressionAttribute. Only a null ClrObject short-circuits
        /// to null.
        /// </summary>
        public static implicit operator RegularExpressionAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new RegularExpressionAttribute((System.ComponentModel.DataAnnotations.RegularExpressionAttribute)Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Converts the held framework attribute rather than this wrapper, so the ClrObject refers
        /// to the framework object itself.
        /// </summary>
        public static implicit operator ClrObject(RegularExpressionAttribute regularExpressionAttribute)
        {
            if (regularExpressionAttribute != null)
            {
                return Common.ClrUtils.AsClrObject(regularExpressionAttribute._RegularExpressionAttribute);
            }

            return null;
        }

        //["getter"]
        [System.Runtime.InteropServices.DispId(0)]
        public string Pattern
        {
            get
            {
                // Read-only, because the pattern is fixed when the framework attribute is created.
                // Using a different pattern needs a new instance from the string constructor.
                return _RegularExpressionAttribute.Pattern;
            }
        }

        //["getter"]
        [System.Runtime.InteropServices.DispId(1)]
        public bool RequiresValidationContext
        {
            get
            {
                // This is false for the framework regular-expression check, which looks only at
                // the value itself.
                return _RegularExpressionAttribute.RequiresValidationContext;
            }
        }

        //["getter", "setter"]
        [System.Runtime.InteropServices.DispId(2)]
        public string ErrorMessage
        {
            get
            {
                return _RegularExpressionAttribute.ErrorMessage;
            }
            set
            {
                // Writes into the shared framework attribute. FormatErrorMessage later uses this
                // text as a format string.
                _RegularExpressionAttribute.ErrorMessage = value;
            }
        }

        //["getter", "setter"]
        [System.Runtime.InteropServices.DispId(3)]
        public string ErrorMessageResourceName
        {
            get
            {
                return _RegularExpressionAttribute.ErrorMessageResourceName;
            }
            set
            {
                // Works with ErrorMessageResourceType to take the message from a static string
                // property in place of ErrorMessage. If ErrorMessage is also set, the framework
                // throws when it formats the message.
                _RegularExpressionAttribute.ErrorMessageResourceName = value;
            }
        }

        //["getter", "setter"]
        [System.Runtime.InteropServices.DispId(4)]
        public Type ErrorMessageResourceType
        {
            get
            {
                return _RegularExpressionAttribute.ErrorMessageResourceType;
            }
            set
            {
                _RegularExpressionAttribute.ErrorMessageResourceType = value;
            }
        }

        //["getter"]
        [System.Runtime.InteropServices.DispId(5)]
        public object TypeId
        {
            get
            {
                // The framework default for attributes is the attribute's own type, so two
                // instances of this attribute report equal TypeIds.
                return _RegularExpressionAttribute.TypeId;
            }
        }

        //["getter"]
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject TypeId_
        {
            get
            {
                // Returns the same value as TypeId, passed through Common.ClrUtils.AsClrObject for
                // callers that work with ClrObject.
                return Common.ClrUtils.AsClrObject(_RegularExpressionAttribute.TypeId);
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool IsValid(object value)
        {
            // The argument is unwrapped first so that a wrapped value is tested as the underlying
            // object. The framework converts it to a string and requires the match to span that
            // whole string.
            return _RegularExpressionAttribute.IsValid(Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsValid(ClrObject value)
        {
            // Runs the same check for an argument typed as ClrObject. It has its own DispId, so
            // late-bound callers can reach it separately.
            return _RegularExpressionAttribute.IsValid(Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public string FormatErrorMessage(string name)
        {
            // The framework inserts name as {0} and the pattern as {1}. For example, ErrorMessage
            // "{0} must match {1}" with name "Zip" and pattern \d{5} yields "Zip must match
            // \d{5}".
            return _RegularExpressionAttribute.FormatErrorMessage(name);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ValidationResult GetValidationResult(object value, ValidationContext validationContext)
        {
            // Returns ValidationResult.Success, which is null, when the value passes, and
            // otherwise a result that carries the formatted message. The framework throws
            // ArgumentNullException if validationContext is null.
            return _RegularExpressionAttribute.GetValidationResult(Common.ClrUtils.UnwrapObject(value), validationContext);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ValidationResult GetValidationResult(ClrObject value, ValidationContext validationContext)
        {
            return _RegularExpressionAttribute.GetValidationResult(Common.ClrUtils.UnwrapObject(value), validationContext);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Validate(object value, string name)
        {
            // Throws ValidationException with the formatted message when the value fails and
            // returns normally otherwise. This suits callers that want an exception as the failure
            // signal.
            _RegularExpressionAttribute.Validate(Common.ClrUtils.UnwrapObject(value), name);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Validate(ClrObject value, string name)
        {
            _RegularExpressionAttribute.Validate(Common.ClrUtils.UnwrapObject(value), name);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void Validate(object value, ValidationContext validationContext)
        {
            // Reports failure the same way as the name overload, but the framework builds the
            // message from the context's display name.
            _RegularExpressionAttribute.Validate(Common.ClrUtils.UnwrapObject(value), validationContext);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void Validate(ClrObject value, ValidationContext validationContext)
        {
            _RegularExpressionAttribute.Validate(Common.ClrUtils.UnwrapObject(value), validationContext);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public override bool Equals(object obj)
        {
            // Compares the framework attribute with the unwrapped argument, so the result follows
            // the framework's attribute equality rather than wrapper identity.
            return _RegularExpressionAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public bool Equals(ClrObject obj)
        {
            return _RegularExpressionAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(18)]
        public override int GetHashCode()
        {
            // Hashes the framework attribute, which keeps hashing in line with Equals, since
            // Equals also defers to that attribute.
            return _RegularExpressionAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public bool Match(object obj)
        {
            // The framework's default Match falls back to Equals, so for the same argument it
            // gives the same answer as Equals.
            return _RegularExpressionAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public bool Match(ClrObject obj)
        {
            return _RegularExpressionAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(21)]
        public bool IsDefaultAttribute()
        {
            return _RegularExpressionAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public override string ToString()
        {
            return _RegularExpressionAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ValidationAttribute AsValidationAttribute()
        {
            // Wraps the same framework object in the ValidationAttribute wrapper type. It pairs
            // with the constructor that takes a ValidationAttribute.
            return Common.ClrUtils.Wrap<ValidationAttribute>(_RegularExpressionAttribute);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            // Exposes the same framework object through the _Attribute wrapper.
            return Common.ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_RegularExpressionAttribute);
        }



        [System.Runtime.InteropServices.DispId(25)]
        public Type GetType()
        {
            // Hides object.GetType for callers typed as this class and reports the framework
            // attribute's type instead.
            return _RegularExpressionAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(26)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(27)]
        public object Unwrap()
        {
            // Hands out the framework instance itself, the counterpart of the wrapping
            // constructor.
            return _RegularExpressionAttribute;
        }

        [System.Runtime.InteropServices.DispId(28)]
        public IntPtr AsPointer()
        {
            // Common.ClrUtils.AsPointer is applied to the framework object, not to this wrapper.
            return Common.ClrUtils.AsPointer(_RegularExpressionAttribute);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit ClrObject conversion but without its null
            // check, since this wrapper already exists here.
            return Common.ClrUtils.AsClrObject(_RegularExpressionAttribute);
        }
    }
}
