/*
 * Wraps a framework SpecialNameAttribute behind DispId-numbered members, ids 0 to 15, that forward
 * to the one framework instance it holds. The instance comes from adopting an existing attribute,
 * creating a new one, or unwrapping an Attribute. Implicit operators convert to and from the
 * framework type and ClrObject, turning null into null. Equality and matching unwrap their
 * argument first, and the As methods build other wrappers from the held instance.
 */
using System;

using VallaRel.Common;

namespace VallaRel.Runtime.CompilerServices
{

    public class SpecialNameAttribute : IClrObject
    {

        /// <summary>
        /// The only state; written by the constructors and read by each forwarding member.
        /// </summary>
        private System.Runtime.CompilerServices.SpecialNameAttribute _SpecialNameAttribute;

        public SpecialNameAttribute(System.Runtime.CompilerServices.SpecialNameAttribute specialNameAttribute)
        {
            _SpecialNameAttribute = specialNameAttribute;
        }

        /// <summary>
        /// Builds a new framework attribute for this wrapper alone.
        /// </summary>
        public SpecialNameAttribute()
        {
            _SpecialNameAttribute = new System.Runtime.CompilerServices.SpecialNameAttribute();
        }

        /// <summary>
        /// Pulls the framework attribute out of the given Attribute through UnWrap, then stores it
        /// as the adopting constructor does.
        /// </summary>
        public SpecialNameAttribute(Attribute attribute)
            : this(attribute.UnWrap<System.Runtime.CompilerServices.SpecialNameAttribute>())
        {
        }

        public static implicit operator SpecialNameAttribute(System.Runtime.CompilerServices.SpecialNameAttribute specialNameAttribute)
        {
            if (specialNameAttribute != null)
            {
                return new SpecialNameAttribute(specialNameAttribute);
            }
            return null;
        }

        public static implicit operator System.Runtime.CompilerServices.SpecialNameAttribute (SpecialNameAttribute specialNameAttribute)
        {
            return specialNameAttribute?._SpecialNameAttribute;
        }

        /// <summary>
        /// Explicit cast after unwrapping: a ClrObject over any other type throws
        /// InvalidCastException, and a null ClrObject gives null.
        /// </summary>
        public static implicit operator SpecialNameAttribute (ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SpecialNameAttribute ((System.Runtime.CompilerServices.SpecialNameAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// The ClrObject is made from the framework attribute, so the wrapper's identity does not
        /// survive a round trip; converting back creates a new wrapper.
        /// </summary>
        public static implicit operator ClrObject(SpecialNameAttribute specialNameAttribute)
        {
            if (specialNameAttribute != null)
            {
                return specialNameAttribute._SpecialNameAttribute.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// By Attribute's default this is the attribute's Type, shared by all instances of that
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get => _SpecialNameAttribute.TypeId;
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
            get => _SpecialNameAttribute.TypeId.AsClrObject();
        }

        /// <summary>
        /// Attribute.Equals compares type and field values, not references, so distinct instances
        /// of this attribute can be equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return _SpecialNameAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _SpecialNameAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _SpecialNameAttribute.GetHashCode();
        }

        /// <summary>
        /// Match unwraps its argument like Equals, and by Attribute's default it gives the same
        /// answer as Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            return _SpecialNameAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _SpecialNameAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _SpecialNameAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _SpecialNameAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            return _SpecialNameAttribute.Wrap<Attribute>();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _SpecialNameAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Hides object.GetType to report the framework attribute's type; GetWrappedType keeps
        /// reporting the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetType()
        {
            return _SpecialNameAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held framework attribute by reference, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return _SpecialNameAttribute;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return _SpecialNameAttribute.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return _SpecialNameAttribute.AsClrObject();
        }
    }
}
