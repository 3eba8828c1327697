/*
 * Wraps a framework EventLogReader so that each member of this class forwards to the one inner
 * reader held in _EventLogReader. Wrappers are made by the constructors or by the implicit
 * conversions from a raw reader or a ClrObject. The reverse conversions, Unwrap and AsClrObject
 * hand the inner reader back out. ReadEvent turns each framework record into this library's
 * EventRecord wrapper, and Seek moves the inner reader so the next ReadEvent starts at the new
 * position. Dispose releases the inner reader, but the wrapper keeps pointing at it afterwards.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Eventing.Reader;
using System.Diagnostics.Tracing;
using System.IO;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using VallaRel.Collections.Generic;
using System.Security.Permissions;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Principal;
using VallaRel.Reflection;

namespace VallaRel.Diagnostics.Eventing.Reader
{
    public class EventLogReader : IClrObject
    {
        /// <summary>
        /// The wrapper's only state, set by a constructor and never reassigned, so every wrapper
        /// made from the same raw reader shares its read position, batch size and disposal.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventLogReader _EventLogReader;

        /// <summary>
        /// Stores the given reader with no null check; a null here only surfaces later, when a
        /// member dereferences _EventLogReader.
        /// </summary>
        public EventLogReader(System.Diagnostics.Eventing.Reader.EventLogReader eventLogReader)
        {
            _EventLogReader = eventLogReader;
        }

        public EventLogReader(string path)
        {
            _EventLogReader = new System.Diagnostics.Eventing.Reader.EventLogReader(path);
        }

        public EventLogReader(string path, System.Diagnostics.Eventing.Reader.PathType pathType)
        {
            _EventLogReader = new System.Diagnostics.Eventing.Reader.EventLogReader(path, pathType);
        }

        public EventLogReader(EventLogQuery eventQuery)
        {
            _EventLogReader = new System.Diagnostics.Eventing.Reader.EventLogReader(eventQuery);
        }

        public EventLogReader(EventLogQuery eventQuery, EventBookmark bookmark)
        {
            _EventLogReader = new System.Diagnostics.Eventing.Reader.EventLogReader(eventQuery, bookmark);
        }

        public static implicit operator EventLogReader(System.Diagnostics.Eventing.Reader.EventLogReader eventLogReader)
        {
            // A null raw reader maps to a null wrapper rather than a wrapper around null; a
            // non-null one gets a new wrapper on each conversion, so two conversions of one reader
            // yield two distinct wrapper objects.
            return eventLogReader == null ? null : new EventLogReader(eventLogReader);
        }

        public static implicit operator System.Diagnostics.Eventing.Reader.EventLogReader(EventLogReader eventLogReader)
        {
            return eventLogReader == null ? null : eventLogReader._EventLogReader;
        }

        public static implicit operator EventLogReader(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the ClrObject unwraps to anything
            // other than an EventLogReader.
            return rObject == null ? null : new EventLogReader((System.Diagnostics.Eventing.Reader.EventLogReader) rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(EventLogReader eventLogReader)
        {
            return eventLogReader==null ? null : eventLogReader._EventLogReader.AsClrObject();
        }
        /// <summary>
        /// Number of events the inner reader fetches from the log per batch; the value lives on the
        /// inner reader, not in this wrapper.
        /// </summary>
        [DispId(0)]
        public int BatchSize
        {
            get => _EventLogReader.BatchSize;
            set => _EventLogReader.BatchSize = value;
        }
        [DispId(1)]
        public GenericIList LogStatus
        {
            get=>_EventLogReader.LogStatus.Wrap<GenericIList>();
        }
        [DispId(2)]
        public EventRecord ReadEvent()
        {
            // The framework reader returns null once no more events are available, and the
            // implicit conversion in EventRecord keeps that null instead of wrapping it, so a read
            // loop can stop on null.
            return _EventLogReader.ReadEvent();
        }
        [DispId(3)]
        public EventRecord ReadEvent(TimeSpan timeout)
        {
            return _EventLogReader.ReadEvent(timeout);
        }
        [DispId(4)]
        public void Dispose()
        {
            _EventLogReader.Dispose();
        }
        [DispId(5)]
        public void Seek(EventBookmark bookmark)
        {
            // Bookmarks come from EventRecord.Bookmark or EventLogRecord.Bookmark, which lets a
            // reader resume at an event it returned earlier.
            _EventLogReader.Seek(bookmark);
        }
        [DispId(6)]
        public void Seek(EventBookmark bookmark, long offset)
        {
            _EventLogReader.Seek(bookmark, offset);
        }
        [DispId(7)]
        public void Seek(SeekOrigin origin, long offset)
        {
            // SeekOrigin is the System.IO enum, and offset counts events relative to that origin.
            _EventLogReader.Seek(origin, offset);
        }
        [DispId(8)]
        public void CancelReading()
        {
            _EventLogReader.CancelReading();
        }
        [DispId(9)]
        public override string ToString()
        {
            return _EventLogReader.ToString();
        }
        [DispId(10)]
        public override bool Equals(object obj)
        {
            // The comparison is made against the result of obj.UnwrapObject(), not against obj
            // itself; GetHashCode below also delegates to the inner reader, so the two stay
            // consistent.
            return _EventLogReader.Equals(obj.UnwrapObject());
        }
        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _EventLogReader.Equals(obj.UnwrapObject());
        }
        [DispId(12)]
        public override int GetHashCode()
        {
            return _EventLogReader.GetHashCode();
        }
        [DispId(13)]
        public IDisposable AsIDisposable()
        {
            return _EventLogReader.Wrap<IDisposable>();
        }
        [DispId(14)]
        public Type GetType()
        {
            return _EventLogReader.GetType();
        }
        [DispId(15)]
        public Type GetWrappedType()
        {
            // base.GetType() reaches object.GetType, so this returns the type of the wrapper
            // class; GetType above reports the inner reader's type instead.
            return base.GetType();
        }
        [DispId(16)]
        public object Unwrap()
        {
            return _EventLogReader;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return _EventLogReader.AsPointer();
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return _EventLogReader.AsClrObject();
        }
    }
}
