/*
 * Wraps a framework EventProperty, one value carried by an event record, for use as an IClrObject
 * over COM dispatch. The value is offered in two forms: Value returns the raw object, and Value_
 * returns it passed through ClrUtils.AsClrObject, so callers pick whichever form they can handle.
 * The remaining members forward to the single wrapped instance set in the constructor: the
 * null-to-null conversions, equality, hashing, and the unwrap and pointer helpers.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using System.Xml.XPath;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace VallaRel.Diagnostics.Eventing.Reader
{
    public class EventProperty : IClrObject
    {
        /// <summary>
        /// This is assigned once from the constructor argument, without a null check. Value, Value_
        /// and every other member dereference it.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventProperty _EventProperty;

        public EventProperty(System.Diagnostics.Eventing.Reader.EventProperty eventProperty)
        {
            _EventProperty = eventProperty;
        }

        public static implicit operator EventProperty(System.Diagnostics.Eventing.Reader.EventProperty eventProperty)
        {
            if (eventProperty != null)
            {
                return new EventProperty(eventProperty);
            }
            return null;
        }

        public static implicit operator System.Diagnostics.Eventing.Reader.EventProperty(EventProperty eventProperty)
        {
            if (eventProperty != null)
            {
                return eventProperty._EventProperty;
            }
            return null;
        }

        public static implicit operator EventProperty(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped object is cast to the framework EventProperty, so a ClrObject that
                // holds another type throws InvalidCastException.
                return new EventProperty((System.Diagnostics.Eventing.Reader.EventProperty)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(EventProperty eventProperty)
        {
            if (eventProperty != null)
            {
                return ClrUtils.AsClrObject(eventProperty._EventProperty);
            }
            return null;
        }

        /// <summary>
        /// The stored value is returned as is. Its runtime type varies with the event field; it can
        /// be, for example, a string, an integer or a Guid.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.Object Value
        {
            get
            {
                return _EventProperty.Value;
            }
        }

        /// <summary>
        /// This is the same value as Value, routed through ClrUtils.AsClrObject on each read. The
        /// trailing underscore gives it a separate member name, and DispId 1 separates it from
        /// Value for dispatch callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public ClrObject Value_
        {
            get
            {
                return ClrUtils.AsClrObject(_EventProperty.Value);
            }
        }


        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override string ToString()
        {
            return _EventProperty.ToString();
        }


        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override System.Boolean Equals(System.Object obj)
        {
            // The argument is unwrapped so that the comparison is made between framework objects,
            // matching how GetHashCode is computed.
            return _EventProperty.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _EventProperty.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override System.Int32 GetHashCode()
        {
            return _EventProperty.GetHashCode();
        }


        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public new Type GetType()
        {
            return _EventProperty.GetType();
        }


        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public Type GetWrappedType()
        {
            // Here base.GetType() is object.GetType on the wrapper, so this reports the wrapper
            // type, while GetType above reports the framework type.
            return base.GetType();
        }


        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public System.Object Unwrap()
        {
            return _EventProperty;
        }


        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EventProperty);
        }


        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EventProperty);
        }
    }
}
