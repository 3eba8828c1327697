/*
 * Wraps one System.Configuration.CallbackValidatorAttribute so late-bound callers can reach it
 * through numbered dispatch members. The constructors, the implicit conversions and the As...
 * views all work on the single instance held in _CallbackValidatorAttribute and never copy it, so
 * a property set through one view is visible through all the others. Framework values on the way
 * out are cast to VallaRel wrapper types, and object arguments pass through ClrUtils.UnwrapObject
 * before the framework method sees them.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    public class CallbackValidatorAttribute : IClrObject
    {
        /// <summary>
        /// The one wrapped instance; every member below reads or writes through it without a null
        /// check.
        /// </summary>
        private System.Configuration.CallbackValidatorAttribute _CallbackValidatorAttribute;
        public CallbackValidatorAttribute(System.Configuration.CallbackValidatorAttribute callbackValidatorAttribute)
        {
            _CallbackValidatorAttribute = callbackValidatorAttribute;
        }
        public CallbackValidatorAttribute()
        {
            // The wrapped attribute starts with Type and CallbackMethodName unset, so both are
            // assigned before ValidatorInstance is read.
            _CallbackValidatorAttribute = new System.Configuration.CallbackValidatorAttribute();
        }
        /// <summary>
        /// Narrows a base-class wrapper: ClrUtils.UnWrap yields its inner object as the framework
        /// callback attribute, and the first constructor stores it.
        /// </summary>
        public CallbackValidatorAttribute(ConfigurationValidatorAttribute configurationvalidatorattribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.CallbackValidatorAttribute>(configurationvalidatorattribute)) { }
        public static implicit operator CallbackValidatorAttribute(System.Configuration.CallbackValidatorAttribute callbackValidatorAttribute)
        {
            // A null framework object becomes a null wrapper, not a wrapper around null; the
            // reverse operator keeps the same rule.
            return callbackValidatorAttribute != null ? new CallbackValidatorAttribute(callbackValidatorAttribute) : null;
        }

        public static implicit operator System.Configuration.CallbackValidatorAttribute(CallbackValidatorAttribute callbackValidatorAttribute)
        {
            return callbackValidatorAttribute != null ? callbackValidatorAttribute._CallbackValidatorAttribute : null;
        }

        public static implicit operator CallbackValidatorAttribute(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the unwrapped object is of
            // another type.
            return rObject == null ? null : new CallbackValidatorAttribute((System.Configuration.CallbackValidatorAttribute)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(CallbackValidatorAttribute callbackValidatorAttribute)
        {
            return callbackValidatorAttribute != null ? ClrUtils.AsClrObject(callbackValidatorAttribute._CallbackValidatorAttribute) : null;
        }

        /// <summary>
        /// DispIds number the members from 0 for dispatch callers, so renumbering or inserting one
        /// changes what existing callers reach.
        /// </summary>
        [DispId(0)]
        public ConfigurationValidatorBase ValidatorInstance
        {
            get
            {
                return (ConfigurationValidatorBase)_CallbackValidatorAttribute.ValidatorInstance;
            }
        }

        [DispId(1)]
        public Type Type
        {
            get
            {
                return (Type)_CallbackValidatorAttribute.Type;
            }

            set
            {
                // The cast turns the wrapper back into a System.Type before the inner attribute
                // stores it.
                _CallbackValidatorAttribute.Type = (System.Type)value;
            }
        }

        [DispId(2)]
        public string CallbackMethodName
        {
            get
            {
                return _CallbackValidatorAttribute.CallbackMethodName;
            }

            set
            {
                _CallbackValidatorAttribute.CallbackMethodName = value;
            }
        }

        [DispId(3)]
        public Type ValidatorType
        {
            get
            {
                return (Type)_CallbackValidatorAttribute.ValidatorType;
            }
        }

        [DispId(4)]
        public object TypeId
        {
            get
            {
                return _CallbackValidatorAttribute.TypeId;
            }
        }

        [DispId(5)]
        public ClrObject TypeId_
        {
            get
            {
                // Same value as TypeId, passed through ClrUtils.AsClrObject for callers that need
                // the wrapped form.
                return ClrUtils.AsClrObject(_CallbackValidatorAttribute.TypeId);
            }
        }
        [DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and the raw attribute it holds compare
            // alike.
            return _CallbackValidatorAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _CallbackValidatorAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public override int GetHashCode()
        {
            return _CallbackValidatorAttribute.GetHashCode();
        }
        [DispId(9)]
        public bool Match(object obj)
        {
            return _CallbackValidatorAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [DispId(10)]
        public bool Match(ClrObject obj)
        {
            return _CallbackValidatorAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [DispId(11)]
        public bool IsDefaultAttribute()
        {
            return _CallbackValidatorAttribute.IsDefaultAttribute();
        }
        [DispId(12)]
        public override string ToString()
        {
            return _CallbackValidatorAttribute.ToString();
        }
        [DispId(13)]
        public ConfigurationValidatorAttribute AsConfigurationValidatorAttribute()
        {
            return ClrUtils.Wrap<ConfigurationValidatorAttribute>(_CallbackValidatorAttribute);
        }
        [DispId(14)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_CallbackValidatorAttribute);
        }
        [DispId(15)]
        public Type GetType()
        {
            // Declared without override, this hides object.GetType on this class and reports the
            // wrapped attribute's type.
            return (Type)_CallbackValidatorAttribute.GetType();
        }

        [DispId(16)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType, so this gives the wrapper class's own type, not
            // the wrapped attribute's.
            return (Type)base.GetType();
        }

        [DispId(17)]
        public object Unwrap()
        {
            return _CallbackValidatorAttribute;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CallbackValidatorAttribute);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CallbackValidatorAttribute);
        }

    }
}
