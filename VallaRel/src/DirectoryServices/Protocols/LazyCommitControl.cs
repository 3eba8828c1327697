/*
 * Wraps a System.DirectoryServices.Protocols.LazyCommitControl so it can be handed around as a
 * VallaRel object, and every member forwards to that one wrapped instance. Values cross the
 * boundary in both directions through the implicit operators, which turn a null on either side
 * into a null on the other. DispId attributes give each member a fixed COM dispatch identifier for
 * late-bound callers. The ClrObject operators, Unwrap, AsPointer and AsClrObject all hand back the
 * same inner control.
 */
using System;
using System.Diagnostics.Contracts;
using System.DirectoryServices.Protocols;
using System.Web.Services.Protocols;
using VallaRel.Common;

using System.Runtime.InteropServices;


namespace VallaRel.DirectoryServices.Protocols
{
public class LazyCommitControl : IClrObject
{

	/// <summary>
	/// Every member dereferences this field without a check, so a wrapper built around null throws
	/// NullReferenceException on its first member call.
	/// </summary>
	private global::System.DirectoryServices.Protocols.LazyCommitControl _LazyCommitControl;

	public LazyCommitControl(global::System.DirectoryServices.Protocols.LazyCommitControl lazyCommitControl) { _LazyCommitControl = lazyCommitControl; }

	public LazyCommitControl()
	{
		_LazyCommitControl = new global::System.DirectoryServices.Protocols.LazyCommitControl();
	}

	/// <summary>
	/// Chains to the wrapping constructor with whatever ClrUtils.UnWrap returns for the given
	/// DirectoryControl.
	/// </summary>
	public LazyCommitControl(DirectoryControl directorycontrol)
    : this(VallaRel.Common.ClrUtils.UnWrap<global::System.DirectoryServices.Protocols.LazyCommitControl>(directorycontrol))
	{
	}

	/// <summary>
	/// Each non-null conversion builds a new wrapper, so converting the same control twice gives
	/// two distinct wrapper objects.
	/// </summary>
	public static implicit operator LazyCommitControl(global::System.DirectoryServices.Protocols.LazyCommitControl lazyCommitControl)
	{
		return lazyCommitControl != null ? new LazyCommitControl(lazyCommitControl) : null;
	}

	public static implicit operator global::System.DirectoryServices.Protocols.LazyCommitControl(LazyCommitControl lazyCommitControl)
	{
		return lazyCommitControl != null ? lazyCommitControl._LazyCommitControl : null;
	}

	/// <summary>
	/// The explicit cast after UnwrapObject throws InvalidCastException if the unwrapped object is
	/// not a LazyCommitControl.
	/// </summary>
	public static implicit operator LazyCommitControl(ClrObject rObject)
	{
		return rObject != (ClrObject)null ? new LazyCommitControl((global::System.DirectoryServices.Protocols.LazyCommitControl)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
	}

	public static implicit operator ClrObject(LazyCommitControl lazyCommitControl)
	{
		return lazyCommitControl != null ? VallaRel.Common.ClrUtils.AsClrObject((global::System.DirectoryServices.Protocols.LazyCommitControl)lazyCommitControl._LazyCommitControl) : null;
	}

		[DispId(0)]
	public string Type
	{
		get { return (string)_LazyCommitControl.Type; }
	}

		[DispId(1)]
	public bool IsCritical
	{
		get { return (bool)_LazyCommitControl.IsCritical; }
		set { _LazyCommitControl.IsCritical = (bool)value; }
	}

		[DispId(2)]
	public bool ServerSide
	{
		get { return (bool)_LazyCommitControl.ServerSide; }
		set { _LazyCommitControl.ServerSide = (bool)value; }
	}

		[DispId(3)]
	public ByteArray GetValue()
	{
		return (ByteArray)(Byte[])_LazyCommitControl.GetValue()
		;
	}

		[DispId(4)]
	public override string ToString()
	{
		return _LazyCommitControl.ToString()
		;
	}

		[DispId(5)]
	public override bool Equals(object obj)
	{
		// The argument goes through ClrUtils.UnwrapObject first, so the comparison is made by the
		// inner control's Equals against the unwrapped value.
		return (bool)_LazyCommitControl.Equals(
   					VallaRel.Common.ClrUtils.UnwrapObject(obj))
		;
	}

		[DispId(6)]
	public bool Equals(ClrObject obj)
	{
		return (bool)_LazyCommitControl.Equals(
   					VallaRel.Common.ClrUtils.UnwrapObject(obj))
		;
	}

		[DispId(7)]
	public override int GetHashCode()
	{
		return (int)_LazyCommitControl.GetHashCode()
		;
	}

		[DispId(8)]
	public DirectoryControl AsDirectoryControl()
	{
		// Upcasts the inner control to its DirectoryControl base and wraps that view, so
		// base-class callers work on the same instance.
		return VallaRel.Common.ClrUtils.Wrap<DirectoryControl>(
   					 (global::System.DirectoryServices.Protocols.DirectoryControl)(global::System.DirectoryServices.Protocols.LazyCommitControl)_LazyCommitControl)
		;
	}

		[DispId(9)]
	public Type GetType()
	{
		// Reports the wrapped control's runtime type, while GetWrappedType reports this wrapper's
		// own type.
		return (Type)_LazyCommitControl.GetType()
		;
	}

		[DispId(10)]
	public Type GetWrappedType()
	{
		return (Type)base.GetType()
		;
	}

		[DispId(11)]
	public object Unwrap()
	{
		return _LazyCommitControl;
	}

		[DispId(12)]
	public IntPtr AsPointer()
	{
		return VallaRel.Common.ClrUtils.AsPointer(_LazyCommitControl);
	}

		[DispId(13)]
	public ClrObject AsClrObject()
	{
		return VallaRel.Common.ClrUtils.AsClrObject(_LazyCommitControl);
	}

}
}
