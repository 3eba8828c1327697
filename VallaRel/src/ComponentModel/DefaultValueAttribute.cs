/*
 * Wraps a framework System.ComponentModel.DefaultValueAttribute for VallaRel interop, and also
 * holds a helper exposing DescriptionAttribute.Default. Construction is mostly a set of typed
 * overloads, each forwarding its argument to the framework constructor with the same parameter
 * type; a further overload unwraps a ClrObject first. After construction, the stored framework
 * attribute answers every property and method. Arguments are unwrapped on the way in and values
 * are converted to ClrObject or wrapped forms on the way out. Implicit operators convert to and
 * from the framework type and ClrObject, and each keeps null as null.
 */
using System;
using System.ComponentModel;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ComponentModel
{
    #region DefaultValueAttribute
    public class DefaultValueAttribute : IClrObject
    {
        /// <summary>
        /// Set only by a constructor. There is no null check, so a wrapper around null fails on
        /// first use of any member that reads this field.
        /// </summary>
        System.ComponentModel.DefaultValueAttribute _DefaultValueAttribute;
        public DefaultValueAttribute(System.ComponentModel.DefaultValueAttribute defaultValueAttribute)
        {
            _DefaultValueAttribute = defaultValueAttribute;
        }

        /// <summary>
        /// Hands both the type and the string to the framework constructor, which is responsible
        /// for producing a value of that type from the string.
        /// </summary>
        public DefaultValueAttribute(Type type, string value)
        {
            _DefaultValueAttribute = new System.ComponentModel.DefaultValueAttribute(type, value);
        }

        /// <summary>
        /// There is one overload per primitive so that C# overload resolution picks the matching
        /// framework constructor. For example, the argument 5 binds to the int overload, and Value
        /// then holds a boxed int rather than a long or a double.
        /// </summary>
        public DefaultValueAttribute(Char value)
        {
            _DefaultValueAttribute = new System.ComponentModel.DefaultValueAttribute(value);
        }

        public DefaultValueAttribute(byte value)
        {
            _DefaultValueAttribute = new System.ComponentModel.DefaultValueAttribute(value);
        }

        public DefaultValueAttribute(short value)
        {
            _DefaultValueAttribute = new System.ComponentModel.DefaultValueAttribute(value);
        }

        public DefaultValueAttribute(int value)
        {
            _DefaultValueAttribute = new System.ComponentModel.DefaultValueAttribute(value);
        }

        public DefaultValueAttribute(long value)
        {
            _DefaultValueAttribute = new System.ComponentModel.DefaultValueAttribute(value);
        }

        public DefaultValueAttribute(float value)
        {
            _DefaultValueAttribute = new System.ComponentModel.DefaultValueAttribute(value);
        }

        public DefaultValueAttribute(double value)
        {
            _DefaultValueAttribute = new System.ComponentModel.DefaultValueAttribute(value);
        }

        public DefaultValueAttribute(bool value)
        {
            _DefaultValueAttribute = new System.ComponentModel.DefaultValueAttribute(value);
        }

        public DefaultValueAttribute(string value)
        {
            _DefaultValueAttribute = new System.ComponentModel.DefaultValueAttribute(value);
        }

        /// <summary>
        /// A ClrObject argument does not land here: overload resolution prefers the more specific
        /// ClrObject overload below.
        /// </summary>
        public DefaultValueAttribute(object value)
        {
            _DefaultValueAttribute = new System.ComponentModel.DefaultValueAttribute(value);
        }

        public DefaultValueAttribute(ClrObject value)
        {
            // Value ends up holding whatever ClrUtils.UnwrapObject returns for the argument, not
            // the ClrObject that was passed in.
            _DefaultValueAttribute = new System.ComponentModel.DefaultValueAttribute(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Stores the result of ClrUtils.UnWrap unchanged via the wrapping constructor.
        /// </summary>
        public DefaultValueAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.ComponentModel.DefaultValueAttribute>(attribute))
        {
        }

        public static implicit operator DefaultValueAttribute(System.ComponentModel.DefaultValueAttribute defaultValueAttribute)
        {
            // A null framework attribute converts to null, not to a wrapper that would fail on
            // use.
            return defaultValueAttribute == null ? null : new DefaultValueAttribute(defaultValueAttribute);
        }

        public static implicit operator System.ComponentModel.DefaultValueAttribute(DefaultValueAttribute defaultValueAttribute)
        {
            return defaultValueAttribute == null ? null : defaultValueAttribute._DefaultValueAttribute;
        }

        public static implicit operator DefaultValueAttribute(ClrObject rObject)
        {
            // Throws InvalidCastException when the unwrapped object is not a framework
            // DefaultValueAttribute.
            return (rObject == null) ? null : new DefaultValueAttribute((System.ComponentModel.DefaultValueAttribute)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DefaultValueAttribute defaultValueAttribute)
        {
            return defaultValueAttribute == null ? null : ClrUtils.AsClrObject(defaultValueAttribute._DefaultValueAttribute);
        }
        #region Properties
        #region Value
        /// <summary>
        /// Value and Value_ take dispatch numbers 0 and 1. Every later member therefore sits one
        /// higher than its counterpart in DefaultEventAttribute, and the numbers here run to 17.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Object Value
        {
            get { return _DefaultValueAttribute.Value; }
        }
        #region Value_
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject Value_
        {
            // Exposes the same stored value as Value, converted through ClrUtils.AsClrObject for
            // ClrObject-based callers.
            get { return ClrUtils.AsClrObject(_DefaultValueAttribute.Value); }
        }
        #endregion
        #endregion
        #region TypeId
        [System.Runtime.InteropServices.DispId(2)]
        public object TypeId
        {
            get { return _DefaultValueAttribute.TypeId; }
        }
        #region TypeId_
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(_DefaultValueAttribute.TypeId); }
        }
        #endregion
        #endregion
        #endregion

        #region Methods
       #region Equals
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so the framework Equals compares against the
            // underlying object.
            return _DefaultValueAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _DefaultValueAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            // Delegates to the inner attribute so that hashing agrees with Equals, which also
            // delegates.
            return _DefaultValueAttribute.GetHashCode();
        }

        #region Match
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(object obj)
        {
            return _DefaultValueAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _DefaultValueAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        [System.Runtime.InteropServices.DispId(9)]
        public bool IsDefaultAttribute()
        {
            return _DefaultValueAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _DefaultValueAttribute.ToString();
        }

        #region AsAttribute
        [System.Runtime.InteropServices.DispId(11)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_DefaultValueAttribute);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_DefaultValueAttribute);
        }
        #endregion

        #region GetType
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType()
        {
            // Reports the framework attribute's type. GetWrappedType, by calling base.GetType,
            // reports this wrapper's class instead.
            return _DefaultValueAttribute.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        #endregion
        
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return _DefaultValueAttribute;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            // The pointer comes from ClrUtils.AsPointer applied to the inner attribute, not to
            // this wrapper.
            return ClrUtils.AsPointer(_DefaultValueAttribute);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DefaultValueAttribute);
        }
        #endregion
    }
    #endregion

    #region DescriptionAttributeHelper
    /// <summary>
    /// An instance property returns the framework's static DescriptionAttribute.Default as the
    /// declared DescriptionAttribute type.
    /// </summary>
    public class DescriptionAttributeHelper
    {
      #region Properties
        #region Default_
        [System.Runtime.InteropServices.DispId(0)]
        public DescriptionAttribute Default_
        {
            get { return System.ComponentModel.DescriptionAttribute.Default; }
        }
        #endregion
        #endregion
    }
    #endregion
}
