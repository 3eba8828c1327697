/*
 * Exposes a framework UrlAttribute, a DataTypeAttribute fixed to DataType.Url that also validates
 * values, to late-bound callers. The wrapper holds one framework instance and forwards every
 * property read, setter and call to it. Values arriving as objects or ClrObject handles are
 * unwrapped through ClrUtils. Context and result types are cast between this namespace and the
 * framework. Implicit conversions to and from the framework type and ClrObject return null for
 * null input. Message settings changed here change the shared framework instance.
 */
namespace VallaRel.ComponentModel.DataAnnotations {
    //--------------------------------------------------------
    // VallaRel.ComponentModel.DataAnnotations.UrlAttribute
    //--------------------------------------------------------
    using System;

    /// <summary>
    /// DispIds 0 to 32 follow declaration order and are the ids that IDispatch callers bind to, so
    /// inserting a member shifts the ids of the members after it.
    /// </summary>
    public class UrlAttribute : IClrObject
    {
        #region UrlAttribute Class Members
        /// <summary>
        /// Assigned once by a constructor and shared by reference with the framework side.
        /// </summary>
        private System.ComponentModel.DataAnnotations.UrlAttribute
            _UrlAttribute;

        /// <summary>
        /// Keeps the given reference rather than copying it. No null check is made here.
        /// </summary>
        public UrlAttribute(System.ComponentModel.DataAnnotations.UrlAttribute urlAttribute)
        {
            _UrlAttribute = urlAttribute;
        }

        /// <summary>
        /// The framework constructor sets DataType to DataType.Url and takes no arguments, so new
        /// instances differ only in the message settings assigned later.
        /// </summary>
        public UrlAttribute()
        {
            _UrlAttribute = new System.ComponentModel.DataAnnotations.UrlAttribute();
        }
        /// <summary>
        /// Narrows a DataTypeAttribute wrapper by extracting the framework UrlAttribute through
        /// ClrUtils.UnWrap, then chains to the adopting constructor.
        /// </summary>
        public UrlAttribute(DataTypeAttribute datatypeattribute) : this(
            VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.UrlAttribute>(datatypeattribute))
        { }

        // - implicit conversion for UrlAttribute -> UrlAttribute
        public static implicit operator UrlAttribute(System.ComponentModel.DataAnnotations.UrlAttribute urlAttribute)
        {
            // A null input gives a null wrapper.
            if (urlAttribute != null)
            {
                return new UrlAttribute(urlAttribute);
            }
            return null;
        }

        // - implicit conversion for UrlAttribute -> System.ComponentModel.DataAnnotations.UrlAttribute
        public static implicit operator System.ComponentModel.DataAnnotations.UrlAttribute(UrlAttribute urlAttribute)
        {
            if (urlAttribute != null)
            {
                // Returns the inner instance itself.
                return urlAttribute._UrlAttribute;
            }
            return null;
        }

