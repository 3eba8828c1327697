/*
 * Wraps a framework System.ComponentModel.DefaultEventAttribute so VallaRel interop code and
 * late-bound dispatch callers can use it. One private field holds the framework attribute, and
 * every property and method forwards to it. Incoming arguments pass through ClrUtils.UnwrapObject
 * first, and outgoing values pass through ClrUtils.AsClrObject or ClrUtils.Wrap when a ClrObject
 * or wrapped form is wanted. Four implicit operators convert between the wrapper, the framework
 * attribute and ClrObject, and each maps null to null. DefaultEventAttributeHelper exposes the
 * framework's static Default instance through an instance property.
 */
using System;
using System.ComponentModel;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ComponentModel
{
    #region DefaultEventAttribute
    public class DefaultEventAttribute : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field, so every member reads the same inner attribute.
        /// It is stored without a null check, so a wrapper built around null throws on any member
        /// that reads it.
        /// </summary>
        System.ComponentModel.DefaultEventAttribute _DefaultEventAttribute;
        public DefaultEventAttribute(System.ComponentModel.DefaultEventAttribute defaultEventAttribute)
        {
            _DefaultEventAttribute = defaultEventAttribute;
        }

        public DefaultEventAttribute(string name)
        {
            _DefaultEventAttribute = new System.ComponentModel.DefaultEventAttribute(name);
        }

        /// <summary>
        /// The result of ClrUtils.UnWrap for the framework type is passed to the wrapping
        /// constructor and stored as it is.
        /// </summary>
        public DefaultEventAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.ComponentModel.DefaultEventAttribute>(attribute))
        {
        }

        public static implicit operator DefaultEventAttribute(System.ComponentModel.DefaultEventAttribute defaultEventAttribute)
        {
            // Null stays null instead of becoming a wrapper around null. Each non-null conversion
            // allocates a new wrapper, so converting the same attribute twice gives two distinct
            // wrapper objects.
            return defaultEventAttribute == null ? null : new DefaultEventAttribute(defaultEventAttribute);
        }

        public static implicit operator System.ComponentModel.DefaultEventAttribute(DefaultEventAttribute defaultEventAttribute)
        {
            return defaultEventAttribute == null ? null : defaultEventAttribute._DefaultEventAttribute;
        }

        public static implicit operator DefaultEventAttribute(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the unwrapped object is not a
            // framework DefaultEventAttribute.
            return (rObject == null) ? null : new DefaultEventAttribute((System.ComponentModel.DefaultEventAttribute)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DefaultEventAttribute defaultEventAttribute)
        {
            return defaultEventAttribute == null ? null : ClrUtils.AsClrObject(defaultEventAttribute._DefaultEventAttribute);
        }
        #region Properties
        #region Name
        /// <summary>
        /// DispId gives each member a fixed dispatch number for late-bound callers. In this class
        /// the numbers run from 0 through 16, so renumbering or inserting a member shifts numbers
        /// that such callers bind to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get { return _DefaultEventAttribute.Name; }
        }
        #endregion
        #region TypeId
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get { return _DefaultEventAttribute.TypeId; }
        }
        #region TypeId_
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            // Returns the same value as TypeId, passed through ClrUtils.AsClrObject for callers
            // that work with ClrObject.
            get { return ClrUtils.AsClrObject(_DefaultEventAttribute.TypeId); }
        }
        #endregion
        #endregion
        #endregion

        #region Methods
       #region Equals
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _DefaultEventAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DefaultEventAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            // Hashes the inner attribute, which matches Equals because Equals also defers to the
            // inner attribute.
            return _DefaultEventAttribute.GetHashCode();
        }

        #region Match
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            return _DefaultEventAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _DefaultEventAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _DefaultEventAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _DefaultEventAttribute.ToString();
        }

        #region AsAttribute
        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_DefaultEventAttribute);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_DefaultEventAttribute);
        }
        #endregion

        #region GetType
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            // Hides object.GetType and reports the inner framework attribute's type.
            // GetWrappedType below calls base.GetType, so it reports this wrapper class's own type
            // instead.
            return _DefaultEventAttribute.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        #endregion
        
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            return _DefaultEventAttribute;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DefaultEventAttribute);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DefaultEventAttribute);
        }
        #endregion
    }
    #endregion

    #region DefaultEventAttributeHelper
    public class DefaultEventAttributeHelper
    {
      #region Properties
        #region Default_
        [System.Runtime.InteropServices.DispId(0)]
        public DefaultEventAttribute Default_
        {
            // Each read converts the framework's shared Default instance through the implicit
            // operator, so every read returns a new wrapper around the same inner attribute.
            get { return System.ComponentModel.DefaultEventAttribute.Default; }
        }
        #endregion
        #endregion
    }
    #endregion
}
