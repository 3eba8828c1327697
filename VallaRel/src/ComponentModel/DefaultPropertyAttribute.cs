/*
 * Wraps a framework System.ComponentModel.DefaultPropertyAttribute for the VallaRel interop layer,
 * using the same shape as DefaultEventAttribute. A single stored framework attribute backs every
 * member. Arguments are unwrapped before being forwarded, and results are rewrapped as ClrObject
 * or through ClrUtils.Wrap where the signature asks for it. Implicit operators convert in both
 * directions against the framework type and ClrObject, and each returns null for null input.
 * DefaultPropertyAttributeHelper hands out the framework's static Default instance, converted to a
 * wrapper.
 */
using System;
using System.ComponentModel;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ComponentModel
{
    #region DefaultPropertyAttribute
    public class DefaultPropertyAttribute : IClrObject
    {
        /// <summary>
        /// This field is assigned only in the constructors and is never null-checked. Members that
        /// dereference it need it to be non-null.
        /// </summary>
        System.ComponentModel.DefaultPropertyAttribute _DefaultPropertyAttribute;
        public DefaultPropertyAttribute(System.ComponentModel.DefaultPropertyAttribute defaultPropertyAttribute)
        {
            _DefaultPropertyAttribute = defaultPropertyAttribute;
        }

        public DefaultPropertyAttribute(string name)
        {
            _DefaultPropertyAttribute = new System.ComponentModel.DefaultPropertyAttribute(name);
        }

        /// <summary>
        /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap yields for the
        /// framework type. This constructor performs no check of its own.
        /// </summary>
        public DefaultPropertyAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.ComponentModel.DefaultPropertyAttribute>(attribute))
        {
        }

        public static implicit operator DefaultPropertyAttribute(System.ComponentModel.DefaultPropertyAttribute defaultPropertyAttribute)
        {
            return defaultPropertyAttribute == null ? null : new DefaultPropertyAttribute(defaultPropertyAttribute);
        }

        public static implicit operator System.ComponentModel.DefaultPropertyAttribute(DefaultPropertyAttribute defaultPropertyAttribute)
        {
            // Returns the stored reference itself, so the caller and the wrapper share one
            // framework attribute instance.
            return defaultPropertyAttribute == null ? null : defaultPropertyAttribute._DefaultPropertyAttribute;
        }

        public static implicit operator DefaultPropertyAttribute(ClrObject rObject)
        {
            // The cast throws InvalidCastException if ClrUtils.UnwrapObject yields an object of
            // any other type.
            return (rObject == null) ? null : new DefaultPropertyAttribute((System.ComponentModel.DefaultPropertyAttribute)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DefaultPropertyAttribute defaultPropertyAttribute)
        {
            return defaultPropertyAttribute == null ? null : ClrUtils.AsClrObject(defaultPropertyAttribute._DefaultPropertyAttribute);
        }
        #region Properties
        #region Name
        /// <summary>
        /// These dispatch numbers, 0 through 16, are per class. They match DefaultEventAttribute
        /// member for member, because both wrappers expose the same list in the same order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get { return _DefaultPropertyAttribute.Name; }
        }
        #endregion
        #region TypeId
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get { return _DefaultPropertyAttribute.TypeId; }
        }
        #region TypeId_
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            // Returns the same object as TypeId, converted through ClrUtils.AsClrObject.
            get { return ClrUtils.AsClrObject(_DefaultPropertyAttribute.TypeId); }
        }
        #endregion
        #endregion
        #endregion

        #region Methods
       #region Equals
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // The framework Equals receives the unwrapped argument rather than the argument as
            // passed.
            return _DefaultPropertyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DefaultPropertyAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _DefaultPropertyAttribute.GetHashCode();
        }

        #region Match
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            // Like Equals, Match compares against the result of ClrUtils.UnwrapObject. The
            // ClrObject overload below takes the same path.
            return _DefaultPropertyAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _DefaultPropertyAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _DefaultPropertyAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _DefaultPropertyAttribute.ToString();
        }

        #region AsAttribute
        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            // AsAttribute and AsIAttribute hand the same inner attribute to ClrUtils.Wrap and
            // differ only in the requested target type.
            return ClrUtils.Wrap<Attribute>(_DefaultPropertyAttribute);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_DefaultPropertyAttribute);
        }
        #endregion

        #region GetType
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            return _DefaultPropertyAttribute.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            // base.GetType returns this wrapper's own class, whereas GetType above reports the
            // framework attribute's type.
            return base.GetType();
        }
        #endregion
        
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            // Returns the exact reference held in the field, which reverses the wrapping
            // constructor.
            return _DefaultPropertyAttribute;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DefaultPropertyAttribute);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DefaultPropertyAttribute);
        }
        #endregion
    }
    #endregion

    #region DefaultPropertyAttributeHelper
    public class DefaultPropertyAttributeHelper
    {
      #region Properties
        #region Default_
        [System.Runtime.InteropServices.DispId(0)]
        public DefaultPropertyAttribute Default_
        {
            // The getter's framework value goes through the implicit operator, so each read
            // allocates a new wrapper around the shared Default instance.
            get { return System.ComponentModel.DefaultPropertyAttribute.Default; }
        }
        #endregion
        #endregion
    }
    #endregion
}
