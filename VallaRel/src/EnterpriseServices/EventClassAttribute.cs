/*
 * Wraps a System.EnterpriseServices.EventClassAttribute so it can be handled as an IClrObject and
 * called through COM dispatch ids. Every member reads from or writes to the single framework
 * attribute held in the private field. Object and ClrObject arguments are unwrapped with
 * ClrUtils.UnwrapObject before they are forwarded. Implicit conversions to and from the framework
 * type and ClrObject turn null into null.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices
{
    using EnterpriseServices = global::System.EnterpriseServices;
    using _Attribute = VallaRel.Runtime.InteropServices._Attribute;

    public class EventClassAttribute : IClrObject
    {
        /// <summary>
        /// The one underlying attribute. Unwrap and the conversion to the framework type hand out
        /// this reference itself rather than a copy, so property changes made here are visible to
        /// every holder.
        /// </summary>
        private EnterpriseServices.EventClassAttribute _EventClassAttribute;


        public EventClassAttribute(EnterpriseServices.EventClassAttribute eventClassAttribute)
        {
            _EventClassAttribute = eventClassAttribute;
        }

        public EventClassAttribute()
        {
            _EventClassAttribute = new EnterpriseServices.EventClassAttribute();
        }

        /// <summary>
        /// Extracts the framework attribute from the Attribute with UnWrap and reuses the wrapping
        /// constructor.
        /// </summary>
        public EventClassAttribute(Attribute attribute)
            : this(attribute.UnWrap<EnterpriseServices.EventClassAttribute>()) { }

        public static implicit operator EventClassAttribute(EnterpriseServices.EventClassAttribute eventClassAttribute)
        {
            if (eventClassAttribute != null)
                return new EventClassAttribute(eventClassAttribute);
            return null;
        }

        public static implicit operator EnterpriseServices.EventClassAttribute(EventClassAttribute eventClassAttribute)
        {
            if (eventClassAttribute != null)
                return eventClassAttribute._EventClassAttribute;
            return null;
        }

        /// <summary>
        /// Casts what UnwrapObject returns. A non-null result of any other type throws
        /// InvalidCastException, while a null result leaves a wrapper around null.
        /// </summary>
        public static implicit operator EventClassAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new EventClassAttribute((EnterpriseServices.EventClassAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(EventClassAttribute eventClassAttribute)
        {
            if (eventClassAttribute != null)
                return eventClassAttribute._EventClassAttribute.AsClrObject();
            return null;
        }

        [DispId(0)]
        public bool FireInParallel
        {
            get
            {
                return _EventClassAttribute.FireInParallel;
            }

            // Writes straight into the wrapped attribute, so the new value shows through Unwrap,
            // AsClrObject and the implicit conversion, because all of them reach that same
            // instance.
            set
            {
                _EventClassAttribute.FireInParallel = value;
            }
        }

        [DispId(1)]
        public bool AllowInprocSubscribers
        {
            get
            {
                return _EventClassAttribute.AllowInprocSubscribers;
            }

            set
            {
                _EventClassAttribute.AllowInprocSubscribers = value;
            }
        }

        [DispId(2)]
        public string PublisherFilter
        {
            get
            {
                return _EventClassAttribute.PublisherFilter;
            }

            // The value is passed to the framework attribute as given, with no check or conversion
            // here, and null is included.
            set
            {
                _EventClassAttribute.PublisherFilter = value;
            }
        }

        [DispId(3)]
        public object TypeId
        {
            get
            {
                return _EventClassAttribute.TypeId;
            }
        }

        /// <summary>
        /// TypeId converted with AsClrObject. It needs a separate name because C# cannot overload a
        /// property by its type.
        /// </summary>
        [DispId(4)]
        public ClrObject TypeId_
        {
            get
            {
                return _EventClassAttribute.TypeId.AsClrObject();
            }
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _EventClassAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _EventClassAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _EventClassAttribute.GetHashCode();
        }

        /// <summary>
        /// Unwraps the argument first. System.Attribute.Match by default falls back to Equals, so
        /// without an override this behaves like the Equals members.
        /// </summary>
        [DispId(8)]
        public bool Match(object obj)
        {
            return _EventClassAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Match(ClrObject obj)
        {
            return _EventClassAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool IsDefaultAttribute()
        {
            return _EventClassAttribute.IsDefaultAttribute();
        }

        [DispId(11)]
        public override string ToString()
        {
            return _EventClassAttribute.ToString();
        }

        [DispId(12)]
        public Attribute AsAttribute()
        {
            return _EventClassAttribute.Wrap<Attribute>();
        }

        [DispId(13)]
        public _Attribute AsIAttribute()
        {
            return _EventClassAttribute.Wrap<_Attribute>();
        }

        [DispId(14)]
        new public Type GetType()
        {
            return _EventClassAttribute.GetType();
        }

        /// <summary>
        /// Calls the non-virtual object.GetType through base, so it yields the wrapper class
        /// itself. GetType above gives the framework attribute's type instead.
        /// </summary>
        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return _EventClassAttribute;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            // The pointer comes from the AsPointer extension applied to the inner framework
            // attribute, not to this wrapper object.
            return _EventClassAttribute.AsPointer();
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return _EventClassAttribute.AsClrObject();
        }
    }
}
