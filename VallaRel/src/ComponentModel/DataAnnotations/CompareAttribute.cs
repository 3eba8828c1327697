using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using VallaRel.Common;
using VallaRel.Collections.Generic;


namespace VallaRel.ComponentModel.DataAnnotations
{
    //****************************

    /// <summary>
    /// Defines a common validation attribute that can be derived from for validation attributes that compare two properties.
    /// </summary>
    public class CompareAttribute : IClrObject
    {

        //****************************

        #region Member Vars ********

        private System.ComponentModel.DataAnnotations.CompareAttribute _CompareAttribute;

        #endregion Member Vars ********



        //****************************

        #region Constructors *******

        /// <summary>
        /// Represents a compareAttribute.
        /// </summary>
        /// <param name="compareAttribute">The compareAttribute, which specifies the property name to use when comparing values.</param>
        public CompareAttribute(System.ComponentModel.DataAnnotations.CompareAttribute compareAttribute)
        { _CompareAttribute = compareAttribute; }



        /// <summary>
        /// Initializes a new instance of the System.ComponentModel.DataAnnotations.CompareAttribute class.
        /// </summary>
        /// <param name="otherProperty">The name of the other property that is to be compared as part of the validation.</param>
        /// <exception cref="ArgumentException">The name of the other property is null.</exception>
        public CompareAttribute(string otherProperty) :
            this(new System.ComponentModel.DataAnnotations.CompareAttribute(otherProperty)) { }




        /// <summary>
        /// Initializes a new instance of the System.ComponentModel.DataAnnotations.CompareAttribute class.
        /// </summary>
        /// <param name="validationattribute">The base ValidationAttribute class, which specifies error messages.</param>
        public CompareAttribute(ValidationAttribute validationattribute) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.CompareAttribute>(validationattribute)) { }



        #endregion Constructors *******

        #region ClrObject Convert ******

        /// <summary>
        /// A null attribute stays null. Otherwise a fresh wrapper is built on every call and shares
        /// state with every other wrapper of the same attribute.
        /// </summary>
        public static implicit operator CompareAttribute(System.ComponentModel.DataAnnotations.CompareAttribute compareAttribute)
        { return compareAttribute == null ? null : new CompareAttribute(compareAttribute); }


