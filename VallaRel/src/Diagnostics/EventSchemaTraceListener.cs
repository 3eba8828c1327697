/*
 * Wraps a System.Diagnostics.EventSchemaTraceListener, which logs trace events to a file, so
 * VallaRel code and late-bound COM callers can use it. Every member forwards to the one inner
 * listener in _EventSchemaTraceListener. Arguments and results are converted between VallaRel
 * wrapper types and system types on the way in and out. Implicit operators move between the
 * wrapper, the system listener and ClrObject, and map null to null in each direction. Only the
 * constructors assign the inner listener, so the views from AsTextWriterTraceListener,
 * AsIDisposable, Unwrap and the conversions all refer to that one object.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.Diagnostics;
using VallaRel.IO;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Diagnostics {
	public class EventSchemaTraceListener : IClrObject {

		/// <summary>
		/// Must be non-null once construction ends, because every member dereferences it without a
		/// check.
		/// </summary>
		private System.Diagnostics.EventSchemaTraceListener _EventSchemaTraceListener;

		/// <summary>
		/// Adopts an existing listener without copying it, so the caller and this wrapper share one
		/// file, buffer and set of settings.
		/// </summary>
		public EventSchemaTraceListener(System.Diagnostics.EventSchemaTraceListener eventSchemaTraceListener) {
			this._EventSchemaTraceListener = eventSchemaTraceListener;
		}

		/// <summary>
		/// Each file-name constructor builds a new system listener with the matching library
		/// overload, and settings not passed take the library defaults.
		/// </summary>
		public EventSchemaTraceListener(string fileName) {
			this._EventSchemaTraceListener = new System.Diagnostics.EventSchemaTraceListener(fileName);
		}

		public EventSchemaTraceListener(string fileName, string name) {
			this._EventSchemaTraceListener = new System.Diagnostics.EventSchemaTraceListener(fileName, name);
		}

		/// <summary>
		/// bufferSize, logRetentionOption, maximumFileSize and maximumNumberOfFiles can only be
		/// chosen here, because the matching properties below have getters only.
		/// </summary>
		public EventSchemaTraceListener(string fileName, string name, System.Int32 bufferSize) {
			this._EventSchemaTraceListener = new System.Diagnostics.EventSchemaTraceListener(fileName, name, bufferSize);
		}

		public EventSchemaTraceListener(string fileName, string name, System.Int32 bufferSize, System.Diagnostics.TraceLogRetentionOption logRetentionOption) {
			this._EventSchemaTraceListener = new System.Diagnostics.EventSchemaTraceListener(fileName, name, bufferSize, logRetentionOption);
		}

		public EventSchemaTraceListener(string fileName, string name, System.Int32 bufferSize, System.Diagnostics.TraceLogRetentionOption logRetentionOption, System.Int64 maximumFileSize) {
			this._EventSchemaTraceListener = new System.Diagnostics.EventSchemaTraceListener(fileName, name, bufferSize, logRetentionOption, maximumFileSize);
		}

		public EventSchemaTraceListener(string fileName, string name, System.Int32 bufferSize, System.Diagnostics.TraceLogRetentionOption logRetentionOption, System.Int64 maximumFileSize, System.Int32 maximumNumberOfFiles) {
			this._EventSchemaTraceListener = new System.Diagnostics.EventSchemaTraceListener(fileName, name, bufferSize, logRetentionOption, maximumFileSize, maximumNumberOfFiles);
		}

		/// <summary>
		/// Passes the base-class wrapper to ClrUtils.UnWrap, asking for a
		/// System.Diagnostics.EventSchemaTraceListener, then stores the result through the first
		/// constructor. The wrapper given should therefore hold that listener type.
		/// </summary>
		public EventSchemaTraceListener(TextWriterTraceListener textwritertracelistener) : this(ClrUtils.UnWrap<System.Diagnostics.EventSchemaTraceListener>(textwritertracelistener)) {
		}

		/// <summary>
		/// Each call allocates a fresh wrapper, so converting the same listener twice gives two
		/// distinct wrapper objects over one inner listener.
		/// </summary>
		public static implicit operator EventSchemaTraceListener(System.Diagnostics.EventSchemaTraceListener eventSchemaTraceListener) {
			return eventSchemaTraceListener == null ? (EventSchemaTraceListener)null : new EventSchemaTraceListener(eventSchemaTraceListener);
		}

		/// <summary>
		/// Returns the stored inner listener itself, so a change made through either side is seen
		/// by both.
		/// </summary>
		public static implicit operator System.Diagnostics.EventSchemaTraceListener(EventSchemaTraceListener eventSchemaTraceListener) {
			return eventSchemaTraceListener == null ? (System.Diagnostics.EventSchemaTraceListener)null : eventSchemaTraceListener._EventSchemaTraceListener;
		}

		public static implicit operator EventSchemaTraceListener(ClrObject rObject)
		{
			// A non-null handle is unwrapped and cast to the system listener. If the handle holds
			// some other type, that cast throws InvalidCastException.
			return rObject == (ClrObject)null
				? (EventSchemaTraceListener)null : new EventSchemaTraceListener((System.Diagnostics.EventSchemaTraceListener)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(EventSchemaTraceListener eventSchemaTraceListener)
		{
			// The handle produced refers to the inner listener, not to this wrapper.
			return eventSchemaTraceListener == null
				? (ClrObject)null : ClrUtils.AsClrObject(eventSchemaTraceListener._EventSchemaTraceListener);
		}

		/// <summary>
		/// DispId values number the members for COM late binding, from 0 through 51 in this class.
		/// Callers that dispatch by id depend on them, so renumbering or reusing one changes which
		/// member those callers reach.
		/// </summary>
		[DispId(0)]
		public VallaRel.IO.TextWriter Writer {
			// On read, the inner writer is cast to the VallaRel TextWriter type, and the setter
			// casts the value back to System.IO.TextWriter before storing it.
			get {
				return (VallaRel.IO.TextWriter)_EventSchemaTraceListener.Writer;
			}
			set {
				_EventSchemaTraceListener.Writer = (System.IO.TextWriter)value;
			}

		}

		[DispId(1)]
		public bool IsThreadSafe {
			get {
				return (bool)_EventSchemaTraceListener.IsThreadSafe;
			}

		}

		/// <summary>
		/// BufferSize through MaximumNumberOfFiles are read-only and report the values fixed when
		/// the inner listener was constructed.
		/// </summary>
		[DispId(2)]
		public System.Int32 BufferSize {
			get {
				return (System.Int32)_EventSchemaTraceListener.BufferSize;
			}

		}

		[DispId(3)]
		public System.Diagnostics.TraceLogRetentionOption TraceLogRetentionOption {
			get {
				return (System.Diagnostics.TraceLogRetentionOption)_EventSchemaTraceListener.TraceLogRetentionOption;
			}

		}

		[DispId(4)]
		public System.Int64 MaximumFileSize {
			get {
				return (System.Int64)_EventSchemaTraceListener.MaximumFileSize;
			}

		}

		[DispId(5)]
		public System.Int32 MaximumNumberOfFiles {
			get {
				return (System.Int32)_EventSchemaTraceListener.MaximumNumberOfFiles;
			}

		}

		[DispId(6)]
		public VallaRel.Collections.Specialized.StringDictionary Attributes {
			get {
				return (VallaRel.Collections.Specialized.StringDictionary)_EventSchemaTraceListener.Attributes;
			}

		}

		[DispId(7)]
		public string Name {
			get {
				return (string)_EventSchemaTraceListener.Name;
			}
			set {
				_EventSchemaTraceListener.Name = (string)value;
			}

		}

		[DispId(8)]
		public System.Int32 IndentLevel {
			get {
				return (System.Int32)_EventSchemaTraceListener.IndentLevel;
			}
			set {
				_EventSchemaTraceListener.IndentLevel = (System.Int32)value;
			}

		}

		[DispId(9)]
		public System.Int32 IndentSize {
			get {
				return (System.Int32)_EventSchemaTraceListener.IndentSize;
			}
			set {
				_EventSchemaTraceListener.IndentSize = (System.Int32)value;
			}

		}

		/// <summary>
		/// The filter is stored on the inner listener, which consults it before tracing an event.
		/// Reading it back casts the system filter to the VallaRel TraceFilter type.
		/// </summary>
		[DispId(10)]
		public VallaRel.Diagnostics.TraceFilter Filter {
			get {
				return (VallaRel.Diagnostics.TraceFilter)_EventSchemaTraceListener.Filter;
			}
			set {
				_EventSchemaTraceListener.Filter = (System.Diagnostics.TraceFilter)value;
			}

		}

		[DispId(11)]
		public System.Diagnostics.TraceOptions TraceOutputOptions {
			get {
				return (System.Diagnostics.TraceOptions)_EventSchemaTraceListener.TraceOutputOptions;
			}
			set {
				_EventSchemaTraceListener.TraceOutputOptions = (System.Diagnostics.TraceOptions)value;
			}

		}

		/// <summary>
		/// Close, Flush and Dispose act on the shared inner listener, so they also affect any other
		/// wrapper or caller holding it.
		/// </summary>
		[DispId(12)]
		public void Close() {
			_EventSchemaTraceListener.Close();
		}

		[DispId(13)]
		public void Flush() {
			_EventSchemaTraceListener.Flush();
		}

		[DispId(14)]
		public void Write(string message) {
			_EventSchemaTraceListener.Write(message);
		}

		[DispId(15)]
		public void WriteLine(string message) {
			_EventSchemaTraceListener.WriteLine(message);
		}

		[DispId(16)]
		public void Fail(string message, string detailMessage) {
			_EventSchemaTraceListener.Fail(message, detailMessage);
		}

		/// <summary>
		/// Casting the ObjectArray to object[] selects the library overload that combines format
		/// with args.
		/// </summary>
		[DispId(17)]
		public void TraceEvent(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, System.Int32 id, string format, VallaRel.ObjectArray args) {
			_EventSchemaTraceListener.TraceEvent((System.Diagnostics.TraceEventCache)eventCache, source, eventType, id, format, (System.Object[])args);
		}

		[DispId(18)]
		public void TraceEvent(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, System.Int32 id, string message) {
			_EventSchemaTraceListener.TraceEvent((System.Diagnostics.TraceEventCache)eventCache, source, eventType, id, message);
		}

		/// <summary>
		/// This overload and the ClrObject one both pass data through ClrUtils.UnwrapObject into
		/// the library overload that takes a single object. The ObjectArray overload below casts to
		/// object[] instead and reaches the library's array overload.
		/// </summary>
		[DispId(19)]
		public void TraceData(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, System.Int32 id, object data) {
			_EventSchemaTraceListener.TraceData((System.Diagnostics.TraceEventCache)eventCache, source, eventType, id, ClrUtils.UnwrapObject(data));
		}

		[DispId(20)]
		public void TraceData(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, System.Int32 id, ClrObject data) {
			_EventSchemaTraceListener.TraceData((System.Diagnostics.TraceEventCache)eventCache, source, eventType, id, ClrUtils.UnwrapObject(data));
		}

		[DispId(21)]
		public void TraceData(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, System.Int32 id, VallaRel.ObjectArray data) {
			_EventSchemaTraceListener.TraceData((System.Diagnostics.TraceEventCache)eventCache, source, eventType, id, (System.Object[])data);
		}

		[DispId(22)]
		public void TraceTransfer(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Int32 id, string message, Guid relatedActivityId) {
			_EventSchemaTraceListener.TraceTransfer((System.Diagnostics.TraceEventCache)eventCache, source, id, message, (System.Guid)relatedActivityId);
		}

		[DispId(23)]
		public void Dispose() {
			_EventSchemaTraceListener.Dispose();
		}

		[DispId(24)]
		public void Fail(string message) {
			_EventSchemaTraceListener.Fail(message);
		}

		/// <summary>
		/// Both the object and ClrObject forms of Write and WriteLine go through
		/// ClrUtils.UnwrapObject, so either argument form reaches the same library overload that
		/// takes object.
		/// </summary>
		[DispId(25)]
		public void Write(object o) {
			_EventSchemaTraceListener.Write(ClrUtils.UnwrapObject(o));
		}

		[DispId(26)]
		public void Write(ClrObject o) {
			_EventSchemaTraceListener.Write(ClrUtils.UnwrapObject(o));
		}

		[DispId(27)]
		public void Write(string message, string category) {
			_EventSchemaTraceListener.Write(message, category);
		}

		[DispId(28)]
		public void Write(object o, string category) {
			_EventSchemaTraceListener.Write(ClrUtils.UnwrapObject(o), category);
		}

		[DispId(29)]
		public void Write(ClrObject o, string category) {
			_EventSchemaTraceListener.Write(ClrUtils.UnwrapObject(o), category);
		}

		[DispId(30)]
		public void WriteLine(object o) {
			_EventSchemaTraceListener.WriteLine(ClrUtils.UnwrapObject(o));
		}

		[DispId(31)]
		public void WriteLine(ClrObject o) {
			_EventSchemaTraceListener.WriteLine(ClrUtils.UnwrapObject(o));
		}

		[DispId(32)]
		public void WriteLine(string message, string category) {
			_EventSchemaTraceListener.WriteLine(message, category);
		}

		[DispId(33)]
		public void WriteLine(object o, string category) {
			_EventSchemaTraceListener.WriteLine(ClrUtils.UnwrapObject(o), category);
		}

		[DispId(34)]
		public void WriteLine(ClrObject o, string category) {
			_EventSchemaTraceListener.WriteLine(ClrUtils.UnwrapObject(o), category);
		}

		[DispId(35)]
		public void TraceEvent(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, System.Int32 id) {
			_EventSchemaTraceListener.TraceEvent((System.Diagnostics.TraceEventCache)eventCache, source, eventType, id);
		}

		/// <summary>
		/// Lifetime-service members come in pairs: the plain form returns the raw object and the
		/// underscore form wraps it with ClrUtils.AsClrObject. The suffix is needed because C#
		/// cannot overload on return type alone.
		/// </summary>
		[DispId(36)]
		public object GetLifetimeService() {
			return (object)_EventSchemaTraceListener.GetLifetimeService();
		}

		[DispId(37)]
		public ClrObject GetLifetimeService_() {
			return ClrUtils.AsClrObject(_EventSchemaTraceListener.GetLifetimeService());
		}

		[DispId(38)]
		public object InitializeLifetimeService() {
			return (object)_EventSchemaTraceListener.InitializeLifetimeService();
		}

		[DispId(39)]
		public ClrObject InitializeLifetimeService_() {
			return ClrUtils.AsClrObject(_EventSchemaTraceListener.InitializeLifetimeService());
		}

		[DispId(40)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) {
			return (VallaRel.Runtime.Remoting.ObjRef)_EventSchemaTraceListener.CreateObjRef((System.Type)requestedType);
		}

		[DispId(41)]
		public override string ToString() {
			return _EventSchemaTraceListener.ToString();
		}

		/// <summary>
		/// Equality and hashing both delegate to the inner listener, which keeps them consistent
		/// with each other. The argument goes through ClrUtils.UnwrapObject first, and the inner
		/// listener's Equals decides the result.
		/// </summary>
		[DispId(42)]
		public override bool Equals(object obj) {
			return (bool)_EventSchemaTraceListener.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(43)]
		public bool Equals(ClrObject obj) {
			return (bool)_EventSchemaTraceListener.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(44)]
		public override int GetHashCode() {
			return (int)_EventSchemaTraceListener.GetHashCode();
		}

		/// <summary>
		/// Gives base-class and interface views of the same inner listener by passing it to
		/// ClrUtils.Wrap with the wanted type.
		/// </summary>
		[DispId(45)]
		public VallaRel.Diagnostics.TextWriterTraceListener AsTextWriterTraceListener() {
			return ClrUtils.Wrap<VallaRel.Diagnostics.TextWriterTraceListener>(_EventSchemaTraceListener);
		}

		[DispId(46)]
		public IDisposable AsIDisposable() {
			return ClrUtils.Wrap<IDisposable>(_EventSchemaTraceListener);
		}

		/// <summary>
		/// Hides object.GetType and reports the inner listener's runtime type cast to
		/// VallaRel.Type. GetWrappedType below reports this wrapper class's own type from
		/// base.GetType.
		/// </summary>
		[DispId(47)]
		public new Type GetType() {
			return (VallaRel.Type)_EventSchemaTraceListener.GetType();
		}

		[DispId(48)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		/// <summary>
		/// Hands out the inner listener itself, so a caller holding it bypasses the wrapper but
		/// shares its state.
		/// </summary>
		[DispId(49)]
		public object Unwrap() {
			return (object)_EventSchemaTraceListener;
		}

		/// <summary>
		/// AsPointer and AsClrObject both work from the inner listener, not from this wrapper.
		/// </summary>
		[DispId(50)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_EventSchemaTraceListener);
		}

		[DispId(51)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_EventSchemaTraceListener);
		}

	}

}
