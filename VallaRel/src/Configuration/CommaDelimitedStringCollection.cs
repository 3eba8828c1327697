/*
 * Wraps System.Configuration.CommaDelimitedStringCollection so it can be handled as an IClrObject,
 * with each property and method forwarding to the one held instance. Instances come from the
 * constructors or from implicit conversions out of the framework type and ClrObject, and null
 * converts to null in every direction. Results that are framework objects come back wrapped: Clone
 * and GetEnumerator go through the implicit conversions to this wrapper and to the
 * StringEnumerator wrapper, while the As methods hand the instance to ClrUtils.Wrap. DispId
 * attributes fix each member's dispatch ID, so renumbering changes what late-bound callers invoke.
 */
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel;
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Runtime.InteropServices;


namespace VallaRel.Configuration
{
  public class CommaDelimitedStringCollection : IClrObject
  {

    /// <summary>
    /// The wrapped collection. Unwrap returns this same reference, so changes made through either
    /// the wrapper or the returned object are seen by both.
    /// </summary>
    System.Configuration.CommaDelimitedStringCollection _CommaDelimitedStringCollection;

    public CommaDelimitedStringCollection(System.Configuration.CommaDelimitedStringCollection commaDelimitedStringCollection)
    {
      this._CommaDelimitedStringCollection = commaDelimitedStringCollection;
    }

    /// <summary>
    /// Starts with a new, empty framework collection.
    /// </summary>
    public CommaDelimitedStringCollection()
    {
      this._CommaDelimitedStringCollection = new System.Configuration.CommaDelimitedStringCollection();
    }

    /// <summary>
    /// Delegates to the wrapping constructor, using whatever ClrUtils.UnWrap produces from the
    /// given StringCollection as the framework collection.
    /// </summary>
    public CommaDelimitedStringCollection(VallaRel.Collections.Specialized.StringCollection stringcollection)
      : this(ClrUtils.UnWrap<System.Configuration.CommaDelimitedStringCollection>(stringcollection))
    { }

    public static implicit operator CommaDelimitedStringCollection(System.Configuration.CommaDelimitedStringCollection commaDelimitedStringCollection)
    {
      if (commaDelimitedStringCollection != null)
        return new CommaDelimitedStringCollection(commaDelimitedStringCollection);

      return null;
    }

    public static implicit operator System.Configuration.CommaDelimitedStringCollection(CommaDelimitedStringCollection commaDelimitedStringCollection)
    {
      if (commaDelimitedStringCollection != null)
        return commaDelimitedStringCollection._CommaDelimitedStringCollection;

      return null;
    }

    /// <summary>
    /// The unwrapped object is cast to the framework type, so a ClrObject holding anything else
    /// throws InvalidCastException.
    /// </summary>
    public static implicit operator CommaDelimitedStringCollection(ClrObject rObject)
    {
      if (rObject != null)
        return new CommaDelimitedStringCollection((System.Configuration.CommaDelimitedStringCollection)ClrUtils.UnwrapObject(rObject));

      return null;
    }

    public static implicit operator ClrObject(CommaDelimitedStringCollection commaDelimitedStringCollection)
    {
      if (commaDelimitedStringCollection != null)
        return ClrUtils.AsClrObject(commaDelimitedStringCollection._CommaDelimitedStringCollection);

      return null;
    }

    #region Property(s)

    [DispId(0)]
    public bool IsModified { get { return _CommaDelimitedStringCollection.IsModified; } }

    [DispId(1)]
    public bool IsReadOnly { get { return _CommaDelimitedStringCollection.IsReadOnly; } }

    /// <summary>
    /// Reads and writes go straight to the framework indexer, which throws for an index outside 0
    /// to Count - 1.
    /// </summary>
    [DispId(2)]
    public string this[int index] { get { return _CommaDelimitedStringCollection[index]; } set { _CommaDelimitedStringCollection[index] = value; } }

    [DispId(3)]
    public int Count { get { return _CommaDelimitedStringCollection.Count; } }

    [DispId(4)]
    public bool IsSynchronized { get { return _CommaDelimitedStringCollection.IsSynchronized; } }

    [DispId(5)]
    public object SyncRoot { get { return _CommaDelimitedStringCollection.SyncRoot; } }

