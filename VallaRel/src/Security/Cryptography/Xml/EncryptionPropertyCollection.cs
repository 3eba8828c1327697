/*
 * Wraps a System.Security.Cryptography.Xml.EncryptionPropertyCollection, the list type returned by
 * EncryptedType.EncryptionProperties, and forwards list operations to it. Items cross over through
 * EncryptionProperty's implicit conversions: arguments are unwrapped to the library objects the
 * inner list stores, and the indexer wraps a stored object anew on every read. The As methods
 * expose the same inner list through VallaRel's collection interface wrappers.
 */
namespace VallaRel.Security.Cryptography.Xml
{
  public class EncryptionPropertyCollection : IClrObject
  {
    /// <summary>
    /// The wrapped list. The delegating members dereference it directly, so it must not be null.
    /// </summary>
    private System.Security.Cryptography.Xml.EncryptionPropertyCollection _EncryptionPropertyCollection;

    public EncryptionPropertyCollection(System.Security.Cryptography.Xml.EncryptionPropertyCollection encryptionPropertyCollection)
    {
      _EncryptionPropertyCollection = encryptionPropertyCollection;
    }

    public EncryptionPropertyCollection()
    {
      _EncryptionPropertyCollection = new System.Security.Cryptography.Xml.EncryptionPropertyCollection();
    }

    public static implicit operator EncryptionPropertyCollection(
      System.Security.Cryptography.Xml.EncryptionPropertyCollection encryptionPropertyCollection)
    {
      if (encryptionPropertyCollection != null)
      {
        return new EncryptionPropertyCollection(encryptionPropertyCollection);
      }
      return null;
    }

    public static implicit operator System.Security.Cryptography.Xml.EncryptionPropertyCollection(
      EncryptionPropertyCollection encryptionPropertyCollection)
    {
      if (encryptionPropertyCollection != null)
      {
        return encryptionPropertyCollection._EncryptionPropertyCollection;
      }
      return null;
    }

    public static implicit operator EncryptionPropertyCollection(
      ClrObject rObject)
    {
      if (rObject != null)
      {
        return new EncryptionPropertyCollection((System.Security.Cryptography.Xml.EncryptionPropertyCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    public static implicit operator ClrObject(EncryptionPropertyCollection encryptionPropertyCollection)
    {
      if (encryptionPropertyCollection != null)
      {
        return VallaRel.Common.ClrUtils.AsClrObject(encryptionPropertyCollection._EncryptionPropertyCollection);
      }
      return null;
    }
    [System.Runtime.InteropServices.DispId(0)]
    public System.Int32 Count
    {
      get { return _EncryptionPropertyCollection.Count; }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public bool IsFixedSize
    {
      get { return _EncryptionPropertyCollection.IsFixedSize; }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public bool IsReadOnly
    {
      get { return _EncryptionPropertyCollection.IsReadOnly; }
    }

    /// <summary>
    /// The index runs from 0 to Count - 1; for example, with Count 3, index 3 makes the inner list
    /// throw ArgumentOutOfRangeException. Each read wraps the stored object anew, so two reads give
    /// different wrapper instances around the same item.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public EncryptionProperty this[
      System.Int32 index]
    {
      get { return _EncryptionPropertyCollection[index]; }
      set { _EncryptionPropertyCollection[index] = value; }
    }

    [System.Runtime.InteropServices.DispId(4)]
    public System.Object SyncRoot
    {
      get { return _EncryptionPropertyCollection.SyncRoot; }
    }

    /// <summary>
    /// Returns the same lock object as SyncRoot, passed through ClrUtils.AsClrObject for callers
    /// that work with ClrObject values rather than raw objects.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public ClrObject SyncRoot_
    {
      get { return VallaRel.Common.ClrUtils.AsClrObject(_EncryptionPropertyCollection.SyncRoot); }
    }

    [System.Runtime.InteropServices.DispId(6)]
    public bool IsSynchronized
    {
      get { return _EncryptionPropertyCollection.IsSynchronized; }
    }
    [System.Runtime.InteropServices.DispId(7)]
    public VallaRel.Collections.IEnumerator GetEnumerator()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_EncryptionPropertyCollection.GetEnumerator());
    }

    /// <summary>
    /// Returns the index the item was stored at: with Count 2 it returns 2, and Count becomes 3.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public int Add(
      EncryptionProperty value)
    {
      return _EncryptionPropertyCollection.Add(value);
    }

    [System.Runtime.InteropServices.DispId(9)]
    public void Clear()
    {
      _EncryptionPropertyCollection.Clear();
    }

    /// <summary>
    /// Contains, IndexOf and Remove search for the inner object that the argument wraps, not for
    /// the wrapper, so a different wrapper around the same stored item still matches. When nothing
    /// matches, IndexOf gives -1 and Remove does nothing.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public bool Contains(
      EncryptionProperty value)
    {
      return _EncryptionPropertyCollection.Contains(value);
    }

    [System.Runtime.InteropServices.DispId(11)]
    public int IndexOf(
      EncryptionProperty value)
    {
      return _EncryptionPropertyCollection.IndexOf(value);
    }

    /// <summary>
    /// The index may be anything from 0 to Count inclusive, and Count appends; with Count 3,
    /// Insert(3, p) adds at the end and Insert(4, p) throws ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    public void Insert(
      int index,
      EncryptionProperty value)
    {
      _EncryptionPropertyCollection.Insert(index,
                                             value);
    }

