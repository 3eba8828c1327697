/*
 * Wraps a System.Configuration.StringValidatorAttribute so its members can be reached through the
 * IClrObject surface, each with a fixed COM dispatch ID. Every constructor ends with one framework
 * instance in the private field, and each property and method forwards to it. Arguments and
 * results move between raw objects and ClrObject through ClrUtils. Implicit conversions run
 * between the wrapper, the framework type and ClrObject, and null maps to null in every direction.
 * Setters write to the stored framework instance, so every holder of that instance sees the
 * change.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Configuration
{
    public class StringValidatorAttribute :
        IClrObject
    {
        /// <summary>
        /// The framework instance every member forwards to; it is held by reference, and only the
        /// constructors assign it.
        /// </summary>
        private System.Configuration.StringValidatorAttribute _StringValidatorAttribute;

        public StringValidatorAttribute(System.Configuration.StringValidatorAttribute stringValidatorAttribute)
        {
            _StringValidatorAttribute = stringValidatorAttribute;
        }

        public StringValidatorAttribute()
        {
            _StringValidatorAttribute = new System.Configuration.StringValidatorAttribute();
        }

        /// <summary>
        /// Extracts the framework attribute from a base-class wrapper with ClrUtils.UnWrap and
        /// adopts it, so the new wrapper shares that instance.
        /// </summary>
        public StringValidatorAttribute(ConfigurationValidatorAttribute configurationvalidatorattribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Configuration.StringValidatorAttribute>(configurationvalidatorattribute))
        {
        }

        /// <summary>
        /// A new wrapper is made on each conversion, so converting one object twice gives two
        /// wrappers over the same instance.
        /// </summary>
        public static implicit operator StringValidatorAttribute(System.Configuration.StringValidatorAttribute stringValidatorAttribute)
        {
            if (stringValidatorAttribute != null)
            {
                return new StringValidatorAttribute(stringValidatorAttribute);
            }
            return null;
        }

        public static implicit operator System.Configuration.StringValidatorAttribute(StringValidatorAttribute stringValidatorAttribute)
        {
            if (stringValidatorAttribute != null)
            {
                return stringValidatorAttribute._StringValidatorAttribute;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework type, so a ClrObject holding any other
        /// type throws InvalidCastException here.
        /// </summary>
        public static implicit operator StringValidatorAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new StringValidatorAttribute((System.Configuration.StringValidatorAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(StringValidatorAttribute stringValidatorAttribute)
        {
            if (stringValidatorAttribute != null)
            {
                return ClrUtils.AsClrObject(stringValidatorAttribute._StringValidatorAttribute);
            }
            return null;
        }

        /// <summary>
        /// Late-bound callers bind these IDs by number, so existing IDs must stay fixed when
        /// members are added or moved.
        /// </summary>
        [DispId(0)]
        public ConfigurationValidatorBase ValidatorInstance
        {
            get
            {
                // The framework validator is cast to its framework base type and then converted
                // implicitly to the ConfigurationValidatorBase wrapper on return.
                return (System.Configuration.ConfigurationValidatorBase)_StringValidatorAttribute.ValidatorInstance;
            }
        }

        /// <summary>
        /// The framework rejects a MinLength above the current MaxLength and a MaxLength below the
        /// current MinLength. Going from 20..30 to 2..5 therefore needs MinLength = 2 first,
        /// because MaxLength = 5 first falls below 20.
        /// </summary>
        [DispId(1)]
        public int MinLength
        {
            get
            {
                return _StringValidatorAttribute.MinLength;
            }
            set
            {
                _StringValidatorAttribute.MinLength = value;
            }
        }

        [DispId(2)]
        public int MaxLength
        {
            get
            {
                return _StringValidatorAttribute.MaxLength;
            }
            set
            {
                _StringValidatorAttribute.MaxLength = value;
            }
        }

        [DispId(3)]
        public string InvalidCharacters
        {
            get
            {
                return _StringValidatorAttribute.InvalidCharacters;
            }
            set
            {
                _StringValidatorAttribute.InvalidCharacters = value;
            }
        }

        [DispId(4)]
        public Type ValidatorType
        {
            get
            {
                return _StringValidatorAttribute.ValidatorType;
            }
        }

        [DispId(5)]
        public object TypeId
        {
            get
            {
                return _StringValidatorAttribute.TypeId;
            }
        }

        /// <summary>
        /// Gives the same TypeId value, but passed through ClrUtils.AsClrObject instead of returned
        /// as a raw object.
        /// </summary>
        [DispId(6)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_StringValidatorAttribute.TypeId);
            }
        }

        /// <summary>
        /// Both Equals overloads and Match pass the argument through ClrUtils.UnwrapObject and let
        /// the framework attribute compare against the result.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _StringValidatorAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _StringValidatorAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _StringValidatorAttribute.GetHashCode();
        }

        [DispId(10)]
        public bool Match(object obj)
        {
            return _StringValidatorAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Match(ClrObject obj)
        {
            return _StringValidatorAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool IsDefaultAttribute()
        {
            return _StringValidatorAttribute.IsDefaultAttribute();
        }

        [DispId(13)]
        public override string ToString()
        {
            return _StringValidatorAttribute.ToString();
        }

        /// <summary>
        /// Wraps the same framework instance under another wrapper type, so both wrappers act on
        /// one shared object.
        /// </summary>
        [DispId(14)]
        public ConfigurationValidatorAttribute AsConfigurationValidatorAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<ConfigurationValidatorAttribute>(_StringValidatorAttribute);
        }

        [DispId(15)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_StringValidatorAttribute);
        }

        /// <summary>
        /// Hides object.GetType and reports the framework attribute's type, while GetWrappedType
        /// reports this wrapper class's own type.
        /// </summary>
        [DispId(16)]
        public Type GetType()
        {
            return _StringValidatorAttribute.GetType();
        }

        [DispId(17)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(18)]
        public object Unwrap()
        {
            return _StringValidatorAttribute;
        }

        [DispId(19)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_StringValidatorAttribute);
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_StringValidatorAttribute);
        }
    }
}
