/*
 * Wraps a framework EventLogRecord, one event read from a log, and forwards each member to the
 * inner record in _EventLogRecord. Nullable framework values, lists and sequences go out through
 * Wrap as GenericNullable, GenericIList or GenericIEnumerable. Plain strings and ids are returned
 * directly. A record wrapper can be built from the base-type EventRecord wrapper through UnWrap,
 * and AsEventRecord goes the other way around the same inner record. Dispose releases the inner
 * record, which the wrapper keeps referencing.
 */
using System;
using System.Collections;
using System.CodeDom.Compiler;
using VallaRel.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security.Principal;
using VallaRel.Reflection;

namespace VallaRel.Diagnostics.Eventing.Reader
{
    
    public class EventLogRecord : IClrObject
    {
        /// <summary>
        /// Only state of the wrapper, set once by a constructor; every property reads the inner
        /// record each time it is called.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventLogRecord _EventLogRecord;

        /// <summary>
        /// Adopts the given record with no null check, so a null surfaces only when a member is
        /// used.
        /// </summary>
        public EventLogRecord(System.Diagnostics.Eventing.Reader.EventLogRecord eventLogRecord)
        {
            _EventLogRecord = eventLogRecord;
        }

        /// <summary>
        /// Chains through UnWrap on the EventRecord wrapper, so a record read through
        /// EventLogReader.ReadEvent can be viewed with the extra members declared here.
        /// </summary>
        public EventLogRecord(EventRecord eventrecord) : this(eventrecord.UnWrap<System.Diagnostics.Eventing.Reader.EventLogRecord>())
        {
        }

        public static implicit operator EventLogRecord(System.Diagnostics.Eventing.Reader.EventLogRecord eventLogRecord)
        {
            return eventLogRecord == null ? null : new EventLogRecord(eventLogRecord);
        }

        public static implicit operator System.Diagnostics.Eventing.Reader.EventLogRecord(EventLogRecord eventLogRecord)
        {
            return eventLogRecord == null ? null : eventLogRecord._EventLogRecord;
        }

