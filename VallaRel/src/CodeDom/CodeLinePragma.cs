/*
 * Holds one System.CodeDom.CodeLinePragma and exposes its file name and line number, along with
 * equality, hashing and conversion members, to callers in the VallaRel layer. Implicit conversions
 * move between this wrapper, the held CodeDom object and ClrObject, and turn null into null in
 * each direction, so wrapped and unwrapped values can be passed where the other is expected. The
 * DispId attributes give each member a fixed COM dispatch identifier.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using System;
using System.CodeDom;
namespace VallaRel.CodeDom
{
public class CodeLinePragma : IClrObject
{
public CodeLinePragma(System.CodeDom.CodeLinePragma codeLinePragma)
{
_CodeLinePragma = codeLinePragma;
}

public CodeLinePragma()
{
_CodeLinePragma = new System.CodeDom.CodeLinePragma();
}

public CodeLinePragma(string fileName,int lineNumber)
{
_CodeLinePragma = new System.CodeDom.CodeLinePragma(fileName,lineNumber);
}

public static implicit operator CodeLinePragma(System.CodeDom.CodeLinePragma codeLinePragma)
{
if (codeLinePragma != null)
{
return new CodeLinePragma(codeLinePragma);
}
return null;
}

/// <summary>
/// Hands back the instance this wrapper holds, not a copy, so changes made through FileName or
/// LineNumber are seen by any CodeDom code given the result.
/// </summary>
public static implicit operator System.CodeDom.CodeLinePragma(CodeLinePragma codeLinePragma)
{
if (codeLinePragma != null)
{
return codeLinePragma._CodeLinePragma;
}
return null;
}

public static implicit operator CodeLinePragma(ClrObject rObject)
{
if (rObject != null)
{
// The cast throws InvalidCastException if the unwrapped object is some other type.
return new CodeLinePragma((System.CodeDom.CodeLinePragma) ClrUtils.UnwrapObject(rObject));
}
return null;
}

public static implicit operator ClrObject(CodeLinePragma codeLinePragma)
{
if (codeLinePragma != null)
{
return ClrUtils.AsClrObject(codeLinePragma._CodeLinePragma);
}
return null;
}

[DispId(0)]
public string  FileName
{
get
{
{
return _CodeLinePragma.FileName;
}
}

set
{
_CodeLinePragma.FileName = value;
}
}

[DispId(1)]
public int  LineNumber
{
get
{
{
return _CodeLinePragma.LineNumber;
}
}

set
{
_CodeLinePragma.LineNumber = value;
}
}

[DispId(2)]
public override string  ToString()
{
return _CodeLinePragma.ToString();
}

[DispId(3)]
public override bool  Equals(object obj)
{
return _CodeLinePragma.Equals(ClrUtils.UnwrapObject(obj ));
}

[DispId(4)]
public bool  Equals(ClrObject obj)
{
return _CodeLinePragma.Equals(ClrUtils.UnwrapObject(obj ));
}

[DispId(5)]
public override int  GetHashCode()
{
return _CodeLinePragma.GetHashCode();
}

/// <summary>
/// Reports the type of the held CodeDom object; GetWrappedType below returns this wrapper class's
/// own type through base.GetType().
/// </summary>
[DispId(6)]
public Type  GetType()
{
return (Type) _CodeLinePragma.GetType();
}

[DispId(7)]
public Type  GetWrappedType()
{
return (Type) base.GetType();
}

[DispId(8)]
public object  Unwrap()
{
return _CodeLinePragma;
}

[DispId(9)]
public IntPtr  AsPointer()
{
return ClrUtils.AsPointer(_CodeLinePragma);
}

[DispId(10)]
public ClrObject  AsClrObject()
{
return ClrUtils.AsClrObject(_CodeLinePragma);
}

private System.CodeDom.CodeLinePragma _CodeLinePragma;
}
}
