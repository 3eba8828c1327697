/*
 * Exposes a framework StringLengthAttribute to late-bound callers by holding one instance of it
 * and forwarding every property and method to that instance. Arguments that arrive as plain
 * objects or ClrObject handles go through ClrUtils.UnwrapObject before the framework call.
 * ValidationContext and ValidationResult values are cast between this namespace's types and the
 * framework ones. Four implicit conversions link this wrapper, the framework attribute and
 * ClrObject, and each returns null for null input. Setters write straight into the inner
 * attribute, so any other wrapper or caller holding the same instance sees the change.
 */
namespace VallaRel.ComponentModel.DataAnnotations {
    //--------------------------------------------------------
    // VallaRel.ComponentModel.DataAnnotations.StringLengthAttribute
    //--------------------------------------------------------
    using System;

    /// <summary>
    /// The DispId values run from 0 to 30 in declaration order and are the ids that IDispatch
    /// callers bind to. Inserting or renumbering a member changes which member an existing
    /// late-bound call reaches.
    /// </summary>
    public class StringLengthAttribute : IClrObject
    {
        #region StringLengthAttribute Class Members
        /// <summary>
        /// Assigned only in the constructors and never reassigned afterwards. If the adopting
        /// constructor receives null, every forwarding member that reads this field throws
        /// NullReferenceException.
        /// </summary>
        private System.ComponentModel.DataAnnotations.StringLengthAttribute
            _StringLengthAttribute;

        /// <summary>
        /// Keeps the given reference rather than copying the attribute, so changes made through
        /// either the wrapper or the framework object show up in both.
        /// </summary>
        public StringLengthAttribute(System.ComponentModel.DataAnnotations.StringLengthAttribute stringLengthAttribute)
        {
            _StringLengthAttribute = stringLengthAttribute;
        }

        /// <summary>
        /// Creates a new framework attribute whose MaximumLength is fixed for its lifetime, because
        /// that property has no setter. MinimumLength starts at 0 until it is assigned. The
        /// framework checks the two limits only when it validates: a negative maximum, or a maximum
        /// below the minimum, makes IsValid throw InvalidOperationException.
        /// </summary>
        public StringLengthAttribute(int maximumLength)
        {
            _StringLengthAttribute = new System.ComponentModel.DataAnnotations.StringLengthAttribute(maximumLength);
        }
        /// <summary>
        /// Narrows a general ValidationAttribute wrapper to this type. ClrUtils.UnWrap pulls out
        /// the framework StringLengthAttribute, and the call then chains to the adopting
        /// constructor.
        /// </summary>
        public StringLengthAttribute(ValidationAttribute validationattribute) : this(
            VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.StringLengthAttribute>(validationattribute))
        { }

        // - implicit conversion for StringLengthAttribute -> StringLengthAttribute
        public static implicit operator StringLengthAttribute(System.ComponentModel.DataAnnotations.StringLengthAttribute stringLengthAttribute)
        {
            // A null framework attribute becomes a null wrapper, not a wrapper around null.
            if (stringLengthAttribute != null)
            {
                return new StringLengthAttribute(stringLengthAttribute);
            }
            return null;
        }

        // - implicit conversion for StringLengthAttribute -> System.ComponentModel.DataAnnotations.StringLengthAttribute
        public static implicit operator System.ComponentModel.DataAnnotations.StringLengthAttribute(StringLengthAttribute stringLengthAttribute)
        {
            // Returns the inner instance itself, so the framework object obtained here is the same
            // one this wrapper forwards to.
            if (stringLengthAttribute != null)
            {
                return stringLengthAttribute._StringLengthAttribute;
            }
            return null;
        }

