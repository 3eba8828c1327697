/*
 * Wraps any framework EventRecord, the base type of records returned by an EventLogReader, and
 * forwards each member to the inner record in _EventRecord. The implicit conversion from the
 * framework type is what EventLogReader.ReadEvent relies on to return wrapped records. Nullable
 * values, lists and sequences go out through Wrap, and strings and ids are returned as is. Dispose
 * releases the inner record, and the wrapper keeps referencing it.
 */
using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using System.ServiceProcess;
using System.Security.Permissions;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security.Principal;
using VallaRel.Reflection;

namespace VallaRel.Diagnostics.Eventing.Reader
{
    public class EventRecord : IClrObject
    {
        /// <summary>
        /// Only state of the wrapper; it can hold an EventLogRecord or any other subclass of the
        /// framework EventRecord.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventRecord _EventRecord;
        /// <summary>
        /// Adopts the given record with no null check, so a null surfaces only when a member is
        /// used.
        /// </summary>
        public EventRecord(System.Diagnostics.Eventing.Reader.EventRecord eventRecord)
        {
            _EventRecord = eventRecord;
        }

        public static implicit operator EventRecord(System.Diagnostics.Eventing.Reader.EventRecord eventRecord)
        {
            // Maps null to null, which keeps the end-of-log null from EventLogReader.ReadEvent
            // unwrapped; any other record gets a new wrapper on each conversion.
            return eventRecord == null ? null : new EventRecord(eventRecord);
        }

        public static implicit operator System.Diagnostics.Eventing.Reader.EventRecord(EventRecord eventRecord)
        {
            return eventRecord == null ? null : eventRecord._EventRecord;
        }

