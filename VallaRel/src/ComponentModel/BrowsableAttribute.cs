/*
 * Wraps a System.ComponentModel.BrowsableAttribute so COM dispatch clients and ClrObject handles
 * can use it. Each wrapper holds one native instance, and every property and method forwards to
 * it, passing arguments through ClrUtils.UnwrapObject first. The implicit operators convert
 * between the wrapper, the native attribute and ClrObject, and map null to null.
 * BrowsableAttributeHelper exposes the native Yes, No and Default values as instance properties.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.ComponentModel;
using NativeType = System.ComponentModel.BrowsableAttribute;
namespace VallaRel.ComponentModel
{
public class BrowsableAttribute : IClrObject
{
	#region Field
	/// <summary>
	/// Must not be null: every member dereferences it without a check.
	/// </summary>
	private NativeType _BrowsableAttribute;
	#endregion
	#region Constructor
	public BrowsableAttribute(NativeType browsableAttribute)
	{
		_BrowsableAttribute = browsableAttribute;
	}
	#region IClrWrapper
	public BrowsableAttribute(bool browsable) : this(new NativeType(browsable)) { }
	#endregion
	#region IClrWrapper
	/// <summary>
	/// Narrows a general Attribute wrapper to this type through ClrUtils.UnWrap&lt;NativeType&gt;,
	/// the reverse direction of AsAttribute.
	/// </summary>
	public BrowsableAttribute(Attribute attribute) : this(ClrUtils.UnWrap<NativeType>(attribute)) { }
	#endregion
	#endregion
	#region implicit operators
	#region Wrap
	public static implicit operator BrowsableAttribute(NativeType browsableAttribute)
	{
		return browsableAttribute == null ? null : new BrowsableAttribute(browsableAttribute);
	}
	#endregion
	#region Unwrap
	public static implicit operator NativeType(BrowsableAttribute browsableAttribute)
	{
		return browsableAttribute == null ? (NativeType)null : browsableAttribute._BrowsableAttribute;
	}
	#endregion
	#region ClrObject
	/// <summary>
	/// Only the ClrObject itself is null-checked; its unwrapped content is then cast to the native
	/// type, so a handle to any other type throws InvalidCastException.
	/// </summary>
	public static implicit operator BrowsableAttribute(ClrObject rObject)
	{
		return rObject == null ? null :
		    new BrowsableAttribute((NativeType)ClrUtils.UnwrapObject(rObject));
	}
	public static implicit operator ClrObject(BrowsableAttribute browsableAttribute)
	{
		return browsableAttribute == null ? null : ClrUtils.AsClrObject(browsableAttribute._BrowsableAttribute);
	}
	#endregion
	#endregion
	#region Property
	[DispId(0)]
	public bool Browsable { get { return _BrowsableAttribute.Browsable; } }
	[DispId(1)]
	public object TypeId { get { return _BrowsableAttribute.TypeId; } }
	[DispId(2)]
	public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_BrowsableAttribute.TypeId); } }
	#endregion
	#region Method
	[DispId(3)]
	public override bool Equals(object obj) { return _BrowsableAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
	[DispId(4)]
	public bool Equals(ClrObject obj) { return _BrowsableAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
	[DispId(5)]
	public override int GetHashCode() { return _BrowsableAttribute.GetHashCode(); }
	/// <summary>
	/// The native type returns true when the value equals BrowsableAttribute.Default, which is Yes:
	/// new BrowsableAttribute(true) gives true and false gives false.
	/// </summary>
	[DispId(6)]
	public bool IsDefaultAttribute() { return _BrowsableAttribute.IsDefaultAttribute(); }
	[DispId(7)]
	public bool Match(object obj) { return _BrowsableAttribute.Match(ClrUtils.UnwrapObject(obj)); }
	[DispId(8)]
	public bool Match(ClrObject obj) { return _BrowsableAttribute.Match(ClrUtils.UnwrapObject(obj)); }
	[DispId(9)]
	public override string ToString() { return _BrowsableAttribute.ToString(); }

	[DispId(10)]
	public Attribute AsAttribute() { return ClrUtils.Wrap<Attribute>(_BrowsableAttribute); }
	[DispId(11)]
	public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_BrowsableAttribute); }
	#region IClrWrapper
	[DispId(12)]
	new public Type GetType() { return _BrowsableAttribute.GetType(); }
	[DispId(13)]
	public Type GetWrappedType() { return base.GetType(); }
	[DispId(14)]
	public object Unwrap() { return _BrowsableAttribute; }
	[DispId(15)]
	public IntPtr AsPointer() { return ClrUtils.AsPointer(_BrowsableAttribute); }
	[DispId(16)]
	public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_BrowsableAttribute); }
	#endregion
	#endregion
}
public class BrowsableAttributeHelper
{
	#region Property
	[DispId(0)]
	public BrowsableAttribute Yes { get { return NativeType.Yes; } }
	[DispId(1)]
	public BrowsableAttribute No { get { return NativeType.No; } }
	[DispId(2)]
	public BrowsableAttribute Default_ { get { return NativeType.Default; } }
	#endregion
}
}
