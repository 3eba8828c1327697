using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.ComponentModel.DataAnnotations
{
    //****************************

    /// <summary>
    /// Represents a container for the results of a validation request.
    /// </summary>
    public class ValidationResult : IClrObject
    {


        //****************************

        #region Member Vars ********

        private System.ComponentModel.DataAnnotations.ValidationResult _ValidationResult;

        #endregion Member Vars ********





        //****************************

        #region Constructors *******

        /// <summary>
        /// Represents a validationResult.
        /// </summary>
        /// <param name="validationResult">The validationResult, which contains the results of a validation.</param>
        public ValidationResult(System.ComponentModel.DataAnnotations.ValidationResult validationResult)
        { _ValidationResult = validationResult; }




        /// <summary>
        /// Initializes a new instance of the System.ComponentModel.DataAnnotations.ValidationResult class using an error message.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        public ValidationResult(string errorMessage) :
            this(new System.ComponentModel.DataAnnotations.ValidationResult(errorMessage)) { }




        /// <summary>
        /// Initializes a new instance of the System.ComponentModel.DataAnnotations.ValidationResult class using an error message and a list of members that have validation errors.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        /// <param name="memberNames">The list of member names that have validation errors.</param>
        public ValidationResult(string errorMessage, VallaRel.Collections.Generic.GenericIEnumerable memberNames) :
            this(new System.ComponentModel.DataAnnotations.ValidationResult(
                errorMessage, (System.Collections.Generic.IEnumerable<string>)VallaRel.Common.ClrUtils.UnwrapObject(memberNames))) { }





        #endregion Constructors *******

        #region ClrObject Convert ******

        /// <summary>
        /// In the framework, a successful validation is reported as ValidationResult.Success, which
        /// is null. Mapping null to null keeps success as null after the GetValidationResult
        /// wrappers cast their result. Callers must therefore test for null rather than read
        /// ErrorMessage.
        /// </summary>
        public static implicit operator ValidationResult(System.ComponentModel.DataAnnotations.ValidationResult validationResult)
        { return validationResult == null ? null : new ValidationResult(validationResult); }


        /// <summary>
        /// This returns the same instance, so setting ErrorMessage through the wrapper changes the
        /// framework result too. A null wrapper gives null, which the framework reads as success.
        /// </summary>
        public static implicit operator System.ComponentModel.DataAnnotations.ValidationResult(ValidationResult validationResult)
        { return validationResult == null ? null : validationResult._ValidationResult; }


        /// <summary>
        /// A null ClrObject gives null, which keeps the success meaning. The cast throws
        /// InvalidCastException if the wrapped object is not a ValidationResult.
        /// </summary>
        public static implicit operator ValidationResult(ClrObject rObject)
        { return rObject == (ClrObject)null ? null : new ValidationResult((System.ComponentModel.DataAnnotations.ValidationResult)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }


        /// <summary>
        /// This wraps the underlying result, not this wrapper. A null wrapper maps to null, so a
        /// success result passes through as null.
        /// </summary>
        public static implicit operator ClrObject(ValidationResult validationResult)
        { return validationResult == null ? null : VallaRel.Common.ClrUtils.AsClrObject(validationResult._ValidationResult); }



        #endregion ClrObject Convert ******



        //****************************

        #region Properties *********

        /// <summary>
        /// Gets the collection of member names that indicate which fields have validation errors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Collections.Generic.GenericIEnumerable MemberNames { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ValidationResult.MemberNames); } }




        /// <summary>
        /// Gets or sets the error message for the validation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string ErrorMessage { get { return _ValidationResult.ErrorMessage; } set { _ValidationResult.ErrorMessage = value; } }



        #endregion Properties *********



        //****************************

        #region Functions **********

        /// <summary>
        /// Returns a string representation of the current validation result.
        /// </summary>
        /// <returns>A string for the current validation result.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override string ToString()
        { return _ValidationResult.ToString(); }




        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        /// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj)
        { return _ValidationResult.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }



        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        /// <returns>true if the specified System.Object is equal to the current System.Object; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj)
        { return _ValidationResult.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }



        /// <summary>
        /// Gets the hash code for the current System.Object.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode()
        { return _ValidationResult.GetHashCode(); }




        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        /// <returns>The exact .NET runtime type of the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public Type GetType() { return (Type)_ValidationResult.GetType(); }



        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        /// <returns>The exact .NET runtime type of the wrapper object that represents the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public Type GetWrappedType() { return (Type)base.GetType(); }



        /// <summary>
        /// Returns the object that this object is wrapping.
        /// </summary>
        /// <returns>Returns an object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public object Unwrap()
        { return _ValidationResult; }



        /// <summary>
        /// Returns a pointer to the object that this object is wrapping.
        /// </summary>
        /// <returns>An IntPtr to the object that this object is wrapping.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public IntPtr AsPointer()
        { return VallaRel.Common.ClrUtils.AsPointer(_ValidationResult); }



        /// <summary>
        /// Returns a ClrObject object that represents the current instance.
        /// </summary>
        /// <returns>A ClrObject object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public ClrObject AsClrObject()
        { return VallaRel.Common.ClrUtils.AsClrObject(_ValidationResult); }



        #endregion Functions **********

    }
    //****************************
}
