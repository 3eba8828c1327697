/*
 * Wraps one System.Diagnostics.TraceSwitch for dispatch-based callers, keeping a single private
 * reference that every property and identity member reads or forwards to. Implicit conversions
 * link the wrapper, the library type and ClrObject, with null mapped to null. AsSwitch exposes the
 * same instance through the base Switch wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections.Specialized;
using System.Diagnostics;

namespace VallaRel.Diagnostics
{
	public class TraceSwitch : IClrObject
	{

/// <summary>
/// Stores the given instance as is, so wrappers built from one switch share its level.
/// </summary>
public TraceSwitch(System.Diagnostics.TraceSwitch traceSwitch)
{
	this._TraceSwitch = traceSwitch;
}
private System.Diagnostics.TraceSwitch _TraceSwitch;

  	public TraceSwitch(string displayName, string description)
	: this(new System.Diagnostics.TraceSwitch(displayName, description))
	{
		
	}
  	public TraceSwitch(string displayName, string description, string defaultSwitchValue)
	: this(new System.Diagnostics.TraceSwitch(displayName, description, defaultSwitchValue))
	{
		
	}
  	/// <summary>
  	/// Takes the underlying object out of the Switch wrapper as a library TraceSwitch, so the
  	/// switch passed in is expected to hold one.
  	/// </summary>
  	public TraceSwitch(Switch switch_)
	: this(ClrUtils.UnWrap<System.Diagnostics.TraceSwitch>(switch_))
	{
		
	}
	public static implicit operator TraceSwitch(System.Diagnostics.TraceSwitch traceSwitch)
	{
		if (traceSwitch != null)
		{
			return new TraceSwitch(traceSwitch);
		}
		return null;
	}

	public static implicit operator System.Diagnostics.TraceSwitch(TraceSwitch traceSwitch)
	{
		if (traceSwitch != null)
		{
			return traceSwitch._TraceSwitch;
		}
		return null;
	}

	public static implicit operator TraceSwitch(ClrObject rObject)
	{
		if (rObject != null)
		{
			// The explicit cast throws InvalidCastException when the unwrapped object is not a
			// System.Diagnostics.TraceSwitch.
			return new TraceSwitch((System.Diagnostics.TraceSwitch) ClrUtils.UnwrapObject(rObject));
		}
		return null;
	}

	[DispId(8)]
	public override string ToString()
	{
        return _TraceSwitch.ToString();
	}

	[DispId(9)]
    public override bool Equals(object obj)
	{
		// Equality is decided by the wrapped switch after the argument passes through
		// ClrUtils.UnwrapObject. GetHashCode below matches it.
		return _TraceSwitch.Equals(ClrUtils.UnwrapObject(obj));
	}

	[DispId(10)]
	public bool Equals(ClrObject obj)
	{
		return _TraceSwitch.Equals(ClrUtils.UnwrapObject(obj));
	}

	[DispId(11)]
	public override int GetHashCode()
	{
        return _TraceSwitch.GetHashCode();
	}

	[DispId(12)]
	public Switch AsSwitch()
	{
		// Wraps the same library object as a Switch, so a level change made through either wrapper
		// is seen by both.
		return ClrUtils.Wrap<Switch>(this._TraceSwitch);
	}

	[DispId(13)]
	public Type GetType() { 
		return _TraceSwitch.GetType();
	}

	[DispId(14)]
	public Type GetWrappedType()
	{
		// base.GetType() bypasses the GetType above and returns this wrapper class.
		return base.GetType();
	}

	public static implicit operator ClrObject(TraceSwitch traceSwitch)
	{
		if (traceSwitch != null)
		{
			return ClrUtils.AsClrObject(traceSwitch._TraceSwitch);
		}
		return null;
	}

	[DispId(0)]
	public System.Diagnostics.TraceLevel Level
		{
			get
			{
				return _TraceSwitch.Level;
			}
			// Setting Level drives the four flags below. For example, Level = Warning makes
			// TraceError and TraceWarning true and TraceInfo and TraceVerbose false.
			set
			{
				_TraceSwitch.Level = value;
			}
		}

		[DispId(1)]
		public bool TraceError
		{
			// These flags are read-only and follow Level in the library; to change them, set
			// Level.
			get
			{
				return _TraceSwitch.TraceError;
			}
		}

		[DispId(2)]
		public bool TraceWarning
		{
			get
			{
				return _TraceSwitch.TraceWarning;
			}
		}

		[DispId(3)]
		public bool TraceInfo
		{
			get
			{
				return _TraceSwitch.TraceInfo;
			}
		}

		[DispId(4)]
		public bool TraceVerbose
		{
			get
			{
				return _TraceSwitch.TraceVerbose;
			}
		}

		[DispId(5)]
		public StringDictionary Attributes
		{
			get
			{
				// Casts to the VallaRel dictionary type on each read; the entries stay in the
				// library switch.
				return (StringDictionary) _TraceSwitch.Attributes;
			}
		}

		[DispId(6)]
		public string DisplayName
		{
			get
			{
				return _TraceSwitch.DisplayName;
			}
		}

		[DispId(7)]
		public string Description
		{
			get
			{
				return _TraceSwitch.Description;
			}
		}

[DispId(15)]
public object Unwrap()
{
	// Returns the raw library switch, the same one the conversion to
	// System.Diagnostics.TraceSwitch yields.
	return _TraceSwitch;
}

[DispId(16)]
public IntPtr AsPointer()
{
	return ClrUtils.AsPointer(_TraceSwitch);
}

[DispId(17)]
public ClrObject AsClrObject()
{
	return ClrUtils.AsClrObject(_TraceSwitch);
}
}
}
