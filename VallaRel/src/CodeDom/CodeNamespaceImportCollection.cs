/*
 * Wraps a System.CodeDom.CodeNamespaceImportCollection in a COM-visible object whose members
 * forward to one inner collection held in a private field. Implicit operators convert between the
 * wrapper, the System.CodeDom collection and ClrObject, mapping null to null in each direction, so
 * callers can pass either form where the other is expected. Element access casts between the
 * wrapper CodeNamespaceImport type and the System.CodeDom element type. Enumerators and interface
 * views are handed back through ClrUtils.Wrap.
 */
using System;
using System.Collections.Generic;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using System.CodeDom;

namespace VallaRel.CodeDom
{
public class CodeNamespaceImportCollection : IClrObject
{
    /// <summary>
    /// The only state: every member reads or changes this instance, so several wrappers built over
    /// the same collection all see each other's changes.
    /// </summary>
    private System.CodeDom.CodeNamespaceImportCollection  _CodeNamespaceImportCollection;
    #region Constructors and destructors

    /// <summary>
    /// Stores the given reference as is, without copying or a null check; a null here makes later
    /// member calls throw NullReferenceException.
    /// </summary>
    public CodeNamespaceImportCollection(System.CodeDom.CodeNamespaceImportCollection codeNamespaceImportCollection)
    {
        _CodeNamespaceImportCollection = codeNamespaceImportCollection;
    }

    public CodeNamespaceImportCollection()
    {
        _CodeNamespaceImportCollection = new System.CodeDom.CodeNamespaceImportCollection();
    }
    #endregion
    #region Type-Conversion and Equals/GetHashCode implementation

    /// <summary>
    /// Each conversion builds a fresh wrapper, so converting the same collection twice gives two
    /// distinct wrapper objects that share one inner collection.
    /// </summary>
    public static implicit operator CodeNamespaceImportCollection(System.CodeDom.CodeNamespaceImportCollection codeNamespaceImportCollection)
    { 
        if (codeNamespaceImportCollection != null) { return new CodeNamespaceImportCollection(codeNamespaceImportCollection); } 
        else { return null; } 
    }

    /// <summary>
    /// Returns the stored inner reference itself, so changes made through the result show up
    /// through this wrapper too.
    /// </summary>
    public static implicit operator System.CodeDom.CodeNamespaceImportCollection(CodeNamespaceImportCollection codeNamespaceImportCollection)
    {
        if (codeNamespaceImportCollection != null) { return codeNamespaceImportCollection._CodeNamespaceImportCollection; } 
        else { return null; }
    }

    public static implicit operator CodeNamespaceImportCollection(ClrObject rObject)
    {
        // The direct cast throws InvalidCastException when the unwrapped object is not a
        // System.CodeDom.CodeNamespaceImportCollection.
        if (!(rObject == null)) { return new CodeNamespaceImportCollection((System.CodeDom.CodeNamespaceImportCollection)ClrUtils.UnwrapObject(rObject)); } 
        else { return null; }
    }

    public static implicit operator ClrObject(CodeNamespaceImportCollection codeNamespaceImportCollection)
    {
        if (codeNamespaceImportCollection != null) { return ClrUtils.AsClrObject(codeNamespaceImportCollection._CodeNamespaceImportCollection); } 
        else { return null; }

    }
    #endregion

    /// <summary>
    /// DispId 0 makes the indexer the default member for late-bound COM callers; the IDs below
    /// count up by one and are what such callers bind by, so renumbering them redirects existing
    /// calls.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public CodeNamespaceImport this[int index]
    {
        // An index outside 0 to Count-1 throws ArgumentOutOfRangeException from the inner
        // collection.
        get { return (CodeNamespaceImport)_CodeNamespaceImportCollection[index]; }
        set { _CodeNamespaceImportCollection[index] = (System.CodeDom.CodeNamespaceImport)value; }
     }

    [System.Runtime.InteropServices.DispId(1)]
    public int Count
    {
        get { return _CodeNamespaceImportCollection.Count; }
     }

    [System.Runtime.InteropServices.DispId(2)]
    public void Add(CodeNamespaceImport value)
    {
        // The inner collection ignores an import whose namespace is already present, compared
        // without regard to case, so Count may stay the same after Add.
        _CodeNamespaceImportCollection.Add((System.CodeDom.CodeNamespaceImport)value);
     }

    [System.Runtime.InteropServices.DispId(3)]
    public void AddRange(CodeNamespaceImportArray value)
    {
        // Each element goes through the same duplicate check as Add; a null array reaching the
        // inner call throws ArgumentNullException.
        _CodeNamespaceImportCollection.AddRange((System.CodeDom.CodeNamespaceImport[])value);
     }

    [System.Runtime.InteropServices.DispId(4)]
    public void Clear()
    {
        _CodeNamespaceImportCollection.Clear();
     }

    [System.Runtime.InteropServices.DispId(5)]
    public IEnumerator GetEnumerator()
    {
        return ClrUtils.Wrap<IEnumerator>(_CodeNamespaceImportCollection.GetEnumerator());
     }

    #region System.Object Overrides and clr-object wrapper methods

    [System.Runtime.InteropServices.DispId(6)]
    public override System.String ToString()
    {
        return _CodeNamespaceImportCollection.ToString();
    }

    [System.Runtime.InteropServices.DispId(7)]
    public override System.Boolean Equals(Object obj)
    {
        // Compares the inner collection with the unwrapped form of obj; GetHashCode below also
        // delegates to the inner collection, so wrappers that compare equal also hash alike.
        return _CodeNamespaceImportCollection.Equals(ClrUtils.UnwrapObject(obj));
     }

    [System.Runtime.InteropServices.DispId(8)]
    public System.Boolean Equals(ClrObject obj)
    {
        return _CodeNamespaceImportCollection.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(9)]
    public override Int32 GetHashCode()
    {
        return _CodeNamespaceImportCollection.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(10)]
    public IList AsIList()
    {
        return ClrUtils.Wrap<IList>(_CodeNamespaceImportCollection);
     }

    [System.Runtime.InteropServices.DispId(11)]
    public ICollection AsICollection()
    {
        return ClrUtils.Wrap<ICollection>(_CodeNamespaceImportCollection);
     }

    [System.Runtime.InteropServices.DispId(12)]
    public IEnumerable AsIEnumerable()
    {
        return ClrUtils.Wrap<IEnumerable>(_CodeNamespaceImportCollection);
        }

    [System.Runtime.InteropServices.DispId(13)]
    public new Type GetType()
    {
        // Reports the type of the wrapped collection, whereas GetWrappedType below reports the
        // wrapper's own runtime type.
        return (Type)_CodeNamespaceImportCollection.GetType();
     }

    [System.Runtime.InteropServices.DispId(14)]
    public Type GetWrappedType()
    {
        return (Type)base.GetType();
    }

    [System.Runtime.InteropServices.DispId(15)]
    public object Unwrap()
    {
        return _CodeNamespaceImportCollection;
    }

    [System.Runtime.InteropServices.DispId(16)]
    public IntPtr AsPointer()
    {
        return ClrUtils.AsPointer(_CodeNamespaceImportCollection);
    }

    [System.Runtime.InteropServices.DispId(17)]
    public ClrObject AsClrObject()
    {
        return ClrUtils.AsClrObject(_CodeNamespaceImportCollection);
    }

    #endregion
}
}
