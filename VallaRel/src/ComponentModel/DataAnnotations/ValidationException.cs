/*
 * Exposes the framework data-annotation validation types to late-bound callers.
 * ValidationException wraps one framework ValidationException, which its constructors either build
 * or adopt, and forwards its exception properties and methods to it. Its implicit operators
 * convert between the wrapper, the raw exception and ClrObject, and map null to null.
 * ValidationResultHelper offers the static success result as an instance property. Validator turns
 * the static framework Validator methods into instance methods. Before each framework call, value
 * arguments and VallaRel collection arguments pass through Common.ClrUtils.UnwrapObject, and the
 * collections are then cast to the generic framework interfaces.
 */
namespace VallaRel.ComponentModel.DataAnnotations
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    #region ValidationException - class
    public class ValidationException : IClrObject
    {
        #region Constructors
        /// <summary>
        /// Adopts the reference without a null check, so a null argument makes each later member
        /// throw NullReferenceException.
        /// </summary>
        public ValidationException(System.ComponentModel.DataAnnotations.ValidationException validationException)
        {
            _ValidationException = validationException;
        }

        /// <summary>
        /// The framework exception takes its Message from the result's ErrorMessage and keeps the
        /// attribute and value for the properties below.
        /// </summary>
        public ValidationException(ValidationResult validationResult, ValidationAttribute validatingAttribute, Object value)
        {
            _ValidationException = new System.ComponentModel.DataAnnotations.ValidationException(validationResult, validatingAttribute, value);
        }

        /// <summary>
        /// Passes value through UnwrapObject, so Value then holds what that call yields rather than
        /// the ClrObject itself.
        /// </summary>
        public ValidationException(ValidationResult validationResult, ValidationAttribute validatingAttribute, ClrObject value)
        {
            _ValidationException = new System.ComponentModel.DataAnnotations.ValidationException(validationResult, validatingAttribute, Common.ClrUtils.UnwrapObject(value));
        }

        public ValidationException(String errorMessage, ValidationAttribute validatingAttribute, Object value)
        {
            _ValidationException = new System.ComponentModel.DataAnnotations.ValidationException(errorMessage, validatingAttribute, value);
        }

        /// <summary>
        /// Same as the overload above except that value is unwrapped first, matching the ClrObject
        /// overloads elsewhere in the class.
        /// </summary>
        public ValidationException(String errorMessage, ValidationAttribute validatingAttribute, ClrObject value)
        {
            _ValidationException = new System.ComponentModel.DataAnnotations.ValidationException(errorMessage, validatingAttribute, Common.ClrUtils.UnwrapObject(value));
        }

        #region Inheritted Constructors
        /// <summary>
        /// Leaves ValidationAttribute and Value null because neither is supplied.
        /// </summary>
        public ValidationException()
        {
            _ValidationException = new System.ComponentModel.DataAnnotations.ValidationException();
        }

        public ValidationException(String message)
        {
            _ValidationException = new System.ComponentModel.DataAnnotations.ValidationException(message);
        }
        
        /// <summary>
        /// Passes a VallaRel.Exception where the base constructor expects a System.Exception, which
        /// relies on a conversion from VallaRel.Exception.
        /// </summary>
        public ValidationException(String message, VallaRel.Exception innerException)
        {
           _ValidationException = new System.ComponentModel.DataAnnotations.ValidationException(message, innerException);
        }
        #endregion
        
        /// <summary>
        /// Asks ClrUtils.UnWrap for the framework ValidationException inside the general exception,
        /// then delegates to the raw-exception constructor, which stores the result unchecked.
        /// </summary>
        public ValidationException(VallaRel.Exception exception)
            : this(Common.ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.ValidationException>(exception))
        {
        }
        #endregion
        #region Casting
        /// <summary>
        /// Lets a raw framework exception, such as one thrown by the Validator methods below, be
        /// used as this wrapper, and keeps null as null.
        /// </summary>
        public static implicit operator ValidationException(System.ComponentModel.DataAnnotations.ValidationException validationException)
        {
            if (validationException != null)
            {
                return new ValidationException(validationException);
            }
            return null;
        }

        public static implicit operator System.ComponentModel.DataAnnotations.ValidationException(ValidationException validationException)
        {
            if (validationException != null)
            {
                return validationException._ValidationException;
            }
            return null;
        }

        /// <summary>
        /// Casts the UnwrapObject result to the framework ValidationException, so a ClrObject
        /// holding another exception type fails with InvalidCastException.
        /// </summary>
        public static implicit operator ValidationException(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ValidationException((System.ComponentModel.DataAnnotations.ValidationException)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ValidationException validationException)
        {
            if (validationException != null)
            {
                return Common.ClrUtils.AsClrObject(validationException._ValidationException);
            }
            return null;
        }
        #endregion

        /// <summary>
        /// The one wrapped exception shared by every member; only constructors assign it.
        /// </summary>
        private System.ComponentModel.DataAnnotations.ValidationException _ValidationException;

        #region Properties
        /// <summary>
        /// DispIds run from 0 to 25 in declaration order, and renumbering them changes what
        /// late-bound callers reach. The attribute is null when a message-only constructor built
        /// the exception.
        /// </summary>
        [DispId(0)]
        public ValidationAttribute ValidationAttribute
        {
            get
            {
                return _ValidationException.ValidationAttribute;
            }
        }

        [DispId(1)]
        public ValidationResult ValidationResult
        {
            get
            {
                return _ValidationException.ValidationResult;
            }
        }

        [DispId(2)]
        public Object Value
        {
            get
            {
                return _ValidationException.Value;
            }
        }

        /// <summary>
        /// Returns the same object as Value, but as a ClrObject.
        /// </summary>
        [DispId(3)]
        public ClrObject Value_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(_ValidationException.Value);
            }
        }

        [DispId(4)]
        public String Message
        {
            get
            {
                return _ValidationException.Message;
            }
        }

        /// <summary>
        /// Wraps the framework exception's Data dictionary as a VallaRel IDictionary on every read.
        /// </summary>
        [DispId(5)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                return Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_ValidationException.Data);
            }
        }

        /// <summary>
        /// Returns the framework exception through a conversion to VallaRel.Exception.
        /// </summary>
        [DispId(6)]
        public VallaRel.Exception InnerException
        {
            get
            {
                return _ValidationException.InnerException;
            }
        }

        /// <summary>
        /// Null until the exception has been thrown, so an exception freshly built by these
        /// constructors has no target site; the result reaches VallaRel.Reflection.MethodBase
        /// through a conversion.
        /// </summary>
        [DispId(7)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return _ValidationException.TargetSite;
            }
        }

        /// <summary>
        /// Exception.StackTrace stays null until the exception is thrown, which also holds for one
        /// created here and not yet thrown.
        /// </summary>
        [DispId(8)]
        public String StackTrace
        {
            get
            {
                return _ValidationException.StackTrace;
            }
        }

        /// <summary>
        /// Forwarded straight to the framework exception, so a value set here shows up through
        /// Unwrap and through the implicit operators too.
        /// </summary>
        [DispId(9)]
        public String HelpLink
        {
            get
            {
                return _ValidationException.HelpLink;
            }
            set
            {
                _ValidationException.HelpLink = value;
            }

        }

        [DispId(10)]
        public String Source
        {
            get
            {
                return _ValidationException.Source;
            }
            set
            {
                _ValidationException.Source = value;
            }
        }

        /// <summary>
        /// Read-only here, so callers cannot change the code from the wrapper.
        /// </summary>
        [DispId(11)]
        public int HResult
        {
            get
            {
                return _ValidationException.HResult;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Exception.GetBaseException follows InnerException to the innermost exception and returns
        /// the exception itself when there is none. The result is converted to VallaRel.Exception.
        /// </summary>
        [DispId(12)]
        public VallaRel.Exception GetBaseException()
        {
            return _ValidationException.GetBaseException();
        }

        [DispId(13)]
        public override String ToString()
        {
            return _ValidationException.ToString();
        }

        /// <summary>
        /// Passes the VallaRel serialization types where the framework method expects System types,
        /// which relies on conversions from them.
        /// </summary>
        [DispId(14)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _ValidationException.GetObjectData(info, context);
        }

        /// <summary>
        /// Exception does not override Equals, so the result is true only when the unwrapped
        /// argument is this very framework exception instance.
        /// </summary>
        [DispId(15)]
        public override bool Equals(object obj)
        {
            return _ValidationException.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]
        public bool Equals (ClrObject obj)
        {
            return _ValidationException.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwards to the framework exception so that hash codes agree with the Equals overloads
        /// above.
        /// </summary>
        [DispId(17)]
        public override int GetHashCode()
        {
            return _ValidationException.GetHashCode();
        }

        /// <summary>
        /// The As methods re-wrap the same framework exception as the requested VallaRel type
        /// through ClrUtils.Wrap.
        /// </summary>
        [DispId(18)]
        public VallaRel.Exception AsException()
        {
            return Common.ClrUtils.Wrap<VallaRel.Exception>(_ValidationException);
        }

        [DispId(19)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ValidationException);
        }

        [DispId(20)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ValidationException);
        }

        /// <summary>
        /// Reports the framework exception's type through a conversion to VallaRel.Type, while
        /// GetWrappedType reports the type of this wrapper.
        /// </summary>
        [DispId(21)]
        public VallaRel.Type GetType()
        {
            return _ValidationException.GetType();
        }

        [DispId(22)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(23)]
        public Object Unwrap()
        {
            return _ValidationException;
        }

        [DispId(24)]
        public VallaRel.IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ValidationException);
        }

        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ValidationException);
        }
        #endregion
    }
    #endregion
    #region ValidationResultHelper - Wrapper class
    /// <summary>
    /// ValidationResult.Success is null in the framework, so this property returns null, and a
    /// passing validation is recognized by comparing a result with null.
    /// </summary>
    public class ValidationResultHelper
    {
        [DispId(0)]
        public ValidationResult Success
        {
            get
            {
                return System.ComponentModel.DataAnnotations.ValidationResult.Success;
            }
        }
    }
    #endregion
    #region Validator - Wrapper class
    /// <summary>
    /// Keeps no state and only forwards to the static framework Validator. The Try methods report
    /// failures by returning false and adding results to the unwrapped collection. The Validate
    /// methods instead throw the framework ValidationException, not the wrapper above, at the first
    /// failure. Each collection argument is cast after unwrapping, so one that is not the expected
    /// generic framework interface fails with InvalidCastException.
    /// </summary>
    public class Validator
    {
        /// <summary>
        /// validationContext.MemberName must name a public property of
        /// validationContext.ObjectInstance, or the framework throws ArgumentException; the value
        /// is checked against that property's attributes.
        /// </summary>
        [DispId(0)]
        public bool TryValidateProperty(Object value, ValidationContext validationContext, VallaRel.Collections.Generic.GenericICollection validationResults)
        {
            return System.ComponentModel.DataAnnotations.Validator.TryValidateProperty(Common.ClrUtils.UnwrapObject(value), validationContext, (System.Collections.Generic.ICollection<System.ComponentModel.DataAnnotations.ValidationResult>)Common.ClrUtils.UnwrapObject(validationResults));
        }

        [DispId(1)]
        public bool TryValidateProperty(ClrObject value, ValidationContext validationContext, VallaRel.Collections.Generic.GenericICollection validationResults)
        {
            return System.ComponentModel.DataAnnotations.Validator.TryValidateProperty(Common.ClrUtils.UnwrapObject(value), validationContext, (System.Collections.Generic.ICollection<System.ComponentModel.DataAnnotations.ValidationResult>)Common.ClrUtils.UnwrapObject(validationResults));
        }

        /// <summary>
        /// Without validateAllProperties only Required attributes on properties are checked. For
        /// example, a property marked StringLength(3) holding "abcd" passes here but fails in the
        /// overload below when given true.
        /// </summary>
        [DispId(2)]
        public bool TryValidateObject(Object instance, ValidationContext validationContext, VallaRel.Collections.Generic.GenericICollection validationResults)
        {
            return System.ComponentModel.DataAnnotations.Validator.TryValidateObject(Common.ClrUtils.UnwrapObject(instance), validationContext, (System.Collections.Generic.ICollection<System.ComponentModel.DataAnnotations.ValidationResult>)Common.ClrUtils.UnwrapObject(validationResults));
        }

        [DispId(3)]
        public bool TryValidateObject(ClrObject instance, ValidationContext validationContext, VallaRel.Collections.Generic.GenericICollection validationResults)
        {
            return System.ComponentModel.DataAnnotations.Validator.TryValidateObject(Common.ClrUtils.UnwrapObject(instance), validationContext, (System.Collections.Generic.ICollection<System.ComponentModel.DataAnnotations.ValidationResult>)Common.ClrUtils.UnwrapObject(validationResults));
        }

        /// <summary>
        /// With validateAllProperties true, every validation attribute on every property is
        /// checked. IValidatableObject.Validate runs only once the property and class-level checks
        /// have passed.
        /// </summary>
        [DispId(4)]
        public bool TryValidateObject(Object instance, ValidationContext validationContext, VallaRel.Collections.Generic.GenericICollection validationResults, bool validateAllProperties)
        {
            return System.ComponentModel.DataAnnotations.Validator.TryValidateObject(Common.ClrUtils.UnwrapObject(instance), validationContext, (System.Collections.Generic.ICollection<System.ComponentModel.DataAnnotations.ValidationResult>)Common.ClrUtils.UnwrapObject(validationResults), validateAllProperties);
        }

        [DispId(5)]
        public bool TryValidateObject(ClrObject instance, ValidationContext validationContext, VallaRel.Collections.Generic.GenericICollection validationResults, bool validateAllProperties)
        {
            return System.ComponentModel.DataAnnotations.Validator.TryValidateObject(Common.ClrUtils.UnwrapObject(instance), validationContext, (System.Collections.Generic.ICollection<System.ComponentModel.DataAnnotations.ValidationResult>)Common.ClrUtils.UnwrapObject(validationResults), validateAllProperties);
        }

        /// <summary>
        /// Checks value only against the given attributes, not against attributes on any property,
        /// and adds each failure to the collection.
        /// </summary>
        [DispId(6)]
        public bool TryValidateValue(Object value, ValidationContext validationContext, VallaRel.Collections.Generic.GenericICollection validationResults, VallaRel.Collections.Generic.GenericIEnumerable validationAttributes)
        {
            return System.ComponentModel.DataAnnotations.Validator.TryValidateValue(Common.ClrUtils.UnwrapObject(value), validationContext, (System.Collections.Generic.ICollection<System.ComponentModel.DataAnnotations.ValidationResult>)Common.ClrUtils.UnwrapObject(validationResults), (System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationAttribute>)Common.ClrUtils.UnwrapObject(validationAttributes));
        }

        [DispId(7)]
        public bool TryValidateValue(ClrObject value, ValidationContext validationContext, VallaRel.Collections.Generic.GenericICollection validationResults, VallaRel.Collections.Generic.GenericIEnumerable validationAttributes)
        {
            return System.ComponentModel.DataAnnotations.Validator.TryValidateValue(Common.ClrUtils.UnwrapObject(value), validationContext, (System.Collections.Generic.ICollection<System.ComponentModel.DataAnnotations.ValidationResult>)Common.ClrUtils.UnwrapObject(validationResults), (System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationAttribute>)Common.ClrUtils.UnwrapObject(validationAttributes));
        }

        /// <summary>
        /// Throws the framework ValidationException at the first failing attribute of the property
        /// named by validationContext.MemberName.
        /// </summary>
        [DispId(8)]
        public void ValidateProperty(Object value, ValidationContext validationContext)
        {
            System.ComponentModel.DataAnnotations.Validator.ValidateProperty(Common.ClrUtils.UnwrapObject(value), validationContext);
        }

        [DispId(9)]
        public void ValidateProperty(ClrObject value, ValidationContext validationContext)
        {
            System.ComponentModel.DataAnnotations.Validator.ValidateProperty(Common.ClrUtils.UnwrapObject(value), validationContext);
        }

        /// <summary>
        /// Like TryValidateObject without the flag, only Required properties are checked, and the
        /// first failure is thrown instead of collected.
        /// </summary>
        [DispId(10)]
        public void ValidateObject(Object instance, ValidationContext validationContext)
        {
            System.ComponentModel.DataAnnotations.Validator.ValidateObject(Common.ClrUtils.UnwrapObject(instance), validationContext);
        }

        [DispId(11)]
        public void ValidateObject(ClrObject instance, ValidationContext validationContext)
        {
            System.ComponentModel.DataAnnotations.Validator.ValidateObject(Common.ClrUtils.UnwrapObject(instance), validationContext);
        }

        [DispId(12)]
        public void ValidateObject(Object instance, ValidationContext validationContext, bool validateAllProperties)
        {
            System.ComponentModel.DataAnnotations.Validator.ValidateObject(Common.ClrUtils.UnwrapObject(instance), validationContext, validateAllProperties);
        }

        [DispId(13)]
        public void ValidateObject(ClrObject instance, ValidationContext validationContext, bool validateAllProperties)
        {
            System.ComponentModel.DataAnnotations.Validator.ValidateObject(Common.ClrUtils.UnwrapObject(instance), validationContext, validateAllProperties);
        }

        /// <summary>
        /// Throws at the first of the given attributes that rejects value, and no collection is
        /// filled.
        /// </summary>
        [DispId(14)]
        public void ValidateValue(Object value, ValidationContext validationContext, VallaRel.Collections.Generic.GenericIEnumerable validationAttributes)
        {
            System.ComponentModel.DataAnnotations.Validator.ValidateValue(Common.ClrUtils.UnwrapObject(value), validationContext, (System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationAttribute>)Common.ClrUtils.UnwrapObject(validationAttributes));
        }

        [DispId(15)]
        public void ValidateValue(ClrObject value, ValidationContext validationContext, VallaRel.Collections.Generic.GenericIEnumerable validationAttributes)
        {
            System.ComponentModel.DataAnnotations.Validator.ValidateValue(Common.ClrUtils.UnwrapObject(value), validationContext, (System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationAttribute>)Common.ClrUtils.UnwrapObject(validationAttributes));
        }
    }
    #endregion
}
