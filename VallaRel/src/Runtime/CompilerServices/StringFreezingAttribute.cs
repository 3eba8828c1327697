/*
 * Wraps a framework StringFreezingAttribute and forwards each of its DispId-numbered members, ids
 * 0 to 15, to the single framework instance it stores. A wrapper is built around an existing
 * framework attribute, around a newly created one, or around one extracted from an Attribute.
 * Implicit conversions lead between the wrapper, the framework type and ClrObject, with null
 * mapped to null. Arguments of type object or ClrObject are unwrapped before reaching the
 * framework.
 */
using System;

using VallaRel.Common;

namespace VallaRel.Runtime.CompilerServices
{

    public class StringFreezingAttribute : IClrObject
    {

        /// <summary>
        /// Assigned by the constructors only; every forwarding call reads it.
        /// </summary>
        private System.Runtime.CompilerServices.StringFreezingAttribute _StringFreezingAttribute;

        public StringFreezingAttribute(System.Runtime.CompilerServices.StringFreezingAttribute stringFreezingAttribute)
        {
            _StringFreezingAttribute = stringFreezingAttribute;
        }

        /// <summary>
        /// Allocates a framework attribute that belongs to this wrapper only.
        /// </summary>
        public StringFreezingAttribute()
        {
            _StringFreezingAttribute = new System.Runtime.CompilerServices.StringFreezingAttribute();
        }

        /// <summary>
        /// Uses UnWrap to get the framework attribute out of the given Attribute, then shares the
        /// adopting constructor.
        /// </summary>
        public StringFreezingAttribute(Attribute attribute)
            : this(attribute.UnWrap<System.Runtime.CompilerServices.StringFreezingAttribute>())
        {
        }

        public static implicit operator StringFreezingAttribute(System.Runtime.CompilerServices.StringFreezingAttribute stringFreezingAttribute)
        {
            if (stringFreezingAttribute != null)
            {
                return new StringFreezingAttribute(stringFreezingAttribute);
            }
            return null;
        }

        public static implicit operator System.Runtime.CompilerServices.StringFreezingAttribute (StringFreezingAttribute stringFreezingAttribute)
        {
            return stringFreezingAttribute?._StringFreezingAttribute;
        }

        /// <summary>
        /// Casts the unwrapped value explicitly, so a ClrObject over another type fails with
        /// InvalidCastException; null passes through as null.
        /// </summary>
        public static implicit operator StringFreezingAttribute (ClrObject rObject)
        {
            if (rObject != null)
            {
                return new StringFreezingAttribute ((System.Runtime.CompilerServices.StringFreezingAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Turns the framework attribute, not the wrapper, into a ClrObject, so the reverse
        /// operator later wraps it anew.
        /// </summary>
        public static implicit operator ClrObject(StringFreezingAttribute stringFreezingAttribute)
        {
            if (stringFreezingAttribute != null)
            {
                return stringFreezingAttribute._StringFreezingAttribute.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// The default Attribute.TypeId is the attribute's Type, identical for all instances of
        /// that type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get => _StringFreezingAttribute.TypeId;
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
            get => _StringFreezingAttribute.TypeId.AsClrObject();
        }

        /// <summary>
        /// Value equality from Attribute: type and field values are compared, so two independently
        /// created instances can be equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return _StringFreezingAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _StringFreezingAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _StringFreezingAttribute.GetHashCode();
        }

        /// <summary>
        /// Match sees the unwrapped argument, and by Attribute's default it answers the same as
        /// Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            return _StringFreezingAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _StringFreezingAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _StringFreezingAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _StringFreezingAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            return _StringFreezingAttribute.Wrap<Attribute>();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _StringFreezingAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// With new, this GetType hides object.GetType and returns the framework attribute's type;
        /// GetWrappedType still reports the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetType()
        {
            return _StringFreezingAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored framework attribute itself, the reference the forwarding members use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return _StringFreezingAttribute;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return _StringFreezingAttribute.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return _StringFreezingAttribute.AsClrObject();
        }
    }
}
