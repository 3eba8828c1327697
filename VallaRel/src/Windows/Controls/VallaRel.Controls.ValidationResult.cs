/*
 * Wraps the framework's ValidationResult, a validity flag paired with error content, for
 * IClrObject callers. The wrapper holds a reference rather than a copy. Conversions in both
 * directions map null to null, and the error content is offered both as a raw object and as a
 * ClrObject. ValidationResultHelper exposes the framework's shared valid result through the same
 * conversion.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Controls
{
    public class ValidationResult : IClrObject
    {
        /// <summary>
        /// Holds a reference, so every wrapper built from the same result shares one instance. No
        /// member here changes it.
        /// </summary>
        System.Windows.Controls.ValidationResult _ValidationResult;

        public ValidationResult(System.Windows.Controls.ValidationResult validationResult)
        {
            _ValidationResult = validationResult;
        }
        public ValidationResult(bool isValid, object errorContent)
        {
            _ValidationResult = new System.Windows.Controls.ValidationResult(isValid, errorContent);
        }
        /// <summary>
        /// Unwraps the ClrObject before storing it, so the result keeps the underlying object as
        /// its error content rather than the wrapper.
        /// </summary>
        public ValidationResult(bool isValid, ClrObject errorContent)
        {
            _ValidationResult = new System.Windows.Controls.ValidationResult(isValid, Common.ClrUtils.UnwrapObject(errorContent));
        }

        #region Operators
        /// <summary>
        /// A null result becomes a null wrapper rather than a wrapper around null, whose property
        /// reads would throw NullReferenceException.
        /// </summary>
        public static implicit operator ValidationResult(System.Windows.Controls.ValidationResult validationResult)
        {
            if (validationResult != default(System.Windows.Controls.ValidationResult))
            {
                return new ValidationResult(validationResult);
            }
            return null;
        }

        public static implicit operator System.Windows.Controls.ValidationResult(ValidationResult validationResult)
        {
            if (validationResult != null)
            {
                return validationResult._ValidationResult;
            }
            return default(System.Windows.Controls.ValidationResult);
        }

        public static implicit operator ValidationResult(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ValidationResult((System.Windows.Controls.ValidationResult)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ValidationResult validationResult)
        {
            if (validationResult != null)
            {
                return Common.ClrUtils.AsClrObject(validationResult._ValidationResult);
            }
            return null;
        }
        #endregion

        [DispId(0)]
        public bool IsValid
        {
            get
            {
                return _ValidationResult.IsValid;
            }
        }
        [DispId(1)]
        public object ErrorContent
        {
            get
            {
                return _ValidationResult.ErrorContent;
            }
        }
        /// <summary>
        /// Wraps the error content with ClrUtils.AsClrObject on every read, for callers that need
        /// the ClrObject form rather than the raw object.
        /// </summary>
        [DispId(2)]
        public ClrObject ErrorContent_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(_ValidationResult.ErrorContent);
            }
        }
        /// <summary>
        /// The argument is unwrapped first, so equality follows the framework result's comparison
        /// of IsValid and ErrorContent and not wrapper identity.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _ValidationResult.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ValidationResult.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public override int GetHashCode()
        {
            return _ValidationResult.GetHashCode();
        }
        [DispId(6)]
        public override string ToString()
        {
            return _ValidationResult.ToString();
        }
        [DispId(7)]
        public Type GetType()
        {
            return _ValidationResult.GetType();
        }
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(9)]
        public object Unwrap()
        {
            return _ValidationResult;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ValidationResult);
        }
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ValidationResult);
        }
    }
    /// <summary>
    /// Holds no state and exposes the framework's shared static result as an instance property.
    /// </summary>
    public class ValidationResultHelper
    {
        /// <summary>
        /// Each read passes the shared static result through the implicit operator, so every call
        /// builds a new wrapper around the same instance. Compare these wrappers with Equals, not
        /// by reference.
        /// </summary>
        [DispId(0)]
        public ValidationResult ValidResult
        {
            get
            {
                return System.Windows.Controls.ValidationResult.ValidResult;
            }
        }
    }
}
