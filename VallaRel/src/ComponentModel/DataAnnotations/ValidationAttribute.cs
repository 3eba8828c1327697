using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;


namespace VallaRel.ComponentModel.DataAnnotations
{
    //****************************

    /// <summary>
    /// Specifies whether an entity property value is valid.
    /// </summary>
    public class ValidationAttribute : IClrObject
    {



        //****************************

        #region Member Vars ********

        private System.ComponentModel.DataAnnotations.ValidationAttribute _ValidationAttribute;
        #endregion Member Vars ********





        //****************************

        #region Constructors *******

        /// <summary>
        /// Represents a validationAttribute.
        /// </summary>
        /// <param name="validationAttribute">The validationAttribute, which specifies whether an entity property value is valid.</param>
        public ValidationAttribute(System.ComponentModel.DataAnnotations.ValidationAttribute validationAttribute)
        { _ValidationAttribute = validationAttribute; }



        /// <summary>
        /// Initializes a new instance of the System.ComponentModel.DataAnnotations.ValidationAttribute class.
        /// </summary>
        public ValidationAttribute(Attribute attribute) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.ValidationAttribute>(attribute)) { }




        #endregion Constructors *******

        #region ClrObject Convert ******

        /// <summary>
        /// A null attribute stays null. Because the field is typed as the framework base class, any
        /// derived validation attribute can be wrapped here, and its overridden behaviour is kept.
        /// </summary>
        public static implicit operator ValidationAttribute(System.ComponentModel.DataAnnotations.ValidationAttribute validationAttribute)
        { return validationAttribute == null ? null : new ValidationAttribute(validationAttribute); }


        /// <summary>
        /// This returns the wrapped instance itself. Setting ErrorMessage or the resource
        /// properties through the wrapper changes this same object.
        /// </summary>
        public static implicit operator System.ComponentModel.DataAnnotations.ValidationAttribute(ValidationAttribute validationAttribute)
        { return validationAttribute == null ? null : validationAttribute._ValidationAttribute; }


