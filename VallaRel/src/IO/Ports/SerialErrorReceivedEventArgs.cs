/*
 * Wraps a System.IO.Ports.SerialErrorReceivedEventArgs as an IClrObject, forwarding the
 * SerialError EventType and the object members to the held instance. Conversions to and from the
 * .NET type and ClrObject are implicit and pass null through unchanged. AsEventArgs, Unwrap,
 * AsPointer and AsClrObject each expose the same held instance in a different form, and DispId
 * attributes fix the dispatch ids at 0 to 10.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Common;
using IO = System.IO;
using Ports = System.IO.Ports;

namespace VallaRel.IO.Ports {
public class SerialErrorReceivedEventArgs : IClrObject {

	/// <summary>
	/// The wrapped .NET args; every forwarding member reads this field, and nothing reassigns it
	/// after construction.
	/// </summary>
	private System.IO.Ports.SerialErrorReceivedEventArgs _SerialErrorReceivedEventArgs;

	public SerialErrorReceivedEventArgs(System.IO.Ports.SerialErrorReceivedEventArgs serialErrorReceivedEventArgs) { _SerialErrorReceivedEventArgs = serialErrorReceivedEventArgs; }

	/// <summary>
	/// Used when the error args arrive as a VallaRel EventArgs wrapper; ClrUtils.UnWrap extracts
	/// the typed .NET instance first.
	/// </summary>
	public SerialErrorReceivedEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.IO.Ports.SerialErrorReceivedEventArgs>(eventargs)) { }

	public static implicit operator SerialErrorReceivedEventArgs(System.IO.Ports.SerialErrorReceivedEventArgs serialErrorReceivedEventArgs) { return serialErrorReceivedEventArgs != null ? new SerialErrorReceivedEventArgs(serialErrorReceivedEventArgs) : null; }

	public static implicit operator System.IO.Ports.SerialErrorReceivedEventArgs(SerialErrorReceivedEventArgs serialErrorReceivedEventArgs) { return serialErrorReceivedEventArgs != null ? serialErrorReceivedEventArgs._SerialErrorReceivedEventArgs : null; }

	/// <summary>
	/// The unwrapped object is cast directly, so a ClrObject that holds some other type raises
	/// InvalidCastException rather than returning null.
	/// </summary>
	public static implicit operator SerialErrorReceivedEventArgs(ClrObject rObject) { return rObject != null ? new SerialErrorReceivedEventArgs((System.IO.Ports.SerialErrorReceivedEventArgs)ClrUtils.UnwrapObject(rObject)) : null; }

	public static implicit operator ClrObject(SerialErrorReceivedEventArgs serialErrorReceivedEventArgs) { return serialErrorReceivedEventArgs != null ? ClrUtils.AsClrObject(serialErrorReceivedEventArgs._SerialErrorReceivedEventArgs) : null; }

	[DispId(0)]
	public System.IO.Ports.SerialError EventType { get { return _SerialErrorReceivedEventArgs.EventType; } }

	[DispId(1)]
	public override string ToString() { return _SerialErrorReceivedEventArgs.ToString(); }

	[DispId(2)]
	public override bool Equals(object obj) { return _SerialErrorReceivedEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }

	[DispId(3)]
	public bool Equals(ClrObject obj) { return _SerialErrorReceivedEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }

	[DispId(4)]
	public override int GetHashCode() { return _SerialErrorReceivedEventArgs.GetHashCode(); }

	/// <summary>
	/// Re-wraps the same held .NET instance through ClrUtils.Wrap under the EventArgs base type, so
	/// no state is copied.
	/// </summary>
	[DispId(5)]
	public EventArgs AsEventArgs() { return ClrUtils.Wrap<EventArgs>(_SerialErrorReceivedEventArgs); }

	[DispId(6)]
	public new Type GetType() { return _SerialErrorReceivedEventArgs.GetType(); }

	/// <summary>
	/// Returns this wrapper's own runtime type, not the .NET type that GetType reports.
	/// </summary>
	[DispId(7)]
	public Type GetWrappedType() { return base.GetType(); }

	[DispId(8)]
	public object Unwrap() { return _SerialErrorReceivedEventArgs; }

	[DispId(9)]
	public IntPtr AsPointer() { return ClrUtils.AsPointer(_SerialErrorReceivedEventArgs); }

	[DispId(10)]
	public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SerialErrorReceivedEventArgs); }
}
}
