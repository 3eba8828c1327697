/*
 * Wraps a System.Web.UI.IUserControlDesignerAccessor so that its InnerText and TagName can be read
 * and set through the IClrObject surface. Every member delegates straight to the one wrapped
 * instance. Conversions to and from ClrObject let the wrapper pass through code that trades in
 * ClrObject values: the incoming direction unwraps and casts, the outgoing one asks the inner
 * object for its ClrObject form, and both map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Web;
using VallaRel.Web.UI.Design;

namespace VallaRel.Web.UI
{
public class IUserControlDesignerAccessor:  IClrObject
{
	private System.Web.UI.IUserControlDesignerAccessor _IUserControlDesignerAccessor; 

#region Constructor
 
public IUserControlDesignerAccessor(System.Web.UI.IUserControlDesignerAccessor  iUserControlDesignerAccessor)
{
	_IUserControlDesignerAccessor = iUserControlDesignerAccessor;
}
#endregion
#region Casting

public static implicit operator IUserControlDesignerAccessor(ClrObject rObject) 
{
// The cast throws InvalidCastException when the unwrapped object does not implement the accessor
// interface.
return rObject == null? null : new IUserControlDesignerAccessor((System.Web.UI.IUserControlDesignerAccessor)rObject.UnwrapObject());
}

public static implicit operator ClrObject(IUserControlDesignerAccessor iUserControlDesignerAccessor) 
{
return iUserControlDesignerAccessor == null? null : iUserControlDesignerAccessor._IUserControlDesignerAccessor.AsClrObject();
}

#endregion
#region Properties

internal System.Web.UI.IUserControlDesignerAccessor AsObject
{
get
{
return _IUserControlDesignerAccessor;
}
}

[DispId(0)]
public string InnerText 
{
get
{
return _IUserControlDesignerAccessor.InnerText;
}
set
{
_IUserControlDesignerAccessor.InnerText = (string)value;
}
}

[DispId(1)]
public string TagName 
{
get
{
return _IUserControlDesignerAccessor.TagName;
}
set
{
_IUserControlDesignerAccessor.TagName = (string)value;
}
}
#endregion
#region Methods


/// <summary>
/// Reports the runtime type of the wrapped accessor, while GetWrappedType returns this wrapper's
/// own type.
/// </summary>
[DispId(2)]
public new Type GetType()
{
return (Type)_IUserControlDesignerAccessor.GetType();
}

[DispId(3)]
public Type GetWrappedType()
{
return base.GetType();
}

[DispId(4)]
public Object Unwrap()
{
return _IUserControlDesignerAccessor;
}

[DispId(5)]
public IntPtr AsPointer()
{
return _IUserControlDesignerAccessor.AsPointer();
}

[DispId(6)]
public ClrObject AsClrObject()
{
return _IUserControlDesignerAccessor.AsClrObject();
}

#endregion
}
}