        /// <summary>
        /// This returns the same instance, not a copy. The GetValidationResult and Validate calls
        /// rely on this conversion to hand the real framework object to the library.
        /// </summary>
        public static implicit operator System.ComponentModel.DataAnnotations.CompareAttribute(CompareAttribute compareAttribute)
        { return compareAttribute == null ? null : compareAttribute._CompareAttribute; }


        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds something other than a
        /// CompareAttribute. A null ClrObject gives null.
        /// </summary>
        public static implicit operator CompareAttribute(ClrObject rObject)
        { return rObject == (ClrObject)null ? null : new CompareAttribute((System.ComponentModel.DataAnnotations.CompareAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }


        /// <summary>
        /// This wraps the underlying attribute, not this wrapper. Unwrapping the result yields the
        /// framework CompareAttribute.
        /// </summary>
        public static implicit operator ClrObject(CompareAttribute compareAttribute)
        { return compareAttribute == null ? null : VallaRel.Common.ClrUtils.AsClrObject(compareAttribute._CompareAttribute); }



        #endregion ClrObject Convert ******




        //****************************

        #region Properties *********

        /// <summary>
        /// Gets the name of the property to compare with the current property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string OtherProperty { get { return _CompareAttribute.OtherProperty; } }



        /// <summary>
        /// Gets the display name of the other property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string OtherPropertyDisplayName { get { return _CompareAttribute.OtherPropertyDisplayName; } }



        /// <summary>
        /// Returns a value that indicates whether the attribute requires validation context.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool RequiresValidationContext { get { return _CompareAttribute.RequiresValidationContext; } }



        /// <summary>
        /// Gets or sets an error message to associate with a validation control if validation fails.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public string ErrorMessage { get { return _CompareAttribute.ErrorMessage; } set { _CompareAttribute.ErrorMessage = value; } }



        /// <summary>
        /// Gets or sets the error message resource name to use in order to look up the ErrorMessageResourceType property value if validation fails.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string ErrorMessageResourceName { get { return _CompareAttribute.ErrorMessageResourceName; } set { _CompareAttribute.ErrorMessageResourceName = value; } }



        /// <summary>
        /// Gets or sets the resource type to use for error-message lookup if validation fails.
        /// </summary>
        /// <exception cref="ArgumentNullException">The ErrorMessageResourceType property is null when it is set.</exception>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public Type ErrorMessageResourceType { get { return (Type)_CompareAttribute.ErrorMessageResourceType; } set { _CompareAttribute.ErrorMessageResourceType = (System.Type)value; } }



        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object TypeId { get { return _CompareAttribute.TypeId; } }



        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject TypeId_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_CompareAttribute.TypeId); } }


        #endregion Properties *********



        //****************************

        #region Functions **********

        /// <summary>
        /// Formats the error message to display if validation fails.
        /// </summary>
        /// <param name="name">The name to include in the formatted message.</param>
        /// <returns>A localized string that describes the comparison and the name of the other property.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public string FormatErrorMessage(string name)
        { return _CompareAttribute.FormatErrorMessage(name); }



        /// <summary>
        /// Determines whether a specified value is valid by comparing it to the value of the other property.
        /// </summary>
        /// <param name="value">The value to validate.</param>
        /// <returns>true if the specified value is valid; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public bool IsValid(object value)
        { return _CompareAttribute.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value)); }



        /// <summary>
        /// Determines whether a specified value is valid by comparing it to the value of the other property.
        /// </summary>
        /// <param name="value">The value to validate.</param>
        /// <returns>true if the specified value is valid; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public bool IsValid(ClrObject value)
        { return _CompareAttribute.IsValid(VallaRel.Common.ClrUtils.UnwrapObject(value)); }



        /// <summary>
        /// Determines whether the specified value of the object is valid.
        /// </summary>
        /// <param name="value">The value of the object to validate.</param>
        /// <param name="validationContext">The System.ComponentModel.DataAnnotations.ValidationContext object that describes the context where the validation checks are performed. This parameter cannot be null.</param>
        /// <returns>An instance of the ValidationResult class.</returns>
        /// <exception cref="ArgumentNullException">The validationContext parameter is null.</exception>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public ValidationResult GetValidationResult(object value, ValidationContext validationContext)
        { return (ValidationResult)_CompareAttribute.GetValidationResult(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.ComponentModel.DataAnnotations.ValidationContext)validationContext); }



        /// <summary>
        /// Determines whether the specified value of the object is valid.
        /// </summary>
        /// <param name="value">The value of the object to validate.</param>
        /// <param name="validationContext">The System.ComponentModel.DataAnnotations.ValidationContext object that describes the context where the validation checks are performed. This parameter cannot be null.</param>
        /// <returns>An instance of the ValidationResult class.</returns>
        /// <exception cref="ArgumentNullException">The validationContext parameter is null.</exception>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public ValidationResult GetValidationResult(ClrObject value, ValidationContext validationContext)
        { return (ValidationResult)_CompareAttribute.GetValidationResult(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.ComponentModel.DataAnnotations.ValidationContext)validationContext); }



        /// <summary>
        /// Validates a specified value with respect to the current validation attribute.
        /// </summary>
        /// <param name="value">The value to validate.</param>
        /// <param name="name">The name to include in the error message.</param>
        /// <exception cref="ValidationException">Data validation failed.</exception>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Validate(object value, string name)
        { _CompareAttribute.Validate(VallaRel.Common.ClrUtils.UnwrapObject(value), name); }



        /// <summary>
        /// Validates a specified value with respect to the current validation attribute.
        /// </summary>
        /// <param name="value">The value to validate.</param>
        /// <param name="name">The name to include in the error message.</param>
        /// <exception cref="ValidationException">Data validation failed.</exception>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public void Validate(ClrObject value, string name)
        { _CompareAttribute.Validate(VallaRel.Common.ClrUtils.UnwrapObject(value), name); }



        /// <summary>
        /// Validates the specified value with respect to the current validation attribute.
        /// </summary>
        /// <param name="value">The value to validate.</param>
        /// <param name="validationContext">The context information about the validation operation.</param>
        /// <exception cref="ValidationException">Validation failed.</exception>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void Validate(object value, ValidationContext validationContext)
        { _CompareAttribute.Validate(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.ComponentModel.DataAnnotations.ValidationContext)validationContext); }



        /// <summary>
        /// Validates the specified value with respect to the current validation attribute.
        /// </summary>
        /// <param name="value">The value to validate.</param>
        /// <param name="validationContext">The context information about the validation operation.</param>
        /// <exception cref="ValidationException">Validation failed.</exception>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Validate(ClrObject value, ValidationContext validationContext)
        { _CompareAttribute.Validate(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.ComponentModel.DataAnnotations.ValidationContext)validationContext); }



        /// <summary>
        /// Determines whether a specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public override bool Equals(object obj)
        { return _CompareAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }



        /// <summary>
        /// Determines whether a specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public bool Equals(ClrObject obj)
        { return _CompareAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }



        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public override int GetHashCode()
        { return _CompareAttribute.GetHashCode(); }



        /// <summary>
        /// Returns a value that indicates whether this instance is equal to the specified object. (Inherited from System.Attribute.)
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>true if this instance equals the value of the obj parameter; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public bool Match(object obj)
        { return _CompareAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }



        /// <summary>
        /// Returns a value that indicates whether this instance is equal to the specified object. (Inherited from System.Attribute.)
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>true if this instance equals the value of the obj parameter; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public bool Match(ClrObject obj)
        { return _CompareAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }



        /// <summary>
        /// When overridden in a derived class, indicates whether the value of this instance is the default value for the derived class. (Inherited from System.Attribute.)
        /// </summary>
        /// <returns>true if this instance is the default attribute for the class; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public bool IsDefaultAttribute()
        { return _CompareAttribute.IsDefaultAttribute(); }



        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public override string ToString()
        { return _CompareAttribute.ToString(); }




        /// <summary>
        /// Returns the CompareAttribute object as a System.ComponentModel.DataAnnotations.ValidationAttribute object.
        /// </summary>
        /// <returns>An CompareAttribute object as a System.ComponentModel.DataAnnotations.ValidationAttribute object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public ValidationAttribute AsValidationAttribute()
        { return VallaRel.Common.ClrUtils.Wrap<ValidationAttribute>(_CompareAttribute); }



        /// <summary>
        /// Returns the CompareAttribute object as a System.Runtime.InteropServices._Attribute object.
        /// </summary>
        /// <returns>An CompareAttribute object as a System.Runtime.InteropServices._Attribute object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_CompareAttribute); }




        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        /// <returns>The exact .NET runtime type of the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public Type GetType() { return (Type)_CompareAttribute.GetType(); }



        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        /// <returns>The exact .NET runtime type of the wrapper object that represents the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public Type GetWrappedType() { return (Type)base.GetType(); }



        /// <summary>
        /// Returns the object that this object is wrapping.
        /// </summary>
        /// <returns>Returns an object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public object Unwrap()
        { return _CompareAttribute; }



        /// <summary>
        /// Returns a pointer to the object that this object is wrapping.
        /// </summary>
        /// <returns>An IntPtr to the object that this object is wrapping.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public IntPtr AsPointer()
        { return VallaRel.Common.ClrUtils.AsPointer(_CompareAttribute); }



        /// <summary>
        /// Returns a ClrObject object that represents the current instance.
        /// </summary>
        /// <returns>A ClrObject object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public ClrObject AsClrObject()
        { return VallaRel.Common.ClrUtils.AsClrObject(_CompareAttribute); }



        #endregion Functions **********

    }
    //****************************
}
