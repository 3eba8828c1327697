/*
 * Exposes a System.Web.IisTraceListener to COM callers through one held reference and forwards its
 * members to that instance. Object and ClrObject arguments pass through ClrUtils.UnwrapObject,
 * ObjectArray values become object[], and platform results come back as VallaRel wrappers or as
 * ClrObject. A listener can be created here, wrapped from an existing platform instance, or taken
 * from a generic TraceListener wrapper, and AsTraceListener goes the other way. The dispatch ids
 * follow this class's own member order, so an id from the generic wrapper does not name the same
 * member here.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Web
{
	[System.Runtime.InteropServices.ComVisibleAttribute(true)]
	public class IisTraceListener
		: IClrObject
	{
		 private System.Web.IisTraceListener _IisTraceListener;

		#region Constructors
		public IisTraceListener(System.Web.IisTraceListener iisTraceListener)
		{
			// There is no null check, so a null reference only surfaces later as a
			// NullReferenceException from the forwarding members.
			_IisTraceListener = iisTraceListener;
		}

		/// <summary>
		/// This builds a new platform listener and wraps it. The wrapper is its only holder until
		/// the listener is handed out through Unwrap, the conversions or AsTraceListener.
		/// </summary>
		public IisTraceListener()
			: this(new System.Web.IisTraceListener())
		{	}


		/// <summary>
		/// This chains to the first constructor with what ClrUtils.UnWrap yields for the given
		/// wrapper. A listener held only as the generic TraceListener wrapper can then use the
		/// IIS-specific member set.
		/// </summary>
		public IisTraceListener(VallaRel.Diagnostics.TraceListener tracelistener)
			: this(ClrUtils.UnWrap<System.Web.IisTraceListener>(tracelistener))
		{	}

		#endregion

		#region Conversion Operators
		/// <summary>
		/// Null maps to null; any other listener gets a new wrapper, so repeated conversions of one
		/// listener give distinct wrappers over the same instance.
		/// </summary>
		public static implicit operator IisTraceListener(System.Web.IisTraceListener iisTraceListener)
		{ return iisTraceListener == null ? null : new IisTraceListener(iisTraceListener); }

		public static implicit operator System.Web.IisTraceListener(IisTraceListener iisTraceListener)
		{ return iisTraceListener == null ? null : iisTraceListener._IisTraceListener; }

		/// <summary>
		/// This throws InvalidCastException when UnwrapObject yields anything other than a
		/// System.Web.IisTraceListener, including a plain System.Diagnostics.TraceListener.
		/// </summary>
		public static implicit operator IisTraceListener(ClrObject rObject) 
		{ return (rObject == null) ? null : new IisTraceListener((System.Web.IisTraceListener) ClrUtils.UnwrapObject(rObject)); }

		public static implicit operator ClrObject(IisTraceListener iisTraceListener) 
		{ return (iisTraceListener == null) ? null : iisTraceListener._IisTraceListener.AsClrObject(); }
		#endregion

		#region Properties
		/// <summary>
		/// The StringDictionary wrapper's implicit operator wraps the listener's own dictionary, so
		/// changes made through the result reach this listener. A null dictionary gives null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Collections.Specialized.StringDictionary Attributes
		{ 
			get { return (VallaRel.Collections.Specialized.StringDictionary) _IisTraceListener.Attributes; } 
		}

		[System.Runtime.InteropServices.DispId(1)]
		public string Name
		{ 
			get { return _IisTraceListener.Name; } 
			set { _IisTraceListener.Name = value; } 
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsThreadSafe
		{ 
			get { return _IisTraceListener.IsThreadSafe; } 
		}

		[System.Runtime.InteropServices.DispId(3)]
		public int IndentLevel
		{ 
			// The base-class setter stores negative values as 0.
			get { return _IisTraceListener.IndentLevel; } 
			set { _IisTraceListener.IndentLevel = value; } 
		}

		[System.Runtime.InteropServices.DispId(4)]
		public int IndentSize
		{ 
			get { return _IisTraceListener.IndentSize; } 
			// The base-class setter rejects a negative size with ArgumentOutOfRangeException.
			set { _IisTraceListener.IndentSize = value; } 
		}

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Diagnostics.TraceFilter Filter
		{ 
			// Both directions convert through casts between the VallaRel and platform filter
			// types.
			get { return (VallaRel.Diagnostics.TraceFilter) _IisTraceListener.Filter; } 
			set { _IisTraceListener.Filter = (System.Diagnostics.TraceFilter) value; } 
		}

		[System.Runtime.InteropServices.DispId(6)]
		public System.Diagnostics.TraceOptions TraceOutputOptions
		{ 
			get { return _IisTraceListener.TraceOutputOptions; } 
			set { _IisTraceListener.TraceOutputOptions = value; } 
		}

		#endregion

		#region Methods
		/// <summary>
		/// The string overloads come first here, so they get lower ids than the same members in the
		/// generic TraceListener wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public void Write(string message)
		{
			_IisTraceListener.Write(message);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public void Write(string message, string category)
		{
			_IisTraceListener.Write(message, category);
		}

		[System.Runtime.InteropServices.DispId(9)]
		public void WriteLine(string message)
		{
			_IisTraceListener.WriteLine(message);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void WriteLine(string message, string category)
		{
			_IisTraceListener.WriteLine(message, category);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public void TraceData(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, object data)
		{
			// The data object is unwrapped before it reaches the listener. eventCache reaches the
			// platform parameter through an implicit conversion from the VallaRel type.
			_IisTraceListener.TraceData(eventCache, source, eventType, id, ClrUtils.UnwrapObject(data));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public void TraceData(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, ClrObject data)
		{
			_IisTraceListener.TraceData(eventCache, source, eventType, id, ClrUtils.UnwrapObject(data));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public void TraceData(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, ObjectArray data)
		{
			// The explicit cast to object[] makes sure the object-array overload is chosen, so the
			// items arrive separately rather than as one ObjectArray value.
			_IisTraceListener.TraceData(eventCache, source, eventType, id, (object[]) data);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public void TraceEvent(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType severity, int id, string message)
		{
			// The parameter named severity here feeds the platform method's event-type argument.
			_IisTraceListener.TraceEvent(eventCache, source, severity, id, message);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void TraceEvent(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType severity, int id, string format, ObjectArray args)
		{
			_IisTraceListener.TraceEvent(eventCache, source, severity, id, format, (object[]) args);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void Dispose()
		{
			// This disposes the shared platform listener, so any other wrapper holding the same
			// listener then forwards to a disposed object.
			_IisTraceListener.Dispose();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void Close()
		{
			_IisTraceListener.Close();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public void Flush()
		{
			_IisTraceListener.Flush();
		}

		[System.Runtime.InteropServices.DispId(19)]
		public void Fail(string message)
		{
			_IisTraceListener.Fail(message);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public void Fail(string message, string detailMessage)
		{
			_IisTraceListener.Fail(message, detailMessage);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void Write(object o)
		{
			// The listener receives what ClrUtils.UnwrapObject yields instead of the wrapper
			// argument. The ClrObject and category overloads below do the same.
			_IisTraceListener.Write(ClrUtils.UnwrapObject(o));
		}

		[System.Runtime.InteropServices.DispId(22)]
		public void Write(ClrObject o)
		{
			_IisTraceListener.Write(ClrUtils.UnwrapObject(o));
		}

		[System.Runtime.InteropServices.DispId(23)]
		public void Write(object o, string category)
		{
			_IisTraceListener.Write(ClrUtils.UnwrapObject(o), category);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public void Write(ClrObject o, string category)
		{
			_IisTraceListener.Write(ClrUtils.UnwrapObject(o), category);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public void WriteLine(object o)
		{
			_IisTraceListener.WriteLine(ClrUtils.UnwrapObject(o));
		}

		[System.Runtime.InteropServices.DispId(26)]
		public void WriteLine(ClrObject o)
		{
			_IisTraceListener.WriteLine(ClrUtils.UnwrapObject(o));
		}

		[System.Runtime.InteropServices.DispId(27)]
		public void WriteLine(object o, string category)
		{
			_IisTraceListener.WriteLine(ClrUtils.UnwrapObject(o), category);
		}

		[System.Runtime.InteropServices.DispId(28)]
		public void WriteLine(ClrObject o, string category)
		{
			_IisTraceListener.WriteLine(ClrUtils.UnwrapObject(o), category);
		}

		[System.Runtime.InteropServices.DispId(29)]
		public void TraceEvent(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id)
		{
			_IisTraceListener.TraceEvent(eventCache, source, eventType, id);
		}

		[System.Runtime.InteropServices.DispId(30)]
		public void TraceTransfer(VallaRel.Diagnostics.TraceEventCache eventCache, string source, int id, string message, Guid relatedActivityId)
		{
			_IisTraceListener.TraceTransfer(eventCache, source, id, message, relatedActivityId);
		}

		[System.Runtime.InteropServices.DispId(31)]
		public object GetLifetimeService()
		{
			return _IisTraceListener.GetLifetimeService();
		}

		[System.Runtime.InteropServices.DispId(32)]
		public ClrObject GetLifetimeService_()
		{
			// These return the same lifetime-service result as the method above, converted to
			// ClrObject.
			return _IisTraceListener.GetLifetimeService().AsClrObject();
		}

		[System.Runtime.InteropServices.DispId(33)]
		public object InitializeLifetimeService()
		{
			return _IisTraceListener.InitializeLifetimeService();
		}

		[System.Runtime.InteropServices.DispId(34)]
		public ClrObject InitializeLifetimeService_()
		{
			return _IisTraceListener.InitializeLifetimeService().AsClrObject();
		}

		[System.Runtime.InteropServices.DispId(35)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			// The platform ObjRef is cast to the VallaRel ObjRef wrapper type.
			return (VallaRel.Runtime.Remoting.ObjRef) _IisTraceListener.CreateObjRef(requestedType);
		}

		[System.Runtime.InteropServices.DispId(36)]
		public override string ToString()
		{
			return _IisTraceListener.ToString();
		}

		[System.Runtime.InteropServices.DispId(37)]
		public override bool Equals(object obj)
		{
			// The inner listener compares against what ClrUtils.UnwrapObject yields for the
			// argument. GetHashCode also delegates to the inner listener, so the two stay
			// consistent with each other.
			return _IisTraceListener.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(38)]
		public bool Equals(ClrObject obj)
		{
			return _IisTraceListener.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(39)]
		public override int GetHashCode()
		{
			return _IisTraceListener.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(40)]
		public VallaRel.Diagnostics.TraceListener AsTraceListener()
		{
			// This gives a view typed as the generic TraceListener wrapper, where that class's
			// members and dispatch ids apply. The constructor taking a TraceListener wrapper is
			// the reverse step.
			return ClrUtils.Wrap<VallaRel.Diagnostics.TraceListener>(_IisTraceListener);
		}

		[System.Runtime.InteropServices.DispId(41)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_IisTraceListener);
		}

		[System.Runtime.InteropServices.DispId(42)]
		public new Type GetType()
		{
			// Because this hides object.GetType with new, only calls through an
			// IisTraceListener-typed reference get the inner listener's type. Calls made through
			// object get this wrapper class.
			return (Type) _IisTraceListener.GetType();
		}

		[System.Runtime.InteropServices.DispId(43)]
		public Type GetWrappedType()
		{
			// base.GetType() yields this wrapper's own class, not the platform listener's.
			return (Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(44)]
		public object Unwrap()
		{
			// This hands back the held platform listener itself, so callers can reach members this
			// wrapper does not forward.
			return _IisTraceListener;
		}

		[System.Runtime.InteropServices.DispId(45)]
		public IntPtr AsPointer()
		{
			return _IisTraceListener.AsPointer();
		}

		[System.Runtime.InteropServices.DispId(46)]
		public ClrObject AsClrObject()
		{
			return _IisTraceListener.AsClrObject();
		}

		#endregion
	}
}
