/*
 * Wraps a System.CodeDom.CodeTypeMemberCollection and exposes its list operations to late-bound
 * COM clients by dispatch ID. Each operation forwards to the one wrapped collection, converting
 * VallaRel member and array wrappers to their CodeDom forms on the way in and back on the way out.
 * Some constructors share an existing CodeDom collection; others build a new one copied from a
 * collection or array. The As methods offer the same collection under its base-class and interface
 * views.
 */
using System;

namespace VallaRel.CodeDom
{
  public class CodeTypeMemberCollection : IClrObject
  {
    // Fields ////////
    private System.CodeDom.CodeTypeMemberCollection _CodeTypeMemberCollection;

    // Constructors ////////
    public CodeTypeMemberCollection(System.CodeDom.CodeTypeMemberCollection codeTypeMemberCollection)
    {
      // Shares the given collection, so adds and removes through this wrapper change the original;
      // the copying constructors below do not.
      _CodeTypeMemberCollection = codeTypeMemberCollection;
    }

    public CodeTypeMemberCollection()
    {
      _CodeTypeMemberCollection = new System.CodeDom.CodeTypeMemberCollection();
    }

    public CodeTypeMemberCollection(CodeTypeMemberCollection value)
    {
      // Builds a new collection and copies the members of value into it. Later adds or removes in
      // either collection do not reach the other, though both hold the same member objects.
      _CodeTypeMemberCollection = new System.CodeDom.CodeTypeMemberCollection((System.CodeDom.CodeTypeMemberCollection)value);
    }

    public CodeTypeMemberCollection(CodeTypeMemberArray value)
    {
      // The array wrapper is converted to a CodeDom member array first, and the new collection
      // holds its members in array order.
      _CodeTypeMemberCollection = new System.CodeDom.CodeTypeMemberCollection((System.CodeDom.CodeTypeMember[])value);
    }

    /// <summary>
    /// Recovers the member collection from a CollectionBase wrapper, the reverse of
    /// AsCollectionBase, and shares it as the first constructor does.
    /// </summary>
    public CodeTypeMemberCollection(VallaRel.Collections.CollectionBase collectionbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.CodeDom.CodeTypeMemberCollection>(collectionbase)) {}

    // Operators ////////
    // Type conversions
    public static implicit operator CodeTypeMemberCollection(System.CodeDom.CodeTypeMemberCollection codeTypeMemberCollection)
    {
      if(codeTypeMemberCollection != null)
      {
        return new CodeTypeMemberCollection(codeTypeMemberCollection);
      }
      else
      {
        return null;
      }
    }

    public static implicit operator System.CodeDom.CodeTypeMemberCollection(CodeTypeMemberCollection codeTypeMemberCollection)
    {
      if(codeTypeMemberCollection != null )
      {
        return codeTypeMemberCollection._CodeTypeMemberCollection;
      }
      else
      {
        return null;
      }
    }

