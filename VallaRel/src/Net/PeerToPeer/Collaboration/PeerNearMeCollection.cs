/*
 * Wraps a native collection of nearby peers so late-bound callers can read and edit it, keeping
 * the native collection in one private field. Element arguments arrive as PeerNearMe wrappers and
 * are converted to the native element type by implicit conversion before each call. Elements read
 * through the indexer are converted back to wrappers. Index rules, element equality and exceptions
 * all come from the native collection, because each member forwards directly. The As* members
 * expose the same collection under generic collection, list, collection and enumerable wrapper
 * interfaces.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.PeerToPeer.Collaboration;
using VallaRel.Common;
namespace VallaRel.Net.PeerToPeer.Collaboration
{
  public class PeerNearMeCollection : IClrObject
  {
    private System.Net.PeerToPeer.Collaboration.PeerNearMeCollection _PeerNearMeCollection = null;
    public PeerNearMeCollection(System.Net.PeerToPeer.Collaboration.PeerNearMeCollection peerNearMeCollection)
    {
      _PeerNearMeCollection = peerNearMeCollection;
    }
    /// <summary>
    /// Unwraps a generic collection wrapper to the native PeerNearMeCollection type and chains to
    /// the first constructor, so a collection held through the generic wrapper can be viewed as
    /// this class.
    /// </summary>
    public PeerNearMeCollection(VallaRel.Collections.ObjectModel.GenericCollection collection) : this(ClrUtils.UnWrap<System.Net.PeerToPeer.Collaboration.PeerNearMeCollection>(collection))
    {
    }
    public static implicit operator PeerNearMeCollection(System.Net.PeerToPeer.Collaboration.PeerNearMeCollection peerNearMeCollection)
    {
      if (peerNearMeCollection != null)
        return new PeerNearMeCollection(peerNearMeCollection);
      else
        return null;
    }
   
    public static implicit operator System.Net.PeerToPeer.Collaboration.PeerNearMeCollection(PeerNearMeCollection peerNearMeCollection)
    {
      if (peerNearMeCollection != null)
        return peerNearMeCollection._PeerNearMeCollection;
      else
        return null;
    }
    public static implicit operator PeerNearMeCollection(ClrObject rObject)
    {
       if (rObject != null)
         return new PeerNearMeCollection((System.Net.PeerToPeer.Collaboration.PeerNearMeCollection) ClrUtils.UnwrapObject(rObject));
       else
         return null;
    }
    
    public static implicit operator ClrObject(PeerNearMeCollection peerNearMeCollection)
    {
      if (peerNearMeCollection != null)
        return peerNearMeCollection._PeerNearMeCollection.AsClrObject();
      else
        return null;
    }
  [System.Runtime.InteropServices.DispId(0)]
  public System.Int32 Count
  {
    get 
    {
        return _PeerNearMeCollection.Count;
    }
  }

  /// <summary>
  /// Reads convert the native element to a new PeerNearMe wrapper, and writes convert the wrapper
  /// back. Valid indexes run from 0 to Count - 1, and any index outside that range throws
  /// ArgumentOutOfRangeException from the native Collection&lt;T&gt; base.
  /// </summary>
  [System.Runtime.InteropServices.DispId(1)]
  public PeerNearMe this[System.Int32 index]
  {
    get 
    {
        return (PeerNearMe) (_PeerNearMeCollection[index]);
    }
    set 
    {
        _PeerNearMeCollection[index] = value;
    }
  }


  [System.Runtime.InteropServices.DispId(2)]
  public override System.String ToString()
  {
          return _PeerNearMeCollection.ToString();

  }

  [System.Runtime.InteropServices.DispId(3)]
  public void Add(PeerNearMe item)
  {
    _PeerNearMeCollection.Add(item);
  }

  [System.Runtime.InteropServices.DispId(4)]
  public void Clear()
  {
    _PeerNearMeCollection.Clear();
  }

  /// <summary>
  /// The PeerNearMeArray wrapper is converted implicitly to a native array, and index is the
  /// starting slot in it. The copy throws if fewer than Count slots remain from index onward.
  /// </summary>
  [System.Runtime.InteropServices.DispId(5)]
  public void CopyTo(PeerNearMeArray array, System.Int32 index)
  {
    _PeerNearMeCollection.CopyTo(array, index);
  }

  /// <summary>
  /// Contains, IndexOf and Remove find the item by the native element's Equals. IndexOf yields -1
  /// and Remove yields false when nothing matches.
  /// </summary>
  [System.Runtime.InteropServices.DispId(6)]
  public Boolean Contains(PeerNearMe item)
  {
          return _PeerNearMeCollection.Contains(item);

  }

  /// <summary>
  /// The native enumerator is passed to ClrUtils.Wrap as a GenericIEnumerator, so callers iterate
  /// through the wrapper interface.
  /// </summary>
  [System.Runtime.InteropServices.DispId(7)]
  public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
  {
          return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_PeerNearMeCollection.GetEnumerator());

  }

  [System.Runtime.InteropServices.DispId(8)]
  public System.Int32 IndexOf(PeerNearMe item)
  {
          return _PeerNearMeCollection.IndexOf(item);

  }

  /// <summary>
  /// Unlike the indexer, Insert accepts an index equal to Count, which appends. For example, with
  /// Count 3, Insert(3, x) adds at the end and Insert(4, x) throws ArgumentOutOfRangeException.
  /// </summary>
  [System.Runtime.InteropServices.DispId(9)]
  public void Insert(System.Int32 index, PeerNearMe item)
  {
    _PeerNearMeCollection.Insert(index, item);
  }

  [System.Runtime.InteropServices.DispId(10)]
  public Boolean Remove(PeerNearMe item)
  {
          return _PeerNearMeCollection.Remove(item);

  }

  [System.Runtime.InteropServices.DispId(11)]
  public void RemoveAt(System.Int32 index)
  {
    _PeerNearMeCollection.RemoveAt(index);
  }

  [System.Runtime.InteropServices.DispId(12)]
  public override Boolean Equals(System.Object obj)
  {
          return _PeerNearMeCollection.Equals(ClrUtils.UnwrapObject(obj));

  }

  [System.Runtime.InteropServices.DispId(13)]
  public Boolean Equals(ClrObject obj)
  {
          return _PeerNearMeCollection.Equals(ClrUtils.UnwrapObject(obj));

  }

  [System.Runtime.InteropServices.DispId(14)]
  public override Int32 GetHashCode()
  {
          return _PeerNearMeCollection.GetHashCode();

  }

  [System.Runtime.InteropServices.DispId(15)]
  public VallaRel.Collections.ObjectModel.GenericCollection AsGenericCollection()
  {
          return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_PeerNearMeCollection);

  }

  [System.Runtime.InteropServices.DispId(16)]
  public VallaRel.Collections.IEnumerable AsIEnumerable()
  {
          return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_PeerNearMeCollection);

  }

  [System.Runtime.InteropServices.DispId(17)]
  public VallaRel.Collections.IList AsIList()
  {
          return ClrUtils.Wrap<VallaRel.Collections.IList>(_PeerNearMeCollection);

  }

  [System.Runtime.InteropServices.DispId(18)]
  public VallaRel.Collections.ICollection AsICollection()
  {
          return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PeerNearMeCollection);

  }

  [System.Runtime.InteropServices.DispId(19)]
  public VallaRel.Type GetType()
  {
          return _PeerNearMeCollection.GetType();

  }
  /// <summary>
  /// Reports the wrapper class's own type, not the collection type that GetType gives.
  /// </summary>
  [System.Runtime.InteropServices.DispId(20)]
  public System.Type GetWrappedType()
  {
    return base.GetType();
  }
  [System.Runtime.InteropServices.DispId(21)]
  public object Unwrap()
  {
      return _PeerNearMeCollection;
  }

  [System.Runtime.InteropServices.DispId(22)]
  public IntPtr AsPointer()
  { return _PeerNearMeCollection.AsPointer(); }

  [System.Runtime.InteropServices.DispId(23)]
  public ClrObject AsClrObject()
  { return _PeerNearMeCollection.AsClrObject(); }

  }
}