    /// <summary>
    /// Returns the same object as SyncRoot, converted with ClrUtils.AsClrObject for callers that
    /// need a ClrObject.
    /// </summary>
    [DispId(6)]
    public VallaRel.ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_CommaDelimitedStringCollection.SyncRoot); } }

    #endregion Property(s)

    #region Method(s)

    /// <summary>
    /// The framework Clone result is cast to this wrapper through the implicit conversion above, so
    /// the caller gets a new wrapper around a separate collection.
    /// </summary>
    [DispId(7)]
    public CommaDelimitedStringCollection Clone() { return (CommaDelimitedStringCollection)_CommaDelimitedStringCollection.Clone(); }

    [DispId(8)]
    public override string ToString() { return _CommaDelimitedStringCollection.ToString(); }

    /// <summary>
    /// Once this is called, the framework collection reports IsReadOnly and throws on later
    /// changes.
    /// </summary>
    [DispId(9)]
    public void SetReadOnly() { _CommaDelimitedStringCollection.SetReadOnly(); }

    [DispId(10)]
    public void Add(string value) { _CommaDelimitedStringCollection.Add(value); }

    [DispId(11)]
    public void AddRange(StringArray range) { _CommaDelimitedStringCollection.AddRange(range); }

    [DispId(12)]
    public void Clear() { _CommaDelimitedStringCollection.Clear(); }

    [DispId(13)]
    public void Insert(int index, string value) { _CommaDelimitedStringCollection.Insert(index, value); }

    [DispId(14)]
    public void Remove(string value) { _CommaDelimitedStringCollection.Remove(value); }

    [DispId(15)]
    public bool Contains(string value) { return _CommaDelimitedStringCollection.Contains(value); }

    [DispId(16)]
    public void CopyTo(StringArray array, int index) { _CommaDelimitedStringCollection.CopyTo(array, index); }

    /// <summary>
    /// The framework enumerator is cast to the StringEnumerator wrapper through that type's
    /// implicit conversion, so enumeration runs over this same collection.
    /// </summary>
    [DispId(17)]
    public VallaRel.Collections.Specialized.StringEnumerator GetEnumerator() { return (VallaRel.Collections.Specialized.StringEnumerator)_CommaDelimitedStringCollection.GetEnumerator(); }

    [DispId(18)]
    public int IndexOf(string value) { return _CommaDelimitedStringCollection.IndexOf(value); }

    [DispId(19)]
    public void RemoveAt(int index) { _CommaDelimitedStringCollection.RemoveAt(index); }

    /// <summary>
    /// Compares the wrapped collection with what ClrUtils.UnwrapObject returns for obj, so the
    /// result comes from the framework Equals rather than from wrapper identity.
    /// </summary>
    [DispId(20)]
    public override bool Equals(object obj) { return _CommaDelimitedStringCollection.Equals(ClrUtils.UnwrapObject(obj)); }

    [DispId(21)]
    public bool Equals(ClrObject obj) { return _CommaDelimitedStringCollection.Equals(ClrUtils.UnwrapObject(obj)); }

    [DispId(22)]
    public override int GetHashCode() { return _CommaDelimitedStringCollection.GetHashCode(); }

    /// <summary>
    /// These views pass the same wrapped instance to ClrUtils.Wrap, each under a different wrapper
    /// type.
    /// </summary>
    [DispId(23)]
    public VallaRel.Collections.Specialized.StringCollection AsStringCollection() { return ClrUtils.Wrap<VallaRel.Collections.Specialized.StringCollection>(_CommaDelimitedStringCollection); }

    [DispId(24)]
    public VallaRel.Collections.IList AsIList() { return ClrUtils.Wrap<VallaRel.Collections.IList>(_CommaDelimitedStringCollection); }

    [DispId(25)]
    public VallaRel.Collections.ICollection AsICollection() { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CommaDelimitedStringCollection); }

    [DispId(26)]
    public VallaRel.Collections.IEnumerable AsIEnumerable() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_CommaDelimitedStringCollection); }

    [DispId(27)]
    public new Type GetType() { return (Type)_CommaDelimitedStringCollection.GetType(); }

    /// <summary>
    /// Reports the wrapper's own runtime type, while GetType reports the wrapped collection's type.
    /// </summary>
    [DispId(28)]
    public Type GetWrappedType() { return (Type)base.GetType(); }

    [DispId(29)]
    public object Unwrap() { return _CommaDelimitedStringCollection; }

    [DispId(30)]
    public IntPtr AsPointer() { return ClrUtils.AsPointer(_CommaDelimitedStringCollection); }

    [DispId(31)]
    public VallaRel.ClrObject AsClrObject() { return ClrUtils.AsClrObject(_CommaDelimitedStringCollection); }

    #endregion Method(s)

  }
}
