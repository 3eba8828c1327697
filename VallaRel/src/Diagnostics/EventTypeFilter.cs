/*
 * Wraps a System.Diagnostics.EventTypeFilter, the filter that lets a trace listener pass or drop
 * events by their type, for VallaRel and COM callers. All state lives in the one inner filter. Its
 * EventType level is the only setting, and ShouldTrace compares each event's type against it.
 * Implicit operators convert to and from the system filter and ClrObject with null mapping to
 * null. AsTraceFilter gives a base-class view of the same filter.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Diagnostics;

namespace VallaRel.Diagnostics {
	public class EventTypeFilter : IClrObject {

		private System.Diagnostics.EventTypeFilter _EventTypeFilter;

		public EventTypeFilter(System.Diagnostics.EventTypeFilter eventTypeFilter) {
			this._EventTypeFilter = eventTypeFilter;
		}

		/// <summary>
		/// level becomes the initial EventType; for example, SourceLevels.Warning lets Critical,
		/// Error and Warning events through.
		/// </summary>
		public EventTypeFilter(System.Diagnostics.SourceLevels level) {
			this._EventTypeFilter = new System.Diagnostics.EventTypeFilter(level);
		}

		/// <summary>
		/// Recovers the specific filter from a TraceFilter wrapper by asking ClrUtils.UnWrap for a
		/// System.Diagnostics.EventTypeFilter.
		/// </summary>
		public EventTypeFilter(TraceFilter tracefilter) : this(ClrUtils.UnWrap<System.Diagnostics.EventTypeFilter>(tracefilter)) {
		}

		public static implicit operator EventTypeFilter(System.Diagnostics.EventTypeFilter eventTypeFilter) {
			return eventTypeFilter == null ? (EventTypeFilter)null : new EventTypeFilter(eventTypeFilter);
		}

		public static implicit operator System.Diagnostics.EventTypeFilter(EventTypeFilter eventTypeFilter) {
			return eventTypeFilter == null ? (System.Diagnostics.EventTypeFilter)null : eventTypeFilter._EventTypeFilter;
		}

		public static implicit operator EventTypeFilter(ClrObject rObject)
		{
			return rObject == (ClrObject)null
				? (EventTypeFilter)null : new EventTypeFilter((System.Diagnostics.EventTypeFilter)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(EventTypeFilter eventTypeFilter)
		{
			return eventTypeFilter == null
				? (ClrObject)null : ClrUtils.AsClrObject(eventTypeFilter._EventTypeFilter);
		}

		[DispId(0)]
		public System.Diagnostics.SourceLevels EventType {
			get {
				return (System.Diagnostics.SourceLevels)_EventTypeFilter.EventType;
			}
			set {
				_EventTypeFilter.EventType = (System.Diagnostics.SourceLevels)value;
			}

		}

		/// <summary>
		/// Forwards to the library check, which tests the event type against the EventType flags.
		/// For example, EventType Warning is Critical 1 | Error 2 | Warning 4 = 7, so an
		/// Information event (8) gives 8 &amp; 7 = 0 and is dropped, while Error (2) passes.
		/// Source, id, message and data do not change the result.
		/// </summary>
		[DispId(1)]
		public bool ShouldTrace(VallaRel.Diagnostics.TraceEventCache cache, string source, System.Diagnostics.TraceEventType eventType, System.Int32 id, string formatOrMessage, VallaRel.ObjectArray args, object data1, VallaRel.ObjectArray data) {
			return (bool)_EventTypeFilter.ShouldTrace((System.Diagnostics.TraceEventCache)cache, source, eventType, id, formatOrMessage, (System.Object[])args, ClrUtils.UnwrapObject(data1), (System.Object[])data);
		}

		/// <summary>
		/// Same check with data1 given as a ClrObject; both overloads route data1 through
		/// ClrUtils.UnwrapObject and cast args and data to object[].
		/// </summary>
		[DispId(2)]
		public bool ShouldTrace(VallaRel.Diagnostics.TraceEventCache cache, string source, System.Diagnostics.TraceEventType eventType, System.Int32 id, string formatOrMessage, VallaRel.ObjectArray args, ClrObject data1, VallaRel.ObjectArray data) {
			return (bool)_EventTypeFilter.ShouldTrace((System.Diagnostics.TraceEventCache)cache, source, eventType, id, formatOrMessage, (System.Object[])args, ClrUtils.UnwrapObject(data1), (System.Object[])data);
		}

		[DispId(3)]
		public override string ToString() {
			return _EventTypeFilter.ToString();
		}

		[DispId(4)]
		public override bool Equals(object obj) {
			return (bool)_EventTypeFilter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(ClrObject obj) {
			return (bool)_EventTypeFilter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode() {
			return (int)_EventTypeFilter.GetHashCode();
		}

		[DispId(7)]
		public VallaRel.Diagnostics.TraceFilter AsTraceFilter() {
			return ClrUtils.Wrap<VallaRel.Diagnostics.TraceFilter>(_EventTypeFilter);
		}

		[DispId(8)]
		public new Type GetType() {
			return (VallaRel.Type)_EventTypeFilter.GetType();
		}

		[DispId(9)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId(10)]
		public object Unwrap() {
			return (object)_EventTypeFilter;
		}

		[DispId(11)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_EventTypeFilter);
		}

		[DispId(12)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_EventTypeFilter);
		}

	}

}
