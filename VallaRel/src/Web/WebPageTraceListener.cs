#pragma warning disable 1591, 219

using System;

namespace VallaRel.Web {
	/// <summary>
	/// Wraps one System.Web.WebPageTraceListener so COM and Delphi clients can reach it through
	/// fixed DispIds. Every member forwards to that single field, so the wrapper holds no trace
	/// state of its own.
	/// </summary>
	public class WebPageTraceListener : IClrObject {
		/// <summary>
		/// Set once by a constructor and never reassigned. Members do not check it for null, so a
		/// wrapper built around null fails on first use.
		/// </summary>
		private System.Web.WebPageTraceListener _WebPageTraceListener;
		
//____________________________ !MyPascalName!(!MyBasicType! webPageTraceListener) ____________________________
		public WebPageTraceListener(System.Web.WebPageTraceListener webPageTraceListener) { 
			// Stores the given framework object as is. Two wrappers built from the same listener
			// share its Name, Filter and indent settings.
			_WebPageTraceListener = webPageTraceListener;
		}
		
//____________________________ !MyPascalName!() ____________________________
		public WebPageTraceListener() { 
			// Creates a new framework listener owned by this wrapper. Dispose and Close act on it
			// directly.
			_WebPageTraceListener = new System.Web.WebPageTraceListener();
		}
		
//____________________________ !MyPascalName!(TraceListener tracelistener) ____________________________
		public WebPageTraceListener(VallaRel.Diagnostics.TraceListener tracelistener) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.WebPageTraceListener>(tracelistener)) {}

 //_ Wrapping/Unwrapping ////////////////

		public static implicit operator WebPageTraceListener(System.Web.WebPageTraceListener webPageTraceListener) {
			// A null framework listener maps to a null wrapper rather than a wrapper around null,
			// so callers can test the result for null.
			if (webPageTraceListener != null) {
				// Each conversion allocates a new wrapper. Two conversions of the same listener
				// give different wrappers that still compare equal through Equals, which compares
				// the wrapped objects.
				return new WebPageTraceListener(webPageTraceListener);
			}
			return null;
		}
		
		/// <summary>
		/// Unwrapping returns the stored field itself, so changes made through the result are seen
		/// by this wrapper.
		/// </summary>
		public static implicit operator System.Web.WebPageTraceListener(WebPageTraceListener webPageTraceListener) {
			// A null wrapper yields null instead of throwing.
			if (webPageTraceListener != null)
				return webPageTraceListener._WebPageTraceListener;
			else return null;
		}
		