        public static implicit operator EventLogRecord(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the ClrObject unwraps to anything
            // other than an EventLogRecord.
            return rObject == null ? null : new EventLogRecord((System.Diagnostics.Eventing.Reader.EventLogRecord)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(EventLogRecord eventLogRecord)
        {
            return eventLogRecord == null ? null : eventLogRecord._EventLogRecord.AsClrObject();
        }
        [DispId(0)]
        public int Id
        {
            // Id is a plain int on the framework record, so it needs no nullable wrapper, unlike
            // most of the fields below.
            get => _EventLogRecord.Id;
        }
        [DispId(1)]
        public GenericNullable Version
        {
            // Version is a nullable framework value; Wrap is called on each get, so every read
            // yields a wrapper built from the current inner value.
            get => _EventLogRecord.Version.Wrap<GenericNullable>();
        }
        [DispId(2)]
        public GenericNullable Qualifiers
        {
            get => _EventLogRecord.Qualifiers.Wrap<GenericNullable>();
        }
        [DispId(3)]
        public GenericNullable Level
        {
            get => _EventLogRecord.Level.Wrap<GenericNullable>();
        }
        [DispId(4)]
        public GenericNullable Task
        {
            get => _EventLogRecord.Task.Wrap<GenericNullable>();
        }
        [DispId(5)]
        public GenericNullable Opcode
        {
            get => _EventLogRecord.Opcode.Wrap<GenericNullable>();
        }
        [DispId(6)]
        public GenericNullable Keywords
        {
            get => _EventLogRecord.Keywords.Wrap<GenericNullable>();
        }
        [DispId(7)]
        public GenericNullable RecordId
        {
            // RecordId is the record's nullable position number within its log, wrapped like the
            // other nullable fields.
            get => _EventLogRecord.RecordId.Wrap<GenericNullable>();
        }
        [DispId(8)]
        public string ProviderName
        {
            get => _EventLogRecord.ProviderName;
        }
        [DispId(9)]
        public GenericNullable ProviderId
        {
            get => _EventLogRecord.ProviderId.Wrap<GenericNullable>();
        }
        [DispId(10)]
        public string LogName
        {
            get => _EventLogRecord.LogName;
        }
        [DispId(11)]
        public GenericNullable ProcessId
        {
            get => _EventLogRecord.ProcessId.Wrap<GenericNullable>();
        }
        [DispId(12)]
        public GenericNullable ThreadId
        {
            get => _EventLogRecord.ThreadId.Wrap<GenericNullable>();
        }
        [DispId(13)]
        public string MachineName
        {
            get => _EventLogRecord.MachineName;
        }
        [DispId(14)]
        public SecurityIdentifier UserId
        {
            // SecurityIdentifier resolves to the VallaRel.Security.Principal type, so the
            // framework identifier reaches callers through a conversion to that wrapper.
            get => _EventLogRecord.UserId;
        }
        [DispId(15)]
        public GenericNullable TimeCreated
        {
            get =>_EventLogRecord.TimeCreated.Wrap<GenericNullable>();
        }
        [DispId(16)]
        public GenericNullable ActivityId
        {
            get=>_EventLogRecord.ActivityId.Wrap<GenericNullable>();
        }
        [DispId(17)]
        public GenericNullable RelatedActivityId
        {
            get=>_EventLogRecord.RelatedActivityId.Wrap<GenericNullable>();
        }
        [DispId(18)]
        public string ContainerLog
        {
            get=>_EventLogRecord.ContainerLog;
        }
        [DispId(19)]
        public GenericIEnumerable MatchedQueryIds
        {
            // Ids of the queries in the originating EventLogQuery that this record matched,
            // wrapped as a sequence.
            get=>_EventLogRecord.MatchedQueryIds.Wrap<GenericIEnumerable>();
        }
        [DispId(20)]
        public EventBookmark Bookmark
        {
            // Can be passed to EventLogReader.Seek or to the EventLogReader constructor taking a
            // bookmark, to resume reading at this event.
            get=>_EventLogRecord.Bookmark;
        }
        [DispId(21)]
        public string LevelDisplayName
        {
            get=>_EventLogRecord.LevelDisplayName;
        }
        [DispId(22)]
        public string OpcodeDisplayName
        {
            get=>_EventLogRecord.OpcodeDisplayName;
        }
        [DispId(23)]
        public string TaskDisplayName
        {
            get=>_EventLogRecord.TaskDisplayName;
        }
        [DispId(24)]
        public GenericIEnumerable KeywordsDisplayNames
        {
            get => _EventLogRecord.KeywordsDisplayNames.Wrap<GenericIEnumerable>();
        }
        [DispId(25)]
        public GenericIList Properties
        {
            // The event's data values in the order the event carries them, wrapped as a list.
            get=>_EventLogRecord.Properties.Wrap<GenericIList>();
        }
        [DispId(26)]
        public string FormatDescription()
        {
            return _EventLogRecord.FormatDescription();
        }
        [DispId(27)]
        public string FormatDescription(GenericIEnumerable values)
        {
            // values must unwrap to an IEnumerable<object>; anything else makes the cast throw
            // InvalidCastException before the description is formatted.
            return _EventLogRecord.FormatDescription((System.Collections.Generic.IEnumerable<object>)values.UnwrapObject());
        }
        [DispId(28)]
        public GenericIList GetPropertyValues(EventLogPropertySelector propertySelector)
        {
            // Returns the values chosen by the selector's property queries, in the selector's
            // order, wrapped as a list.
            return _EventLogRecord.GetPropertyValues(propertySelector).Wrap<GenericIList>();
        }
        [DispId(29)]
        public string ToXml()
        {
            return _EventLogRecord.ToXml();
        }

        [DispId(30)]
        public void Dispose()
        {
            // Releases the inner record's resources; this wrapper and any other wrapper of the
            // same record still reference it afterwards.
            _EventLogRecord.Dispose();
        }

        [DispId(31)]
        public override string ToString()
        {
            return _EventLogRecord.ToString();
        }
        [DispId(32)]
        public override bool Equals(object obj)
        {
            // Compares against obj.UnwrapObject() rather than obj, and GetHashCode below delegates
            // to the same inner record.
            return _EventLogRecord.Equals(obj.UnwrapObject());
        }
        [DispId(33)]
        public bool Equals(ClrObject obj)
        {
            return _EventLogRecord.Equals(obj.UnwrapObject());
        }
        [DispId(34)]
        public override int GetHashCode()
        {
            return _EventLogRecord.GetHashCode();
        }
        [DispId(35)]
        public EventRecord AsEventRecord()
        {
            // Hands the same inner record out through the base-type wrapper; the
            // EventLogRecord(EventRecord) constructor above turns it back.
            return _EventLogRecord.Wrap<EventRecord>();
        }
        [DispId(36)]
        public IDisposable AsIDisposable()
        {
            return _EventLogRecord.Wrap<IDisposable>();
        }

        [DispId(37)]
        public Type GetType()
        {
            return _EventLogRecord.GetType();
        }
        [DispId(38)]
        public Type GetWrappedType()
        {
            // base.GetType() reaches object.GetType, so this reports the wrapper class's type,
            // while GetType above reports the inner record's type.
            return base.GetType();
        }
        [DispId(39)]
        public object Unwrap()
        {
            return _EventLogRecord;
        }

        [DispId(40)]
        public IntPtr AsPointer()
        {
            return _EventLogRecord.AsPointer();
        }

        [DispId(41)]
        public ClrObject AsClrObject()
        {
            return _EventLogRecord.AsClrObject();
        }
    }
}
