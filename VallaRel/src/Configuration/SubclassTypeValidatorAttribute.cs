/*
 * Wraps a System.Configuration.SubclassTypeValidatorAttribute so its read-only settings and
 * attribute methods can be reached through the IClrObject surface, each with a fixed COM dispatch
 * ID. Each constructor leaves one framework attribute in the private field, and every member
 * forwards to it. Object arguments pass through ClrUtils.UnwrapObject first. Implicit conversions
 * connect the wrapper, the framework type and ClrObject, and a null source always yields null.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Configuration
{
    public class SubclassTypeValidatorAttribute :
        IClrObject
    {
        /// <summary>
        /// The framework attribute all members forward to, held by reference and assigned only in
        /// the constructors.
        /// </summary>
        private System.Configuration.SubclassTypeValidatorAttribute _SubclassTypeValidatorAttribute;

        public SubclassTypeValidatorAttribute(System.Configuration.SubclassTypeValidatorAttribute subclassTypeValidatorAttribute)
        {
            _SubclassTypeValidatorAttribute = subclassTypeValidatorAttribute;
        }

        /// <summary>
        /// The base class is given only here, because this wrapper exposes no setter for BaseClass.
        /// </summary>
        public SubclassTypeValidatorAttribute(Type baseClass)
        {
            _SubclassTypeValidatorAttribute = new System.Configuration.SubclassTypeValidatorAttribute(baseClass);
        }

        /// <summary>
        /// Pulls the framework attribute out of a ConfigurationValidatorAttribute wrapper and
        /// adopts it, so both wrappers act on the same instance.
        /// </summary>
        public SubclassTypeValidatorAttribute(ConfigurationValidatorAttribute configurationvalidatorattribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.SubclassTypeValidatorAttribute>(configurationvalidatorattribute))
        {
        }

        public static implicit operator SubclassTypeValidatorAttribute(System.Configuration.SubclassTypeValidatorAttribute subclassTypeValidatorAttribute)
        {
            if (subclassTypeValidatorAttribute != null)
            {
                return new SubclassTypeValidatorAttribute(subclassTypeValidatorAttribute);
            }
            return null;
        }

        public static implicit operator System.Configuration.SubclassTypeValidatorAttribute(SubclassTypeValidatorAttribute subclassTypeValidatorAttribute)
        {
            if (subclassTypeValidatorAttribute != null)
            {
                return subclassTypeValidatorAttribute._SubclassTypeValidatorAttribute;
            }
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not a
        /// SubclassTypeValidatorAttribute.
        /// </summary>
        public static implicit operator SubclassTypeValidatorAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SubclassTypeValidatorAttribute((System.Configuration.SubclassTypeValidatorAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(SubclassTypeValidatorAttribute subclassTypeValidatorAttribute)
        {
            if (subclassTypeValidatorAttribute != null)
            {
                return ClrUtils.AsClrObject(subclassTypeValidatorAttribute._SubclassTypeValidatorAttribute);
            }
            return null;
        }

        /// <summary>
        /// Late-bound callers bind these dispatch IDs by number, so existing numbers must not
        /// change when members are added.
        /// </summary>
        [DispId(0)]
        public ConfigurationValidatorBase ValidatorInstance
        {
            get
            {
                // Cast to the framework base type, then converted implicitly to the
                // ConfigurationValidatorBase wrapper as it is returned.
                return (System.Configuration.ConfigurationValidatorBase)_SubclassTypeValidatorAttribute.ValidatorInstance;
            }
        }

        [DispId(1)]
        public Type BaseClass
        {
            get
            {
                return _SubclassTypeValidatorAttribute.BaseClass;
            }
        }

        [DispId(2)]
        public Type ValidatorType
        {
            get
            {
                return _SubclassTypeValidatorAttribute.ValidatorType;
            }
        }

        [DispId(3)]
        public object TypeId
        {
            get
            {
                return _SubclassTypeValidatorAttribute.TypeId;
            }
        }

        /// <summary>
        /// Gives the same value as TypeId, but passed through ClrUtils.AsClrObject instead of
        /// returned raw.
        /// </summary>
        [DispId(4)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_SubclassTypeValidatorAttribute.TypeId);
            }
        }

        /// <summary>
        /// Each Equals overload unwraps its argument, and GetHashCode comes from the same framework
        /// instance, so equality and hashing both follow the framework attribute.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _SubclassTypeValidatorAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _SubclassTypeValidatorAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _SubclassTypeValidatorAttribute.GetHashCode();
        }

        /// <summary>
        /// Match unwraps its argument the same way as Equals before the framework attribute
        /// compares.
        /// </summary>
        [DispId(8)]
        public bool Match(object obj)
        {
            return _SubclassTypeValidatorAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Match(ClrObject obj)
        {
            return _SubclassTypeValidatorAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool IsDefaultAttribute()
        {
            return _SubclassTypeValidatorAttribute.IsDefaultAttribute();
        }

        [DispId(11)]
        public override string ToString()
        {
            return _SubclassTypeValidatorAttribute.ToString();
        }

        /// <summary>
        /// Rewraps the shared framework instance under another wrapper type; no copy is made, so
        /// both views stay in step.
        /// </summary>
        [DispId(12)]
        public ConfigurationValidatorAttribute AsConfigurationValidatorAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<ConfigurationValidatorAttribute>(_SubclassTypeValidatorAttribute);
        }

        [DispId(13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SubclassTypeValidatorAttribute);
        }

        /// <summary>
        /// Hides object.GetType and reports the framework attribute's type; GetWrappedType returns
        /// the wrapper class's own type.
        /// </summary>
        [DispId(14)]
        public Type GetType()
        {
            return _SubclassTypeValidatorAttribute.GetType();
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Hands back the stored framework reference itself, the same one the implicit conversion
        /// to the framework type returns.
        /// </summary>
        [DispId(16)]
        public object Unwrap()
        {
            return _SubclassTypeValidatorAttribute;
        }

        [DispId(17)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SubclassTypeValidatorAttribute);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SubclassTypeValidatorAttribute);
        }
    }
}