    [System.Runtime.InteropServices.DispId(13)]
    public void Remove(
      EncryptionProperty value)
    {
      _EncryptionPropertyCollection.Remove(value);
    }

    /// <summary>
    /// The index must be 0 to Count - 1, and later items shift down by one.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public void RemoveAt(
      int index)
    {
      _EncryptionPropertyCollection.RemoveAt(index);
    }

    /// <summary>
    /// The inner list copies its Count items into the array starting at index, so the array needs
    /// room for Count items from that position.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public void CopyTo(
      Array array,
      int index)
    {
      _EncryptionPropertyCollection.CopyTo((System.Array)array,
        index);
    }

    [System.Runtime.InteropServices.DispId(16)]
    public void CopyTo(
      EncryptionPropertyArray array,
      int index)
    {
      _EncryptionPropertyCollection.CopyTo(array,
                                             index);
    }
    [System.Runtime.InteropServices.DispId(17)]
    public override string ToString()
    {
      return _EncryptionPropertyCollection.ToString();
    }

    [System.Runtime.InteropServices.DispId(18)]
    public override bool Equals(
      object obj)
    {
      return _EncryptionPropertyCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(19)]
    public bool Equals(
      ClrObject obj)
    {
      return _EncryptionPropertyCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(20)]
    public override int GetHashCode()
    {
      return _EncryptionPropertyCollection.GetHashCode();
    }

    /// <summary>
    /// Hands the inner collection to ClrUtils.Wrap typed as the VallaRel IList interface, for
    /// callers that take a general list instead of this class; AsICollection and AsIEnumerable do
    /// the same for their interfaces.
    /// </summary>
    [System.Runtime.InteropServices.DispId(21)]
    public VallaRel.Collections.IList AsIList()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_EncryptionPropertyCollection);
    }

    [System.Runtime.InteropServices.DispId(22)]
    public VallaRel.Collections.ICollection AsICollection()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_EncryptionPropertyCollection);
    }

    [System.Runtime.InteropServices.DispId(23)]
    public VallaRel.Collections.IEnumerable AsIEnumerable()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_EncryptionPropertyCollection);
    }
    /// <summary>
    /// Hides Object.GetType so callers see the inner collection's type, while GetWrappedType
    /// returns this wrapper's own type through base.GetType.
    /// </summary>
    [System.Runtime.InteropServices.DispId(24)]
    public new Type GetType()
    {
      return _EncryptionPropertyCollection.GetType();
    }
    [System.Runtime.InteropServices.DispId(25)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(26)]
    public System.Object Unwrap()
    {
      return _EncryptionPropertyCollection;
    }

    [System.Runtime.InteropServices.DispId(27)]
    public VallaRel.IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_EncryptionPropertyCollection);
    }

    [System.Runtime.InteropServices.DispId(28)]
    public ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_EncryptionPropertyCollection);
    }
  }
}
