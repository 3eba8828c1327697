/*
 * Gives VallaRel callers and COM clients access to a
 * System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaPropertyCollection by holding one
 * instance and forwarding each operation to it. Arguments of wrapper types (properties, arrays,
 * other collections) are cast to System types before each call, and indexed items are cast back to
 * ActiveDirectorySchemaProperty. Conversion operators let the wrapper stand in for the raw
 * collection or a ClrObject wherever one is expected, with null passing through as null. The
 * IClrObject region exposes the same inner instance as a raw object, a pointer, a ClrObject or a
 * VallaRel collection interface.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.ActiveDirectory;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
  /// <summary>A collection of ActiveDirectorySchemaProperty objects.</summary>
  public class ActiveDirectorySchemaPropertyCollection : IClrObject
  {
    #region Ctor

    /// <summary>
    /// All reads and changes go to this field. The wrapper keeps no copy of the items, so Count and
    /// the indexer always reflect the inner collection's current contents.
    /// </summary>
    private System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaPropertyCollection _ActiveDirectorySchemaPropertyCollection;

    /// <summary>
    /// Takes the collection by reference without checking for null. Passing null leaves a wrapper
    /// whose forwarding members throw NullReferenceException when they touch the field.
    /// </summary>
    public ActiveDirectorySchemaPropertyCollection(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaPropertyCollection activeDirectorySchemaPropertyCollection) { _ActiveDirectorySchemaPropertyCollection = activeDirectorySchemaPropertyCollection; }

    /// <summary>
    /// Accepts a VallaRel CollectionBase and recovers the System collection from it through
    /// ClrUtils.UnWrap before storing it.
    /// </summary>
    public ActiveDirectorySchemaPropertyCollection(VallaRel.Collections.CollectionBase collectionbase) : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaPropertyCollection>(collectionbase)) { }

    /// <summary>
    /// A new wrapper is allocated on every non-null conversion, so reference equality between
    /// wrappers is not meaningful; Equals compares the inner collections instead. Null converts to
    /// null in all four operators.
    /// </summary>
    public static implicit operator ActiveDirectorySchemaPropertyCollection   (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaPropertyCollection activeDirectorySchemaPropertyCollection) { if (activeDirectorySchemaPropertyCollection != null) return new ActiveDirectorySchemaPropertyCollection(activeDirectorySchemaPropertyCollection);       return null; }
    public static implicit operator                      System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaPropertyCollection    (ActiveDirectorySchemaPropertyCollection activeDirectorySchemaPropertyCollection) { if (activeDirectorySchemaPropertyCollection != null) return activeDirectorySchemaPropertyCollection._ActiveDirectorySchemaPropertyCollection; return null; }
    /// <summary>
    /// The result of ClrUtils.UnwrapObject goes through an explicit cast, so a ClrObject wrapping a
    /// non-null value of another type throws InvalidCastException here.
    /// </summary>
    public static implicit operator ActiveDirectorySchemaPropertyCollection   (ClrObject                                        rObject                         ) { if       (rObject != null) return new ActiveDirectorySchemaPropertyCollection    ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaPropertyCollection) ClrUtils.UnwrapObject(rObject)); return null; }
    public static implicit operator ClrObject                                  (ActiveDirectorySchemaPropertyCollection    activeDirectorySchemaPropertyCollection) { if (activeDirectorySchemaPropertyCollection != null) return       ClrUtils.AsClrObject        (activeDirectorySchemaPropertyCollection._ActiveDirectorySchemaPropertyCollection); return null; }

    #endregion

    /// <summary>
    /// As the DispId 0 member, this indexer is the default value for late-bound callers. Reading
    /// converts the stored System property to the wrapper through a user-defined conversion on
    /// ActiveDirectorySchemaProperty, and writing converts it back.
    /// </summary>
    [DispId(0)] public ActiveDirectorySchemaProperty this[int index] { get { return ((ActiveDirectorySchemaProperty)this._ActiveDirectorySchemaPropertyCollection[index]); } set { this._ActiveDirectorySchemaPropertyCollection[index] = (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)value;        } }
    /// <summary>
    /// Forwarded to the inner collection's capacity. Setting a value below Count throws
    /// ArgumentOutOfRangeException from the underlying list.
    /// </summary>
    [DispId(1)] public int Capacity { get { return _ActiveDirectorySchemaPropertyCollection.Capacity; } set { _ActiveDirectorySchemaPropertyCollection.Capacity = value; } }
    [DispId(2)] public int Count { get { return _ActiveDirectorySchemaPropertyCollection.Count; } }
    [DispId(3)] public int Add(ActiveDirectorySchemaProperty schemaProperty) { return _ActiveDirectorySchemaPropertyCollection.Add((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)schemaProperty); }
    /// <summary>
    /// Each AddRange overload casts its wrapper argument to the matching System type, then calls
    /// the inner AddRange. For a collection argument, the conversion is this class's implicit
    /// operator, so a null wrapper reaches the inner call as null.
    /// </summary>
    [DispId(4)] public void AddRange(ActiveDirectorySchemaPropertyArray properties) { _ActiveDirectorySchemaPropertyCollection.AddRange((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty[])properties); }
    [DispId(5)] public void AddRange(ActiveDirectorySchemaPropertyCollection properties) { _ActiveDirectorySchemaPropertyCollection.AddRange((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaPropertyCollection)properties); }
    [DispId(6)] public void AddRange(ReadOnlyActiveDirectorySchemaPropertyCollection properties) { _ActiveDirectorySchemaPropertyCollection.AddRange((System.DirectoryServices.ActiveDirectory.ReadOnlyActiveDirectorySchemaPropertyCollection)properties); }
    [DispId(7)] public void Remove(ActiveDirectorySchemaProperty schemaProperty) { _ActiveDirectorySchemaPropertyCollection.Remove((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)schemaProperty); }
    /// <summary>
    /// The (Int32) cast is a no-op because int is Int32. Bounds are enforced by the inner Insert.
    /// </summary>
    [DispId(8)] public void Insert(int index, ActiveDirectorySchemaProperty schemaProperty) { _ActiveDirectorySchemaPropertyCollection.Insert((Int32)index, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)schemaProperty); }
    /// <summary>
    /// Contains and IndexOf search the inner collection with the argument converted to a System
    /// property, so matching follows the inner collection's rules rather than wrapper identity.
    /// </summary>
    [DispId(9)] public bool Contains(ActiveDirectorySchemaProperty schemaProperty) { return _ActiveDirectorySchemaPropertyCollection.Contains((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)schemaProperty); }
    /// <summary>
    /// The target wrapper array is converted to a System array before the copy, and the index is
    /// the starting position in that array.
    /// </summary>
    [DispId(10)] public void CopyTo(ActiveDirectorySchemaPropertyArray properties, int index) { _ActiveDirectorySchemaPropertyCollection.CopyTo((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty[])properties, (Int32)index); }
    [DispId(11)] public int IndexOf(ActiveDirectorySchemaProperty schemaProperty) { return _ActiveDirectorySchemaPropertyCollection.IndexOf((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)schemaProperty); }
    [DispId(12)] public void Clear() { _ActiveDirectorySchemaPropertyCollection.Clear(); }
    [DispId(13)] public void RemoveAt(int index) { _ActiveDirectorySchemaPropertyCollection.RemoveAt((Int32)index); }
    /// <summary>
    /// Wraps the inner collection's enumerator with ClrUtils.Wrap rather than enumerating it here.
    /// </summary>
    [DispId(14)] public VallaRel.Collections.IEnumerator  GetEnumerator() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ActiveDirectorySchemaPropertyCollection.GetEnumerator()); }
    [DispId(15)] public override string ToString() { return _ActiveDirectorySchemaPropertyCollection.ToString(); }
    /// <summary>
    /// Both Equals overloads unwrap the argument through ClrUtils.UnwrapObject and defer to the
    /// inner collection's Equals. GetHashCode likewise uses the inner collection's hash, so equal
    /// wrappers hash alike.
    /// </summary>
    [DispId(16)] public override bool Equals(object obj) { return _ActiveDirectorySchemaPropertyCollection.Equals(ClrUtils.UnwrapObject(obj)); }
    [DispId(17)] public bool Equals(ClrObject obj) { return _ActiveDirectorySchemaPropertyCollection.Equals(ClrUtils.UnwrapObject(obj)); }
    [DispId(18)] public override int GetHashCode() { return _ActiveDirectorySchemaPropertyCollection.GetHashCode(); }

    #region IClrObject METHODS
    /// <summary>
    /// These four methods hand ClrUtils.Wrap the inner collection, not this wrapper, so each
    /// returned view is built over the same underlying instance.
    /// </summary>
    [DispId(19)] public VallaRel.Collections.CollectionBase AsCollectionBase() { return ClrUtils.Wrap<VallaRel.Collections.CollectionBase >(_ActiveDirectorySchemaPropertyCollection); }
    [DispId(20)] public VallaRel.Collections.IList         AsIList() { return (VallaRel.Collections.IList)ClrUtils.Wrap<VallaRel.Collections.IList>(_ActiveDirectorySchemaPropertyCollection); }
    [DispId(21)] public VallaRel.Collections.ICollection AsICollection() { return (VallaRel.Collections.ICollection)ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ActiveDirectorySchemaPropertyCollection); }
    [DispId(22)] public VallaRel.Collections.IEnumerable AsIEnumerable() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ActiveDirectorySchemaPropertyCollection); }

    /// <summary>
    /// Declared without override, this hides object.GetType only for calls made through this
    /// class's type. It reports the inner collection's type, while GetWrappedType uses base.GetType
    /// to report the wrapper's own runtime type.
    /// </summary>
    [DispId(23)] public Type GetType() { return (Type)_ActiveDirectorySchemaPropertyCollection.GetType(); }
    [DispId(24)] public Type GetWrappedType() { return (Type)base.GetType(); }
    /// <summary>
    /// Returns the stored collection itself, or null if the constructor was given null.
    /// </summary>
    [DispId(25)] public object  Unwrap()         { return                    _ActiveDirectorySchemaPropertyCollection;         }
    [DispId(26)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_ActiveDirectorySchemaPropertyCollection); }
    [DispId(27)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ActiveDirectorySchemaPropertyCollection); }
    #endregion
  }
}
