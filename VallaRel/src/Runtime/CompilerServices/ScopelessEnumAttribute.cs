/*
 * Wraps a framework ScopelessEnumAttribute and forwards each DispId-numbered member, ids 0 to 15,
 * to the single instance it holds. A wrapper gets its instance by adopting an existing framework
 * attribute, by creating a new one, or by extracting one from an Attribute with UnWrap. Implicit
 * conversions lead to and from the framework type and ClrObject, with null staying null.
 * Object-typed arguments pass through ClrUtils.UnwrapObject before the framework sees them.
 */
using System;

using VallaRel.Common;

namespace VallaRel.Runtime.CompilerServices
{

    public class ScopelessEnumAttribute : IClrObject
    {

        /// <summary>
        /// Set only in the constructors; each forwarding member reads it on every call.
        /// </summary>
        private System.Runtime.CompilerServices.ScopelessEnumAttribute _ScopelessEnumAttribute;

        public ScopelessEnumAttribute(System.Runtime.CompilerServices.ScopelessEnumAttribute scopelessEnumAttribute)
        {
            _ScopelessEnumAttribute = scopelessEnumAttribute;
        }

        /// <summary>
        /// Creates a fresh framework attribute, so this wrapper starts with an instance no other
        /// code holds yet.
        /// </summary>
        public ScopelessEnumAttribute()
        {
            _ScopelessEnumAttribute = new System.Runtime.CompilerServices.ScopelessEnumAttribute();
        }

        /// <summary>
        /// Extracts the framework attribute from the given Attribute through UnWrap and stores it
        /// through the adopting constructor.
        /// </summary>
        public ScopelessEnumAttribute(Attribute attribute)
            : this(attribute.UnWrap<System.Runtime.CompilerServices.ScopelessEnumAttribute>())
        {
        }

        public static implicit operator ScopelessEnumAttribute(System.Runtime.CompilerServices.ScopelessEnumAttribute scopelessEnumAttribute)
        {
            if (scopelessEnumAttribute != null)
            {
                return new ScopelessEnumAttribute(scopelessEnumAttribute);
            }
            return null;
        }

        public static implicit operator System.Runtime.CompilerServices.ScopelessEnumAttribute (ScopelessEnumAttribute scopelessEnumAttribute)
        {
            return scopelessEnumAttribute?._ScopelessEnumAttribute;
        }

        /// <summary>
        /// The unwrapped value is cast explicitly, so anything other than a framework
        /// ScopelessEnumAttribute throws InvalidCastException here.
        /// </summary>
        public static implicit operator ScopelessEnumAttribute (ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ScopelessEnumAttribute ((System.Runtime.CompilerServices.ScopelessEnumAttribute)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Converts the framework attribute rather than the wrapper; converting back through the
        /// ClrObject operator therefore builds a new wrapper.
        /// </summary>
        public static implicit operator ClrObject(ScopelessEnumAttribute scopelessEnumAttribute)
        {
            if (scopelessEnumAttribute != null)
            {
                return scopelessEnumAttribute._ScopelessEnumAttribute.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// Attribute's default TypeId is the attribute's own Type, so instances of the same
        /// attribute type report the same key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get => _ScopelessEnumAttribute.TypeId;
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
            get => _ScopelessEnumAttribute.TypeId.AsClrObject();
        }

        /// <summary>
        /// Attribute.Equals compares runtime type and field values rather than references, so two
        /// separately created instances can compare equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return _ScopelessEnumAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _ScopelessEnumAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _ScopelessEnumAttribute.GetHashCode();
        }

        /// <summary>
        /// Attribute.Match falls back to Equals unless overridden; the argument is unwrapped first
        /// so the comparison sees the underlying object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            return _ScopelessEnumAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _ScopelessEnumAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _ScopelessEnumAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _ScopelessEnumAttribute.ToString();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            return _ScopelessEnumAttribute.Wrap<Attribute>();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _ScopelessEnumAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// The new modifier hides object.GetType, so through this class the result is the framework
        /// attribute's type; GetWrappedType gives the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetType()
        {
            return _ScopelessEnumAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Hands out the held framework attribute itself, the same reference every forwarding
        /// member uses.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return _ScopelessEnumAttribute;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return _ScopelessEnumAttribute.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return _ScopelessEnumAttribute.AsClrObject();
        }
    }
}
