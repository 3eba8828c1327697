/*
 * Wraps a framework SuppressIldasmAttribute, forwarding its DispId-numbered members, ids 0 to 15,
 * to one stored framework instance. The instance is adopted, newly created, or extracted from an
 * Attribute through UnWrap. Implicit conversions run to and from the framework type and ClrObject,
 * keeping null as null. Object and ClrObject arguments are unwrapped before the call, and the As
 * methods build wrappers for the base attribute types from the stored instance.
 */
using System;

using VallaRel.Common;

namespace VallaRel.Runtime.CompilerServices
{

    public class SuppressIldasmAttribute : IClrObject
    {

        /// <summary>
        /// The wrapper's only field; the constructors set it and each forwarding member
        /// dereferences it.
        /// </summary>
        private System.Runtime.CompilerServices.SuppressIldasmAttribute _SuppressIldasmAttribute;

        public SuppressIldasmAttribute(System.Runtime.CompilerServices.SuppressIldasmAttribute suppressIldasmAttribute)
        {
            _SuppressIldasmAttribute = suppressIldasmAttribute;
        }

        /// <summary>
        /// Creates a new framework attribute, so this wrapper starts out as its only holder.
        /// </summary>
        public SuppressIldasmAttribute()
        {
            _SuppressIldasmAttribute = new System.Runtime.CompilerServices.SuppressIldasmAttribute();
        }

        /// <summary>
        /// Gets the framework attribute out of the given Attribute through UnWrap, then stores it
        /// like the adopting constructor.
        /// </summary>
        public SuppressIldasmAttribute(Attribute attribute)
            : this(attribute.UnWrap<System.Runtime.CompilerServices.SuppressIldasmAttribute>())
        {
        }

        public static implicit operator SuppressIldasmAttribute(System.Runtime.CompilerServices.SuppressIldasmAttribute suppressIldasmAttribute)
        {
            if (suppressIldasmAttribute != null)
            {
                return new SuppressIldasmAttribute(suppressIldasmAttribute);
            }
            return null;
        }

        public static implicit operator System.Runtime.CompilerServices.SuppressIldasmAttribute (SuppressIldasmAttribute suppressIldasmAttribute)
        {
            return suppressIldasmAttribute?._SuppressIldasmAttribute;
        }

        /// <summary>
        /// The explicit cast after unwrapping throws InvalidCastException for a ClrObject over any
        /// other type; a null ClrObject yields null.
        /// </summary>
        public static implicit operator SuppressIldasmAttribute (ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SuppressIldasmAttribute ((System.Runtime.CompilerServices.SuppressIldasmAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Converts the framework attribute rather than this wrapper, so converting the ClrObject
        /// back produces a different wrapper object.
        /// </summary>
        public static implicit operator ClrObject(SuppressIldasmAttribute suppressIldasmAttribute)
        {
            if (suppressIldasmAttribute != null)
            {
                return suppressIldasmAttribute._SuppressIldasmAttribute.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// Attribute's default TypeId returns the attribute's Type, so every instance of the type
        /// yields the same key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get => _SuppressIldasmAttribute.TypeId;
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
            get => _SuppressIldasmAttribute.TypeId.AsClrObject();
        }

        /// <summary>
        /// Attribute.Equals compares type and field values instead of references, so separately
        /// made instances can test equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return _SuppressIldasmAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _SuppressIldasmAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _SuppressIldasmAttribute.GetHashCode();
        }

        /// <summary>
        /// Unwraps the argument as Equals does; unless the attribute overrides Match, Attribute's
        /// default gives the Equals result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            return _SuppressIldasmAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _SuppressIldasmAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _SuppressIldasmAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _SuppressIldasmAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            return _SuppressIldasmAttribute.Wrap<Attribute>();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _SuppressIldasmAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Hides object.GetType so callers see the framework attribute's type; GetWrappedType
        /// returns the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetType()
        {
            return _SuppressIldasmAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Exposes the stored framework attribute by reference, so it is the same object the
        /// forwarding members act on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return _SuppressIldasmAttribute;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return _SuppressIldasmAttribute.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return _SuppressIldasmAttribute.AsClrObject();
        }
    }
}
