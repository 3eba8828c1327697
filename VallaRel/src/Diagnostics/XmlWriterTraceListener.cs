/*
 * Wraps one System.Diagnostics.XmlWriterTraceListener so dispatch-based callers can configure it
 * and send trace output through it. Constructors either wrap an existing listener or build a new
 * one on a VallaRel Stream, TextWriter or file name. They first cast the VallaRel stream and
 * writer wrappers to their library types. Almost every member then forwards to the single private
 * listener. Object arguments pass through ClrUtils.UnwrapObject and ObjectArray arguments are cast
 * to object[], so the listener receives library values. Implicit conversions,
 * AsTextWriterTraceListener and AsIDisposable expose the same listener under other types.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Diagnostics
{
	public class XmlWriterTraceListener : IClrObject
	{

  		public XmlWriterTraceListener(System.Diagnostics.XmlWriterTraceListener xmlWriterTraceListener)
		{
			// Stores the given listener as is, so every wrapper built from it writes to the same
			// output.
			this._XmlWriterTraceListener = xmlWriterTraceListener;
		}
		private System.Diagnostics.XmlWriterTraceListener _XmlWriterTraceListener;

  		/// <summary>
  		/// Each Stream or TextWriter overload casts the VallaRel wrapper to the library type before
  		/// the library listener is created on it. The overloads with a name also set the listener's
  		/// Name.
  		/// </summary>
  		public XmlWriterTraceListener(Stream stream)
		: this(new System.Diagnostics.XmlWriterTraceListener((System.IO.Stream)stream))
		{
			
		}
  		public XmlWriterTraceListener(Stream stream, string name)
		: this(new System.Diagnostics.XmlWriterTraceListener((System.IO.Stream)stream, name))
		{
			
		}
  		public XmlWriterTraceListener(TextWriter writer)
		: this(new System.Diagnostics.XmlWriterTraceListener((System.IO.TextWriter)writer))
		{
			
		}
  		public XmlWriterTraceListener(TextWriter writer, string name)
		: this(new System.Diagnostics.XmlWriterTraceListener((System.IO.TextWriter)writer, name))
		{
			
		}
  		/// <summary>
  		/// Builds a library listener that writes XML to the named file.
  		/// </summary>
  		public XmlWriterTraceListener(string filename)
		: this(new System.Diagnostics.XmlWriterTraceListener(filename))
		{
			
		}
  		public XmlWriterTraceListener(string filename, string name)
		: this(new System.Diagnostics.XmlWriterTraceListener(filename, name))
		{
			
		}
  		/// <summary>
  		/// Takes the underlying object of the TextWriterTraceListener wrapper as a library
  		/// XmlWriterTraceListener, so the wrapped listener is expected to be one.
  		/// </summary>
  		public XmlWriterTraceListener(TextWriterTraceListener textwritertracelistener)
		: this(ClrUtils.UnWrap<System.Diagnostics.XmlWriterTraceListener>(textwritertracelistener))
		{
			
		}
		public static implicit operator XmlWriterTraceListener(System.Diagnostics.XmlWriterTraceListener xmlWriterTraceListener)
		{
			if (xmlWriterTraceListener != null)
			{
				return new XmlWriterTraceListener(xmlWriterTraceListener);
			}
			return null;
		}

		public static implicit operator System.Diagnostics.XmlWriterTraceListener(XmlWriterTraceListener xmlWriterTraceListener)
		{
			if (xmlWriterTraceListener != null)
			{
				return xmlWriterTraceListener._XmlWriterTraceListener;
			}
			return null;
		}

		public static implicit operator XmlWriterTraceListener(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The explicit cast throws InvalidCastException when the unwrapped object is not a
				// System.Diagnostics.XmlWriterTraceListener.
				return new XmlWriterTraceListener((System.Diagnostics.XmlWriterTraceListener) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(XmlWriterTraceListener xmlWriterTraceListener)
		{
			if (xmlWriterTraceListener != null)
			{
				return ClrUtils.AsClrObject(xmlWriterTraceListener._XmlWriterTraceListener);
			}
			return null;
		}

		[DispId(0)]
		public TextWriter Writer
		{
			get
			{
				// Casts between the VallaRel and library writer types in each direction; setting
				// it changes where later output goes.
				return (TextWriter)_XmlWriterTraceListener.Writer;
			}
			set
			{
				_XmlWriterTraceListener.Writer = (System.IO.TextWriter)value;
			}
		}

		[DispId(1)]
		public StringDictionary Attributes
		{
			get
			{
				// Casts to the VallaRel dictionary type on each read; the entries stay in the
				// library listener.
				return (StringDictionary)_XmlWriterTraceListener.Attributes;
			}
		}

		[DispId(2)]
		public string Name
		{
			get
			{
				return _XmlWriterTraceListener.Name;
			}
			set
			{
				_XmlWriterTraceListener.Name = value;
			}
		}

		[DispId(3)]
		public bool IsThreadSafe
		{
			get
			{
				return _XmlWriterTraceListener.IsThreadSafe;
			}
		}

		[DispId(4)]
		public int IndentLevel
		{
			get
			{
				return _XmlWriterTraceListener.IndentLevel;
			}
			set
			{
				// Indentation state lives in the library listener, so IndentLevel and IndentSize
				// set here apply to all later writes through any wrapper of it.
				_XmlWriterTraceListener.IndentLevel = value;
			}
		}

		[DispId(5)]
		public int IndentSize
		{
			get
			{
				return _XmlWriterTraceListener.IndentSize;
			}
			set
			{
				_XmlWriterTraceListener.IndentSize = value;
			}
		}

		[DispId(6)]
		public TraceFilter Filter
		{
			get
			{
				// The filter is stored on the library listener, which consults it when the
				// TraceEvent and TraceData calls below reach it.
				return (TraceFilter)_XmlWriterTraceListener.Filter;
			}
			set
			{
				_XmlWriterTraceListener.Filter = (System.Diagnostics.TraceFilter)value;
			}
		}

		[DispId(7)]
		public System.Diagnostics.TraceOptions TraceOutputOptions
		{
			get
			{
				// Selects which extra fields from the TraceEventCache the library adds to each
				// traced record.
				return _XmlWriterTraceListener.TraceOutputOptions;
			}
			set
			{
				_XmlWriterTraceListener.TraceOutputOptions = value;
			}
		}

		[DispId(8)]
		public void Write(string message)
		{
			_XmlWriterTraceListener.Write(message);
		}

		[DispId(9)]
		public void WriteLine(string message)
		{
			_XmlWriterTraceListener.WriteLine(message);
		}

		[DispId(10)]
		public void Fail(string message, string detailMessage)
		{
			// Forwards the message and detail to the library's Fail.
			_XmlWriterTraceListener.Fail(message, detailMessage);
		}

		[DispId(11)]
		public void TraceEvent(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, string format, ObjectArray args)
		{
			// The event cache is cast to the library TraceEventCache and the ObjectArray to
			// object[], so format receives a plain argument array.
			_XmlWriterTraceListener.TraceEvent((System.Diagnostics.TraceEventCache)eventCache, source, eventType, id, format, (object[])args);
		}

		[DispId(12)]
		public void TraceEvent(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, string message)
		{
			_XmlWriterTraceListener.TraceEvent((System.Diagnostics.TraceEventCache)eventCache, source, eventType, id, message);
		}

		[DispId(13)]
		public void TraceData(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, object data)
		{
			// The payload passes through ClrUtils.UnwrapObject before the listener sees it, the
			// same step every object-typed argument in this class takes.
			_XmlWriterTraceListener.TraceData((System.Diagnostics.TraceEventCache)eventCache, source, eventType, id, ClrUtils.UnwrapObject(data));
		}

		[DispId(14)]
		public void TraceData(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, ClrObject data)
		{
			_XmlWriterTraceListener.TraceData((System.Diagnostics.TraceEventCache)eventCache, source, eventType, id, ClrUtils.UnwrapObject(data));
		}

		[DispId(15)]
		public void TraceData(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, ObjectArray data)
		{
			// Casting the ObjectArray to object[] selects the library overload that records
			// several data items in one event.
			_XmlWriterTraceListener.TraceData((System.Diagnostics.TraceEventCache)eventCache, source, eventType, id, (object[])data);
		}

		[DispId(16)]
		public void Close()
		{
			// Closes the library listener and its writer; further writes go to the same, now
			// closed, listener.
			_XmlWriterTraceListener.Close();
		}

		[DispId(17)]
		public void TraceTransfer(TraceEventCache eventCache, string source, int id, string message, Guid relatedActivityId)
		{
			// Records a transfer to the related activity through the library listener, using the
			// cast event cache.
			_XmlWriterTraceListener.TraceTransfer((System.Diagnostics.TraceEventCache)eventCache, source, id, message, (System.Guid)relatedActivityId);
		}

		[DispId(18)]
		public void Flush()
		{
			_XmlWriterTraceListener.Flush();
		}

		[DispId(19)]
		public void Dispose()
		{
			// Disposes the library listener; the wrapper holds no other resources of its own.
			_XmlWriterTraceListener.Dispose();
		}

		[DispId(20)]
		public void Fail(string message)
		{
			_XmlWriterTraceListener.Fail(message);
		}

		[DispId(21)]
		public void Write(object o)
		{
			// Both object and ClrObject overloads unwrap the value first, so either form reaches
			// the listener the same way.
			_XmlWriterTraceListener.Write(ClrUtils.UnwrapObject(o));
		}

		[DispId(22)]
		public void Write(ClrObject o)
		{
			_XmlWriterTraceListener.Write(ClrUtils.UnwrapObject(o));
		}

		[DispId(23)]
		public void Write(string message, string category)
		{
			// The category is passed unchanged alongside the message to the library's Write.
			_XmlWriterTraceListener.Write(message, category);
		}

		[DispId(24)]
		public void Write(object o, string category)
		{
			_XmlWriterTraceListener.Write(ClrUtils.UnwrapObject(o), category);
		}

		[DispId(25)]
		public void Write(ClrObject o, string category)
		{
			_XmlWriterTraceListener.Write(ClrUtils.UnwrapObject(o), category);
		}

		[DispId(26)]
		public void WriteLine(object o)
		{
			_XmlWriterTraceListener.WriteLine(ClrUtils.UnwrapObject(o));
		}

		[DispId(27)]
		public void WriteLine(ClrObject o)
		{
			_XmlWriterTraceListener.WriteLine(ClrUtils.UnwrapObject(o));
		}

		[DispId(28)]
		public void WriteLine(string message, string category)
		{
			_XmlWriterTraceListener.WriteLine(message, category);
		}

		[DispId(29)]
		public void WriteLine(object o, string category)
		{
			_XmlWriterTraceListener.WriteLine(ClrUtils.UnwrapObject(o), category);
		}

		[DispId(30)]
		public void WriteLine(ClrObject o, string category)
		{
			_XmlWriterTraceListener.WriteLine(ClrUtils.UnwrapObject(o), category);
		}

		[DispId(31)]
		public void TraceEvent(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id)
		{
			_XmlWriterTraceListener.TraceEvent((System.Diagnostics.TraceEventCache)eventCache, source, eventType, id);
		}

		[DispId(32)]
		public object GetLifetimeService()
		{
			// Returns the raw lifetime object; the underscored form below wraps the same call with
			// ClrUtils.AsClrObject for callers that need a ClrObject.
			return _XmlWriterTraceListener.GetLifetimeService();
		}

		[DispId(33)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_XmlWriterTraceListener.GetLifetimeService());
		}

		[DispId(34)]
		public object InitializeLifetimeService()
		{
			// Same pairing as GetLifetimeService: raw result here, a ClrObject from the
			// underscored form.
			return _XmlWriterTraceListener.InitializeLifetimeService();
		}

		[DispId(35)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_XmlWriterTraceListener.InitializeLifetimeService());
		}

		[DispId(36)]
		public ObjRef CreateObjRef(Type requestedType)
		{
			// Casts the library ObjRef to the VallaRel ObjRef type.
			return (ObjRef)_XmlWriterTraceListener.CreateObjRef((System.Type)requestedType);
		}


		[DispId(37)]
    	public override string ToString()
		{
	        return _XmlWriterTraceListener.ToString();
		}

		[DispId(38)]
    	public override bool Equals(object obj)
		{
			// Equality and the hash below both come from the wrapped listener, after the argument
			// passes through ClrUtils.UnwrapObject.
			return _XmlWriterTraceListener.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(39)]
		public bool Equals(ClrObject obj)
		{
			return _XmlWriterTraceListener.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(40)]
		public override int GetHashCode()
		{
	        return _XmlWriterTraceListener.GetHashCode();
		}

		[DispId(41)]
		public TextWriterTraceListener AsTextWriterTraceListener()
		{
			// Wraps the same listener under its base type, so settings changed through either
			// wrapper are shared.
			return ClrUtils.Wrap<TextWriterTraceListener>(this._XmlWriterTraceListener);
		}

		[DispId(42)]
		public IDisposable AsIDisposable()
		{
			// Exposes the same listener as IDisposable through ClrUtils.Wrap.
			return ClrUtils.Wrap<IDisposable>(this._XmlWriterTraceListener);
		}

		[DispId(43)]
		public Type GetType() { 
			return _XmlWriterTraceListener.GetType();
		}

		[DispId(44)]
		public Type GetWrappedType()
		{
			// base.GetType() bypasses the GetType above and returns this wrapper class.
			return base.GetType();
		}

[DispId(45)]
public object Unwrap()
{
	// Returns the raw library listener, for example to add it to a library TraceSource's listener
	// collection.
	return _XmlWriterTraceListener;
}

[DispId(46)]
public IntPtr AsPointer()
{
	return ClrUtils.AsPointer(_XmlWriterTraceListener);
}

[DispId(47)]
public ClrObject AsClrObject()
{
	return ClrUtils.AsClrObject(_XmlWriterTraceListener);
}
}
}
