/*
 * Wraps a System.EnterpriseServices.EventTrackingEnabledAttribute so it can be handled as an
 * IClrObject and called through COM dispatch ids. The private field holds the framework attribute,
 * and every member forwards to it. Object and ClrObject arguments are unwrapped with
 * ClrUtils.UnwrapObject first. Implicit conversions link the wrapper, the framework type and
 * ClrObject, and each of them maps null to null.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices
{
    using EnterpriseServices = global::System.EnterpriseServices;
    using _Attribute = VallaRel.Runtime.InteropServices._Attribute;

    public class EventTrackingEnabledAttribute : IClrObject
    {
        /// <summary>
        /// The single wrapped attribute, returned as-is by Unwrap and by the conversion to the
        /// framework type. It is not null-checked by members, so a wrapper built directly from null
        /// throws when used.
        /// </summary>
        private EnterpriseServices.EventTrackingEnabledAttribute _EventTrackingEnabledAttribute;


        public EventTrackingEnabledAttribute(EnterpriseServices.EventTrackingEnabledAttribute eventTrackingEnabledAttribute)
        {
            _EventTrackingEnabledAttribute = eventTrackingEnabledAttribute;
        }

        /// <summary>
        /// The framework's parameterless constructor sets Value to true, so new
        /// EventTrackingEnabledAttribute().Value is true. The bool overload below stores whatever
        /// is passed.
        /// </summary>
        public EventTrackingEnabledAttribute()
        {
            _EventTrackingEnabledAttribute = new EnterpriseServices.EventTrackingEnabledAttribute();
        }

        public EventTrackingEnabledAttribute(bool val)
        {
            _EventTrackingEnabledAttribute = new EnterpriseServices.EventTrackingEnabledAttribute(val);
        }

        /// <summary>
        /// Pulls the framework attribute out of the Attribute with UnWrap and chains to the
        /// wrapping constructor.
        /// </summary>
        public EventTrackingEnabledAttribute(Attribute attribute)
            : this(attribute.UnWrap<EnterpriseServices.EventTrackingEnabledAttribute>()) { }

        /// <summary>
        /// Each conversion allocates a new wrapper. Converting the same attribute twice therefore
        /// gives two distinct wrapper objects, and reference equality between them is false.
        /// </summary>
        public static implicit operator EventTrackingEnabledAttribute(EnterpriseServices.EventTrackingEnabledAttribute eventTrackingEnabledAttribute)
        {
            if (eventTrackingEnabledAttribute != null)
                return new EventTrackingEnabledAttribute(eventTrackingEnabledAttribute);
            return null;
        }

        public static implicit operator EnterpriseServices.EventTrackingEnabledAttribute(EventTrackingEnabledAttribute eventTrackingEnabledAttribute)
        {
            if (eventTrackingEnabledAttribute != null)
                return eventTrackingEnabledAttribute._EventTrackingEnabledAttribute;
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when UnwrapObject yields a non-null object of
        /// another type, and a null result leaves a wrapper around null.
        /// </summary>
        public static implicit operator EventTrackingEnabledAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new EventTrackingEnabledAttribute((EnterpriseServices.EventTrackingEnabledAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(EventTrackingEnabledAttribute eventTrackingEnabledAttribute)
        {
            if (eventTrackingEnabledAttribute != null)
                return eventTrackingEnabledAttribute._EventTrackingEnabledAttribute.AsClrObject();
            return null;
        }

        /// <summary>
        /// Read-only, because the framework attribute fixes Value when it is constructed. The only
        /// way to choose it is the constructor used.
        /// </summary>
        [DispId(0)]
        public bool Value
        {
            get
            {
                return _EventTrackingEnabledAttribute.Value;
            }
        }

        [DispId(1)]
        public object TypeId
        {
            get
            {
                return _EventTrackingEnabledAttribute.TypeId;
            }
        }

        [DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return _EventTrackingEnabledAttribute.TypeId.AsClrObject();
            }
        }

        /// <summary>
        /// Equality is decided by the framework attribute against the unwrapped argument, not by
        /// comparing wrapper references.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _EventTrackingEnabledAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _EventTrackingEnabledAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _EventTrackingEnabledAttribute.GetHashCode();
        }

        [DispId(6)]
        public bool Match(object obj)
        {
            return _EventTrackingEnabledAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _EventTrackingEnabledAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _EventTrackingEnabledAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _EventTrackingEnabledAttribute.ToString();
        }

        [DispId(10)]
        public Attribute AsAttribute()
        {
            return _EventTrackingEnabledAttribute.Wrap<Attribute>();
        }

        [DispId(11)]
        public _Attribute AsIAttribute()
        {
            return _EventTrackingEnabledAttribute.Wrap<_Attribute>();
        }

        /// <summary>
        /// Hides object.GetType with new, so callers see the framework attribute's type rather than
        /// this class.
        /// </summary>
        [DispId(12)]
        new public Type GetType()
        {
            return _EventTrackingEnabledAttribute.GetType();
        }

        /// <summary>
        /// base.GetType() runs the non-virtual object.GetType on this instance and so returns the
        /// wrapper class's own type.
        /// </summary>
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _EventTrackingEnabledAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return _EventTrackingEnabledAttribute.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return _EventTrackingEnabledAttribute.AsClrObject();
        }
    }
}
