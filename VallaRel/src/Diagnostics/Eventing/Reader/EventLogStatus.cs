/*
 * Wraps a framework EventLogStatus, which carries a log name and a status code, so that it can be
 * handled as an IClrObject and reached through COM dispatch. The constructor sets the wrapped
 * instance once, and every member forwards to it. Four implicit conversions move between the
 * wrapper, the framework type and ClrObject, and each of them maps null to null. Equality and
 * hashing both go to the wrapped instance, so two wrappers built around the same status compare
 * equal and share a hash code.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using System.Xml.XPath;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace VallaRel.Diagnostics.Eventing.Reader
{
    public class EventLogStatus : IClrObject
    {
        /// <summary>
        /// This is the wrapped framework object, and it is never reassigned after construction.
        /// Every member below dereferences it, so it must not be null when they are called.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventLogStatus _EventLogStatus;

        /// <summary>
        /// The constructor stores the reference as given, with no null check; only the implicit
        /// conversions screen out null.
        /// </summary>
        public EventLogStatus(System.Diagnostics.Eventing.Reader.EventLogStatus eventLogStatus)
        {
            _EventLogStatus = eventLogStatus;
        }

        public static implicit operator EventLogStatus(System.Diagnostics.Eventing.Reader.EventLogStatus eventLogStatus)
        {
            if (eventLogStatus != null)
            {
                return new EventLogStatus(eventLogStatus);
            }
            return null;
        }

        public static implicit operator System.Diagnostics.Eventing.Reader.EventLogStatus(EventLogStatus eventLogStatus)
        {
            if (eventLogStatus != null)
            {
                return eventLogStatus._EventLogStatus;
            }
            return null;
        }

        /// <summary>
        /// The ClrObject is unwrapped through ClrUtils and the result is cast, so an object of
        /// another type fails here with an InvalidCastException rather than later.
        /// </summary>
        public static implicit operator EventLogStatus(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new EventLogStatus((System.Diagnostics.Eventing.Reader.EventLogStatus)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(EventLogStatus eventLogStatus)
        {
            if (eventLogStatus != null)
            {
                return ClrUtils.AsClrObject(eventLogStatus._EventLogStatus);
            }
            return null;
        }

        /// <summary>
        /// DispId values fix the dispatch identifiers that late-bound callers use, numbered in
        /// declaration order from 0. Renumbering or reordering changes which member those callers
        /// reach.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string LogName
        {
            get
            {
                return _EventLogStatus.LogName;
            }
        }

        /// <summary>
        /// The value is the framework's integer status for the log named by LogName, passed through
        /// with no mapping to text.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public int StatusCode
        {
            get
            {
                return _EventLogStatus.StatusCode;
            }
        }


        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override string ToString()
        {
            return _EventLogStatus.ToString();
        }


        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override System.Boolean Equals(System.Object obj)
        {
            // The argument is unwrapped first, so a wrapper, a ClrObject or a bare framework
            // object can each be compared against the inner instance.
            return _EventLogStatus.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _EventLogStatus.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override System.Int32 GetHashCode()
        {
            return _EventLogStatus.GetHashCode();
        }


        /// <summary>
        /// This hides object.GetType with new, so callers using this type see the framework type,
        /// while code holding the wrapper as object still gets the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public new Type GetType()
        {
            return _EventLogStatus.GetType();
        }


        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public Type GetWrappedType()
        {
            // Here base.GetType() resolves to object.GetType on this wrapper, so it returns the
            // wrapper class itself, the reverse of GetType above.
            return base.GetType();
        }


        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public System.Object Unwrap()
        {
            return _EventLogStatus;
        }


        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EventLogStatus);
        }


        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EventLogStatus);
        }
    }
}