        /// <summary>
        /// Any framework ValidationAttribute subtype passes the cast; anything else throws
        /// InvalidCastException. The typed null keeps the comparison between two ClrObject values.
        /// </summary>
        public static implicit operator ValidationAttribute(ClrObject rObject)
        { return rObject == (ClrObject)null ? null : new ValidationAttribute((System.ComponentModel.DataAnnotations.ValidationAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }


        /// <summary>
        /// This wraps the underlying attribute rather than this wrapper, so a later unwrap returns
        /// the framework object.
        /// </summary>
        public static implicit operator ClrObject(ValidationAttribute validationAttribute)
        { return validationAttribute == null ? null : VallaRel.Common.ClrUtils.AsClrObject(validationAttribute._ValidationAttribute); }



        #endregion ClrObject Convert ******



        //****************************

        #region Properties *********

        /// <summary>
        /// Returns a value that indicates whether the attribute requires validation context.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool RequiresValidationContext { get { return _ValidationAttribute.RequiresValidationContext; } }



        /// <summary>
        /// Gets or sets an error message to associate with a validation control if validation fails.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string ErrorMessage { get { return _ValidationAttribute.ErrorMessage; } set { _ValidationAttribute.ErrorMessage = value; } }



        /// <summary>
        /// Gets or sets the error message resource name to use in order to look up the System.ComponentModel.DataAnnotations.ValidationAttribute.ErrorMessageResourceType property value if validation fails.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string ErrorMessageResourceName { get { return _ValidationAttribute.ErrorMessageResourceName; } set { _ValidationAttribute.ErrorMessageResourceName = value; } }



        /// <summary>
        /// Gets or sets the resource type to use for error-message lookup if validation fails.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public Type ErrorMessageResourceType { get { return (Type)_ValidationAttribute.ErrorMessageResourceType; } set { _ValidationAttribute.ErrorMessageResourceType = (System.Type)value; } }



        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public object TypeId { get { return _ValidationAttribute.TypeId; } }



        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public ClrObject TypeId_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_ValidationAttribute.TypeId); } }


        #endregion Properties *********



        //****************************

        #region Functions **********

        /// <summary>
        /// Formats the error message that is displayed when validation fails.
        /// </summary>
        /// <param name="name">The name to include in the formatted message.</param>
        /// <returns>A localized string that describes the cause of the validation exception.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string FormatErrorMessage(string name)
        { return _ValidationAttribute.FormatErrorMessage(name); }




        /// <summary>
        /// When overridden in a derived class, determines whether a specified value is valid.
        /// </summary>
        /// <param name="value">The value to validate.</param>
        /// <returns>true if validation is successful; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool IsValid(object value)
        { return _ValidationAttribute.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value)); }




        /// <summary>
        /// When overridden in a derived class, determines whether a specified value is valid.
        /// </summary>
        /// <param name="value">The value to validate.</param>
        /// <returns>true if validation is successful; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public bool IsValid(ClrObject value)
        { return _ValidationAttribute.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value)); }




        /// <summary>
        /// Determines whether the specified value of the object is valid.
        /// </summary>
        /// <param name="value">The value of the object to validate.</param>
        /// <param name="validationContext">The System.ComponentModel.DataAnnotations.ValidationContext object that describes the context where the validation checks are performed. This parameter cannot be null.</param>
        /// <returns>An instance of the ValidationResult class.</returns>
        /// <exception cref="ArgumentNullException">The validationContext parameter is null.</exception>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public ValidationResult GetValidationResult(object value, ValidationContext validationContext)
        { return (ValidationResult)_ValidationAttribute.GetValidationResult(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.ComponentModel.DataAnnotations.ValidationContext)validationContext); }




        /// <summary>
        /// Determines whether the specified value of the object is valid.
        /// </summary>
        /// <param name="value">The value of the object to validate.</param>
        /// <param name="validationContext">The System.ComponentModel.DataAnnotations.ValidationContext object that describes the context where the validation checks are performed. This parameter cannot be null.</param>
        /// <returns>An instance of the ValidationResult class.</returns>
        /// <exception cref="ArgumentNullException">The validationContext parameter is null.</exception>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public ValidationResult GetValidationResult(ClrObject value, ValidationContext validationContext)
        { return (ValidationResult)_ValidationAttribute.GetValidationResult(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.ComponentModel.DataAnnotations.ValidationContext)validationContext); }




        /// <summary>
        /// Validates a specified value with respect to the current validation attribute.
        /// </summary>
        /// <param name="value">The value to validate.</param>
        /// <param name="name">The name to include in the error message.</param>
        /// <exception cref="ValidationException">Data validation failed.</exception>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void Validate(object value, string name)
        { _ValidationAttribute.Validate(VallaRel.Common.ClrUtils.UnwrapObject(value), name); }




        /// <summary>
        /// Validates a specified value with respect to the current validation attribute.
        /// </summary>
        /// <param name="value">The value to validate.</param>
        /// <param name="name">The name to include in the error message.</param>
        /// <exception cref="ValidationException">Data validation failed.</exception>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public void Validate(ClrObject value, string name)
        { _ValidationAttribute.Validate(VallaRel.Common.ClrUtils.UnwrapObject(value), name); }




        /// <summary>
        /// Validates the specified value with respect to the current validation attribute.
        /// </summary>
        /// <param name="value">The value to validate.</param>
        /// <param name="validationContext">The context information about the validation operation.</param>
        /// <exception cref="ValidationException">Validation failed.</exception>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Validate(object value, ValidationContext validationContext)
        { _ValidationAttribute.Validate(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.ComponentModel.DataAnnotations.ValidationContext)validationContext); }




        /// <summary>
        /// Validates the specified value with respect to the current validation attribute.
        /// </summary>
        /// <param name="value">The value to validate.</param>
        /// <param name="validationContext">The context information about the validation operation.</param>
        /// <exception cref="ValidationException">Validation failed.</exception>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public void Validate(ClrObject value, ValidationContext validationContext)
        { _ValidationAttribute.Validate(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.ComponentModel.DataAnnotations.ValidationContext)validationContext); }




        /// <summary>
        /// Determines whether a specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public override bool Equals(object obj)
        { return _ValidationAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }



        /// <summary>
        /// Determines whether a specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public bool Equals(ClrObject obj)
        { return _ValidationAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }



        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public override int GetHashCode()
        { return _ValidationAttribute.GetHashCode(); }



        /// <summary>
        /// Returns a value that indicates whether this instance is equal to the specified object. (Inherited from System.Attribute.)
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>true if this instance equals the value of the obj parameter; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public bool Match(object obj)
        { return _ValidationAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }



        /// <summary>
        /// Returns a value that indicates whether this instance is equal to the specified object. (Inherited from System.Attribute.)
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>true if this instance equals the value of the obj parameter; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public bool Match(ClrObject obj)
        { return _ValidationAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }



        /// <summary>
        /// When overridden in a derived class, indicates whether the value of this instance is the default value for the derived class. (Inherited from System.Attribute.)
        /// </summary>
        /// <returns>true if this instance is the default attribute for the class; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public bool IsDefaultAttribute()
        { return _ValidationAttribute.IsDefaultAttribute(); }



        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public override string ToString()
        { return _ValidationAttribute.ToString(); }



        /// <summary>
        /// Returns the ValidationAttribute object as a System.Attribute object.
        /// </summary>
        /// <returns>An ValidationAttribute object as a System.Attribute object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public Attribute AsAttribute()
        { return VallaRel.Common.ClrUtils.Wrap<Attribute>(_ValidationAttribute); }



        /// <summary>
        /// Returns the ValidationAttribute object as a System.Runtime.InteropServices._Attribute object.
        /// </summary>
        /// <returns>An ValidationAttribute object as a System.Runtime.InteropServices._Attribute object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ValidationAttribute); }




        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        /// <returns>The exact .NET runtime type of the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public Type GetType() { return (Type)_ValidationAttribute.GetType(); }



        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        /// <returns>The exact .NET runtime type of the wrapper object that represents the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public Type GetWrappedType() { return (Type)base.GetType(); }



        /// <summary>
        /// Returns the object that this object is wrapping.
        /// </summary>
        /// <returns>Returns an object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public object Unwrap()
        { return _ValidationAttribute; }



        /// <summary>
        /// Returns a pointer to the object that this object is wrapping.
        /// </summary>
        /// <returns>An IntPtr to the object that this object is wrapping.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public IntPtr AsPointer()
        { return VallaRel.Common.ClrUtils.AsPointer(_ValidationAttribute); }


        /// <summary>
        /// Returns a ClrObject object that represents the current instance.
        /// </summary>
        /// <returns>A ClrObject object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public ClrObject AsClrObject()
        { return VallaRel.Common.ClrUtils.AsClrObject(_ValidationAttribute); }



        #endregion Functions **********

    }
    //****************************
}