		/// <summary>
		/// Converts a generic ClrObject handle back into this wrapper. The direct cast throws
		/// InvalidCastException if the handle holds anything other than a
		/// System.Web.WebPageTraceListener.
		/// </summary>
		public static implicit operator WebPageTraceListener(ClrObject rObject) {
			// A null handle gives a null wrapper, and no unwrapping is attempted.
			if (rObject != null) { 
				// Any object other than a WebPageTraceListener makes this cast throw.
				return new WebPageTraceListener((System.Web.WebPageTraceListener)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		/// <summary>
		/// Goes through the implicit operator to the framework type first, so the ClrObject wraps
		/// the framework listener and not this wrapper.
		/// </summary>
		public static implicit operator ClrObject(WebPageTraceListener webPageTraceListener) {
			// A null wrapper gives a null handle.
			if (webPageTraceListener != null)
				return VallaRel.Common.ClrUtils.AsClrObject((System.Web.WebPageTraceListener)webPageTraceListener);
			else return null;
		}
		
 //_ Properties ////////////////

		[System.Runtime.InteropServices.DispId(0)]
public VallaRel.Collections.Specialized.StringDictionary Attributes { 
			// The framework collection is cast to the wrapper dictionary type, so that type must
			// provide a conversion from System.Collections.Specialized.StringDictionary.
			get { return (VallaRel.Collections.Specialized.StringDictionary)((System.Diagnostics.TraceListener)_WebPageTraceListener).Attributes; }
		}

		/// <summary>
		/// DispIds are the contract with COM and Delphi callers. Renumbering or reordering them
		/// breaks clients already bound to these numbers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
public string Name { 
			// Name is read and written on the base TraceListener, so the same value is seen
			// through AsTraceListener.
			get { return (string)((System.Diagnostics.TraceListener)_WebPageTraceListener).Name; }
			// The value passes straight through; no null or empty check is made here.
			set { ((System.Diagnostics.TraceListener)_WebPageTraceListener).Name = (System.String)value; }
		}

		/// <summary>
		/// Read only, and reported by the framework listener. This wrapper adds no locking of its
		/// own.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
public bool IsThreadSafe { 
			// The wrapper itself has no locks, so concurrent use depends only on the wrapped
			// listener.
			get { return (bool)((System.Diagnostics.TraceListener)_WebPageTraceListener).IsThreadSafe; }
		}

		/// <summary>
		/// Forwarded unchanged. Any range rules come from System.Diagnostics.TraceListener.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
public int IndentLevel { 
			// Indentation is applied by the framework listener. For example, IndentLevel 2 with
			// IndentSize 4 gives 8 spaces before a new line.
			get { return (int)((System.Diagnostics.TraceListener)_WebPageTraceListener).IndentLevel; }
			// No range check here; the base TraceListener decides what to do with a negative
			// level.
			set { ((System.Diagnostics.TraceListener)_WebPageTraceListener).IndentLevel = (System.Int32)value; }
		}

		/// <summary>
		/// IndentSize counts spaces per indent level.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
public int IndentSize { 
			// Combined with IndentLevel, this sets the total indent; see the example above.
			get { return (int)((System.Diagnostics.TraceListener)_WebPageTraceListener).IndentSize; }
			// A negative value is passed to the framework as is, and the framework decides whether
			// to accept it.
			set { ((System.Diagnostics.TraceListener)_WebPageTraceListener).IndentSize = (System.Int32)value; }
		}

		/// <summary>
		/// The filter is converted in both directions between the wrapper and framework TraceFilter
		/// types, so the getter returns a new wrapper object each time.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
public VallaRel.Diagnostics.TraceFilter Filter { 
			// The cast relies on a conversion from System.Diagnostics.TraceFilter to the wrapper
			// type.
			get { return (VallaRel.Diagnostics.TraceFilter)((System.Diagnostics.TraceListener)_WebPageTraceListener).Filter; }
			// Assigning a wrapper stores the unwrapped framework filter, not the wrapper.
			set { ((System.Diagnostics.TraceListener)_WebPageTraceListener).Filter = (System.Diagnostics.TraceFilter)value; }
		}

		/// <summary>
		/// Uses the framework enum directly, so flag values such as DateTime and Callstack can be
		/// combined with bitwise OR.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
public System.Diagnostics.TraceOptions TraceOutputOptions { 
			// Returns the flags unchanged.
			get { return (System.Diagnostics.TraceOptions)((System.Diagnostics.TraceListener)_WebPageTraceListener).TraceOutputOptions; }
			// Sets which extra fields the TraceEvent and TraceData calls add to their output.
			set { ((System.Diagnostics.TraceListener)_WebPageTraceListener).TraceOutputOptions = (System.Diagnostics.TraceOptions)value; }
		}

 //_ Methods /////////////// 
		
		/// Writes a message to this instance's Listeners. 
		/// <param name="message">A message to write.</param>
		[System.Runtime.InteropServices.DispId(7)]
		public void Write(string message) {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).Write(message);
		}

		/// Writes a category name and a message to the listener you create when you implement the System.Diagnostics.TraceListener class.
		/// <param name="message">A message to write.</param>
		/// <param name="category">A category name used to organize the output.</param>
		[System.Runtime.InteropServices.DispId(8)]
		public void Write(string message,
		                  string category) {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).Write(message, category);
		}

		/// Writes a message to the trace listeners in the System.Diagnostics.TraceListener.Listeners collection using the specified message.
		/// <param name="message">A message to write.</param>
		[System.Runtime.InteropServices.DispId(9)]
		public void WriteLine(string message) {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).WriteLine(message);
		}

