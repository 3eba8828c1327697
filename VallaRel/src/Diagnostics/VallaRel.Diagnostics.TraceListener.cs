/*
 * Exposes a System.Diagnostics.TraceListener to COM callers by holding one reference to it and
 * forwarding its members to that instance. Implicit operators convert between this wrapper, the
 * platform listener and ClrObject, so any of the three can be passed where another is expected.
 * Arguments typed object or ClrObject go through ClrUtils.UnwrapObject before reaching the
 * listener, and platform results come back as VallaRel wrappers or as ClrObject. The inner
 * reference is the only state, so several wrappers over one listener all see the same settings and
 * write to the same output.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Diagnostics
{
	[System.Runtime.InteropServices.ComVisibleAttribute(true)]
	public class TraceListener
		: IClrObject
	{
		 private System.Diagnostics.TraceListener _TraceListener;

		#region Constructors
		/// <summary>
		/// There is no null check, so a null listener only shows up later as a
		/// NullReferenceException from the forwarding members.
		/// </summary>
		public TraceListener(System.Diagnostics.TraceListener traceListener)
		{
			_TraceListener = traceListener;
		}


		#endregion

		#region Conversion Operators
		/// <summary>
		/// Null maps to a null wrapper rather than a wrapper around null. Any other value gets a
		/// fresh wrapper, so two conversions of one listener give two distinct wrappers over the
		/// same instance.
		/// </summary>
		public static implicit operator TraceListener(System.Diagnostics.TraceListener traceListener)
		{ return traceListener == null ? null : new TraceListener(traceListener); }

		public static implicit operator System.Diagnostics.TraceListener(TraceListener traceListener)
		{ return traceListener == null ? null : traceListener._TraceListener; }

		/// <summary>
		/// The cast throws InvalidCastException when UnwrapObject yields an object that is not a
		/// System.Diagnostics.TraceListener.
		/// </summary>
		public static implicit operator TraceListener(ClrObject rObject) 
		{ return (rObject == null) ? null : new TraceListener((System.Diagnostics.TraceListener) ClrUtils.UnwrapObject(rObject)); }

		public static implicit operator ClrObject(TraceListener traceListener) 
		{ return (traceListener == null) ? null : traceListener._TraceListener.AsClrObject(); }
		#endregion

		#region Properties
		/// <summary>
		/// Late-bound COM clients bind to these dispatch ids, so renumbering them breaks callers
		/// that rely on a given id.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Collections.Specialized.StringDictionary Attributes
		{ 
			// The cast runs the StringDictionary wrapper's implicit operator. That operator gives
			// null for null and otherwise wraps the listener's own dictionary, so entries added
			// through the result change this listener's attributes.
			get { return (VallaRel.Collections.Specialized.StringDictionary) _TraceListener.Attributes; } 
		}

		[System.Runtime.InteropServices.DispId(1)]
		public string Name
		{ 
			get { return _TraceListener.Name; } 
			set { _TraceListener.Name = value; } 
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsThreadSafe
		{ 
			get { return _TraceListener.IsThreadSafe; } 
		}

		/// <summary>
		/// The platform setter stores a negative level as 0. With IndentLevel 2 and IndentSize 4,
		/// the listener writes 8 spaces before each new line of output.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public int IndentLevel
		{ 
			get { return _TraceListener.IndentLevel; } 
			set { _TraceListener.IndentLevel = value; } 
		}

		/// <summary>
		/// The platform setter rejects a negative size with ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public int IndentSize
		{ 
			get { return _TraceListener.IndentSize; } 
			set { _TraceListener.IndentSize = value; } 
		}

		/// <summary>
		/// Both directions convert through casts between the VallaRel and platform filter types. A
		/// null filter lets the base listener write every event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Diagnostics.TraceFilter Filter
		{ 
			get { return (VallaRel.Diagnostics.TraceFilter) _TraceListener.Filter; } 
			set { _TraceListener.Filter = (System.Diagnostics.TraceFilter) value; } 
		}

		[System.Runtime.InteropServices.DispId(6)]
		public System.Diagnostics.TraceOptions TraceOutputOptions
		{ 
			get { return _TraceListener.TraceOutputOptions; } 
			set { _TraceListener.TraceOutputOptions = value; } 
		}

		#endregion

		#region Methods
		/// <summary>
		/// This disposes the shared platform listener, so every other wrapper over it then forwards
		/// to a disposed object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public void Dispose()
		{
			_TraceListener.Dispose();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public void Close()
		{
			_TraceListener.Close();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public void Flush()
		{
			_TraceListener.Flush();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void Fail(string message)
		{
			_TraceListener.Fail(message);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public void Fail(string message, string detailMessage)
		{
			_TraceListener.Fail(message, detailMessage);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public void Write(string message)
		{
			_TraceListener.Write(message);
		}

		/// <summary>
		/// The listener receives what ClrUtils.UnwrapObject yields instead of the wrapper argument
		/// itself. The ClrObject overload and the category variants do the same.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Write(object o)
		{
			_TraceListener.Write(ClrUtils.UnwrapObject(o));
		}

		[System.Runtime.InteropServices.DispId(14)]
		public void Write(ClrObject o)
		{
			_TraceListener.Write(ClrUtils.UnwrapObject(o));
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void Write(string message, string category)
		{
			_TraceListener.Write(message, category);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void Write(object o, string category)
		{
			_TraceListener.Write(ClrUtils.UnwrapObject(o), category);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void Write(ClrObject o, string category)
		{
			_TraceListener.Write(ClrUtils.UnwrapObject(o), category);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public void WriteLine(string message)
		{
			_TraceListener.WriteLine(message);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public void WriteLine(object o)
		{
			_TraceListener.WriteLine(ClrUtils.UnwrapObject(o));
		}

		[System.Runtime.InteropServices.DispId(20)]
		public void WriteLine(ClrObject o)
		{
			_TraceListener.WriteLine(ClrUtils.UnwrapObject(o));
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void WriteLine(string message, string category)
		{
			_TraceListener.WriteLine(message, category);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public void WriteLine(object o, string category)
		{
			_TraceListener.WriteLine(ClrUtils.UnwrapObject(o), category);
		}

		[System.Runtime.InteropServices.DispId(23)]
		public void WriteLine(ClrObject o, string category)
		{
			_TraceListener.WriteLine(ClrUtils.UnwrapObject(o), category);
		}

		/// <summary>
		/// eventCache is handed to a parameter of the platform TraceEventCache type, which compiles
		/// only through an implicit conversion from the VallaRel type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public void TraceData(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, object data)
		{
			_TraceListener.TraceData(eventCache, source, eventType, id, ClrUtils.UnwrapObject(data));
		}

		[System.Runtime.InteropServices.DispId(25)]
		public void TraceData(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, ClrObject data)
		{
			_TraceListener.TraceData(eventCache, source, eventType, id, ClrUtils.UnwrapObject(data));
		}

		/// <summary>
		/// The explicit cast to object[] makes sure the object-array overload is chosen. The
		/// listener then receives the items separately rather than the ObjectArray as one value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public void TraceData(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, ObjectArray data)
		{
			_TraceListener.TraceData(eventCache, source, eventType, id, (object[]) data);
		}

		[System.Runtime.InteropServices.DispId(27)]
		public void TraceEvent(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id)
		{
			_TraceListener.TraceEvent(eventCache, source, eventType, id);
		}

		[System.Runtime.InteropServices.DispId(28)]
		public void TraceEvent(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, string message)
		{
			_TraceListener.TraceEvent(eventCache, source, eventType, id, message);
		}

		/// <summary>
		/// The base listener combines format and args with String.Format, so "{0} of {1}" with args
		/// 3 and 5 is written as "3 of 5". When args is null, the format string is written as it
		/// stands.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public void TraceEvent(VallaRel.Diagnostics.TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, string format, ObjectArray args)
		{
			_TraceListener.TraceEvent(eventCache, source, eventType, id, format, (object[]) args);
		}

		[System.Runtime.InteropServices.DispId(30)]
		public void TraceTransfer(VallaRel.Diagnostics.TraceEventCache eventCache, string source, int id, string message, Guid relatedActivityId)
		{
			_TraceListener.TraceTransfer(eventCache, source, id, message, relatedActivityId);
		}

		/// <summary>
		/// These are the remoting lifetime members; the variants ending in an underscore return the
		/// same result converted to ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public object GetLifetimeService()
		{
			return _TraceListener.GetLifetimeService();
		}

		[System.Runtime.InteropServices.DispId(32)]
		public ClrObject GetLifetimeService_()
		{
			return _TraceListener.GetLifetimeService().AsClrObject();
		}

		[System.Runtime.InteropServices.DispId(33)]
		public object InitializeLifetimeService()
		{
			return _TraceListener.InitializeLifetimeService();
		}

		[System.Runtime.InteropServices.DispId(34)]
		public ClrObject InitializeLifetimeService_()
		{
			return _TraceListener.InitializeLifetimeService().AsClrObject();
		}

		/// <summary>
		/// The platform ObjRef is cast to the VallaRel ObjRef wrapper type before it is returned.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return (VallaRel.Runtime.Remoting.ObjRef) _TraceListener.CreateObjRef(requestedType);
		}

		[System.Runtime.InteropServices.DispId(36)]
		public override string ToString()
		{
			return _TraceListener.ToString();
		}

		/// <summary>
		/// The inner listener's Equals compares against what ClrUtils.UnwrapObject yields for the
		/// argument, not against the wrapper passed in. GetHashCode also delegates to the inner
		/// listener, which keeps the two consistent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public override bool Equals(object obj)
		{
			return _TraceListener.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(38)]
		public bool Equals(ClrObject obj)
		{
			return _TraceListener.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(39)]
		public override int GetHashCode()
		{
			return _TraceListener.GetHashCode();
		}

		/// <summary>
		/// This gives a view of the same listener typed as its MarshalByRefObject base class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public MarshalByRefObject AsMarshalByRefObject()
		{
			return ClrUtils.Wrap<MarshalByRefObject>(_TraceListener);
		}

		[System.Runtime.InteropServices.DispId(41)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_TraceListener);
		}

		/// <summary>
		/// This hides object.GetType with new and reports the inner listener's type. A call made
		/// through an object-typed reference still reaches object.GetType and reports this wrapper
		/// class instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public new Type GetType()
		{
			return (Type) _TraceListener.GetType();
		}

		/// <summary>
		/// base.GetType() is object.GetType on this instance, so the result is the wrapper class's
		/// own type, not the listener's.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		[System.Runtime.InteropServices.DispId(44)]
		public object Unwrap()
		{
			return _TraceListener;
		}

		[System.Runtime.InteropServices.DispId(45)]
		public IntPtr AsPointer()
		{
			return _TraceListener.AsPointer();
		}

		[System.Runtime.InteropServices.DispId(46)]
		public ClrObject AsClrObject()
		{
			return _TraceListener.AsClrObject();
		}

		#endregion
	}
}