        public static implicit operator EventRecord(ClrObject rObject)
        {
            // The cast accepts any framework EventRecord subclass, and throws InvalidCastException
            // only when the ClrObject unwraps to something that is not an EventRecord.
            return rObject == null ? null : new EventRecord((System.Diagnostics.Eventing.Reader.EventRecord)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(EventRecord eventRecord)
        {
            return eventRecord==null ? null : eventRecord._EventRecord.AsClrObject();
        }
        [DispId(0)]
        public int Id
        {
            // Plain int on the framework record, so it is returned without a nullable wrapper.
            get => _EventRecord.Id;
        }
        [DispId(1)]
        public GenericNullable Version
        {
            // Wrap is called on every get, so each read of a nullable field yields a wrapper of
            // the inner record's current value.
            get => _EventRecord.Version.Wrap<GenericNullable>();
        }
        [DispId(2)]
        public GenericNullable Level
        {
            get => _EventRecord.Level.Wrap<GenericNullable>();
        }
        [DispId(3)]
        public GenericNullable Task
        {
            get => _EventRecord.Task.Wrap<GenericNullable>();
        }
        [DispId(4)]
        public GenericNullable Opcode
        {
            get => _EventRecord.Opcode.Wrap<GenericNullable>();
        }
        [DispId(5)]
        public GenericNullable Keywords
        {
            get => _EventRecord.Keywords.Wrap<GenericNullable>();
        }
        [DispId(6)]
        public GenericNullable RecordId
        {
            get => _EventRecord.RecordId.Wrap<GenericNullable>();
        }
        [DispId(7)]
        public string ProviderName
        {
            get => _EventRecord.ProviderName;
        }
        [DispId(8)]
        public GenericNullable ProviderId
        {
            get => _EventRecord.ProviderId.Wrap<GenericNullable>();
        }
        [DispId(9)]
        public string LogName
        {
            get => _EventRecord.LogName;
        }
        [DispId(10)]
        public GenericNullable ProcessId
        {
            get => _EventRecord.ProcessId.Wrap<GenericNullable>();
        }
        [DispId(11)]
        public GenericNullable ThreadId
        {
            get => _EventRecord.ThreadId.Wrap<GenericNullable>();
        }
        [DispId(12)]
        public string MachineName
        {
            get=> _EventRecord.MachineName;
        }
        [DispId(13)]
        public SecurityIdentifier UserId
        {
            // SecurityIdentifier resolves to the VallaRel.Security.Principal type, so the
            // framework identifier is returned through a conversion to that wrapper.
            get=>_EventRecord.UserId;
        }
        [DispId(14)]
        public GenericNullable TimeCreated
        {
            get=>_EventRecord.TimeCreated.Wrap<GenericNullable>();
        }
        [DispId(15)]
        public GenericNullable ActivityId
        {
            get=>_EventRecord.ActivityId.Wrap<GenericNullable>();
        }
        [DispId(16)]
        public GenericNullable RelatedActivityId
        {
            get=>_EventRecord.RelatedActivityId.Wrap<GenericNullable>();
        }
        [DispId(17)]
        public GenericNullable Qualifiers
        {
            get=> _EventRecord.Qualifiers.Wrap<GenericNullable>();
        }
        [DispId(18)]
        public string LevelDisplayName
        {
            get => _EventRecord.LevelDisplayName;
        }
        [DispId(19)]
        public string OpcodeDisplayName
        {
            get => _EventRecord.OpcodeDisplayName;
        }
        [DispId(20)]
        public string TaskDisplayName
        {
            get => _EventRecord.TaskDisplayName;
        }
        [DispId(21)]
        public GenericIEnumerable KeywordsDisplayNames
        {
            get=> _EventRecord.KeywordsDisplayNames.Wrap<GenericIEnumerable>();
        }
        [DispId(22)]
        public EventBookmark Bookmark
        {
            // Pass to EventLogReader.Seek or to the EventLogReader bookmark constructor to
            // continue reading at this event.
            get=>_EventRecord.Bookmark;
        }

        [DispId(23)]
        public GenericIList Properties
        {
            // The event's data values in their stored order, wrapped as a list.
            get=>_EventRecord.Properties.Wrap<GenericIList>();
        }

        [DispId(24)]
        public string FormatDescription()
        {
            return _EventRecord.FormatDescription();
        }

        [DispId(25)]
        public string FormatDescription(GenericIEnumerable values)
        {
            // values must unwrap to an IEnumerable<object>, otherwise the cast throws
            // InvalidCastException before any formatting.
            return _EventRecord.FormatDescription((System.Collections.Generic.IEnumerable<object>)values.UnwrapObject());
        }
        [DispId(26)]
        public string ToXml()
        {
            return _EventRecord.ToXml();
        }
        [DispId(27)]
        public void Dispose()
        {
            // Releases the inner record; the wrapper still references the disposed record
            // afterwards.
            _EventRecord.Dispose();
        }

        [DispId(28)]
        public override string ToString()
        {
            return _EventRecord.ToString();
        }
        [DispId(29)]
        public override bool Equals(object obj)
        {
            // Compares against obj.UnwrapObject() rather than obj, and GetHashCode below delegates
            // to the same inner record.
            return _EventRecord.Equals(obj.UnwrapObject());
        }
        [DispId(30)]
        public bool Equals(ClrObject obj)
        {
            return _EventRecord.Equals(obj.UnwrapObject());
        }
        [DispId(31)]
        public override int GetHashCode()
        {
            return _EventRecord.GetHashCode();
        }
        [DispId(32)]
        public IDisposable AsIDisposable()
        {
            return _EventRecord.Wrap<IDisposable>();
        }
        /// <summary>
        /// Declared with new, so it hides object.GetType only when called through this wrapper's
        /// type; a call through an object reference still returns the wrapper's own type.
        /// </summary>
        [DispId(33)]
        public new Type GetType()
        {
            return _EventRecord.GetType();
        }
        [DispId(34)]
        public Type GetWrappedType()
        {
            // base.GetType() reaches object.GetType, so this returns the wrapper class's type, the
            // reverse of GetType above.
            return base.GetType();
        }
        [DispId(35)]
        public object Unwrap()
        {
            return _EventRecord;
        }

        [DispId(36)]
        public IntPtr AsPointer()
        {
            return _EventRecord.AsPointer();
        }

        [DispId(37)]
        public ClrObject AsClrObject()
        {
            return _EventRecord.AsClrObject();
        }
    }
}