        // - implicit VallaRel.Common.ClrObject -> VallaRel.ComponentModel.DataAnnotations.
        // UrlAttribute
        public static implicit operator UrlAttribute(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the handle unwraps to an object of
                // some other type.
                return new UrlAttribute(
                    (System.ComponentModel.DataAnnotations.UrlAttribute)
                        VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        // - implicit VallaRel.ComponentModel.DataAnnotations.UrlAttribute -> VallaRel.Common.
        // ClrObject
        public static implicit operator VallaRel.ClrObject(UrlAttribute urlAttribute)
        {
            if (urlAttribute != null)
            {
                // The handle refers to the framework attribute, not to this wrapper.
                return VallaRel.Common.ClrUtils.AsClrObject(urlAttribute._UrlAttribute);
            }
            return null;
        }

        #region UrlAttribute Class Properties

        /// <summary>
        /// DataType.Url for this attribute. CustomDataType stays null because the framework stores
        /// it only for custom data types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.ComponentModel.DataAnnotations.DataType DataType
        {
            get
            {
                return _UrlAttribute.DataType;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string CustomDataType
        {
            get
            {
                return _UrlAttribute.CustomDataType;
            }
        }

        /// <summary>
        /// Whatever display format the framework assigned at construction, cast to this namespace's
        /// DisplayFormatAttribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public DisplayFormatAttribute DisplayFormat
        {
            get
            {
                return (DisplayFormatAttribute)_UrlAttribute.DisplayFormat;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool RequiresValidationContext
        {
            get
            {
                return _UrlAttribute.RequiresValidationContext;
            }
        }

        /// <summary>
        /// The framework uses this text as a format string. Setting it as well as
        /// ErrorMessageResourceName makes message formatting throw InvalidOperationException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public string ErrorMessage
        {
            get
            {
                return _UrlAttribute.ErrorMessage;
            }
            set
            {
                _UrlAttribute.ErrorMessage = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public string ErrorMessageResourceName
        {
            get
            {
                return _UrlAttribute.ErrorMessageResourceName;
            }
            set
            {
                _UrlAttribute.ErrorMessageResourceName = value;
            }
        }

        /// <summary>
        /// Goes together with ErrorMessageResourceName. The framework reads a static string
        /// property of that name on this type when building the message.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public System.Type ErrorMessageResourceType
        {
            get
            {
                return (System.Type)_UrlAttribute.ErrorMessageResourceType;
            }

            set
            {
                _UrlAttribute.ErrorMessageResourceType = (System.Type)value;
            }
        }

        /// <summary>
        /// Attribute.TypeId defaults to the attribute's runtime type unless the class overrides it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public object TypeId
        {
            get
            {
                return _UrlAttribute.TypeId;
            }
        }

        /// <summary>
        /// TypeId packaged as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.ClrObject TypeId_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_UrlAttribute.TypeId);
            }
        }

        #endregion // UrlAttribute Class Properties

        #region UrlAttribute Class Methods

        [System.Runtime.InteropServices.DispId(9)]
        public bool IsValid(object value)
        {
            return _UrlAttribute.IsValid(
                VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool IsValid(VallaRel.ClrObject value)
        {
            return _UrlAttribute.IsValid(
                VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// For this attribute the framework returns the enum name, so the result is "Url".
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public System.String GetDataTypeName()
        {
            return (System.String)_UrlAttribute.GetDataTypeName();
        }

        /// <summary>
        /// The framework substitutes name into the message format as argument 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public string FormatErrorMessage(string name)
        {
            return _UrlAttribute.FormatErrorMessage((string)name);
        }


        /// <summary>
        /// ValidationResult.Success, which is null, marks a passing value. A failing value gets a
        /// result with the formatted message and the member name from the context, and that result
        /// is converted by the outer cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public ValidationResult GetValidationResult(object value, ValidationContext validationContext)
        {
            return (ValidationResult)_UrlAttribute.GetValidationResult(
                VallaRel.Common.ClrUtils.UnwrapObject(value),
                (System.ComponentModel.DataAnnotations.ValidationContext)validationContext);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ValidationResult GetValidationResult(
            VallaRel.ClrObject value,
            ValidationContext validationContext)
        {
            return (ValidationResult)_UrlAttribute.GetValidationResult(
                VallaRel.Common.ClrUtils.UnwrapObject(value),
                (System.ComponentModel.DataAnnotations.ValidationContext)validationContext);
        }

        /// <summary>
        /// Returns quietly on success and throws ValidationException on failure. The name only
        /// shapes the message.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void Validate(object value, string name)
        {
            _UrlAttribute.Validate(
                VallaRel.Common.ClrUtils.UnwrapObject(value), (string)name);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Validate(VallaRel.ClrObject value, string name)
        {
            _UrlAttribute.Validate(
                VallaRel.Common.ClrUtils.UnwrapObject(value), (string)name);
        }



        /// <summary>
        /// These overloads take the display name from the context instead of a string argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void Validate(object value, ValidationContext validationContext)
        {
            _UrlAttribute.Validate(
                VallaRel.Common.ClrUtils.UnwrapObject(value),
                (System.ComponentModel.DataAnnotations.ValidationContext)validationContext);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void Validate(
            VallaRel.ClrObject value,
            ValidationContext validationContext)
        {
            _UrlAttribute.Validate(
                VallaRel.Common.ClrUtils.UnwrapObject(value),
                (System.ComponentModel.DataAnnotations.ValidationContext)validationContext);
        }

        /// <summary>
        /// Attribute.Equals compares runtime type and field values, so two UrlAttributes with the
        /// same message settings compare equal. GetHashCode also comes from the inner attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public override bool Equals(object obj)
        {
            return _UrlAttribute.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _UrlAttribute.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(21)]
        public override int GetHashCode()
        {
            return _UrlAttribute.GetHashCode();
        }

        /// <summary>
        /// Attribute.Match falls back to Equals unless the attribute class overrides it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public bool Match(object obj)
        {
            return _UrlAttribute.Match(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(23)]
        public bool Match(VallaRel.ClrObject obj)
        {
            return _UrlAttribute.Match(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Attribute.IsDefaultAttribute returns false unless the attribute class overrides it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public bool IsDefaultAttribute()
        {
            return _UrlAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public override string ToString()
        {
            return _UrlAttribute.ToString();
        }

        /// <summary>
        /// AsDataTypeAttribute and AsIAttribute wrap the same inner instance under base-type views.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public DataTypeAttribute AsDataTypeAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<DataTypeAttribute>(_UrlAttribute);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_UrlAttribute);
        }

        /// <summary>
        /// Hides object.GetType and reports the framework attribute's type as a VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Type GetType()
        {
            return (System.Type)_UrlAttribute.GetType();
        }

        /// <summary>
        /// base.GetType() reaches object.GetType, so this returns the wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public System.Type GetWrappedType()
        {
            return (System.Type)base.GetType();
        }

        /// <summary>
        /// Returns the inner framework object, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public object Unwrap()
        {
            return (System.ComponentModel.DataAnnotations.UrlAttribute)_UrlAttribute;
        }

        /// <summary>
        /// AsPointer and AsClrObject both work on the inner attribute rather than on this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_UrlAttribute);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_UrlAttribute);
        }

        #endregion // UrlAttribute Class Methods
        #endregion // UrlAttribute Class Members
    }

} // VallaRel.ComponentModel.DataAnnotations.UrlAttribute
