/*
 * Wraps a framework RegexStringValidatorAttribute in an IClrObject class whose members carry COM
 * dispatch identifiers, so late-bound callers can read the pattern, the validator instance and the
 * attribute identity of the inner object. Every property and method forwards to the single private
 * field. ClrUtils moves values between wrapper and framework form, unwrapping arguments and
 * converting results through AsClrObject or Wrap. The four implicit operators turn null into null
 * instead of wrapping it, and any instance must hold a non-null field, since each member
 * dereferences it.
 */
using Clr = System.Configuration;

using VallaRel.Common;
using System;
using System.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    public class RegexStringValidatorAttribute : IClrObject
    {
        private Clr.RegexStringValidatorAttribute _RegexStringValidatorAttribute;
        public RegexStringValidatorAttribute(Clr.RegexStringValidatorAttribute regexStringValidatorAttribute)
        {
            _RegexStringValidatorAttribute = regexStringValidatorAttribute;
        }
        public RegexStringValidatorAttribute(string regex)
        {
            _RegexStringValidatorAttribute = new Clr.RegexStringValidatorAttribute(regex);
        }
        /// <summary>
        /// Accepts a wrapper of the base validator attribute and narrows it to the regex attribute
        /// through ClrUtils.UnWrap. The result is then stored by the single-argument constructor
        /// above.
        /// </summary>
        public RegexStringValidatorAttribute(
              ConfigurationValidatorAttribute configurationvalidatorattribute
        ) : this(
            ClrUtils.UnWrap<Clr.RegexStringValidatorAttribute>(
                configurationvalidatorattribute
            )
        )
        {
        }
        public static implicit operator RegexStringValidatorAttribute(Clr.RegexStringValidatorAttribute regexStringValidatorAttribute)
        {
            if (regexStringValidatorAttribute != null)
            {
                return new RegexStringValidatorAttribute(regexStringValidatorAttribute);
            }
            return null;
        }
        public static implicit operator Clr.RegexStringValidatorAttribute(RegexStringValidatorAttribute regexStringValidatorAttribute)
        {
            if (regexStringValidatorAttribute != null)
            {
                return regexStringValidatorAttribute._RegexStringValidatorAttribute;
            }
            return null;
        }
        /// <summary>
        /// A null rObject returns null before any unwrapping. Otherwise the explicit cast throws
        /// InvalidCastException when the unwrapped object is not a RegexStringValidatorAttribute.
        /// </summary>
        public static implicit operator RegexStringValidatorAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new RegexStringValidatorAttribute((Clr.RegexStringValidatorAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(RegexStringValidatorAttribute regexStringValidatorAttribute)
        {
            if (regexStringValidatorAttribute != null)
            {
                return ClrUtils.AsClrObject(regexStringValidatorAttribute._RegexStringValidatorAttribute);
            }
            return null;
        }
        /// <summary>
        /// DispId values run from 0 upward in member order and give each member a fixed dispatch
        /// identifier for COM clients. Inserting or reordering members means renumbering, which
        /// changes identifiers that existing late-bound callers may have stored.
        /// </summary>
        [DispId(0)]
        public ConfigurationValidatorBase ValidatorInstance
        {
            get
            {
                return (ConfigurationValidatorBase)(_RegexStringValidatorAttribute.ValidatorInstance);
            }
        }
        [DispId(1)]
        public string Regex
        {
            get
            {
                return (string)(_RegexStringValidatorAttribute.Regex);
            }
        }
        [DispId(2)]
        public Type ValidatorType
        {
            get
            {
                return (Type)(_RegexStringValidatorAttribute.ValidatorType);
            }
        }
        [DispId(3)]
        public object TypeId
        {
            get
            {
                return (object)(_RegexStringValidatorAttribute.TypeId);
            }
        }
        /// <summary>
        /// Returns the same TypeId as the property above, converted through ClrUtils.AsClrObject
        /// for ClrObject callers. The trailing underscore is needed because C# cannot declare two
        /// properties with one name that differ only in type.
        /// </summary>
        [DispId(4)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_RegexStringValidatorAttribute.TypeId);
            }
        }
        /// <summary>
        /// The argument is unwrapped so the framework attribute compares itself against a framework
        /// object rather than a wrapper. GetHashCode below forwards to the same inner object, so
        /// hashing stays consistent with this comparison.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return (bool)(_RegexStringValidatorAttribute.Equals(ClrUtils.UnwrapObject(obj)));
        }
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return (bool)(_RegexStringValidatorAttribute.Equals(ClrUtils.UnwrapObject(obj)));
        }
        [DispId(7)]
        public override int GetHashCode()
        {
            return (int)(_RegexStringValidatorAttribute.GetHashCode());
        }
        [DispId(8)]
        public bool Match(object obj)
        {
            return (bool)(_RegexStringValidatorAttribute.Match(ClrUtils.UnwrapObject(obj)));
        }
        [DispId(9)]
        public bool Match(ClrObject obj)
        {
            return (bool)(_RegexStringValidatorAttribute.Match(ClrUtils.UnwrapObject(obj)));
        }
        [DispId(10)]
        public bool IsDefaultAttribute()
        {
            return (bool)(_RegexStringValidatorAttribute.IsDefaultAttribute());
        }
        [DispId(11)]
        public override string ToString()
        {
            return (string)(_RegexStringValidatorAttribute.ToString());
        }
        [DispId(12)]
        public ConfigurationValidatorAttribute AsConfigurationValidatorAttribute()
        {
            return ClrUtils.Wrap<ConfigurationValidatorAttribute>(_RegexStringValidatorAttribute);
        }
        [DispId(13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_RegexStringValidatorAttribute);
        }
        /// <summary>
        /// Declared with new, so it hides object.GetType only for calls made through this class's
        /// static type, and there it reports the framework attribute's type. A call through an
        /// object reference still runs object.GetType and reports the wrapper type.
        /// </summary>
        [DispId(14)]
        public new Type GetType()
        {
            return (Type)(_RegexStringValidatorAttribute.GetType());
        }
        /// <summary>
        /// base.GetType is object.GetType on the wrapper itself, so this returns the wrapper's own
        /// type, not the type of the framework attribute.
        /// </summary>
        [DispId(15)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }
        [DispId(16)]
        public object Unwrap()
        {
            return _RegexStringValidatorAttribute;
        }
        [DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RegexStringValidatorAttribute);
        }
        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RegexStringValidatorAttribute);
        }
    }
}
