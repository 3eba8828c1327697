/*
 * Wraps a System.EnterpriseServices.DescriptionAttribute so it can be handled as an IClrObject and
 * called through COM dispatch ids. One private field holds the framework attribute, and every
 * property and method forwards to it. Object and ClrObject arguments are first passed through
 * ClrUtils.UnwrapObject. Implicit conversions move between the wrapper, the framework attribute
 * and ClrObject, and each turns null into null, so callers can convert without checking.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices
{
    using EnterpriseServices = global::System.EnterpriseServices;
    using _Attribute = VallaRel.Runtime.InteropServices._Attribute;

    public class DescriptionAttribute : IClrObject
    {
        /// <summary>
        /// The wrapped framework attribute. Unwrap and the implicit conversion to the framework
        /// type return this same reference, so there is only one underlying instance. Members never
        /// null-check it, so a wrapper built directly from null throws on first use.
        /// </summary>
        private EnterpriseServices.DescriptionAttribute _DescriptionAttribute;


        public DescriptionAttribute(EnterpriseServices.DescriptionAttribute descriptionAttribute)
        {
            _DescriptionAttribute = descriptionAttribute;
        }

        public DescriptionAttribute(string desc)
        {
            _DescriptionAttribute = new EnterpriseServices.DescriptionAttribute(desc);
        }

        /// <summary>
        /// Takes the inner framework attribute out of the given Attribute with UnWrap, then chains
        /// to the wrapping constructor.
        /// </summary>
        public DescriptionAttribute(Attribute attribute)
            : this( attribute.UnWrap<EnterpriseServices.DescriptionAttribute>()) { }

        public static implicit operator DescriptionAttribute(EnterpriseServices.DescriptionAttribute descriptionAttribute)
        {
            if (descriptionAttribute != null)
                return new DescriptionAttribute(descriptionAttribute);
            return null;
        }

        public static implicit operator EnterpriseServices.DescriptionAttribute(DescriptionAttribute descriptionAttribute)
        {
            if (descriptionAttribute != null)
                return descriptionAttribute._DescriptionAttribute;
            return null;
        }

        /// <summary>
        /// The result of UnwrapObject is cast to the framework type. A ClrObject that unwraps to
        /// some other non-null type therefore throws InvalidCastException instead of giving null.
        /// </summary>
        public static implicit operator DescriptionAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new DescriptionAttribute((EnterpriseServices.DescriptionAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(DescriptionAttribute descriptionAttribute)
        {
            if (descriptionAttribute != null)
                return descriptionAttribute._DescriptionAttribute.AsClrObject();
            return null;
        }

        /// <summary>
        /// DispId values number the members from 0 in declaration order and are the ids that COM
        /// late binding dispatches on. Inserting or renumbering members changes what existing
        /// callers invoke.
        /// </summary>
        [DispId(0)]
        public object TypeId
        {
            get
            {
                return _DescriptionAttribute.TypeId;
            }
        }

        /// <summary>
        /// Gives the same value as TypeId, converted with AsClrObject. The trailing underscore is
        /// needed because C# cannot overload a property by its type alone.
        /// </summary>
        [DispId(1)]
        public ClrObject TypeId_
        {
            get
            {
                return _DescriptionAttribute.TypeId.AsClrObject();
            }
        }

        /// <summary>
        /// The argument is unwrapped before comparison, so the framework attribute's own Equals
        /// decides the result against the unwrapped value.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _DescriptionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _DescriptionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwards to the inner attribute, so hashes stay consistent with the forwarding Equals.
        /// </summary>
        [DispId(4)]
        public override int GetHashCode()
        {
            return _DescriptionAttribute.GetHashCode();
        }

        [DispId(5)]
        public bool Match(object obj)
        {
            return _DescriptionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _DescriptionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _DescriptionAttribute.IsDefaultAttribute();
        }

        [DispId(8)]
        public override string ToString()
        {
            return _DescriptionAttribute.ToString();
        }

        [DispId(9)]
        public Attribute AsAttribute()
        {
            return _DescriptionAttribute.Wrap<Attribute>();
        } 

        [DispId(10)]
        public _Attribute AsIAttribute()
        {
            return _DescriptionAttribute.Wrap<_Attribute>();
        }

        /// <summary>
        /// Hides object.GetType with new and reports the type of the wrapped framework attribute,
        /// not of this wrapper.
        /// </summary>
        [DispId(11)]
        new public Type GetType()
        {
            return _DescriptionAttribute.GetType();
        }

        /// <summary>
        /// base.GetType() is the non-virtual object.GetType, so this returns the wrapper class's
        /// own type, the reverse of GetType above.
        /// </summary>
        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]      
        public object Unwrap()
        {
            return _DescriptionAttribute;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return _DescriptionAttribute.AsPointer();
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return _DescriptionAttribute.AsClrObject();
        }
    }
}
