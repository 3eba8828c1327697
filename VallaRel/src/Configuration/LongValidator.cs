/*
 * Wraps a System.Configuration.LongValidator, which checks that an Int64 value lies inside or
 * outside a minimum/maximum range, and exposes it to VallaRel callers as an IClrObject.
 * Constructors either adopt an existing validator or build a new one from range arguments.
 * Validate sends the value through ClrUtils.UnwrapObject and then to the wrapped validator, which
 * throws when the value fails the range test.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    public class LongValidator : IClrObject
    {
        /// <summary>
        /// Members use this field without a null check, so it must be set before any of them run.
        /// </summary>
        private System.Configuration.LongValidator _LongValidator;

        public LongValidator(System.Configuration.LongValidator longValidator)
        {
            _LongValidator = longValidator;
        }

        /// <summary>
        /// rangeIsExclusive flips the test. With bounds 1 and 10, the inclusive form accepts 1
        /// through 10 and rejects 11, while the exclusive form rejects 5 and accepts 0 or 11.
        /// </summary>
        public LongValidator(long minValue, long maxValue, bool rangeIsExclusive, long resolution)
        {
            _LongValidator = new System.Configuration.LongValidator(minValue, maxValue, rangeIsExclusive, resolution);
        }

        /// <summary>
        /// Behaves like the four-argument form with an inclusive range.
        /// </summary>
        public LongValidator(long minValue, long maxValue)
        {
            _LongValidator = new System.Configuration.LongValidator(minValue, maxValue);
        }

        public LongValidator(long minValue, long maxValue, bool rangeIsExclusive)
        {
            _LongValidator = new System.Configuration.LongValidator(minValue, maxValue, rangeIsExclusive);
        }

        /// <summary>
        /// Rewraps a ConfigurationValidatorBase wrapper as this class, by asking ClrUtils.UnWrap
        /// for a LongValidator.
        /// </summary>
        public LongValidator(ConfigurationValidatorBase configurationvalidatorbase)
            : this(ClrUtils.UnWrap<System.Configuration.LongValidator>(configurationvalidatorbase))
        {
        }

        /// <summary>
        /// A null input gives null, and any other input gets a fresh wrapper each time. Since no ==
        /// operator is defined here, wrappers should be compared with Equals.
        /// </summary>
        public static implicit operator LongValidator(System.Configuration.LongValidator longValidator)
        {
            if (longValidator != null)
                return new LongValidator(longValidator);
            return null;
        }

        public static implicit operator System.Configuration.LongValidator(LongValidator longValidator)
        {
            if (longValidator != null)
                return longValidator._LongValidator;
            return null;
        }

        public static implicit operator LongValidator(ClrObject rObject)
        {
            if (rObject != null)
                return new LongValidator((System.Configuration.LongValidator)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(LongValidator longValidator)
        {
            if (longValidator != null)
                return ClrUtils.AsClrObject(longValidator._LongValidator);
            return null;
        }

        [DispId(0)]
        public bool CanValidate(Type type)
        {
            // Type here is the VallaRel wrapper, hence the explicit cast to System.Type. The
            // System validator answers true only for typeof(long).
            return this._LongValidator.CanValidate((System.Type)type);
        }


        [DispId(1)]
        public void Validate(object value)
        {
            // The method returns nothing on success. A failing value surfaces as an exception from
            // the wrapped validator, raised after the argument has gone through
            // ClrUtils.UnwrapObject.
            this._LongValidator.Validate(ClrUtils.UnwrapObject(value));
        }

        [DispId(2)]
        public void Validate(ClrObject value)
        {
            // This overload lets callers holding a ClrObject validate under a separate DispId.
            this._LongValidator.Validate(ClrUtils.UnwrapObject(value));
        }


        [DispId(3)]
        public override string ToString()
        {
            return this._LongValidator.ToString();
        }


        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the wrapped validator compares itself with it.
            return this._LongValidator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return this._LongValidator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return this._LongValidator.GetHashCode();
        }


        [DispId(7)]
        public ConfigurationValidatorBase AsConfigurationValidatorBase()
        {
            return ClrUtils.Wrap<ConfigurationValidatorBase>(this._LongValidator);
        }


        [DispId(8)]
        public Type GetType()
        {
            // Reports the wrapped validator's runtime type, whereas GetWrappedType reports this
            // wrapper's own class.
            return (Type)this._LongValidator.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return (object)this._LongValidator;
        }

        [DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            // The System.IntPtr from ClrUtils.AsPointer is converted to the VallaRel.IntPtr return
            // type.
            return (System.IntPtr)ClrUtils.AsPointer(this._LongValidator);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return (ClrObject)ClrUtils.AsClrObject(this._LongValidator);
        }
    }
}
