/*
 * Wraps a System.Configuration.SubclassTypeValidator, which checks that a Type derives from a
 * given base class, behind the IClrObject surface. Every member forwards to one stored framework
 * validator, and arguments are unwrapped through ClrUtils first. Implicit conversions link the
 * wrapper, the framework type and ClrObject, and null maps to null in each direction.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Configuration
{
    public class SubclassTypeValidator :
        IClrObject
    {
        /// <summary>
        /// The framework validator all calls go to; only the constructors assign it.
        /// </summary>
        private System.Configuration.SubclassTypeValidator _SubclassTypeValidator;

        public SubclassTypeValidator(System.Configuration.SubclassTypeValidator subclassTypeValidator)
        {
            _SubclassTypeValidator = subclassTypeValidator;
        }

        /// <summary>
        /// Builds a framework validator whose accepted base class is fixed to baseClass for its
        /// lifetime.
        /// </summary>
        public SubclassTypeValidator(Type baseClass)
        {
            _SubclassTypeValidator = new System.Configuration.SubclassTypeValidator(baseClass);
        }

        /// <summary>
        /// Adopts the framework validator held inside a base-class wrapper, so both wrappers share
        /// one instance.
        /// </summary>
        public SubclassTypeValidator(ConfigurationValidatorBase configurationvalidatorbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.SubclassTypeValidator>(configurationvalidatorbase))
        {
        }

        public static implicit operator SubclassTypeValidator(System.Configuration.SubclassTypeValidator subclassTypeValidator)
        {
            if (subclassTypeValidator != null)
            {
                return new SubclassTypeValidator(subclassTypeValidator);
            }
            return null;
        }

        public static implicit operator System.Configuration.SubclassTypeValidator(SubclassTypeValidator subclassTypeValidator)
        {
            if (subclassTypeValidator != null)
            {
                return subclassTypeValidator._SubclassTypeValidator;
            }
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds something other than a
        /// SubclassTypeValidator.
        /// </summary>
        public static implicit operator SubclassTypeValidator(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SubclassTypeValidator((System.Configuration.SubclassTypeValidator)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(SubclassTypeValidator subclassTypeValidator)
        {
            if (subclassTypeValidator != null)
            {
                return ClrUtils.AsClrObject(subclassTypeValidator._SubclassTypeValidator);
            }
            return null;
        }

        /// <summary>
        /// Nothing is returned, so a failed check shows up only as an exception from the framework
        /// validator; callers must catch it rather than test a result.
        /// </summary>
        [DispId(0)]
        public void Validate(object value)
        {
            _SubclassTypeValidator.Validate(ClrUtils.UnwrapObject(value));
        }

        [DispId(1)]
        public void Validate(ClrObject value)
        {
            _SubclassTypeValidator.Validate(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The Type goes to the framework unchanged; only object arguments are unwrapped.
        /// </summary>
        [DispId(2)]
        public bool CanValidate(Type type)
        {
            return _SubclassTypeValidator.CanValidate(type);
        }

        [DispId(3)]
        public override string ToString()
        {
            return _SubclassTypeValidator.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _SubclassTypeValidator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _SubclassTypeValidator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _SubclassTypeValidator.GetHashCode();
        }

        /// <summary>
        /// Rewraps the same framework instance as the base validator wrapper, without copying it.
        /// </summary>
        [DispId(7)]
        public ConfigurationValidatorBase AsConfigurationValidatorBase()
        {
            return VallaRel.Common.ClrUtils.Wrap<ConfigurationValidatorBase>(_SubclassTypeValidator);
        }

        /// <summary>
        /// Returns the framework validator's type; GetWrappedType gives this wrapper's own type.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return _SubclassTypeValidator.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _SubclassTypeValidator;
        }

        [DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SubclassTypeValidator);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SubclassTypeValidator);
        }
    }
}
