/*
 * Wraps a System.Web.UI.ThemeProvider, either adopting an existing one or building a new one from
 * wrapped arguments, and re-exposes its theme data and skin lookups. Wrapper arguments are
 * converted to their System.Web forms before each call. Results that are collections or designer
 * hosts are wrapped again on the way out, so callers handle only VallaRel types. Conversions to
 * the framework type and to ClrObject expose the inner provider, and equality and hashing are
 * delegated to it as well.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Web;
using VallaRel.Web.UI;
namespace VallaRel.Web.UI
{
public class ThemeProvider:  IClrObject
{
	private System.Web.UI.ThemeProvider _ThemeProvider; 

#region Constructor
 
public ThemeProvider( System.Web.UI.ThemeProvider themeProvider )
{
	_ThemeProvider = themeProvider;
}

public ThemeProvider( VallaRel.ComponentModel.Design.IDesignerHost host ,  string name ,  string themeDefinition ,  StringArray cssFiles ,  string themePath ) 
{
// The designer host is unwrapped and the StringArray is converted to string[] before the framework
// constructor runs, because that constructor accepts only framework types.
_ThemeProvider = new System.Web.UI.ThemeProvider( host.UnWrap<System.ComponentModel.Design.IDesignerHost>(), name, themeDefinition, (string[])cssFiles, themePath );
}

#endregion
#region Casting

public static implicit operator ThemeProvider ( System.Web.UI.ThemeProvider themeProvider )
{
return  themeProvider == null? null : new ThemeProvider( themeProvider );
}

/// <summary>
/// Returns the inner instance itself, so the wrapper and the returned reference act on one
/// provider.
/// </summary>
public static implicit operator System.Web.UI.ThemeProvider ( ThemeProvider themeProvider )
{
	return  themeProvider == null? null :  themeProvider._ThemeProvider;
}

public static implicit operator ThemeProvider(ClrObject rObject) 
{
return rObject == null? null : new ThemeProvider((System.Web.UI.ThemeProvider)rObject.UnwrapObject());
}

public static implicit operator ClrObject(ThemeProvider themeProvider) 
{
// The ClrObject is built from the inner provider through AsClrObject, not from this wrapper.
return themeProvider ==null? null : themeProvider._ThemeProvider.AsClrObject();
}


#endregion
#region Properties


[DispId(0)]
public int ContentHashCode 
{
get
{
return _ThemeProvider.ContentHashCode;
}
}

[DispId(1)]
public VallaRel.Collections.ICollection CssFiles 
{
get
{
return  _ThemeProvider.CssFiles.Wrap<VallaRel.Collections.ICollection>();
}
}

[DispId(2)]
public VallaRel.ComponentModel.Design.IDesignerHost DesignerHost 
{
get
{
return _ThemeProvider.DesignerHost.Wrap<VallaRel.ComponentModel.Design.IDesignerHost>();
}
}

[DispId(3)]
public string ThemeName 
{
get
{
return _ThemeProvider.ThemeName;
}
}
#endregion
#region Methods


[DispId(4)]
public VallaRel.Collections.ICollection GetSkinsForControl( Type type )
{
return _ThemeProvider.GetSkinsForControl((System.Type)type).Wrap<VallaRel.Collections.ICollection>();
}

[DispId(5)]
public SkinBuilder GetSkinBuilder( Control control )
{
// The Control wrapper is converted to the framework Control for the lookup, and the framework
// result is cast back to the SkinBuilder wrapper.
return (SkinBuilder) _ThemeProvider.GetSkinBuilder((System.Web.UI.Control)control);
}

[DispId(6)]
public VallaRel.Collections.IDictionary GetSkinControlBuildersForControlType( Type type )
{
return _ThemeProvider.GetSkinControlBuildersForControlType((System.Type)type).Wrap<VallaRel.Collections.IDictionary>();
}

[DispId(7)]
public override string ToString (   )
{
return _ThemeProvider.ToString();
}

[DispId(8)]
public override bool Equals (   Object obj )
{
// The argument is passed through UnwrapObject before the wrapped provider's Equals runs, so a
// wrapper argument is compared by what it unwraps to.
return _ThemeProvider.Equals(obj.UnwrapObject());
}

[DispId(9)]
public bool Equals (   ClrObject obj )
{
return _ThemeProvider.Equals(obj.UnwrapObject());
}

[DispId(10)]
public override int GetHashCode (   )
{
// Delegating keeps hash codes consistent with the delegated Equals.
return _ThemeProvider.GetHashCode();
}

[DispId(11)]
public new Type GetType (   )
{
// Gives the runtime type of the wrapped provider; GetWrappedType gives this wrapper's type.
return (Type)_ThemeProvider.GetType();
}

[DispId(12)]
public Type GetWrappedType()
{
return base.GetType();
}

[DispId(13)]
public Object Unwrap()
{
return _ThemeProvider;
}

[DispId(14)]
public IntPtr AsPointer()
{
return _ThemeProvider.AsPointer();
}

[DispId(15)]
public ClrObject AsClrObject()
{
return _ThemeProvider.AsClrObject();
}

#endregion
}
}
