/*
 * Wraps a System.Diagnostics.EventLogEntryCollection so that its count, indexed entries, copying
 * and enumeration are reached through DispId-tagged members, each forwarding to the one held
 * collection. Implicit conversions move between the wrapper, the raw collection and ClrObject, and
 * each maps null to null. Entries come out as the EventLogEntry type through a cast. ClrUtils
 * builds the interface views, pointer and ClrObject form from the raw collection.
 */
using System;
using System.Collections.Generic;

namespace VallaRel.Diagnostics
{
    public class EventLogEntryCollection : VallaRel.IClrObject
    {
        /// <summary>
        /// The only state; every member forwards to it.
        /// </summary>
        private System.Diagnostics.EventLogEntryCollection _EventLogEntryCollection;

        public EventLogEntryCollection(System.Diagnostics.EventLogEntryCollection eventLogEntryCollection)
        {
            _EventLogEntryCollection = eventLogEntryCollection;
        }
        public static implicit operator EventLogEntryCollection(System.Diagnostics.EventLogEntryCollection eventLogEntryCollection)
        {
            if (eventLogEntryCollection != null)
            {
                return new EventLogEntryCollection(eventLogEntryCollection);
            }
            return null;
        }
        public static implicit operator System.Diagnostics.EventLogEntryCollection(EventLogEntryCollection eventLogEntryCollection)
        {
            if (eventLogEntryCollection != null)
            {
                return eventLogEntryCollection._EventLogEntryCollection;
            }
            return null;
        }
        public static implicit operator EventLogEntryCollection(VallaRel.ClrObject rObject)
        {
            if (rObject != (VallaRel.ClrObject)null)
            {
                // ClrUtils.UnwrapObject extracts the held object, and the cast throws
                // InvalidCastException when it is not an EventLogEntryCollection.
                return new EventLogEntryCollection((System.Diagnostics.EventLogEntryCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator VallaRel.ClrObject(EventLogEntryCollection eventLogEntryCollection)
        {
            if (eventLogEntryCollection != null)
            {
                // Wraps the inner collection rather than this wrapper.
                return VallaRel.Common.ClrUtils.AsClrObject(eventLogEntryCollection._EventLogEntryCollection);
            }
            return null;
        }

        #region Members

        [System.Runtime.InteropServices.DispId(0)]
        public int Count
        {
            get
            {
                return _EventLogEntryCollection.Count;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public EventLogEntry this [int index]
        {
            get
            {
                // Valid indexes run from 0 to Count-1, and the entry is cast to the EventLogEntry
                // type.
                return (EventLogEntry)_EventLogEntryCollection[index];
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public void CopyTo(EventLogEntryArray entries, int index)
        {
            // The EventLogEntryArray is converted to a raw EventLogEntry[] that must have room for
            // Count entries starting at index.
            _EventLogEntryCollection.CopyTo((System.Diagnostics.EventLogEntry[])entries, index);
        }
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_EventLogEntryCollection.GetEnumerator());
        }
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _EventLogEntryCollection.ToString();
        }
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped and compared by the inner collection's Equals, and
            // GetHashCode also comes from the inner collection, so the two stay consistent.
            return _EventLogEntryCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _EventLogEntryCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _EventLogEntryCollection.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_EventLogEntryCollection);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_EventLogEntryCollection);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetType()
        {
            // Reports the runtime type of the inner collection, while GetWrappedType reports this
            // wrapper class.
            return _EventLogEntryCollection.GetType();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public Object Unwrap()
        {
            return _EventLogEntryCollection;
        }
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_EventLogEntryCollection);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_EventLogEntryCollection);
        }

        #endregion

    }
}
