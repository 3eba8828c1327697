/*
 * Wraps a Windows Forms designer AxWrapperGen instance so it can be passed around as an IClrObject
 * with DispId-numbered members, each forwarding to the held instance. A helper exposes the
 * framework's static GeneratedSources list. Implicit conversions map the wrapper to and from the
 * framework object and ClrObject, with null staying null.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Design;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
namespace VallaRel.Windows.Forms.Design
{
public class AxWrapperGen : IClrObject
{
	private System.Windows.Forms.Design.AxWrapperGen _AxWrapperGen;
	public AxWrapperGen(System.Windows.Forms.Design.AxWrapperGen axWrapperGen)
	{
		_AxWrapperGen = axWrapperGen;
	}

	public AxWrapperGen(Type axType)
	{
		_AxWrapperGen = new System.Windows.Forms.Design.AxWrapperGen(axType);
	}

	public static implicit operator AxWrapperGen(System.Windows.Forms.Design.AxWrapperGen axWrapperGen)
	{
		return (axWrapperGen == null) ? null : new AxWrapperGen(axWrapperGen);
	}

	public static implicit operator System.Windows.Forms.Design.AxWrapperGen(AxWrapperGen axWrapperGen)
	{
		return (axWrapperGen == null) ? null : axWrapperGen._AxWrapperGen;
	}

	/// <summary>
	/// The ClrObject is unwrapped through ClrUtils.UnwrapObject and cast; an object of another type
	/// throws InvalidCastException.
	/// </summary>
	public static implicit operator AxWrapperGen(ClrObject rObject)
	{
		return (rObject == null) ? null : new AxWrapperGen((System.Windows.Forms.Design.AxWrapperGen)ClrUtils.UnwrapObject(rObject));
	}

	public static implicit operator ClrObject(AxWrapperGen axWrapperGen)
	{
		return (axWrapperGen == null) ? null : ClrUtils.AsClrObject(axWrapperGen._AxWrapperGen);
	}

  [DispId(0x0)]
  public override System.String ToString()
  {
	return _AxWrapperGen.ToString();
  }

  /// <summary>
  /// The argument is unwrapped first, so equality is decided by the held instance against the inner
  /// object rather than against a wrapper.
  /// </summary>
  [DispId(0x1)]
  public override System.Boolean Equals(System.Object obj)
  {
	return _AxWrapperGen.Equals(ClrUtils.UnwrapObject(obj));
  }

  [DispId(0x2)]
  public System.Boolean Equals(ClrObject obj)
  {
	return _AxWrapperGen.Equals(ClrUtils.UnwrapObject(obj));
  }

  [DispId(0x3)]
  public override System.Int32 GetHashCode()
  {
	return _AxWrapperGen.GetHashCode();
  }

  [DispId(0x4)]
  public new Type GetType()
  {
	return (Type)_AxWrapperGen.GetType();
  }

  /// <summary>
  /// Returns the wrapper's own type, while GetType reports the held instance's type.
  /// </summary>
  [DispId(0x5)]
  public new Type GetWrappedType()
  {
	return (Type)base.GetType();
  }

  [DispId(0x6)]
  public object Unwrap()
  {
	return _AxWrapperGen;
  }

  [DispId(0x7)]
  public IntPtr AsPointer()
  {
	return ClrUtils.AsPointer(_AxWrapperGen);
  }

  [DispId(0x8)]
  public ClrObject AsClrObject()
  {
	return ClrUtils.AsClrObject(_AxWrapperGen);
  }
}

public class AxWrapperGenHelper
{
	/// <summary>
	/// GeneratedSources is static on the framework class, so a get or set through any helper
	/// instance reads or replaces the same list.
	/// </summary>
	[DispId(0x0)]
	public VallaRel.Collections.ArrayList GeneratedSources
	{
	get
	{
		return (VallaRel.Collections.ArrayList)System.Windows.Forms.Design.AxWrapperGen.GeneratedSources;
	}
		set
	{
		System.Windows.Forms.Design.AxWrapperGen.GeneratedSources = (System.Collections.ArrayList)value;
	}
	}
}
}
