/*
 * Wraps the framework EventRecordWrittenEventArgs that an EventLogWatcher raises for a new record,
 * so a callback can read the record or the failure through COM dispatch. An instance can be built
 * from the framework args directly, from a plain EventArgs unwrapped by ClrUtils.UnWrap, or from a
 * ClrObject; AsEventArgs goes the other way. The two properties forward to the wrapped args. The
 * conversions map null to null, and equality and hashing compare by the inner instance.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using System.Xml.XPath;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace VallaRel.Diagnostics.Eventing.Reader
{
    public class EventRecordWrittenEventArgs : IClrObject
    {
        /// <summary>
        /// These are the framework args that this wrapper forwards to. They are assigned only
        /// through the primary constructor and are dereferenced by every member.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventRecordWrittenEventArgs _EventRecordWrittenEventArgs;

        public EventRecordWrittenEventArgs(System.Diagnostics.Eventing.Reader.EventRecordWrittenEventArgs eventRecordWrittenEventArgs)
        {
            _EventRecordWrittenEventArgs = eventRecordWrittenEventArgs;
        }

        /// <summary>
        /// This lets code that holds only an EventArgs build the wrapper; ClrUtils.UnWrap recovers
        /// the framework args before chaining to the primary constructor.
        /// </summary>
        public EventRecordWrittenEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Diagnostics.Eventing.Reader.EventRecordWrittenEventArgs>(eventargs))
        {
        }

        public static implicit operator EventRecordWrittenEventArgs(System.Diagnostics.Eventing.Reader.EventRecordWrittenEventArgs eventRecordWrittenEventArgs)
        {
            if (eventRecordWrittenEventArgs != null)
            {
                return new EventRecordWrittenEventArgs(eventRecordWrittenEventArgs);
            }
            return null;
        }

        public static implicit operator System.Diagnostics.Eventing.Reader.EventRecordWrittenEventArgs(EventRecordWrittenEventArgs eventRecordWrittenEventArgs)
        {
            if (eventRecordWrittenEventArgs != null)
            {
                return eventRecordWrittenEventArgs._EventRecordWrittenEventArgs;
            }
            return null;
        }

        public static implicit operator EventRecordWrittenEventArgs(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped object is cast, so a ClrObject that holds some other event args
                // type throws InvalidCastException.
                return new EventRecordWrittenEventArgs((System.Diagnostics.Eventing.Reader.EventRecordWrittenEventArgs)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(EventRecordWrittenEventArgs eventRecordWrittenEventArgs)
        {
            if (eventRecordWrittenEventArgs != null)
            {
                return ClrUtils.AsClrObject(eventRecordWrittenEventArgs._EventRecordWrittenEventArgs);
            }
            return null;
        }

        /// <summary>
        /// When the framework fails to read a record, it delivers args whose EventRecord is null
        /// and whose EventException is set, so check EventException before using this.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public EventRecord EventRecord
        {
            get
            {
                return _EventRecordWrittenEventArgs.EventRecord;
            }
        }

        /// <summary>
        /// This is non-null when the watcher hit an error instead of reading a record, and it is
        /// returned as the framework exception object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public Exception EventException
        {
            get
            {
                return _EventRecordWrittenEventArgs.EventException;
            }
        }


        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override string ToString()
        {
            return _EventRecordWrittenEventArgs.ToString();
        }


        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override System.Boolean Equals(System.Object obj)
        {
            return _EventRecordWrittenEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _EventRecordWrittenEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override System.Int32 GetHashCode()
        {
            return _EventRecordWrittenEventArgs.GetHashCode();
        }


        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public EventArgs AsEventArgs()
        {
            // This produces an EventArgs view through ClrUtils.Wrap; the EventArgs constructor
            // above takes the reverse path back to this wrapper.
            return ClrUtils.Wrap<EventArgs>(_EventRecordWrittenEventArgs);
        }


        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public new Type GetType()
        {
            // This reports the type of the framework args, hiding object.GetType, while
            // GetWrappedType gives the wrapper's own type.
            return _EventRecordWrittenEventArgs.GetType();
        }


        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }


        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public System.Object Unwrap()
        {
            return _EventRecordWrittenEventArgs;
        }


        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer is derived by ClrUtils.AsPointer from the inner framework args, not from
            // this wrapper.
            return ClrUtils.AsPointer(_EventRecordWrittenEventArgs);
        }


        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EventRecordWrittenEventArgs);
        }
    }
}
