/*
 * Wraps a System.Web.UI.IValidator, forwarding IsValid, ErrorMessage and Validate to the one
 * wrapped instance, so validation state set or computed on either side is the same state.
 * ClrObject conversions map null to null, and the incoming direction unwraps and casts.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Web;
using VallaRel.Web.UI.Design;

namespace VallaRel.Web.UI
{
public class IValidator:  IClrObject
{
	private System.Web.UI.IValidator _IValidator; 

#region Constructor
 
public IValidator(System.Web.UI.IValidator  iValidator)
{
	_IValidator = iValidator;
}
#endregion
#region Casting

public static implicit operator IValidator(ClrObject rObject) 
{
// A non-null ClrObject whose unwrapped object is not an IValidator makes this cast throw
// InvalidCastException.
return rObject == null? null : new IValidator((System.Web.UI.IValidator)rObject.UnwrapObject());
}

public static implicit operator ClrObject(IValidator iValidator) 
{
return iValidator == null? null : iValidator._IValidator.AsClrObject();
}

#endregion
#region Properties

internal System.Web.UI.IValidator AsObject
{
get
{
return _IValidator;
}
}

/// <summary>
/// DispId values run from 0 to 7 in order across the members. Late-bound COM callers dispatch by
/// these numbers, so renumbering changes which member they reach.
/// </summary>
[DispId(0)]
public bool IsValid 
{
get
{
return _IValidator.IsValid;
}
set
{
_IValidator.IsValid = (bool)value;
}
}

[DispId(1)]
public string ErrorMessage 
{
get
{
return _IValidator.ErrorMessage;
}
set
{
_IValidator.ErrorMessage = (string)value;
}
}
#endregion
#region Methods


[DispId(2)]
public void Validate (   )
{
_IValidator.Validate();
}

[DispId(3)]
public new Type GetType()
{
return (Type)_IValidator.GetType();
}

[DispId(4)]
public Type GetWrappedType()
{
return base.GetType();
}

[DispId(5)]
public Object Unwrap()
{
return _IValidator;
}

[DispId(6)]
public IntPtr AsPointer()
{
return _IValidator.AsPointer();
}

[DispId(7)]
public ClrObject AsClrObject()
{
return _IValidator.AsClrObject();
}

#endregion
}
}
