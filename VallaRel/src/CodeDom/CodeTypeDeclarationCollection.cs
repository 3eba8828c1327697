/*
 * Exposes a System.CodeDom.CodeTypeDeclarationCollection to COM callers by holding one inner
 * collection and forwarding list operations such as indexing, Add, Insert, Remove and Capacity to
 * it. Some constructors share an existing inner collection, while others build a new one filled
 * with the same element references. That choice decides whether later changes are seen by other
 * holders. Implicit operators move between the wrapper, the System.CodeDom collection and
 * ClrObject, mapping null to null. Elements and arrays are converted with casts between wrapper
 * and System.CodeDom types, and enumerators and interface views come back through ClrUtils.Wrap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VallaRel.Collections;
using VallaRel.Common;
using System.CodeDom;

namespace VallaRel.CodeDom
{
public class CodeTypeDeclarationCollection : IClrObject
{
    /// <summary>
    /// The only state: each member forwards to this instance, so wrappers sharing it see each
    /// other's changes.
    /// </summary>
    private System.CodeDom.CodeTypeDeclarationCollection  _CodeTypeDeclarationCollection;
    #region Constructors and destructors
    /// <summary>
    /// Keeps the given reference without copying or a null check; a null makes later calls throw
    /// NullReferenceException.
    /// </summary>
    public CodeTypeDeclarationCollection(System.CodeDom.CodeTypeDeclarationCollection codeTypeDeclarationCollection)
    {
        _CodeTypeDeclarationCollection = codeTypeDeclarationCollection;
    }

    public CodeTypeDeclarationCollection()
    {
        _CodeTypeDeclarationCollection = new System.CodeDom.CodeTypeDeclarationCollection();
    }

    /// <summary>
    /// Builds a new inner collection holding the same element references as value, so later adds or
    /// removes on either side do not affect the other, while the declarations themselves stay
    /// shared. A null value converts to null and the inner constructor then throws
    /// ArgumentNullException.
    /// </summary>
    public CodeTypeDeclarationCollection(CodeTypeDeclarationCollection value)
    {
        _CodeTypeDeclarationCollection = new System.CodeDom.CodeTypeDeclarationCollection((System.CodeDom.CodeTypeDeclarationCollection)value);
    }

    /// <summary>
    /// Copies the array's elements into a new inner collection; later changes to the array are not
    /// reflected here.
    /// </summary>
    public CodeTypeDeclarationCollection(CodeTypeDeclarationArray value)
    {
        _CodeTypeDeclarationCollection = new System.CodeDom.CodeTypeDeclarationCollection((System.CodeDom.CodeTypeDeclaration[])value);
    }

    /// <summary>
    /// Whatever ClrUtils.UnWrap yields is stored as is through the first constructor, so no copy is
    /// made.
    /// </summary>
    public CodeTypeDeclarationCollection(CollectionBase collectionbase)
        : this(ClrUtils.UnWrap<System.CodeDom.CodeTypeDeclarationCollection>(collectionbase))
    {
    }
    #endregion
    #region Type-Conversion and Equals/GetHashCode implementation
    public static implicit operator CodeTypeDeclarationCollection(System.CodeDom.CodeTypeDeclarationCollection codeTypeDeclarationCollection)
    { 
        // Each conversion creates a new wrapper around the same inner collection rather than
        // reusing an existing wrapper.
        if (codeTypeDeclarationCollection != null) { return new CodeTypeDeclarationCollection(codeTypeDeclarationCollection); } 
        else { return null; } 
    }

    public static implicit operator System.CodeDom.CodeTypeDeclarationCollection(CodeTypeDeclarationCollection codeTypeDeclarationCollection)
    {
        if (codeTypeDeclarationCollection != null) { return codeTypeDeclarationCollection._CodeTypeDeclarationCollection; } 
        else { return null; }
    }

    public static implicit operator CodeTypeDeclarationCollection(ClrObject rObject)
    {
        // The direct cast throws InvalidCastException when the unwrapped object is not a
        // System.CodeDom.CodeTypeDeclarationCollection.
        if (!(rObject == null)) { return new CodeTypeDeclarationCollection((System.CodeDom.CodeTypeDeclarationCollection)ClrUtils.UnwrapObject(rObject)); } 
        else { return null; }
    }

    public static implicit operator ClrObject(CodeTypeDeclarationCollection codeTypeDeclarationCollection)
    {
        if (codeTypeDeclarationCollection != null) { return ClrUtils.AsClrObject(codeTypeDeclarationCollection._CodeTypeDeclarationCollection); } 
        else { return null; }

    }
    #endregion
    /// <summary>
    /// DispId 0 makes the indexer the default member for late-bound COM callers; the IDs count up
    /// by one and are what such callers bind by, so renumbering them redirects existing calls.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public CodeTypeDeclaration this[int index]
    {
        // An index outside 0 to Count-1 throws ArgumentOutOfRangeException.
        get { return (CodeTypeDeclaration)_CodeTypeDeclarationCollection[index]; }
        set { _CodeTypeDeclarationCollection[index] = (System.CodeDom.CodeTypeDeclaration)value; }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public int Capacity
    {
        get { return _CodeTypeDeclarationCollection.Capacity; }
        // Setting a value below Count throws ArgumentOutOfRangeException; raising it only reserves
        // room and leaves Count unchanged.
        set { _CodeTypeDeclarationCollection.Capacity = value; }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public int Count
    {
        get { return _CodeTypeDeclarationCollection.Count; }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public int Add(CodeTypeDeclaration value)
    {
        // Returns the index the element landed at, which is Count minus one after the call: for
        // example 2 when two declarations were already present.
        return _CodeTypeDeclarationCollection.Add((System.CodeDom.CodeTypeDeclaration)value);
    }

    [System.Runtime.InteropServices.DispId(4)]
    public void AddRange(CodeTypeDeclarationArray value)
    {
        _CodeTypeDeclarationCollection.AddRange((System.CodeDom.CodeTypeDeclaration[])value);
    }

    [System.Runtime.InteropServices.DispId(5)]
    public void AddRange(CodeTypeDeclarationCollection value)
    {
        // The inner AddRange reads value's Count before adding, so passing this collection itself
        // doubles it: three declarations become six.
        _CodeTypeDeclarationCollection.AddRange((System.CodeDom.CodeTypeDeclarationCollection)value);
    }

    [System.Runtime.InteropServices.DispId(6)]
    public bool Contains(CodeTypeDeclaration value)
    {
        // Contains and IndexOf match by the element's Equals, which for CodeTypeDeclaration is
        // reference identity, so a separately built declaration with the same name is not found
        // and IndexOf then returns -1.
        return _CodeTypeDeclarationCollection.Contains((System.CodeDom.CodeTypeDeclaration)value);
    }

    [System.Runtime.InteropServices.DispId(7)]
    public void CopyTo(CodeTypeDeclarationArray array, int index)
    {
        // The array needs room for Count elements starting at index, or the inner call throws.
        _CodeTypeDeclarationCollection.CopyTo((System.CodeDom.CodeTypeDeclaration[])array, index);
    }

    [System.Runtime.InteropServices.DispId(8)]
    public int IndexOf(CodeTypeDeclaration value)
    {
        return _CodeTypeDeclarationCollection.IndexOf((System.CodeDom.CodeTypeDeclaration)value);
    }

    [System.Runtime.InteropServices.DispId(9)]
    public void Insert(int index, CodeTypeDeclaration value)
    {
        // index may equal Count to append; any value outside 0 to Count throws
        // ArgumentOutOfRangeException.
        _CodeTypeDeclarationCollection.Insert(index, (System.CodeDom.CodeTypeDeclaration)value);
    }

    [System.Runtime.InteropServices.DispId(10)]
    public void Remove(CodeTypeDeclaration value)
    {
        // Unlike Contains, this throws ArgumentException when the declaration is not in the
        // collection, so check Contains first when it may be absent.
        _CodeTypeDeclarationCollection.Remove((System.CodeDom.CodeTypeDeclaration)value);
    }

    [System.Runtime.InteropServices.DispId(11)]
    public void Clear()
    {
        _CodeTypeDeclarationCollection.Clear();
    }

    [System.Runtime.InteropServices.DispId(12)]
    public void RemoveAt(int index)
    {
        _CodeTypeDeclarationCollection.RemoveAt(index);
    }

    [System.Runtime.InteropServices.DispId(13)]
    public IEnumerator GetEnumerator()
    {
        return ClrUtils.Wrap<IEnumerator>(_CodeTypeDeclarationCollection.GetEnumerator());
    }

    #region System.Object Overrides and clr-object wrapper methods

    [System.Runtime.InteropServices.DispId(14)]
    public override System.String ToString()
    {
        return _CodeTypeDeclarationCollection.ToString();
    }

    [System.Runtime.InteropServices.DispId(15)]
    public override System.Boolean Equals(Object obj)
    {
        // Compares the inner collection with the unwrapped form of obj; GetHashCode also delegates
        // to the inner collection, so wrappers that compare equal hash alike.
        return _CodeTypeDeclarationCollection.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(16)]
    public System.Boolean Equals(ClrObject obj)
    {
        return _CodeTypeDeclarationCollection.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(17)]
    public override Int32 GetHashCode()
    {
        return _CodeTypeDeclarationCollection.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(18)]
    public CollectionBase AsCollectionBase()
    {
        return ClrUtils.Wrap<CollectionBase>(_CodeTypeDeclarationCollection);
    }

    [System.Runtime.InteropServices.DispId(19)]
    public IList AsIList()
    {
        return ClrUtils.Wrap<IList>(_CodeTypeDeclarationCollection);
    }

    [System.Runtime.InteropServices.DispId(20)]
    public ICollection AsICollection()
    {
        return ClrUtils.Wrap<ICollection>(_CodeTypeDeclarationCollection);
    }

    [System.Runtime.InteropServices.DispId(21)]
    public IEnumerable AsIEnumerable()
    {
        return ClrUtils.Wrap<IEnumerable>(_CodeTypeDeclarationCollection);
    }

    [System.Runtime.InteropServices.DispId(22)]
    public new Type GetType()
    {
        // Reports the wrapped collection's type, while GetWrappedType below reports the wrapper's
        // own runtime type.
        return (Type)_CodeTypeDeclarationCollection.GetType();
    }

    [System.Runtime.InteropServices.DispId(23)]
    public Type GetWrappedType()
    {
        return (Type)base.GetType();
    }

    [System.Runtime.InteropServices.DispId(24)]
    public object Unwrap()
    {
        // Hands out the live inner collection, not a copy; changes made to it show up through this
        // wrapper.
        return _CodeTypeDeclarationCollection;
    }

    [System.Runtime.InteropServices.DispId(25)]
    public IntPtr AsPointer()
    {
        return ClrUtils.AsPointer(_CodeTypeDeclarationCollection);
    }

    [System.Runtime.InteropServices.DispId(26)]
    public ClrObject AsClrObject()
    {
        return ClrUtils.AsClrObject(_CodeTypeDeclarationCollection);
    }

    #endregion
}
}
