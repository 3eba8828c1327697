/*
 * Wraps a System.IO.Ports.SerialPinChangedEventArgs as an IClrObject, forwarding the
 * SerialPinChange EventType and the object members to the held .NET instance. Implicit operators
 * move between the wrapper, the .NET type and ClrObject, and each maps null to null. Every member
 * carries a DispId from 0 to 10, fixing its dispatch id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Common;
using IO = System.IO;
using Ports = System.IO.Ports;

namespace VallaRel.IO.Ports {
public class SerialPinChangedEventArgs : IClrObject {

	/// <summary>
	/// Holds the .NET pin-change args; assigned once by the constructor and read by each forwarding
	/// member.
	/// </summary>
	private System.IO.Ports.SerialPinChangedEventArgs _SerialPinChangedEventArgs;

	public SerialPinChangedEventArgs(System.IO.Ports.SerialPinChangedEventArgs serialPinChangedEventArgs) { _SerialPinChangedEventArgs = serialPinChangedEventArgs; }

	/// <summary>
	/// Accepts a VallaRel EventArgs wrapper and extracts the typed .NET args with ClrUtils.UnWrap
	/// before delegating.
	/// </summary>
	public SerialPinChangedEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.IO.Ports.SerialPinChangedEventArgs>(eventargs)) { }

	public static implicit operator SerialPinChangedEventArgs(System.IO.Ports.SerialPinChangedEventArgs serialPinChangedEventArgs) { return serialPinChangedEventArgs != null ? new SerialPinChangedEventArgs(serialPinChangedEventArgs) : null; }

	/// <summary>
	/// Hands back the held instance itself, so a null wrapper converts to a null .NET reference
	/// instead of throwing.
	/// </summary>
	public static implicit operator System.IO.Ports.SerialPinChangedEventArgs(SerialPinChangedEventArgs serialPinChangedEventArgs) { return serialPinChangedEventArgs != null ? serialPinChangedEventArgs._SerialPinChangedEventArgs : null; }

	public static implicit operator SerialPinChangedEventArgs(ClrObject rObject) { return rObject != null ? new SerialPinChangedEventArgs((System.IO.Ports.SerialPinChangedEventArgs)ClrUtils.UnwrapObject(rObject)) : null; }

	public static implicit operator ClrObject(SerialPinChangedEventArgs serialPinChangedEventArgs) { return serialPinChangedEventArgs != null ? ClrUtils.AsClrObject(serialPinChangedEventArgs._SerialPinChangedEventArgs) : null; }

	[DispId(0)]
	public System.IO.Ports.SerialPinChange EventType { get { return _SerialPinChangedEventArgs.EventType; } }

	[DispId(1)]
	public override string ToString() { return _SerialPinChangedEventArgs.ToString(); }

	[DispId(2)]
	public override bool Equals(object obj) { return _SerialPinChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }

	/// <summary>
	/// Unwraps the ClrObject argument before comparing, so equality is decided by the two
	/// underlying .NET instances.
	/// </summary>
	[DispId(3)]
	public bool Equals(ClrObject obj) { return _SerialPinChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }

	[DispId(4)]
	public override int GetHashCode() { return _SerialPinChangedEventArgs.GetHashCode(); }

	[DispId(5)]
	public EventArgs AsEventArgs() { return ClrUtils.Wrap<EventArgs>(_SerialPinChangedEventArgs); }

	[DispId(6)]
	public new Type GetType() { return _SerialPinChangedEventArgs.GetType(); }

	/// <summary>
	/// base.GetType() returns the wrapper class here, whereas GetType above reports the wrapped
	/// .NET type.
	/// </summary>
	[DispId(7)]
	public Type GetWrappedType() { return base.GetType(); }

	[DispId(8)]
	public object Unwrap() { return _SerialPinChangedEventArgs; }

	[DispId(9)]
	public IntPtr AsPointer() { return ClrUtils.AsPointer(_SerialPinChangedEventArgs); }

	/// <summary>
	/// Builds a new ClrObject from the held instance on each call.
	/// </summary>
	[DispId(10)]
	public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SerialPinChangedEventArgs); }
}
}
