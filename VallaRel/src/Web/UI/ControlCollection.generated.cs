/*
 * Forwards each member of the wrapper straight to the wrapped System.Web.UI.ControlCollection, so
 * its state, bounds checks and exceptions all come from that collection. DispIdAttribute numbers
 * the members from 0 upward for late-bound callers. The sync root and the collection-interface
 * views are re-wrapped through ClrUtils, and arguments typed as object or ClrObject are unwrapped
 * before being handed on.
 */
using System.Runtime.InteropServices;
using System;
using VallaRel.Common;

namespace VallaRel.Web.UI
{
  public partial class ControlCollection
  {
    [DispIdAttribute(0)]
    public  int Count { get {
      return(_ControlCollection.Count);
    } }

    [DispIdAttribute(1)]
    public  object SyncRoot { get {
      return(_ControlCollection.SyncRoot);
    } }

    /// <summary>
    /// Holds the same value as SyncRoot, passed through ClrUtils.AsClrObject for callers that work
    /// only with ClrObject.
    /// </summary>
    [DispIdAttribute(2)]
    public  ClrObject SyncRoot_ { get {
      return(ClrUtils.AsClrObject(_ControlCollection.SyncRoot));
    } }

    [DispIdAttribute(3)]
    public  bool IsReadOnly { get {
      return(_ControlCollection.IsReadOnly);
    } }

    [DispIdAttribute(4)]
    public  bool IsSynchronized { get {
      return(_ControlCollection.IsSynchronized);
    } }

    /// <summary>
    /// This indexer is read-only, and an index outside 0 to Count-1 throws from the wrapped
    /// collection.
    /// </summary>
    [DispIdAttribute(5)]
    public  Control this[int index] { get {
      return(_ControlCollection[index]);
    } }

    [DispIdAttribute(6)]
    public  void Add(Control child)
    {
      _ControlCollection.Add( child);
    }

    [DispIdAttribute(7)]
    public  void AddAt(int index, Control child)
    {
      _ControlCollection.AddAt( index,  child);
    }

    [DispIdAttribute(8)]
    public  void Clear()
    {
      _ControlCollection.Clear();
    }

    [DispIdAttribute(9)]
    public  bool Contains(Control c)
    {
      return(_ControlCollection.Contains( c));
    }

    [DispIdAttribute(10)]
    public  int IndexOf(Control value)
    {
      return(_ControlCollection.IndexOf( value));
    }

    /// <summary>
    /// Enumerates the wrapped collection through a ClrUtils wrapper around that collection's own
    /// enumerator.
    /// </summary>
    [DispIdAttribute(11)]
    public  VallaRel.Collections.IEnumerator GetEnumerator()
    {
      return(ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ControlCollection.GetEnumerator()));
    }

    [DispIdAttribute(12)]
    public  void CopyTo(Array array, int index)
    {
      _ControlCollection.CopyTo((System.Array)array, index);
    }

    [DispIdAttribute(13)]
    public  void RemoveAt(int index)
    {
      _ControlCollection.RemoveAt( index);
    }

    [DispIdAttribute(14)]
    public  void Remove(Control value)
    {
      _ControlCollection.Remove( value);
    }

    [DispIdAttribute(15)]
    public override string ToString()
    {
      return(_ControlCollection.ToString());
    }

    /// <summary>
    /// The argument goes through ClrUtils.UnwrapObject first, so the wrapped collection decides
    /// equality. GetHashCode below also comes from the wrapped collection, which keeps the two
    /// consistent.
    /// </summary>
    [DispIdAttribute(16)]
    public override bool Equals(object obj)
    {
      return(_ControlCollection.Equals(ClrUtils.UnwrapObject(obj)));
    }

    [DispIdAttribute(17)]
    public  bool Equals(ClrObject obj)
    {
      return(_ControlCollection.Equals(ClrUtils.UnwrapObject(obj)));
    }

    [DispIdAttribute(18)]
    public override int GetHashCode()
    {
      return(_ControlCollection.GetHashCode());
    }

    /// <summary>
    /// Both As methods hand the whole wrapped collection to ClrUtils.Wrap, each time viewed through
    /// a single interface.
    /// </summary>
    [DispIdAttribute(19)]
    public  VallaRel.Collections.ICollection AsICollection()
    {
      return(ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ControlCollection));
    }

    [DispIdAttribute(20)]
    public  VallaRel.Collections.IEnumerable AsIEnumerable()
    {
      return(ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ControlCollection));
    }

    /// <summary>
    /// Hides object.GetType and reports the runtime type of the wrapped collection. GetWrappedType
    /// instead reports this wrapper's own type through base.GetType().
    /// </summary>
    [DispIdAttribute(21)]
    public  Type GetType()
    {
      return((Type)( _ControlCollection.GetType()));
    }

    [DispIdAttribute(22)]
    public  Type GetWrappedType()
    {
      return((Type)( base.GetType()));
    }

    /// <summary>
    /// Returns the raw collection, the same object the implicit conversion to
    /// System.Web.UI.ControlCollection yields.
    /// </summary>
    [DispIdAttribute(23)]
    public  object Unwrap()
    {
      return((object)( _ControlCollection));
    }

    [DispIdAttribute(24)]
    public  IntPtr AsPointer()
    {
      return(ClrUtils.AsPointer(_ControlCollection));
    }

    [DispIdAttribute(25)]
    public  ClrObject AsClrObject()
    {
      return(ClrUtils.AsClrObject(_ControlCollection));
    }
  }
}
