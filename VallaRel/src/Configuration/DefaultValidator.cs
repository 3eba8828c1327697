/*
 * Wraps a System.Configuration.DefaultValidator and forwards its validation calls and object
 * members to that one wrapped instance. Validate comes in an Object overload, which passes its
 * argument through UnwrapObject, and a ClrObject overload, which uses Unwrap. Either kind of
 * caller therefore reaches the same framework method. Implicit conversions link the wrapper, the
 * framework validator and ClrObject, mapping null to null.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    public class DefaultValidator : IClrObject
    {
        private System.Configuration.DefaultValidator _DefaultValidator;

        public DefaultValidator(System.Configuration.DefaultValidator defaultValidator)
        {
            _DefaultValidator = defaultValidator;
        }

        public DefaultValidator()
        {
            _DefaultValidator = new System.Configuration.DefaultValidator();
        }

        /// <summary>
        /// Obtains the framework validator from the base-class wrapper with UnWrap and chains to
        /// the adopting constructor, so no new validator is created here.
        /// </summary>
        public DefaultValidator(ConfigurationValidatorBase configurationvalidatorbase) : this(configurationvalidatorbase.UnWrap<System.Configuration.DefaultValidator>())
        {
        }

        public static implicit operator DefaultValidator(System.Configuration.DefaultValidator defaultValidator)
        {
            return defaultValidator == null ? null : new DefaultValidator(defaultValidator);
        }

        public static implicit operator System.Configuration.DefaultValidator(DefaultValidator defaultValidator)
        {
            return defaultValidator == null ? null : defaultValidator._DefaultValidator;
        }

        public static implicit operator DefaultValidator(ClrObject rObject)
        {
            // Casting the unwrapped object throws InvalidCastException when it is not a
            // DefaultValidator; a null result gives a wrapper around null.
            return rObject == null ? null : new DefaultValidator((System.Configuration.DefaultValidator)rObject.Unwrap());
        }

        public static implicit operator ClrObject(DefaultValidator defaultValidator)
        {
            return defaultValidator?._DefaultValidator.AsClrObject();
        }

        [DispId(0)]
        public Boolean CanValidate(Type type)
        {
            return _DefaultValidator.CanValidate(type);
        }

        [DispId(1)]
        public void Validate(Object value)
        {
            // Returns nothing on success; whatever the framework validator throws for a rejected
            // value propagates unchanged to the caller.
            _DefaultValidator.Validate(value.UnwrapObject());
        }

        [DispId(2)]
        public void Validate(ClrObject value)
        {
            _DefaultValidator.Validate(value.Unwrap());
        }

        [DispId(3)]
        public override String ToString()
        {
            return _DefaultValidator.ToString();
        }

        [DispId(4)]
        public override bool Equals(Object obj)
        {
            return _DefaultValidator.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public Boolean Equals(ClrObject obj)
        {
            return _DefaultValidator.Equals(obj.Unwrap());
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            // Hash code and Equals both come from the wrapped validator, keeping them consistent.
            return _DefaultValidator.GetHashCode();
        }

        [DispId(7)]
        public VallaRel.Configuration.ConfigurationValidatorBase AsConfigurationValidatorBase()
        {
            return _DefaultValidator.Wrap<ConfigurationValidatorBase>();
        }

        [DispId(8)]
        public Type GetType()
        {
            // Object.GetType is not virtual, so only calls through a DefaultValidator reference
            // reach this and see the framework type; GetWrappedType gives the wrapper's type.
            return _DefaultValidator.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public Object Unwrap()
        {
            return _DefaultValidator;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return _DefaultValidator.AsPointer();
        }

        [DispId(12)]
        public VallaRel.ClrObject AsClrObject()
        {
            return _DefaultValidator.AsClrObject();
        }
    }
}
