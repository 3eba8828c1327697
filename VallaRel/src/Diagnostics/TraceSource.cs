/*
 * Wraps one System.Diagnostics.TraceSource so it can be reached through dispatch IDs and passed
 * around as a VallaRel object. The wrapper keeps a single private reference to the library
 * instance. Properties, Close, Flush and the identity members read from it or forward to it.
 * Implicit conversions move between the wrapper, the raw library type and ClrObject, mapping null
 * to null instead of wrapping it. Unwrap, AsPointer and AsClrObject hand the same underlying
 * instance back out.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections.Specialized;
using VallaRel.Collections;

namespace VallaRel.Diagnostics
{
	public class TraceSource : IClrObject
	{

/// <summary>
/// Stores the given instance as is, so two wrappers built from one instance share its listeners,
/// switch and attributes.
/// </summary>
public TraceSource(System.Diagnostics.TraceSource traceSource)
{
	this._TraceSource = traceSource;
}
private System.Diagnostics.TraceSource _TraceSource;

  	/// <summary>
  	/// Both name-based constructors create a fresh library TraceSource and chain to the wrapping
  	/// constructor.
  	/// </summary>
  	public TraceSource(string name)
	: this(new System.Diagnostics.TraceSource(name))
	{
		
	}
  	public TraceSource(string name, System.Diagnostics.SourceLevels defaultLevel)
	: this(new System.Diagnostics.TraceSource(name, defaultLevel))
	{
		
	}
	public static implicit operator TraceSource(System.Diagnostics.TraceSource traceSource)
	{
		if (traceSource != null)
		{
			return new TraceSource(traceSource);
		}
		return null;
	}

	public static implicit operator System.Diagnostics.TraceSource(TraceSource traceSource)
	{
		if (traceSource != null)
		{
			return traceSource._TraceSource;
		}
		return null;
	}

	public static implicit operator TraceSource(ClrObject rObject)
	{
		if (rObject != null)
		{
			// The explicit cast throws InvalidCastException when the unwrapped object is not a
			// System.Diagnostics.TraceSource.
			return new TraceSource((System.Diagnostics.TraceSource) ClrUtils.UnwrapObject(rObject));
		}
		return null;
	}

	[DispId(15)]
	public override string ToString()
	{
        return _TraceSource.ToString();
	}

	[DispId(16)]
    public override bool Equals(object obj)
	{
		// Equality is decided by the wrapped instance, after the argument has been passed through
		// ClrUtils.UnwrapObject.
		return _TraceSource.Equals(ClrUtils.UnwrapObject(obj));
	}

	[DispId(17)]
	public bool Equals(ClrObject obj)
	{
		return _TraceSource.Equals(ClrUtils.UnwrapObject(obj));
	}

	[DispId(18)]
	public override int GetHashCode()
	{
        // The hash comes from the wrapped instance, the same object Equals compares on, so the two
        // stay consistent.
        return _TraceSource.GetHashCode();
	}

	[DispId(19)]
	public Type GetType() { 
		// Returns the runtime type of the wrapped library object, not of this wrapper;
		// GetWrappedType below gives the wrapper's class.
		return _TraceSource.GetType();
	}

	[DispId(20)]
	public Type GetWrappedType()
	{
		// base.GetType() skips the GetType declared above and yields this wrapper class itself.
		return base.GetType();
	}

	public static implicit operator ClrObject(TraceSource traceSource)
	{
		if (traceSource != null)
		{
			return ClrUtils.AsClrObject(traceSource._TraceSource);
		}
		return null;
	}

	[DispId(0)]
	public VallaRel.Collections.Specialized.StringDictionary Attributes
	{
			get
			{
				// Casts to the VallaRel dictionary type on every read; the entries themselves live
				// in the library TraceSource.
				return (VallaRel.Collections.Specialized.StringDictionary) _TraceSource.Attributes;
			}
		}

		[DispId(1)]
		public string Name
		{
			get
			{
				return _TraceSource.Name;
			}
		}

		[DispId(2)]
		public TraceListenerCollection Listeners
		{
			get
			{
				return (TraceListenerCollection)_TraceSource.Listeners;
			}
		}

		[DispId(3)]
		public SourceSwitch Switch_ 
		{
			get
			{
				// Reads and writes go straight to the library source, so assigning a switch
				// changes which levels the underlying source lets through.
				return (SourceSwitch)_TraceSource.Switch;
			}
			set
			{
				_TraceSource.Switch = (System.Diagnostics.SourceSwitch)value;
			}
		}

		[DispId(4)]
		public void Close()
		{
			_TraceSource.Close();
		}

		[DispId(5)]
		public void Flush()
		{
			_TraceSource.Flush();
		}

		[DispId(6)]
		public void TraceEvent(System.Diagnostics.TraceEventType eventType, int id)
		{
		}

		[DispId(7)]
		public void TraceEvent(System.Diagnostics.TraceEventType eventType, int id, string message)
		{
		}

		[DispId(8)]
		public void TraceEvent(System.Diagnostics.TraceEventType eventType, int id, string format, ObjectArray args)
		{
		}

		[DispId(9)]
		public void TraceData(System.Diagnostics.TraceEventType eventType, int id, object data)
		{
		}

		[DispId(10)]
		public void TraceData(System.Diagnostics.TraceEventType eventType, int id, ClrObject data)
		{
		}

		[DispId(11)]
		public void TraceData(System.Diagnostics.TraceEventType eventType, int id, ObjectArray data)
		{
		}

		[DispId(12)]
		public void TraceInformation(string message)
		{
		}

		[DispId(13)]
		public void TraceInformation(string format, ObjectArray args)
		{
		}

		[DispId(14)]
		public void TraceTransfer(int id, string message, Guid relatedActivityId)
		{
		}

[DispId(21)]
public object Unwrap()
{
	// Returns the raw library instance, the same one that the conversion to
	// System.Diagnostics.TraceSource yields.
	return _TraceSource;
}

[DispId(22)]
public IntPtr AsPointer()
{
	return ClrUtils.AsPointer(_TraceSource);
}

[DispId(23)]
public ClrObject AsClrObject()
{
	return ClrUtils.AsClrObject(_TraceSource);
}
}
}
