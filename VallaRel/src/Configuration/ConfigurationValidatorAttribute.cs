/*
 * Wraps one System.Configuration.ConfigurationValidatorAttribute for dispatch callers and forwards
 * each member to it. A wrapper can be built from a framework instance, from a validator Type, or
 * by narrowing an Attribute wrapper, and from then on every member reads through the single field.
 * The implicit operators move between this wrapper, the raw attribute and ClrObject, mapping null
 * to null, and the As... methods give other views of the same instance.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    public class ConfigurationValidatorAttribute : IClrObject
    {
        /// <summary>
        /// The one wrapped instance; members dereference it without a null check.
        /// </summary>
        private System.Configuration.ConfigurationValidatorAttribute _ConfigurationValidatorAttribute;
        public ConfigurationValidatorAttribute(System.Configuration.ConfigurationValidatorAttribute configurationValidatorAttribute)
        {
            _ConfigurationValidatorAttribute = configurationValidatorAttribute;
        }
        public ConfigurationValidatorAttribute(Type validator)
        {
            // The VallaRel Type is cast to System.Type before the framework constructor takes it
            // as the validator type reported by ValidatorType.
            _ConfigurationValidatorAttribute = new System.Configuration.ConfigurationValidatorAttribute((System.Type)validator);
        }
        /// <summary>
        /// ClrUtils.UnWrap yields the Attribute wrapper's inner object as the framework validator
        /// attribute, which the first constructor stores.
        /// </summary>
        public ConfigurationValidatorAttribute(Attribute attribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.ConfigurationValidatorAttribute>(attribute)) { }
        public static implicit operator ConfigurationValidatorAttribute(System.Configuration.ConfigurationValidatorAttribute configurationValidatorAttribute)
        {
            return configurationValidatorAttribute != null ? new ConfigurationValidatorAttribute(configurationValidatorAttribute) : null;
        }

        public static implicit operator System.Configuration.ConfigurationValidatorAttribute(ConfigurationValidatorAttribute configurationValidatorAttribute)
        {
            return configurationValidatorAttribute != null ? configurationValidatorAttribute._ConfigurationValidatorAttribute : null;
        }

        public static implicit operator ConfigurationValidatorAttribute(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the unwrapped object is some
            // other type.
            return rObject == null ? null : new ConfigurationValidatorAttribute((System.Configuration.ConfigurationValidatorAttribute)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ConfigurationValidatorAttribute configurationValidatorAttribute)
        {
            return configurationValidatorAttribute != null ? ClrUtils.AsClrObject(configurationValidatorAttribute._ConfigurationValidatorAttribute) : null;
        }

        /// <summary>
        /// DispIds number the members from 0; renumbering changes what late-bound callers reach.
        /// </summary>
        [DispId(0)]
        public ConfigurationValidatorBase ValidatorInstance
        {
            get
            {
                // The framework creates this validator from ValidatorType.
                return (ConfigurationValidatorBase)_ConfigurationValidatorAttribute.ValidatorInstance;
            }
        }
        [DispId(1)]
        public Type ValidatorType
        {
            get
            {
                return (Type)_ConfigurationValidatorAttribute.ValidatorType;
            }
        }

        [DispId(2)]
        public object TypeId
        {
            get
            {
                return _ConfigurationValidatorAttribute.TypeId;
            }
        }

        [DispId(3)]
        public ClrObject TypeId_
        {
            get
            {
                // TypeId passed through ClrUtils.AsClrObject for callers that need the wrapped
                // form.
                return ClrUtils.AsClrObject(_ConfigurationValidatorAttribute.TypeId);
            }
        }
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument lets a wrapper and its raw attribute compare alike.
            return _ConfigurationValidatorAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ConfigurationValidatorAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _ConfigurationValidatorAttribute.GetHashCode();
        }
        [DispId(7)]
        public bool Match(object obj)
        {
            // The argument is unwrapped as in Equals; the framework's Match falls back to Equals
            // unless overridden.
            return _ConfigurationValidatorAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _ConfigurationValidatorAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [DispId(9)]
        public bool IsDefaultAttribute()
        {
            return _ConfigurationValidatorAttribute.IsDefaultAttribute();
        }
        [DispId(10)]
        public override string ToString()
        {
            return _ConfigurationValidatorAttribute.ToString();
        }
        [DispId(11)]
        public Attribute AsAttribute()
        {
            // Wraps the same instance as an Attribute view, sharing its state.
            return ClrUtils.Wrap<Attribute>(_ConfigurationValidatorAttribute);
        }

        [DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ConfigurationValidatorAttribute);
        }

        [DispId(13)]
        public Type GetType()
        {
            // Hides object.GetType on this class and reports the wrapped attribute's type.
            return (Type)_ConfigurationValidatorAttribute.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, giving the wrapper class's own type.
            return (Type)base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _ConfigurationValidatorAttribute;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ConfigurationValidatorAttribute);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ConfigurationValidatorAttribute);
        }

    }
}
