/*
 * Wraps a System.IO.Ports.SerialDataReceivedEventArgs as an IClrObject, keeping the .NET instance
 * in one field and forwarding EventType, ToString, Equals and GetHashCode to it. Implicit
 * operators convert in both directions between the wrapper, the .NET type and ClrObject, and each
 * one maps null to null. The DispId attributes give every exposed member a fixed dispatch id from
 * 0 to 10.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Common;
using IO = System.IO;
using Ports = System.IO.Ports;

namespace VallaRel.IO.Ports {
public class SerialDataReceivedEventArgs : IClrObject {

	/// <summary>
	/// Set only by a constructor and read by every forwarding member, so a wrapper built around
	/// null throws on the first member that dereferences it.
	/// </summary>
	private System.IO.Ports.SerialDataReceivedEventArgs _SerialDataReceivedEventArgs;

	public SerialDataReceivedEventArgs(System.IO.Ports.SerialDataReceivedEventArgs serialDataReceivedEventArgs) { _SerialDataReceivedEventArgs = serialDataReceivedEventArgs; }

	/// <summary>
	/// Recovers the .NET serial args from the VallaRel EventArgs wrapper through ClrUtils.UnWrap,
	/// then hands them to the main constructor.
	/// </summary>
	public SerialDataReceivedEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.IO.Ports.SerialDataReceivedEventArgs>(eventargs)) { }

	public static implicit operator SerialDataReceivedEventArgs(System.IO.Ports.SerialDataReceivedEventArgs serialDataReceivedEventArgs) { return serialDataReceivedEventArgs != null ? new SerialDataReceivedEventArgs(serialDataReceivedEventArgs) : null; }

	public static implicit operator System.IO.Ports.SerialDataReceivedEventArgs(SerialDataReceivedEventArgs serialDataReceivedEventArgs) { return serialDataReceivedEventArgs != null ? serialDataReceivedEventArgs._SerialDataReceivedEventArgs : null; }

	public static implicit operator SerialDataReceivedEventArgs(ClrObject rObject) { return rObject != null ? new SerialDataReceivedEventArgs((System.IO.Ports.SerialDataReceivedEventArgs)ClrUtils.UnwrapObject(rObject)) : null; }

	public static implicit operator ClrObject(SerialDataReceivedEventArgs serialDataReceivedEventArgs) { return serialDataReceivedEventArgs != null ? ClrUtils.AsClrObject(serialDataReceivedEventArgs._SerialDataReceivedEventArgs) : null; }

	[DispId(0)]
	public System.IO.Ports.SerialData EventType { get { return _SerialDataReceivedEventArgs.EventType; } }

	[DispId(1)]
	public override string ToString() { return _SerialDataReceivedEventArgs.ToString(); }

	[DispId(2)]
	public override bool Equals(object obj) { return _SerialDataReceivedEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }

	[DispId(3)]
	public bool Equals(ClrObject obj) { return _SerialDataReceivedEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }

	[DispId(4)]
	public override int GetHashCode() { return _SerialDataReceivedEventArgs.GetHashCode(); }

	[DispId(5)]
	public EventArgs AsEventArgs() { return ClrUtils.Wrap<EventArgs>(_SerialDataReceivedEventArgs); }

	/// <summary>
	/// Hides object.GetType to report the wrapped .NET type, while GetWrappedType returns this
	/// wrapper class through base.GetType().
	/// </summary>
	[DispId(6)]
	public new Type GetType() { return _SerialDataReceivedEventArgs.GetType(); }

	[DispId(7)]
	public Type GetWrappedType() { return base.GetType(); }

	[DispId(8)]
	public object Unwrap() { return _SerialDataReceivedEventArgs; }

	[DispId(9)]
	public IntPtr AsPointer() { return ClrUtils.AsPointer(_SerialDataReceivedEventArgs); }

	[DispId(10)]
	public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SerialDataReceivedEventArgs); }
}
}
