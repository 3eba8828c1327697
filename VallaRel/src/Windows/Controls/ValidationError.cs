/*
 * Wraps a WPF validation error so it can be created, read and changed through a COM-visible
 * surface. Each wrapper holds one framework ValidationError in a private field, and every property
 * and method forwards to it. The implicit operators convert between the wrapper, the framework
 * type and ClrObject, and each of them turns null into null. Object-typed members come in pairs:
 * the plain one passes the raw value, and the one ending in an underscore converts to or from
 * ClrObject on the way.
 */
using System;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.Windows.Controls
{
    /// <summary>
    /// ClassInterfaceType.None keeps COM interop from generating a class interface. The DispId
    /// numbers on the members are the dispatch identifiers that late-bound callers use, so changing
    /// a number changes which member those callers reach.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class ValidationError : IClrObject
    {
        /// <summary>
        /// The held framework instance. A constructor sets it once and nothing reassigns it. The
        /// first constructor stores the reference it is given, so changes made through this wrapper
        /// show on that framework object.
        /// </summary>
        System.Windows.Controls.ValidationError _ValidationError;
        public ValidationError(System.Windows.Controls.ValidationError validationError)
        {
            _ValidationError = validationError;
        }
        public ValidationError(ValidationRule ruleInError, object bindingInError, object errorContent, Exception exception)
        {
            _ValidationError = new System.Windows.Controls.ValidationError((System.Windows.Controls.ValidationRule)ruleInError, (System.Object)bindingInError, (System.Object)errorContent, (System.Exception)exception);
        }
        /// <summary>
        /// This overload unwraps the binding and the content with ClrUtils.UnwrapObject before
        /// calling the framework constructor. Callers that hold only ClrObject values therefore
        /// reach the same framework constructor as the object overload.
        /// </summary>
        public ValidationError(ValidationRule ruleInError, ClrObject bindingInError, ClrObject errorContent, Exception exception)
        {
            _ValidationError = new System.Windows.Controls.ValidationError((System.Windows.Controls.ValidationRule)ruleInError, ClrUtils.UnwrapObject(bindingInError), ClrUtils.UnwrapObject(errorContent), (System.Exception)exception);
        }
        public ValidationError(ValidationRule ruleInError, object bindingInError)
        {
            _ValidationError = new System.Windows.Controls.ValidationError((System.Windows.Controls.ValidationRule)ruleInError, (System.Object)bindingInError);
        }
        public ValidationError(ValidationRule ruleInError, ClrObject bindingInError)
        {
            _ValidationError = new System.Windows.Controls.ValidationError((System.Windows.Controls.ValidationRule)ruleInError, ClrUtils.UnwrapObject(bindingInError));
        }
        public static implicit operator ValidationError(System.Windows.Controls.ValidationError validationError) { if (validationError != null) { return new ValidationError(validationError); }; return null; }
        public static implicit operator System.Windows.Controls.ValidationError(ValidationError validationError) { if (validationError != null) { return validationError._ValidationError; }; return null; }
        /// <summary>
        /// The unwrapped value is cast to the framework ValidationError. A ClrObject that holds any
        /// other type throws InvalidCastException here instead of producing a wrapper.
        /// </summary>
        public static implicit operator ValidationError(ClrObject rObject) { if (rObject != null) { return new ValidationError((System.Windows.Controls.ValidationError)ClrUtils.UnwrapObject(rObject)); }; return null; }
        public static implicit operator ClrObject(ValidationError validationError) { if (validationError != null) { return validationError._ValidationError.AsClrObject(); }; return null; }
    
        [DispId(0)]
        public ValidationRule RuleInError
        {
            get
            {
                ValidationRule retVal = _ValidationError.RuleInError;
                return retVal;
            }
            set
            {
                _ValidationError.RuleInError = (System.Windows.Controls.ValidationRule)value;
            }
        }
        [DispId(1)]
        public object ErrorContent
        {
            get
            {
                object retVal = _ValidationError.ErrorContent;
                return (object)(retVal);
            }
            set
            {
                _ValidationError.ErrorContent = (System.Object)value;
            }
        }
        [DispId(2)]
        public ClrObject ErrorContent_
        {
            get
            {
                ClrObject retVal = _ValidationError.ErrorContent.AsClrObject();
                return retVal;
            }
            set
            {
                _ValidationError.ErrorContent = ClrUtils.UnwrapObject(value);
            }
        }
        [DispId(3)]
        public Exception Exception
        {
            get
            {
                Exception retVal = _ValidationError.Exception;
                return retVal;
            }
            set
            {
                _ValidationError.Exception = (System.Exception)value;
            }
        }
        /// <summary>
        /// There is no setter because the framework property is read-only. The binding in error can
        /// only be supplied through a constructor.
        /// </summary>
        [DispId(4)]
        public object BindingInError
        {
            get
            {
                object retVal = _ValidationError.BindingInError;
                return retVal;
            }
        }
        [DispId(5)]
        public ClrObject BindingInError_
        {
            get
            {
                ClrObject retVal = _ValidationError.BindingInError.AsClrObject();
                return retVal;
            }
        }
        [DispId(6)]
        public override string ToString()
        {
            string retVal = _ValidationError.ToString();
            return retVal;
        }
        /// <summary>
        /// The argument is unwrapped before it is compared against the held instance, and
        /// GetHashCode below also comes from the held instance. Equality and hashing therefore both
        /// follow the framework object rather than the wrapper.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            bool retVal = _ValidationError.Equals((object)ClrUtils.UnwrapObject(obj));
            return retVal;
        }
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            bool retVal = _ValidationError.Equals(ClrUtils.UnwrapObject(obj));
            return retVal;
        }
        [DispId(9)]
        public override int GetHashCode()
        {
            int retVal = _ValidationError.GetHashCode();
            return retVal;
        }
        /// <summary>
        /// GetType reports the type of the held framework object. GetWrappedType goes through
        /// base.GetType and so reports the type of this wrapper class itself.
        /// </summary>
        [DispId(10)]
        public new Type GetType()
        {
            return (Type)_ValidationError.GetType();
        }
        [DispId(11)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(12)]
        public new object Unwrap()
        {
            return (object)_ValidationError;
        }
        [DispId(13)]
        public new IntPtr AsPointer()
        {
            return _ValidationError.AsPointer();
        }
        [DispId(14)]
        public new ClrObject AsClrObject()
        {
            return _ValidationError.AsClrObject();
        }
    }
}
