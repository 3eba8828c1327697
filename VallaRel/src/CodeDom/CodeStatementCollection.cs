/*
 * Wraps a System.CodeDom.CodeStatementCollection so the VallaRel layer can build and edit lists of
 * CodeDom statements. Every indexer, list and query member forwards to the one held collection,
 * converting wrapper statements to System.CodeDom.CodeStatement on the way in and back on the way
 * out. Implicit conversions to and from the CodeDom type and ClrObject map null to null. The As...
 * methods each pass the same held collection to ClrUtils.Wrap to present it under another
 * collection type.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System;
using System.CodeDom;
namespace VallaRel.CodeDom
{
public class CodeStatementCollection : IClrObject
{
public CodeStatementCollection(System.CodeDom.CodeStatementCollection codeStatementCollection)
{
_CodeStatementCollection = codeStatementCollection;
}

public CodeStatementCollection()
{
_CodeStatementCollection = new System.CodeDom.CodeStatementCollection();
}

/// <summary>
/// Builds a new, separate CodeDom collection and copies value's statements into it, so later edits
/// to value do not show up here. The argument goes through the implicit conversion, which turns a
/// null wrapper into null.
/// </summary>
public CodeStatementCollection(CodeStatementCollection value)
{
_CodeStatementCollection = new System.CodeDom.CodeStatementCollection((System.CodeDom.CodeStatementCollection) value);
}

public CodeStatementCollection(CodeStatementArray value)
{
_CodeStatementCollection = new System.CodeDom.CodeStatementCollection((System.CodeDom.CodeStatement[]) value);
}

/// <summary>
/// Chains to the first constructor, so the result holds whatever object ClrUtils.UnWrap returns for
/// collectionbase; no new collection is built here.
/// </summary>
public CodeStatementCollection(CollectionBase collectionbase):this((System.CodeDom.CodeStatementCollection)ClrUtils.UnWrap<System.CodeDom.CodeStatementCollection>(collectionbase))
{
}

public static implicit operator CodeStatementCollection(System.CodeDom.CodeStatementCollection codeStatementCollection)
{
if (codeStatementCollection != null)
{
return new CodeStatementCollection(codeStatementCollection);
}
return null;
}

public static implicit operator System.CodeDom.CodeStatementCollection(CodeStatementCollection codeStatementCollection)
{
if (codeStatementCollection != null)
{
// Returns the held instance itself, so edits made through either reference change the same list.
return codeStatementCollection._CodeStatementCollection;
}
return null;
}

public static implicit operator CodeStatementCollection(ClrObject rObject)
{
if (rObject != null)
{
return new CodeStatementCollection((System.CodeDom.CodeStatementCollection) ClrUtils.UnwrapObject(rObject));
}
return null;
}

public static implicit operator ClrObject(CodeStatementCollection codeStatementCollection)
{
if (codeStatementCollection != null)
{
return ClrUtils.AsClrObject(codeStatementCollection._CodeStatementCollection);
}
return null;
}

[DispId(0)]
public CodeStatement this[int index]
{
get
{
{
return(CodeStatement)_CodeStatementCollection[index];
}
}

set
{
_CodeStatementCollection[index] = (System.CodeDom.CodeStatement)value;
}
}

[DispId(1)]
public int  Capacity
{
get
{
{
return _CodeStatementCollection.Capacity;
}
}

set
{
// Capacity belongs to the CodeDom collection's base list; setting it below Count throws
// ArgumentOutOfRangeException.
_CodeStatementCollection.Capacity = value;
}
}

[DispId(2)]
public int  Count
{
get
{
{
return _CodeStatementCollection.Count;
}
}
}

[DispId(3)]
public int  Add(CodeStatement value)
{
return _CodeStatementCollection.Add((System.CodeDom.CodeStatement) value);
}

[DispId(4)]
public int  Add(CodeExpression value)
{
// The CodeDom collection wraps the expression in a CodeExpressionStatement before storing it. The
// returned number is the new item's index, e.g. 2 when the list already held two statements.
return _CodeStatementCollection.Add((System.CodeDom.CodeExpression) value);
}

[DispId(5)]
public void  AddRange(CodeStatementArray value)
{
_CodeStatementCollection.AddRange((System.CodeDom.CodeStatement[]) value);
}

[DispId(6)]
public void  AddRange(CodeStatementCollection value)
{
_CodeStatementCollection.AddRange((System.CodeDom.CodeStatementCollection) value);
}

[DispId(7)]
public bool  Contains(CodeStatement value)
{
return _CodeStatementCollection.Contains((System.CodeDom.CodeStatement) value);
}

[DispId(8)]
public void  CopyTo(CodeStatementArray array,int index)
{
_CodeStatementCollection.CopyTo((System.CodeDom.CodeStatement[]) array,index );
}

[DispId(9)]
public int  IndexOf(CodeStatement value)
{
return _CodeStatementCollection.IndexOf((System.CodeDom.CodeStatement) value);
}

[DispId(10)]
public void  Insert(int index,CodeStatement value)
{
_CodeStatementCollection.Insert(index,(System.CodeDom.CodeStatement) value );
}

[DispId(11)]
public void  Remove(CodeStatement value)
{
// Throws ArgumentException if the statement is not in the list, whereas Contains and IndexOf
// report absence as false and -1.
_CodeStatementCollection.Remove((System.CodeDom.CodeStatement) value );
}

[DispId(12)]
public void  Clear()
{
_CodeStatementCollection.Clear();
}

[DispId(13)]
public void  RemoveAt(int index)
{
// index must lie between 0 and Count - 1; otherwise the CodeDom collection throws
// ArgumentOutOfRangeException.
_CodeStatementCollection.RemoveAt(index );
}

[DispId(14)]
public IEnumerator  GetEnumerator()
{
return (IEnumerator) ClrUtils.Wrap<IEnumerator>(_CodeStatementCollection.GetEnumerator());
}

[DispId(15)]
public override string  ToString()
{
return _CodeStatementCollection.ToString();
}

[DispId(16)]
public override bool  Equals(object obj)
{
return _CodeStatementCollection.Equals(ClrUtils.UnwrapObject(obj ));
}

[DispId(17)]
public bool  Equals(ClrObject obj)
{
return _CodeStatementCollection.Equals(ClrUtils.UnwrapObject(obj ));
}

[DispId(18)]
public override int  GetHashCode()
{
return _CodeStatementCollection.GetHashCode();
}

[DispId(19)]
public CollectionBase  AsCollectionBase()
{
return (CollectionBase) ClrUtils.Wrap<CollectionBase>(_CodeStatementCollection);
}

[DispId(20)]
public IList  AsIList()
{
return (IList) ClrUtils.Wrap<IList>(_CodeStatementCollection);
}

[DispId(21)]
public ICollection  AsICollection()
{
return (ICollection) ClrUtils.Wrap<ICollection>(_CodeStatementCollection);
}

[DispId(22)]
public IEnumerable  AsIEnumerable()
{
return (IEnumerable) ClrUtils.Wrap<IEnumerable>(_CodeStatementCollection);
}

[DispId(23)]
public Type  GetType()
{
// Reports the held collection's type; GetWrappedType reports this wrapper class's own type
// instead.
return (Type) _CodeStatementCollection.GetType();
}

[DispId(24)]
public Type  GetWrappedType()
{
return (Type) base.GetType();
}

[DispId(25)]
public object  Unwrap()
{
return _CodeStatementCollection;
}

[DispId(26)]
public IntPtr  AsPointer()
{
return ClrUtils.AsPointer(_CodeStatementCollection);
}

[DispId(27)]
public ClrObject  AsClrObject()
{
return ClrUtils.AsClrObject(_CodeStatementCollection);
}

private System.CodeDom.CodeStatementCollection _CodeStatementCollection;
}
}
