/*
 * Wraps an existing framework ValidationRule so IClrObject callers can run and configure it. No
 * constructor creates a rule; the wrapper only points at one that is passed in or unwrapped.
 * Property setters write through to that shared rule. Each Validate overload unwraps the value,
 * calls the matching framework overload, and converts the framework result into a ValidationResult
 * wrapper through that type's implicit operator. The ClrObject overloads make sure wrapped values
 * reach the rule as their underlying objects.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Controls
{
    public class ValidationRule : IClrObject
    {
        /// <summary>
        /// This is a reference to the rule itself. A ValidationStep or ValidatesOnTargetUpdated
        /// change made through any wrapper is seen by every binding that uses the same rule.
        /// </summary>
        System.Windows.Controls.ValidationRule _ValidationRule;

        #region Operators
        public ValidationRule(System.Windows.Controls.ValidationRule validationRule)
        {
            _ValidationRule = validationRule;
        }

        /// <summary>
        /// Null converts to null in this direction and in the reverse conversion, so no wrapper
        /// around a null rule is produced by conversion.
        /// </summary>
        public static implicit operator ValidationRule(System.Windows.Controls.ValidationRule validationRule)
        {
            if (validationRule != null)
            {
                return new ValidationRule(validationRule);
            }
            return null;
        }

        public static implicit operator System.Windows.Controls.ValidationRule(ValidationRule validationRule)
        {
            if (validationRule != null)
            {
                return validationRule._ValidationRule;
            }
            return null;
        }

        /// <summary>
        /// The cast accepts any subclass of the framework's ValidationRule. It fails when the
        /// unwrapped object is not a rule.
        /// </summary>
        public static implicit operator ValidationRule(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ValidationRule((System.Windows.Controls.ValidationRule)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ValidationRule validationRule)
        {
            if (validationRule != null)
            {
                return Common.ClrUtils.AsClrObject(validationRule._ValidationRule);
            }
            return null;
        }
        #endregion
        
        [DispId(0)]
        public System.Windows.Controls.ValidationStep ValidationStep
        {
            get
            {
                return _ValidationRule.ValidationStep;
            }
            // Writes straight into the shared rule, so the new step applies to every later
            // validation that rule performs.
            set
            {
                _ValidationRule.ValidationStep = value;
            }
        }
        [DispId(1)]
        public bool ValidatesOnTargetUpdated
        {
            get
            {
                return _ValidationRule.ValidatesOnTargetUpdated;
            }
            set
            {
                _ValidationRule.ValidatesOnTargetUpdated = value;
            }
        }
        /// <summary>
        /// The value is unwrapped so the rule sees the underlying object. The framework result
        /// comes back through ValidationResult's implicit operator, which returns null if the rule
        /// returned null.
        /// </summary>
        [DispId(2)]
        public ValidationResult Validate(object value, Globalization.CultureInfo cultureInfo)
        {
            return _ValidationRule.Validate(Common.ClrUtils.UnwrapObject(value), cultureInfo);
        }
        [DispId(3)]
        public ValidationResult Validate(ClrObject value, Globalization.CultureInfo cultureInfo)
        {
            return _ValidationRule.Validate(Common.ClrUtils.UnwrapObject(value), cultureInfo);
        }
        /// <summary>
        /// Forwards the binding expression unchanged to the framework's owner-aware overload, so a
        /// rule that overrides that overload receives it.
        /// </summary>
        [DispId(4)]
        public ValidationResult Validate(object value, Globalization.CultureInfo cultureInfo, Data.BindingExpressionBase owner)
        {
            return _ValidationRule.Validate(Common.ClrUtils.UnwrapObject(value), cultureInfo, owner);
        }
        [DispId(5)]
        public ValidationResult Validate(ClrObject value, Globalization.CultureInfo cultureInfo, Data.BindingExpressionBase owner)
        {
            return _ValidationRule.Validate(Common.ClrUtils.UnwrapObject(value), cultureInfo, owner);
        }
        /// <summary>
        /// Same as the binding-expression form, but passes a BindingGroup as the owner to the
        /// framework overload that takes one.
        /// </summary>
        [DispId(6)]
        public ValidationResult Validate(object value, Globalization.CultureInfo cultureInfo, Data.BindingGroup owner)
        {
            return _ValidationRule.Validate(Common.ClrUtils.UnwrapObject(value), cultureInfo, owner);
        }
        [DispId(7)]
        public ValidationResult Validate(ClrObject value, Globalization.CultureInfo cultureInfo, Data.BindingGroup owner)
        {
            return _ValidationRule.Validate(Common.ClrUtils.UnwrapObject(value), cultureInfo, owner);
        }
        [DispId(8)]
        public override string ToString()
        {
            return _ValidationRule.ToString();
        }
        [DispId(9)]
        public override bool Equals(object obj)
        {
            return _ValidationRule.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _ValidationRule.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(11)]
        public override int GetHashCode()
        {
            return _ValidationRule.GetHashCode();
        }

        /// <summary>
        /// Reports the concrete rule subclass, while GetWrappedType reports this wrapper's own
        /// type.
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            return _ValidationRule.GetType();
        }
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(14)]
        public object Unwrap()
        {
            return _ValidationRule;
        }
        [DispId(15)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ValidationRule);
        }
        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ValidationRule);
        }
    }
}