        // - implicit VallaRel.Common.ClrObject -> VallaRel.ComponentModel.DataAnnotations.
        // StringLengthAttribute
        public static implicit operator StringLengthAttribute(VallaRel.ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the handle unwraps to an object
            // of some other type.
            if (rObject != null)
            {
                return new StringLengthAttribute(
                    (System.ComponentModel.DataAnnotations.StringLengthAttribute)
                        VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        // - implicit
        // VallaRel.ComponentModel.DataAnnotations.StringLengthAttribute -> VallaRel.Common.
        // ClrObject
        public static implicit operator VallaRel.ClrObject(StringLengthAttribute stringLengthAttribute)
        {
            // Packages the inner framework attribute, not this wrapper, so the resulting ClrObject
            // refers to the framework instance.
            if (stringLengthAttribute != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(stringLengthAttribute._StringLengthAttribute);
            }
            return null;
        }

        #region StringLengthAttribute Class Properties

        /// <summary>
        /// Read-only because the limit is fixed by the constructor. With a limit of 5, strings of
        /// length 5 or less pass and longer ones fail.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int MaximumLength
        {
            get
            {
                return _StringLengthAttribute.MaximumLength;
            }
        }

        /// <summary>
        /// Lower bound that works together with MaximumLength. With a minimum of 2 and a maximum of
        /// 5, "a" (length 1) fails, "abc" (length 3) passes and "abcdef" (length 6) fails.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int MinimumLength
        {
            get
            {
                return _StringLengthAttribute.MinimumLength;
            }
            set
            {
                _StringLengthAttribute.MinimumLength = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool RequiresValidationContext
        {
            get
            {
                return _StringLengthAttribute.RequiresValidationContext;
            }
        }

        /// <summary>
        /// The framework treats this text as a format string. Setting it together with
        /// ErrorMessageResourceName makes message formatting throw InvalidOperationException, so
        /// use one source of message or the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public string ErrorMessage
        {
            get
            {
                return _StringLengthAttribute.ErrorMessage;
            }
            set
            {
                _StringLengthAttribute.ErrorMessage = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string ErrorMessageResourceName
        {
            get
            {
                return _StringLengthAttribute.ErrorMessageResourceName;
            }
            set
            {
                _StringLengthAttribute.ErrorMessageResourceName = value;
            }
        }

        /// <summary>
        /// Goes together with ErrorMessageResourceName. When it builds the message, the framework
        /// looks up a static string property of that name on this type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public System.Type ErrorMessageResourceType
        {
            get
            {
                return (System.Type)_StringLengthAttribute.ErrorMessageResourceType;
            }

            set
            {
                _StringLengthAttribute.ErrorMessageResourceType = (System.Type)value;
            }
        }

        /// <summary>
        /// Attribute.TypeId returns the attribute's runtime type unless a class overrides it. By
        /// default, therefore, all instances of this attribute share one TypeId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object TypeId
        {
            get
            {
                return _StringLengthAttribute.TypeId;
            }
        }

        /// <summary>
        /// Same value as TypeId, packaged through ClrUtils.AsClrObject for callers that work with
        /// ClrObject handles.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.ClrObject TypeId_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_StringLengthAttribute.TypeId);
            }
        }

        #endregion // StringLengthAttribute Class Properties

        #region StringLengthAttribute Class Methods

        /// <summary>
        /// Both IsValid overloads unwrap their argument and leave the decision to the framework.
        /// Null counts as valid, and any other value is cast to string, so a non-string value
        /// throws InvalidCastException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsValid(object value)
        {
            return _StringLengthAttribute.IsValid(
                VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool IsValid(VallaRel.ClrObject value)
        {
            return _StringLengthAttribute.IsValid(
                VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The framework fills the format string with name as argument 0, MaximumLength as 1 and
        /// MinimumLength as 2. For example, "Title" with a maximum of 5 gives a message naming
        /// Title and 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public string FormatErrorMessage(string name)
        {
            return _StringLengthAttribute.FormatErrorMessage((string)name);
        }


        /// <summary>
        /// The framework returns ValidationResult.Success, which is null, for a passing value. For
        /// a failing value it returns a result that carries the formatted message and the member
        /// name taken from the context. The outer cast converts that result into this namespace's
        /// ValidationResult.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public ValidationResult GetValidationResult(object value, ValidationContext validationContext)
        {
            return (ValidationResult)_StringLengthAttribute.GetValidationResult(
                VallaRel.Common.ClrUtils.UnwrapObject(value),
                (System.ComponentModel.DataAnnotations.ValidationContext)validationContext);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ValidationResult GetValidationResult(
            VallaRel.ClrObject value,
            ValidationContext validationContext)
        {
            return (ValidationResult)_StringLengthAttribute.GetValidationResult(
                VallaRel.Common.ClrUtils.UnwrapObject(value),
                (System.ComponentModel.DataAnnotations.ValidationContext)validationContext);
        }

        /// <summary>
        /// Returns nothing when the value passes and throws ValidationException when it fails. The
        /// name is used only to format the exception message.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Validate(object value, string name)
        {
            _StringLengthAttribute.Validate(
                VallaRel.Common.ClrUtils.UnwrapObject(value), (string)name);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void Validate(VallaRel.ClrObject value, string name)
        {
            _StringLengthAttribute.Validate(
                VallaRel.Common.ClrUtils.UnwrapObject(value), (string)name);
        }



        /// <summary>
        /// These overloads run the same check but take the display name from the context instead of
        /// from a string argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void Validate(object value, ValidationContext validationContext)
        {
            _StringLengthAttribute.Validate(
                VallaRel.Common.ClrUtils.UnwrapObject(value),
                (System.ComponentModel.DataAnnotations.ValidationContext)validationContext);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Validate(
            VallaRel.ClrObject value,
            ValidationContext validationContext)
        {
            _StringLengthAttribute.Validate(
                VallaRel.Common.ClrUtils.UnwrapObject(value),
                (System.ComponentModel.DataAnnotations.ValidationContext)validationContext);
        }

        /// <summary>
        /// Attribute.Equals compares runtime type and field values, so two separate attributes with
        /// the same limits and message settings compare equal. GetHashCode also comes from the
        /// inner attribute, which keeps the two consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public override bool Equals(object obj)
        {
            return _StringLengthAttribute.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(18)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _StringLengthAttribute.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(19)]
        public override int GetHashCode()
        {
            return _StringLengthAttribute.GetHashCode();
        }

        /// <summary>
        /// Attribute.Match falls back to Equals unless the attribute class overrides it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public bool Match(object obj)
        {
            return _StringLengthAttribute.Match(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(21)]
        public bool Match(VallaRel.ClrObject obj)
        {
            return _StringLengthAttribute.Match(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(22)]
        public bool IsDefaultAttribute()
        {
            return _StringLengthAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public override string ToString()
        {
            return _StringLengthAttribute.ToString();
        }

        /// <summary>
        /// Both As methods pass the same inner instance to ClrUtils.Wrap under a base-type view,
        /// for callers that expect a ValidationAttribute or the _Attribute interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public ValidationAttribute AsValidationAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<ValidationAttribute>(_StringLengthAttribute);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_StringLengthAttribute);
        }

        /// <summary>
        /// Declared without override, so it hides object.GetType for callers using this class. It
        /// reports the inner attribute's type, converted to VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.Type GetType()
        {
            return (System.Type)_StringLengthAttribute.GetType();
        }

        /// <summary>
        /// base.GetType() binds to object.GetType and bypasses the GetType declared above, so this
        /// returns the class of this wrapper itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public System.Type GetWrappedType()
        {
            return (System.Type)base.GetType();
        }

        /// <summary>
        /// Returns the inner instance, not a copy. The cast only fixes its static type before it is
        /// returned as object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public object Unwrap()
        {
            return (System.ComponentModel.DataAnnotations.StringLengthAttribute)_StringLengthAttribute;
        }

        /// <summary>
        /// AsPointer and AsClrObject both hand the inner framework attribute, not this wrapper, to
        /// ClrUtils.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_StringLengthAttribute);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_StringLengthAttribute);
        }

        #endregion // StringLengthAttribute Class Methods
        #endregion // StringLengthAttribute Class Members
    }

} // VallaRel.ComponentModel.DataAnnotations.StringLengthAttribute