		/// Writes a category name and a message to the listener you create when you implement the System.Diagnostics.TraceListener class,
		/// followed by a line terminator.
		/// <param name="message">A message to write.</param>
		/// <param name="category">A category name used to organize the output.</param>
		[System.Runtime.InteropServices.DispId(10)]
		public void WriteLine(string message,
		                      string category) {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).WriteLine(message, category);
		}

		/// Writes trace information, a data object, and event information to the
		/// listener specific output.
		/// <param name="eventCache">A System.Diagnostics.TraceEventCache object that contains the current process ID, thread ID, and stack trace information.</param>
		/// <param name="source">The source name.</param>
		/// <param name="severity">One of the System.Diagnostics.TraceEventType values specifying the type of event that has caused the trace.</param>
		/// <param name="id">A numeric identifier for the event.</param>
		/// <param name="message">The trace message to write.</param>
		[System.Runtime.InteropServices.DispId(11)]
		public void TraceEvent(VallaRel.Diagnostics.TraceEventCache eventCache,
		                       string source,
		                       System.Diagnostics.TraceEventType severity,
		                       int id,
		                       string message) {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).TraceEvent(eventCache, source, severity, id, message);
		}

		/// Writes trace information, a formatted array of objects and event information
		/// to the listener specific output.
		/// <param name="eventCache">A System.Diagnostics.TraceEventCache object that contains the current process ID, thread ID, and stack trace information.</param>
		/// <param name="source">The source name.</param>
		/// <param name="severity">One of the enumeration values that specifies the event type of the trace data.</param>
		/// <param name="id">A numeric identifier for the event.</param>
		/// <param name="format">A format string that contains zero or more format items, which correspond to objects in the System.Object[] array named args.</param>
		/// <param name="args">An System.Object array that contains zero or more objects to format.</param>
		[System.Runtime.InteropServices.DispId(12)]
		public void TraceEvent(VallaRel.Diagnostics.TraceEventCache eventCache,
		                       string source,
		                       System.Diagnostics.TraceEventType severity,
		                       int id,
		                       string format,
		                       ObjectArray args) {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).TraceEvent(eventCache, source, severity, id, format, (object[])args);
		}

		/// Releases all resources used by this System.Diagnostics.TraceListener.
		[System.Runtime.InteropServices.DispId(13)]
		public void Dispose() {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).Dispose();
		}

		/// Closes the System.IO.TextWriter so that it no longer receives tracing or debugging output.
		[System.Runtime.InteropServices.DispId(14)]
		public void Close() {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).Close();
		}

		/// Flushes the output buffer.
		[System.Runtime.InteropServices.DispId(15)]
		public void Flush() {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).Flush();
		}

		/// Emits or displays a message and a stack trace for a failed assertion.
		/// <param name="message">A message to write.</param>
		[System.Runtime.InteropServices.DispId(16)]
		public void Fail(string message) {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).Fail(message);
		}

		/// Emits or displays a detailed message and a stack trace for a failed assertion.
		/// <param name="message">A message to write.</param>
		/// <param name="detailMessage">A detailed message to write.</param>
		[System.Runtime.InteropServices.DispId(17)]
		public void Fail(string message,
		                 string detailMessage) {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).Fail(message, detailMessage);
		}

		/// Writes the value of the object's System.Object.ToString method to the listener you create when you implement the System.Diagnostics.TraceListener class.
		/// <param name="o">An System.Object whose fully qualified class name you want to write.</param>
		[System.Runtime.InteropServices.DispId(18)]
		public void Write(object o) {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).Write(VallaRel.Common.ClrUtils.UnwrapObject(o));
		}

		/// Writes the value of the object's System.Object.ToString  method to the listener you create when you implement the System.Diagnostics.TraceListener class.
		/// <param name="o">An System.Object whose fully qualified class name you want to write.</param>
		[System.Runtime.InteropServices.DispId(19)]
		public void Write(ClrObject o) {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).Write(VallaRel.Common.ClrUtils.UnwrapObject(o));
		}

		/// Writes a category name and the value of the object's System.Object.ToString method to the listener you create when you implement the System.Diagnostics.TraceListener class.
		/// <param name="o">An System.Object whose fully qualified class name you want to write.</param>
		/// <param name="category">A category name used to organize the output.</param>
		[System.Runtime.InteropServices.DispId(20)]
		public void Write(object o,
		                  string category) {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).Write(VallaRel.Common.ClrUtils.UnwrapObject(o), category);
		}

		/// Writes a category name and the value of the object's System.Object.ToString  method to the listener you create when you implement the System.Diagnostics.TraceListener class.
		/// <param name="o">An System.Object whose fully qualified class name you want to write.</param>
		/// <param name="category">A category name used to organize the output.</param>
		[System.Runtime.InteropServices.DispId(21)]
		public void Write(ClrObject o,
		                  string category) {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).Write(VallaRel.Common.ClrUtils.UnwrapObject(o), category);
		}

		/// Writes the value of the object's System.Object.ToString  method to the trace listeners in the System.Diagnostics.TraceListener.Listeners collection.
		/// <param name="o">An System.Object whose fully qualified class name you want to write.</param>
		[System.Runtime.InteropServices.DispId(22)]
		public void WriteLine(object o) {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).WriteLine(VallaRel.Common.ClrUtils.UnwrapObject(o));
		}

		/// Writes the value of the object's System.Object.ToString  method to the trace listeners in the System.Diagnostics.TraceListener.Listeners collection.
		/// <param name="o">An System.Object whose fully qualified class name you want to write.</param>
		[System.Runtime.InteropServices.DispId(23)]
		public void WriteLine(ClrObject o) {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).WriteLine(VallaRel.Common.ClrUtils.UnwrapObject(o));
		}

		/// Writes a category name and the value of the object's System.Object.ToString  method to the trace listeners in the System.Diagnostics.TraceListener.Listeners collection.
		/// <param name="o">An System.Object whose fully qualified class name you want to write.</param>
		/// <param name="category">A category name used to organize the output.</param>
		[System.Runtime.InteropServices.DispId(24)]
		public void WriteLine(object o,
		                      string category) {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).WriteLine(VallaRel.Common.ClrUtils.UnwrapObject(o), category);
		}

		/// Writes a category name and the value of the object's System.Object.ToString  method to the trace listeners in the System.Diagnostics.TraceListener.Listeners collection.
		/// <param name="o">An System.Object whose fully qualified class name you want to write.</param>
		/// <param name="category">A category name used to organize the output.</param>
		[System.Runtime.InteropServices.DispId(25)]
		public void WriteLine(ClrObject o,
		                      string category) {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).WriteLine(VallaRel.Common.ClrUtils.UnwrapObject(o), category);
		}

		/// Writes trace and event information to the listener specific output.
		/// <param name="eventCache">A System.Diagnostics.TraceEventCache object that contains the current process ID, thread ID, and stack trace information.</param>
		/// <param name="source">The source name.</param>
		/// <param name="eventType">One of the System.Diagnostics.TraceEventType values specifying the type of event that has caused the trace.</param>
		/// <param name="id">A numeric identifier for the event.</param>
		/// <param name="data">The trace data to emit.</param>
		[System.Runtime.InteropServices.DispId(26)]
		public void TraceData(VallaRel.Diagnostics.TraceEventCache eventCache,
		                      string source,
		                      System.Diagnostics.TraceEventType eventType,
		                      int id,
		                      object data) {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).TraceData(eventCache, source, eventType, id, VallaRel.Common.ClrUtils.UnwrapObject(data));
		}

		/// Writes trace and event information to the listener specific output.
		/// <param name="eventCache">A System.Diagnostics.TraceEventCache object that contains the current process ID, thread ID, and stack trace information.</param>
		/// <param name="source">The source name.</param>
		/// <param name="eventType">One of the System.Diagnostics.TraceEventType values specifying the type of event that has caused the trace.</param>
		/// <param name="id">A numeric identifier for the event.</param>
		/// <param name="data">The trace data to emit.</param>
		[System.Runtime.InteropServices.DispId(27)]
		public void TraceData(VallaRel.Diagnostics.TraceEventCache eventCache,
		                      string source,
		                      System.Diagnostics.TraceEventType eventType,
		                      int id,
		                      ClrObject data) {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).TraceData(eventCache, source, eventType, id, VallaRel.Common.ClrUtils.UnwrapObject(data));
		}

		/// Emit event information to the System.Diagnostics.Trace.Listeners specified by the caller.
		/// <param name="eventCache">A System.Diagnostics.TraceEventCache object that contains the current process ID, thread ID, and stack trace information.</param>
		/// <param name="source">The source name.</param>
		/// <param name="eventType">One of the System.Diagnostics.TraceEventType values specifying the type of event that has caused the trace.</param>
		/// <param name="id">A numeric identifier for the event.</param>
		/// <param name="data">A trace data to emit.</param>
		[System.Runtime.InteropServices.DispId(28)]
		public void TraceData(VallaRel.Diagnostics.TraceEventCache eventCache,
		                      string source,
		                      System.Diagnostics.TraceEventType eventType,
		                      int id,
		                      ObjectArray data) {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).TraceData(eventCache, source, eventType, id, (object[])data);
		}

		/// Writes trace and event information to the listener specific output.
		/// <param name="eventCache">A System.Diagnostics.TraceEventCache object that contains the current process ID, thread ID, and stack trace information.</param>
		/// <param name="source">The source name.</param>
		/// <param name="eventType">One of the System.Diagnostics.TraceEventType values specifying the type of event that has caused the trace.</param>
		/// <param name="id">A numeric identifier for the event.</param>
		[System.Runtime.InteropServices.DispId(29)]
		public void TraceEvent(VallaRel.Diagnostics.TraceEventCache eventCache,
		                       string source,
		                       System.Diagnostics.TraceEventType eventType,
		                       int id) {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).TraceEvent(eventCache, source, eventType, id);
		}

		/// Writes trace information, including the relatedness of a particular request, to the listener-specific output and/or to any listeners in
		/// the System.Diagnostics.TraceListener.Listeners collection.
		/// <param name="eventCache">A System.Diagnostics.TraceEventCache object that contains the current process ID, thread ID, and stack trace information.</param>
		/// <param name="source">The source name.</param>
		/// <param name="id">A numeric identifier for the event.</param>
		/// <param name="message">The message to write.</param>
		/// <param name="relatedActivityId">A System.Guid object identifying a related activity.</param>
		[System.Runtime.InteropServices.DispId(30)]
		public void TraceTransfer(VallaRel.Diagnostics.TraceEventCache eventCache,
		                          string source,
		                          int id,
		                          string message,
		                          System.Guid relatedActivityId) {
			((System.Diagnostics.TraceListener)_WebPageTraceListener).TraceTransfer(eventCache, source, id, message, relatedActivityId);
		}

		/// Obtains a lifetime service object to control the lifetime policy for this instance.
		[System.Runtime.InteropServices.DispId(31)]
		public System.Object GetLifetimeService() {
			// Returns the raw remoting lifetime object. COM callers that need a wrapped handle
			// should use GetLifetimeService_ instead.
			return (System.Object)((System.MarshalByRefObject)_WebPageTraceListener).GetLifetimeService();
		}
		
		/// <summary>
		/// The trailing underscore gives this overload a separate name and DispId, because its
		/// result differs only by type and cannot overload on return type alone.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public ClrObject GetLifetimeService_() {
			// Wraps the same lifetime object as a ClrObject for callers that cannot hold a raw CLR
			// object.
			return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.MarshalByRefObject)_WebPageTraceListener).GetLifetimeService());
		}

		/// Obtains a lifetime service object to control the lifetime policy for this instance.
		[System.Runtime.InteropServices.DispId(33)]
		public System.Object InitializeLifetimeService() {
			// Forwards to MarshalByRefObject on the wrapped listener, not on the wrapper itself.
			return (System.Object)((System.MarshalByRefObject)_WebPageTraceListener).InitializeLifetimeService();
		}
		
		/// <summary>
		/// ClrObject variant with its own DispId, for the same reason as GetLifetimeService_.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public ClrObject InitializeLifetimeService_() {
			// The result is wrapped as a ClrObject handle.
			return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(((System.MarshalByRefObject)_WebPageTraceListener).InitializeLifetimeService());
		}

		/// Creates an System.Runtime.Remoting.ObjRef used to communicate with a remote object.
		/// <param name="requestedType">The Type of the object that the new System.Runtime.Remoting.ObjRef will reference.</param>
		[System.Runtime.InteropServices.DispId(35)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) {
			// The Type passes through unchanged. The returned ObjRef is converted to the wrapper
			// ObjRef type.
			return (VallaRel.Runtime.Remoting.ObjRef)((System.MarshalByRefObject)_WebPageTraceListener).CreateObjRef((System.Type)requestedType);
		}

		/// <summary>
		/// Reports the wrapped listener's text, so a wrapper and its framework object print the
		/// same.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public override string ToString() {
			// Calls ToString on the wrapped listener.
			return ((System.Object)_WebPageTraceListener).ToString();
		}

		/// <summary>
		/// Unwraps the argument first, so a wrapper compared with either another wrapper or the
		/// bare listener is equal when both refer to the same framework object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public override bool Equals(object obj) {
			// Equality is whatever the wrapped listener's Equals reports for the unwrapped
			// argument.
			return ((System.Object)_WebPageTraceListener).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Separate DispId for ClrObject arguments. Equality is decided the same way as the object
		/// overload.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public bool Equals(ClrObject obj) {
			// Unwraps the handle before comparing.
			return ((System.Object)_WebPageTraceListener).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Hashes the wrapped object, which keeps the hash consistent with Equals above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public override int GetHashCode() {
			// Two wrappers around the same listener hash alike.
			return ((System.Object)_WebPageTraceListener).GetHashCode();
		}
		
 //_ Interface Conversions ////////////////

		/// Converts the class to VallaRel.Diagnostics.TraceListener interface.
		[System.Runtime.InteropServices.DispId(40)]
		public VallaRel.Diagnostics.TraceListener AsTraceListener() {
			// Builds a fresh base-class wrapper over the same listener, so changes made through it
			// reach this instance.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Diagnostics.TraceListener>(_WebPageTraceListener);
		}
		
		/// Converts the class to IDisposable interface.
		[System.Runtime.InteropServices.DispId(41)]
		public IDisposable AsIDisposable() {
			// Disposing through the returned interface disposes the shared wrapped listener.
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_WebPageTraceListener);
		}
	
 //_ Common includes ////////////////

		[System.Runtime.InteropServices.DispId(42)]
		public Type GetType() {
			// Hides object.GetType. It reports the wrapped framework type, not the wrapper type.
			return (Type)((System.Object)_WebPageTraceListener).GetType();
		}

		[System.Runtime.InteropServices.DispId(43)]
		public Type GetWrappedType() {
			// base.GetType returns this wrapper's own runtime type, the opposite of GetType above.
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(44)]
		public object Unwrap() {
			// Returns the live framework object, not a copy.
			return _WebPageTraceListener;
		}

		[System.Runtime.InteropServices.DispId(45)]
		public IntPtr AsPointer() {
			// Delegates pointer creation for the wrapped listener to ClrUtils.
			return VallaRel.Common.ClrUtils.AsPointer(_WebPageTraceListener);
		}

		[System.Runtime.InteropServices.DispId(46)]
		public ClrObject AsClrObject() {
			// Same handle that the implicit ClrObject conversion produces.
			return VallaRel.Common.ClrUtils.AsClrObject(_WebPageTraceListener);
		}
	}
}
