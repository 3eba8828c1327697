/*
 * Wraps a platform EventLogInformation so its details can be read through this library's types.
 * Each property reads through to the wrapped object and boxes its nullable result in a
 * GenericNullable. Implicit operators convert in both directions between this wrapper, the
 * platform type and ClrObject, and the object members delegate to the wrapped instance.
 */
using System;
using System.Reflection.Emit;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Diagnostics.Eventing.Reader
{
    public class EventLogInformation : IClrObject
    {
        /// <summary>
        /// The wrapped platform object that every member reads from; it must be non-null before any
        /// member is used, since none of them checks it.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventLogInformation _EventLogInformation = null;
        /// <summary>
        /// Stores the given reference as is, with no null check. No constructor here creates a new
        /// platform object, so each wrapper comes from an existing one, such as the result of
        /// EventLogSession.GetLogInformation.
        /// </summary>
        public EventLogInformation(System.Diagnostics.Eventing.Reader.EventLogInformation eventLogInformation) => _EventLogInformation = eventLogInformation;
        public static implicit operator EventLogInformation(System.Diagnostics.Eventing.Reader.EventLogInformation eventLogInformation)
        {
            // A null source yields a null wrapper rather than a wrapper around null, so callers
            // can still test the result for null.
            if(eventLogInformation != null) return new EventLogInformation(eventLogInformation);
            return null;
        }
        public static implicit operator System.Diagnostics.Eventing.Reader.EventLogInformation(EventLogInformation eventLogInformation)
        {
            // Hands back the stored reference itself, so the platform object stays shared with the
            // wrapper.
            if(eventLogInformation != null) return eventLogInformation._EventLogInformation;
            return null;
        }
        public static implicit operator EventLogInformation(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the unwrapped object is of
            // another type.
            if(rObject != null) return new EventLogInformation((System.Diagnostics.Eventing.Reader.EventLogInformation)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(EventLogInformation eventLogInformation)
        {
            if(eventLogInformation != null) return ClrUtils.AsClrObject(eventLogInformation._EventLogInformation);
            return null;
        }
        
        ///<summary>The creation time.</summary>
        [DispId(0)]
        public GenericNullable         CreationTime                        { get => ClrUtils.Wrap<GenericNullable>(_EventLogInformation.CreationTime); }
        ///<summary>The last access time.</summary>
        [DispId(1)]
        public GenericNullable       LastAccessTime                      { get => ClrUtils.Wrap<GenericNullable>(_EventLogInformation.LastAccessTime); }
        ///<summary>The last write time.</summary>
        [DispId(2)]
        public GenericNullable       LastWriteTime                       { get => ClrUtils.Wrap<GenericNullable>(_EventLogInformation.LastWriteTime); }
        ///<summary>The file size.</summary>
        [DispId(3)]
        public GenericNullable                FileSize                            { get => ClrUtils.Wrap<GenericNullable>(_EventLogInformation.FileSize); }
        ///<summary>The file attributes.</summary>
        [DispId(4)]
        public GenericNullable        Attributes                          { get => ClrUtils.Wrap<GenericNullable>(_EventLogInformation.Attributes); }
        ///<summary>The number of records in the log.</summary>
        [DispId(5)]
        public GenericNullable                RecordCount                         { get => ClrUtils.Wrap<GenericNullable>(_EventLogInformation.RecordCount); }
        ///<summary>The oldest record's number.</summary>
        [DispId(6)]
        public GenericNullable                OldestRecordNumber                  { get => ClrUtils.Wrap<GenericNullable>(_EventLogInformation.OldestRecordNumber); }
        ///<summary>Indicates whether the log file is full.</summary>
        [DispId(7)]
        public GenericNullable                IsLogFull                           { get => ClrUtils.Wrap<GenericNullable>(_EventLogInformation.IsLogFull); }
        [DispId(8)]
        public override string ToString                  () => _EventLogInformation.ToString();
        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject before the comparison, so equality is
        /// judged by the wrapped object's own Equals.
        /// </summary>
        [DispId(9)]
        public override bool   Equals                    (object  obj) => _EventLogInformation.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(10)]
        public          bool   Equals                    (ClrObject  obj) => _EventLogInformation.Equals(ClrUtils.UnwrapObject(obj));
        /// <summary>
        /// Delegates to the wrapped object, keeping hash codes consistent with the delegated
        /// Equals.
        /// </summary>
        [DispId(11)]
        public override int    GetHashCode               () => _EventLogInformation.GetHashCode();
        /// <summary>
        /// Hides object.GetType and reports the wrapped platform type rather than this wrapper's
        /// type.
        /// </summary>
        [DispId(12)]
        public          Type GetType             () => _EventLogInformation.GetType();
        /// <summary>
        /// Uses base.GetType to return this wrapper class's own type, which GetType above no longer
        /// reports.
        /// </summary>
        [DispId(13)]
        public          Type GetWrappedType      () => base.GetType();
        [DispId(14)]
        public          object Unwrap            () => _EventLogInformation;
        [DispId(15)]
        public IntPtr          AsPointer       () => ClrUtils.AsPointer(_EventLogInformation);
        [DispId(16)]
        public ClrObject       AsClrObject() => ClrUtils.AsClrObject(_EventLogInformation);
    }
}
