using VallaRel.Common;
using VallaRel.CodeDom;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Reflection;
using System;
using System.ComponentModel.Design.Serialization;
namespace VallaRel.ComponentModel.Design.Serialization
{
public class CodeDomSerializerException : IClrObject
{
public CodeDomSerializerException(System.ComponentModel.Design.Serialization.CodeDomSerializerException codeDomSerializerException)
{
_CodeDomSerializerException = codeDomSerializerException;
}

public CodeDomSerializerException(string message,CodeLinePragma linePragma)
{
_CodeDomSerializerException = new System.ComponentModel.Design.Serialization.CodeDomSerializerException(message,(System.CodeDom.CodeLinePragma) linePragma);
}

public CodeDomSerializerException(Exception ex,CodeLinePragma linePragma)
{
_CodeDomSerializerException = new System.ComponentModel.Design.Serialization.CodeDomSerializerException((System.Exception) ex,(System.CodeDom.CodeLinePragma) linePragma);
}

public CodeDomSerializerException(string message,IDesignerSerializationManager manager)
{
_CodeDomSerializerException = new System.ComponentModel.Design.Serialization.CodeDomSerializerException(message,ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager));
}

public CodeDomSerializerException(Exception ex,IDesignerSerializationManager manager)
{
_CodeDomSerializerException = new System.ComponentModel.Design.Serialization.CodeDomSerializerException((System.Exception) ex,ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager));
}

/// <summary>
/// Chains to the first constructor with whatever ClrUtils.UnWrap extracts from systemexception; no
/// new exception is created here.
/// </summary>
public CodeDomSerializerException(SystemException systemexception):this(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.CodeDomSerializerException>(systemexception))
{
}

public static implicit operator CodeDomSerializerException(System.ComponentModel.Design.Serialization.CodeDomSerializerException codeDomSerializerException)
{
if (codeDomSerializerException != null)
{
return new CodeDomSerializerException(codeDomSerializerException);
}
return null;
}

public static implicit operator System.ComponentModel.Design.Serialization.CodeDomSerializerException(CodeDomSerializerException codeDomSerializerException)
{
if (codeDomSerializerException != null)
{
return codeDomSerializerException._CodeDomSerializerException;
}
return null;
}

public static implicit operator CodeDomSerializerException(ClrObject rObject)
{
if (rObject != null)
{
return new CodeDomSerializerException((System.ComponentModel.Design.Serialization.CodeDomSerializerException) ClrUtils.UnwrapObject(rObject));
}
return null;
}

public static implicit operator ClrObject(CodeDomSerializerException codeDomSerializerException)
{
if (codeDomSerializerException != null)
{
return ClrUtils.AsClrObject(codeDomSerializerException._CodeDomSerializerException);
}
return null;
}

[DispId(0)]
public CodeLinePragma LinePragma
{
get
{
{
return _CodeDomSerializerException.LinePragma;
}
}
}

[DispId(1)]
public string  Message
{
get
{
{
return _CodeDomSerializerException.Message;
}
}
}

[DispId(2)]
public IDictionary  Data
{
get
{
{
return (IDictionary) ClrUtils.Wrap<IDictionary>(_CodeDomSerializerException.Data);
}
}
}

[DispId(3)]
public Exception  InnerException
{
get
{
{
return(Exception)_CodeDomSerializerException.InnerException;
}
}
}

/// <summary>
/// TargetSite and StackTrace below are filled in only once the held exception has been thrown;
/// before that both read null.
/// </summary>
[DispId(4)]
public MethodBase  TargetSite
{
get
{
{
return _CodeDomSerializerException.TargetSite;
}
}
}

[DispId(5)]
public string  StackTrace
{
get
{
{
return _CodeDomSerializerException.StackTrace;
}
}
}

[DispId(6)]
public string  HelpLink
{
get
{
{
return _CodeDomSerializerException.HelpLink;
}
}

set
{
_CodeDomSerializerException.HelpLink = value;
}
}

[DispId(7)]
public string  Source
{
get
{
{
return _CodeDomSerializerException.Source;
}
}

set
{
_CodeDomSerializerException.Source = value;
}
}

[DispId(8)]
public int  HResult
{
get
{
{
return _CodeDomSerializerException.HResult;
}
}
}

[DispId(9)]
public void  GetObjectData(SerializationInfo info,StreamingContext context)
{
_CodeDomSerializerException.GetObjectData((System.Runtime.Serialization.SerializationInfo) info,(System.Runtime.Serialization.StreamingContext) context );
}

[DispId(10)]
public Exception  GetBaseException()
{
// Returns the innermost exception of the InnerException chain, or the held exception itself when
// it has no inner exception.
return(Exception)_CodeDomSerializerException.GetBaseException();
}

[DispId(11)]
public override string  ToString()
{
return _CodeDomSerializerException.ToString();
}

[DispId(12)]
public override bool  Equals(object obj)
{
return _CodeDomSerializerException.Equals(ClrUtils.UnwrapObject(obj ));
}

[DispId(13)]
public bool  Equals(ClrObject obj)
{
return _CodeDomSerializerException.Equals(ClrUtils.UnwrapObject(obj ));
}

[DispId(14)]
public override int  GetHashCode()
{
return _CodeDomSerializerException.GetHashCode();
}

[DispId(15)]
public SystemException  AsSystemException()
{
// Each As... method passes the held exception to ClrUtils.Wrap to present it under a different
// wrapper type.
return (SystemException) ClrUtils.Wrap<SystemException>(_CodeDomSerializerException);
}

[DispId(16)]
public ISerializable  AsISerializable()
{
return (ISerializable) ClrUtils.Wrap<ISerializable>(_CodeDomSerializerException);
}

[DispId(17)]
public VallaRel.Runtime.InteropServices._Exception  AsIException()
{
return (VallaRel.Runtime.InteropServices._Exception) ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_CodeDomSerializerException);
}

[DispId(18)]
public Type  GetType()
{
return (Type) _CodeDomSerializerException.GetType();
}

[DispId(19)]
public Type  GetWrappedType()
{
// Returns this wrapper class's own type through base.GetType(), while GetType above reports the
// held exception's type.
return (Type) base.GetType();
}

[DispId(20)]
public object  Unwrap()
{
return _CodeDomSerializerException;
}

[DispId(21)]
public IntPtr  AsPointer()
{
return ClrUtils.AsPointer(_CodeDomSerializerException);
}

[DispId(22)]
public ClrObject  AsClrObject()
{
return ClrUtils.AsClrObject(_CodeDomSerializerException);
}

private System.ComponentModel.Design.Serialization.CodeDomSerializerException _CodeDomSerializerException;
}
}
