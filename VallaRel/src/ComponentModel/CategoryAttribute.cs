/*
 * Wraps a System.ComponentModel.CategoryAttribute for COM dispatch and ClrObject callers. Each
 * wrapper holds one native attribute, and every member forwards to it, passing arguments through
 * ClrUtils.UnwrapObject first. The implicit operators convert between the wrapper, the native
 * attribute and ClrObject, and map null to null.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using NativeType = System.ComponentModel.CategoryAttribute;
namespace VallaRel.ComponentModel
{
public class CategoryAttribute : IClrObject
{
	#region Field
	/// <summary>
	/// Must not be null: every member dereferences it without a check.
	/// </summary>
	private NativeType _CategoryAttribute;
	#endregion
	#region Constructor
	public CategoryAttribute(NativeType categoryAttribute)
	{
		_CategoryAttribute = categoryAttribute;
	}
	#region IClrWrapper
	/// <summary>
	/// The parameterless native constructor produces the default category, for which
	/// IsDefaultAttribute returns true.
	/// </summary>
	public CategoryAttribute() : this(new NativeType()) { }
	#endregion
	#region IClrWrapper
	/// <summary>
	/// The name is stored as given, but the native Category getter may return localized text for
	/// standard category names, so reading it back can differ from this argument.
	/// </summary>
	public CategoryAttribute(string category) : this(new NativeType(category)) { }
	#endregion
	#region IClrWrapper
	public CategoryAttribute(Attribute attribute) : this(ClrUtils.UnWrap<NativeType>(attribute)) { }
	#endregion
	#endregion
	#region implicit operators
	#region Wrap
	public static implicit operator CategoryAttribute(NativeType categoryAttribute)
	{
		return categoryAttribute == null ? null : new CategoryAttribute(categoryAttribute);
	}
	#endregion
	#region Unwrap
	public static implicit operator NativeType(CategoryAttribute categoryAttribute)
	{
		return categoryAttribute == null ? (NativeType)null : categoryAttribute._CategoryAttribute;
	}
	#endregion
	#region ClrObject
	/// <summary>
	/// The null check covers only the handle; a handle to any other type makes the cast throw
	/// InvalidCastException.
	/// </summary>
	public static implicit operator CategoryAttribute(ClrObject rObject)
	{
		return rObject == null ? null :
		    new CategoryAttribute((NativeType)ClrUtils.UnwrapObject(rObject));
	}
	public static implicit operator ClrObject(CategoryAttribute categoryAttribute)
	{
		return categoryAttribute == null ? null : ClrUtils.AsClrObject(categoryAttribute._CategoryAttribute);
	}
	#endregion
	#endregion
	#region Property
	[DispId(0)]
	public string Category { get { return _CategoryAttribute.Category; } }
	[DispId(1)]
	public object TypeId { get { return _CategoryAttribute.TypeId; } }
	[DispId(2)]
	public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_CategoryAttribute.TypeId); } }
	#endregion
	#region Method
	[DispId(3)]
	public override bool Equals(object obj) { return _CategoryAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
	[DispId(4)]
	public bool Equals(ClrObject obj) { return _CategoryAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
	[DispId(5)]
	public override int GetHashCode() { return _CategoryAttribute.GetHashCode(); }
	/// <summary>
	/// Returns true when this category matches the native default category; native Equals compares
	/// category names, so two native attributes built from the same string are equal.
	/// </summary>
	[DispId(6)]
	public bool IsDefaultAttribute() { return _CategoryAttribute.IsDefaultAttribute(); }
	[DispId(7)]
	public bool Match(object obj) { return _CategoryAttribute.Match(ClrUtils.UnwrapObject(obj)); }
	[DispId(8)]
	public bool Match(ClrObject obj) { return _CategoryAttribute.Match(ClrUtils.UnwrapObject(obj)); }
	[DispId(9)]
	public override string ToString() { return _CategoryAttribute.ToString(); }

	[DispId(10)]
	public Attribute AsAttribute() { return ClrUtils.Wrap<Attribute>(_CategoryAttribute); }
	[DispId(11)]
	public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_CategoryAttribute); }
	#region IClrWrapper
	/// <summary>
	/// Reports the native attribute's type; GetWrappedType gives the wrapper's own runtime type.
	/// </summary>
	[DispId(12)]
	new public Type GetType() { return _CategoryAttribute.GetType(); }
	[DispId(13)]
	public Type GetWrappedType() { return base.GetType(); }
	[DispId(14)]
	public object Unwrap() { return _CategoryAttribute; }
	[DispId(15)]
	public IntPtr AsPointer() { return ClrUtils.AsPointer(_CategoryAttribute); }
	[DispId(16)]
	public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_CategoryAttribute); }
	#endregion
	#endregion
}
}