    public static implicit operator CodeTypeMemberCollection(ClrObject rObject)
    {
      if(rObject != null )
      {
        // The explicit cast throws InvalidCastException when the ClrObject holds something other
        // than a CodeTypeMemberCollection.
        return new CodeTypeMemberCollection((System.CodeDom.CodeTypeMemberCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }
      else
      {
        return null;
      }
    }

    public static implicit operator ClrObject(CodeTypeMemberCollection codeTypeMemberCollection)
    {
      if(codeTypeMemberCollection != null)
      {
        return VallaRel.Common.ClrUtils.AsClrObject(codeTypeMemberCollection._CodeTypeMemberCollection);
      }
      else
      {
        return null;
      }
    }

    // Properties ////////
    [System.Runtime.InteropServices.DispId(0)]
    public VallaRel.CodeDom.CodeTypeMember this[int index]
    { 
      get
      {
        // The index must be in 0..Count-1, or CollectionBase throws ArgumentOutOfRangeException;
        // setting an entry replaces it in place.
        return _CodeTypeMemberCollection[index];
      }
      
      set
      {
        _CodeTypeMemberCollection[index] = value;
      }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public int Capacity
    { 
      get
      {
        // Capacity counts reserved slots and is never below Count. For example, setting it to 2
        // while 3 members are held throws ArgumentOutOfRangeException.
        return _CodeTypeMemberCollection.Capacity;
      }
      
      set
      {
        _CodeTypeMemberCollection.Capacity = value;
      }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public int Count
    { 
      get
      {
        return _CodeTypeMemberCollection.Count;
      }
      
    }
    [System.Runtime.InteropServices.DispId(3)]
    public int Add(VallaRel.CodeDom.CodeTypeMember value)
    {
      // Returns the new member's position, which is the old Count; adding to a collection of 4
      // members returns 4.
      return _CodeTypeMemberCollection.Add(value);
    }

    [System.Runtime.InteropServices.DispId(4)]
    public void AddRange(VallaRel.CodeDom.CodeTypeMemberArray value)
    {
      _CodeTypeMemberCollection.AddRange((System.CodeDom.CodeTypeMember[])value);
    }

    [System.Runtime.InteropServices.DispId(5)]
    public void AddRange(VallaRel.CodeDom.CodeTypeMemberCollection value)
    {
      _CodeTypeMemberCollection.AddRange((System.CodeDom.CodeTypeMemberCollection)value);
    }

    [System.Runtime.InteropServices.DispId(6)]
    public bool Contains(VallaRel.CodeDom.CodeTypeMember value)
    {
      // Contains, IndexOf and Remove find a member by the underlying list's equality check on the
      // unwrapped member. IndexOf returns -1 when the member is absent, while Remove throws
      // ArgumentException.
      return _CodeTypeMemberCollection.Contains(value);
    }

    [System.Runtime.InteropServices.DispId(7)]
    public void CopyTo(VallaRel.CodeDom.CodeTypeMemberArray array, int index)
    {
      // Copying starts at index, so the array needs room for Count members from there; for
      // example, 3 members copied at index 2 need a length of at least 5.
      _CodeTypeMemberCollection.CopyTo((System.CodeDom.CodeTypeMember[])array, index);
    }

    [System.Runtime.InteropServices.DispId(8)]
    public int IndexOf(VallaRel.CodeDom.CodeTypeMember value)
    {
      return _CodeTypeMemberCollection.IndexOf(value);
    }

    [System.Runtime.InteropServices.DispId(9)]
    public void Insert(int index, VallaRel.CodeDom.CodeTypeMember value)
    {
      // The index may equal Count to append; anything outside 0..Count throws
      // ArgumentOutOfRangeException, and later members shift up by one.
      _CodeTypeMemberCollection.Insert(index, value);
    }

    [System.Runtime.InteropServices.DispId(10)]
    public void Remove(VallaRel.CodeDom.CodeTypeMember value)
    {
      _CodeTypeMemberCollection.Remove(value);
    }

    [System.Runtime.InteropServices.DispId(11)]
    public void Clear()
    {
      _CodeTypeMemberCollection.Clear();
    }

    [System.Runtime.InteropServices.DispId(12)]
    public void RemoveAt(int index)
    {
      // Later members shift down by one, so a forward loop that removes by index skips the member
      // after each removal.
      _CodeTypeMemberCollection.RemoveAt(index);
    }

    [System.Runtime.InteropServices.DispId(13)]
    public VallaRel.Collections.IEnumerator GetEnumerator()
    {
      // The enumerator is wrapped through ClrUtils; changing the collection while it is in use
      // makes the next MoveNext throw InvalidOperationException.
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_CodeTypeMemberCollection.GetEnumerator());
    }

    // Methods ////////
    [System.Runtime.InteropServices.DispId(14)]
    public override string ToString()
    {
      return _CodeTypeMemberCollection.ToString();
    }

    [System.Runtime.InteropServices.DispId(15)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped first, so a wrapper and the raw collection it holds compare by
      // the same underlying instance.
      return _CodeTypeMemberCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(16)]
    public bool Equals(ClrObject obj)
    {
      return _CodeTypeMemberCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(17)]
    public override int GetHashCode()
    {
      return _CodeTypeMemberCollection.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(18)]
    public VallaRel.Collections.CollectionBase AsCollectionBase()
    {
      // Each As method wraps the same underlying collection under another type, for callers that
      // only know CollectionBase, IList, ICollection or IEnumerable.
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(_CodeTypeMemberCollection);
    }

    [System.Runtime.InteropServices.DispId(19)]
    public VallaRel.Collections.IList AsIList()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_CodeTypeMemberCollection);
    }

    [System.Runtime.InteropServices.DispId(20)]
    public VallaRel.Collections.ICollection AsICollection()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CodeTypeMemberCollection);
    }

    [System.Runtime.InteropServices.DispId(21)]
    public VallaRel.Collections.IEnumerable AsIEnumerable()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_CodeTypeMemberCollection);
    }

    [System.Runtime.InteropServices.DispId(22)]
    public new Type GetType()
    {
      // Reports the wrapped CodeDom collection type only when called through this class's static
      // type.
      return _CodeTypeMemberCollection.GetType();
    }

    [System.Runtime.InteropServices.DispId(23)]
    public Type GetWrappedType()
    {
      // Returns the wrapper's own runtime type, since base.GetType() is object.GetType().
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(24)]
    public object Unwrap()
    {
      // Returns the live collection, so edits made through it are seen by this wrapper.
      return _CodeTypeMemberCollection;
    }

    [System.Runtime.InteropServices.DispId(25)]
    public IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_CodeTypeMemberCollection);
    }

    [System.Runtime.InteropServices.DispId(26)]
    public ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_CodeTypeMemberCollection);
    }
  }
}
