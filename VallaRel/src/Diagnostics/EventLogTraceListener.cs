using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using VallaRel.Reflection.Context;


namespace VallaRel.Diagnostics
{
	/// <summary>
	/// CLR Proxy for the <see cref="EventLogTraceListener"/> class.
	/// </summary>
	public class EventLogTraceListener : IClrObject {

		/// <summary>
		/// The wrapped framework listener. Close and Dispose act on it directly.
		/// </summary>
		private System.Diagnostics.EventLogTraceListener _instance;

		#region Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="EventLogTraceListener"/> class.
		/// </summary>
		public EventLogTraceListener (System.Diagnostics.EventLogTraceListener eventLogTraceListener) {
			// Stored without a null check. The conversion operators below never wrap a null.
			_instance = eventLogTraceListener;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EventLogTraceListener"/> class.
		/// </summary>
		public EventLogTraceListener () {
			// The framework listener is created without an EventLog. One can be set later through
			// the EventLog property.
			_instance = new System.Diagnostics.EventLogTraceListener ();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EventLogTraceListener"/> class.
		/// </summary>
		public EventLogTraceListener (EventLog eventLog) {
			// The wrapper EventLog is converted to its framework object, so the listener and the
			// caller's wrapper share one EventLog.
			_instance = new System.Diagnostics.EventLogTraceListener ((System.Diagnostics.EventLog)eventLog);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EventLogTraceListener"/> class.
		/// </summary>
		public EventLogTraceListener (String source) {
			// The source name is passed to the framework, which builds the EventLog from it.
			_instance = new System.Diagnostics.EventLogTraceListener (source);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EventLogTraceListener"/> class.
		/// </summary>
		public EventLogTraceListener (TraceListener tracelistener) : this (ClrUtils.UnWrap<System.Diagnostics.EventLogTraceListener> (tracelistener)) {}
		#endregion
		#region System.Diagnostics.EventLogTraceListener Wrapper Code

		/// <summary>
		/// Converts a <see cref="System.Diagnostics.EventLogTraceListener"/> object to a <see cref="EventLogTraceListener"/> object.
		/// </summary>
		/// <param name="eventLogTraceListener">The <see cref="System.Diagnostics.EventLogTraceListener"/> object to convert.</param>
		public static implicit operator EventLogTraceListener (System.Diagnostics.EventLogTraceListener eventLogTraceListener) {
			// A null input gives a null wrapper.
			if (eventLogTraceListener != null) {
				return new EventLogTraceListener (eventLogTraceListener);
			}
			return null;
		}

		/// <summary>
		/// Converts a <see cref="EventLogTraceListener"/> object to a <see cref="System.Diagnostics.EventLogTraceListener"/> object.
		/// </summary>
		/// <param name="eventLogTraceListener">The <see cref="EventLogTraceListener"/> object to convert.</param>
		public static implicit operator System.Diagnostics.EventLogTraceListener (EventLogTraceListener eventLogTraceListener) {
			if (eventLogTraceListener != null) {
				return  (System.Diagnostics.EventLogTraceListener)eventLogTraceListener._instance;
			}
			return null;
		}
		/// <summary>
		/// Converts a <see cref="ClrObject"/> to a <see cref="EventLogTraceListener"/> object.
		/// </summary>
		/// <param name="rObject">The <see cref="ClrObject"/> object to convert.</param>
		public static implicit operator EventLogTraceListener (ClrObject rObject) {
			// check for null object first.
			if (rObject != null) {
				// The direct cast fails for a ClrObject holding any other listener type.
				return new EventLogTraceListener ((System.Diagnostics.EventLogTraceListener)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Converts a <see cref="EventLogTraceListener"/> object to a <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="eventLogTraceListener">The <see cref="EventLogTraceListener"/> object to convert.</param>
		public static implicit operator ClrObject (EventLogTraceListener eventLogTraceListener) {
			if (eventLogTraceListener != null) {
				return ClrUtils.AsClrObject (eventLogTraceListener._instance);
			}
			return null;
		}

		/// <summary>
		/// Wrapped <see cref="EventLog" /> property.
		/// </summary>
		[DispId(0)]
		public EventLog EventLog {
			// A new wrapper is returned on each read, while the EventLog behind it is shared.
			get { return (EventLog)_instance.EventLog; }
			set { _instance.EventLog = (System.Diagnostics.EventLog)value; }
		}

		/// <summary>
		/// Wrapped <see cref="Name" /> property.
		/// </summary>
		[DispId(1)]
		public String Name {
			get { return _instance.Name; }
			set { _instance.Name = value; }
		}

		/// <summary>
		/// Wrapped <see cref="Attributes" /> property.
		/// </summary>
		[DispId(2)]
		public VallaRel.Collections.Specialized.StringDictionary Attributes {
			// Wraps the listener's live attribute dictionary, so entries added through it go to
			// the listener.
			get { return (VallaRel.Collections.Specialized.StringDictionary)_instance.Attributes; }
		}

		/// <summary>
		/// Wrapped <see cref="IsThreadSafe" /> property.
		/// </summary>
		[DispId(3)]
		public Boolean IsThreadSafe {
			get { return _instance.IsThreadSafe; }
		}

		/// <summary>
		/// Wrapped <see cref="IndentLevel" /> property.
		/// </summary>
		[DispId(4)]
		public Int32 IndentLevel {
			get { return _instance.IndentLevel; }
			set { _instance.IndentLevel = value; }
		}

		/// <summary>
		/// Wrapped <see cref="IndentSize" /> property.
		/// </summary>
		[DispId(5)]
		public Int32 IndentSize {
			get { return _instance.IndentSize; }
			set { _instance.IndentSize = value; }
		}

		/// <summary>
		/// Wrapped <see cref="Filter" /> property.
		/// </summary>
		[DispId(6)]
		public TraceFilter Filter {
			// Setting this replaces the framework filter that decides which trace calls the
			// listener writes.
			get { return (TraceFilter)_instance.Filter; }
			set { _instance.Filter = (System.Diagnostics.TraceFilter)value; }
		}

		/// <summary>
		/// Wrapped <see cref="TraceOutputOptions" /> property.
		/// </summary>
		[DispId(7)]
		public System.Diagnostics.TraceOptions TraceOutputOptions {
			get { return _instance.TraceOutputOptions; }
			set { _instance.TraceOutputOptions = value; }
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.Close" /> method.
		/// </summary>
		[DispId(8)]
		public void Close () {
			((System.Diagnostics.EventLogTraceListener)_instance).Close ();
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.Write" /> method.
		/// </summary>
		[DispId(9)]
		public void Write (String message) {
			((System.Diagnostics.EventLogTraceListener)_instance).Write (message);
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.WriteLine" /> method.
		/// </summary>
		[DispId(10)]
		public void WriteLine (String message) {
			((System.Diagnostics.EventLogTraceListener)_instance).WriteLine (message);
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.TraceEvent" /> method.
		/// </summary>
		[DispId(11)]
		public void TraceEvent (TraceEventCache eventCache, String source, System.Diagnostics.TraceEventType severity, Int32 id, String format, ObjectArray args) {
			((System.Diagnostics.EventLogTraceListener)_instance).TraceEvent ((System.Diagnostics.TraceEventCache)eventCache, source, severity, id, format, (object[])args);
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.TraceEvent" /> method.
		/// </summary>
		[DispId(12)]
		public void TraceEvent (TraceEventCache eventCache, String source, System.Diagnostics.TraceEventType severity, Int32 id, String message) {
			((System.Diagnostics.EventLogTraceListener)_instance).TraceEvent ((System.Diagnostics.TraceEventCache)eventCache, source, severity, id, message);
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.TraceData" /> method.
		/// </summary>
		[DispId(13)]
		public void TraceData (TraceEventCache eventCache, String source, System.Diagnostics.TraceEventType severity, Int32 id, Object data) {
			((System.Diagnostics.EventLogTraceListener)_instance).TraceData ((System.Diagnostics.TraceEventCache)eventCache, source, severity, id, ClrUtils.UnwrapObject (data));
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.TraceData" /> method.
		/// </summary>
		[DispId(14)]
		public void TraceData (TraceEventCache eventCache, String source, System.Diagnostics.TraceEventType severity, Int32 id, ClrObject data) {
			((System.Diagnostics.EventLogTraceListener)_instance).TraceData ((System.Diagnostics.TraceEventCache)eventCache, source, severity, id, ClrUtils.UnwrapObject (data));
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.TraceData" /> method.
		/// </summary>
		[DispId(15)]
		public void TraceData (TraceEventCache eventCache, String source, System.Diagnostics.TraceEventType severity, Int32 id, ObjectArray data) {
			((System.Diagnostics.EventLogTraceListener)_instance).TraceData ((System.Diagnostics.TraceEventCache)eventCache, source, severity, id, (object[])data);
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.Dispose" /> method.
		/// </summary>
		[DispId(16)]
		public void Dispose () {
			((System.Diagnostics.EventLogTraceListener)_instance).Dispose ();
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.Flush" /> method.
		/// </summary>
		[DispId(17)]
		public void Flush () {
			((System.Diagnostics.EventLogTraceListener)_instance).Flush ();
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.Fail" /> method.
		/// </summary>
		[DispId(18)]
		public void Fail (String message) {
			((System.Diagnostics.EventLogTraceListener)_instance).Fail (message);
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.Fail" /> method.
		/// </summary>
		[DispId(19)]
		public void Fail (String message, String detailMessage) {
			((System.Diagnostics.EventLogTraceListener)_instance).Fail (message, detailMessage);
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.Write" /> method.
		/// </summary>
		[DispId(20)]
		public void Write (Object o) {
			((System.Diagnostics.EventLogTraceListener)_instance).Write (ClrUtils.UnwrapObject (o));
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.Write" /> method.
		/// </summary>
		[DispId(21)]
		public void Write (ClrObject o) {
			((System.Diagnostics.EventLogTraceListener)_instance).Write (ClrUtils.UnwrapObject (o));
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.Write" /> method.
		/// </summary>
		[DispId(22)]
		public void Write (String message, String category) {
			((System.Diagnostics.EventLogTraceListener)_instance).Write (message, category);
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.Write" /> method.
		/// </summary>
		[DispId(23)]
		public void Write (Object o, String category) {
			((System.Diagnostics.EventLogTraceListener)_instance).Write (ClrUtils.UnwrapObject (o), category);
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.Write" /> method.
		/// </summary>
		[DispId(24)]
		public void Write (ClrObject o, String category) {
			((System.Diagnostics.EventLogTraceListener)_instance).Write (ClrUtils.UnwrapObject (o), category);
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.WriteLine" /> method.
		/// </summary>
		[DispId(25)]
		public void WriteLine (Object o) {
			((System.Diagnostics.EventLogTraceListener)_instance).WriteLine (ClrUtils.UnwrapObject (o));
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.WriteLine" /> method.
		/// </summary>
		[DispId(26)]
		public void WriteLine (ClrObject o) {
			((System.Diagnostics.EventLogTraceListener)_instance).WriteLine (ClrUtils.UnwrapObject (o));
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.WriteLine" /> method.
		/// </summary>
		[DispId(27)]
		public void WriteLine (String message, String category) {
			((System.Diagnostics.EventLogTraceListener)_instance).WriteLine (message, category);
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.WriteLine" /> method.
		/// </summary>
		[DispId(28)]
		public void WriteLine (Object o, String category) {
			((System.Diagnostics.EventLogTraceListener)_instance).WriteLine (ClrUtils.UnwrapObject (o), category);
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.WriteLine" /> method.
		/// </summary>
		[DispId(29)]
		public void WriteLine (ClrObject o, String category) {
			((System.Diagnostics.EventLogTraceListener)_instance).WriteLine (ClrUtils.UnwrapObject (o), category);
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.TraceEvent" /> method.
		/// </summary>
		[DispId(30)]
		public void TraceEvent (TraceEventCache eventCache, String source, System.Diagnostics.TraceEventType eventType, Int32 id) {
			((System.Diagnostics.EventLogTraceListener)_instance).TraceEvent ((System.Diagnostics.TraceEventCache)eventCache, source, eventType, id);
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.TraceTransfer" /> method.
		/// </summary>
		[DispId(31)]
		public void TraceTransfer (TraceEventCache eventCache, String source, Int32 id, String message, Guid relatedActivityId) {
			((System.Diagnostics.EventLogTraceListener)_instance).TraceTransfer ((System.Diagnostics.TraceEventCache)eventCache, source, id, message, (System.Guid)relatedActivityId);
		}

		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.GetLifetimeService" /> method.
		/// </summary>
		[DispId(32)]
		public Object GetLifetimeService () {
			// Returns the raw lifetime service object, for callers that can take a plain object.
			return _instance.GetLifetimeService ();
		}

		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.GetLifetimeService" /> method.
		/// </summary>
		[DispId(33)]
		public ClrObject GetLifetimeService_ () {
			// The same lifetime service as a ClrObject. The suffix is needed because overloads
			// cannot differ only by return type.
			return ClrUtils.AsClrObject (_instance.GetLifetimeService ());
		}

		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.InitializeLifetimeService" /> method.
		/// </summary>
		[DispId(34)]
		public Object InitializeLifetimeService () {
			return _instance.InitializeLifetimeService ();
		}

		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.InitializeLifetimeService" /> method.
		/// </summary>
		[DispId(35)]
		public ClrObject InitializeLifetimeService_ () {
			// The same result as InitializeLifetimeService, returned as a ClrObject.
			return ClrUtils.AsClrObject (_instance.InitializeLifetimeService ());
		}


		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.CreateObjRef" /> method.
		/// </summary>
		[DispId(36)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef (Type requestedType) {
			// The framework ObjRef is converted to its wrapper type.
			return (VallaRel.Runtime.Remoting.ObjRef)_instance.CreateObjRef ((System.Type)requestedType);
		}
		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.ToString" /> method.
		/// </summary>
		[DispId(37)]
		public override String ToString () {
			return ((System.Diagnostics.EventLogTraceListener)_instance).ToString (); 
		}

		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.Equals" /> method.
		/// </summary>
		[DispId(38)]
		public override Boolean Equals (Object obj) {
			// Unwraps the argument so listeners compare by the underlying instance.
			return ((System.Diagnostics.EventLogTraceListener)_instance).Equals (ClrUtils.UnwrapObject (obj)); 
		}

		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.Equals" /> method.
		/// </summary>
		[DispId(39)]
		public Boolean Equals (ClrObject obj) {
			return ((System.Diagnostics.EventLogTraceListener)_instance).Equals (ClrUtils.UnwrapObject (obj)); 
		}

		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogTraceListener.GetHashCode" /> method.
		/// </summary>
		[DispId(40)]
		public override Int32 GetHashCode () {
			// Forwarded to stay consistent with the forwarded Equals.
			return ((System.Diagnostics.EventLogTraceListener)_instance).GetHashCode (); 
		}
		#endregion

		#region Casting to other type wrappers
		/// <summary>
		/// Casts this instance of <see cref="EventLogTraceListener" /> to <see cref="TraceListener" />.
		/// </summary>
		[DispId(41)]
		public TraceListener AsTraceListener () {
			// Rewraps the same listener as a TraceListener so it can be passed where the base type
			// is expected.
			return ClrUtils.Wrap<TraceListener> (_instance);
		}
		/// <summary>
		/// Casts this instance of <see cref="EventLogTraceListener" /> to <see cref="IDisposable" />.
		/// </summary>
		[DispId(42)]
		public IDisposable AsIDisposable () {
			// Rewraps the same listener as IDisposable. Disposing through that view disposes this
			// listener too.
			return ClrUtils.Wrap<IDisposable> (_instance);
		}
		#endregion
		#region System.Object Wrapper Code
		/// <summary>
		/// Gets the type of the instance inside the wrapper.
		/// </summary>
		[DispId(43)]
		public new Type GetType () {
			// Reports the framework listener type, not the wrapper type.
			return (Type)_instance.GetType();
		}

		/// <summary>
		/// Gets the type of the wrapper.
		/// </summary>
		[DispId(44)]
		public Type GetWrappedType () {
			return (Type)base.GetType();
		}
		#endregion
		#region VallaRel.ClrLibrary.IClrObject Wrapper Code
		/// <summary>
		/// Returns the underlying object being wrapped.
		/// </summary>
		[DispId(45)]
		public object Unwrap () {
			// Gives out the live framework listener. Closing or disposing it affects this wrapper.
			return _instance;
		}

		/// <summary>
		/// Returns a unmanaged IUnknown pointer to the runtime callable object.
		/// </summary>
		[DispId(46)]
		public IntPtr AsPointer () {
			// Pointer to the wrapped listener, not to this wrapper.
			return ClrUtils.AsPointer (_instance);
		}

		/// <summary>
		/// Converts this to a <see cref="ClrObject"/>.
		/// </summary>
		[DispId(47)]
		public ClrObject AsClrObject () {
			return ClrUtils.AsClrObject (_instance);
		}
		#endregion
	}
}
