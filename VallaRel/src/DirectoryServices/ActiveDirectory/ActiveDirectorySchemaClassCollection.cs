/*
 * Wraps a System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClassCollection so it can
 * be used through VallaRel's ClrObject and collection types, with a COM dispatch ID on each public
 * member. Every list operation forwards to the one stored inner collection. On the way in, wrapper
 * items and arrays are cast to their System counterparts, and on the way out items are cast back
 * to ActiveDirectorySchemaClass. The implicit operators convert between the wrapper, the raw
 * collection and ClrObject, and map null to null. The IClrObject members return the inner
 * collection or ClrUtils views of it.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.ActiveDirectory;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
  /// <summary>A collection of ActiveDirectorySchemaClass objects.</summary>
  public class ActiveDirectorySchemaClassCollection : IClrObject
  {
    #region Ctor

    /// <summary>
    /// This is the only state. Every member reads or changes this inner collection, so two wrappers
    /// built around the same instance see the same items.
    /// </summary>
    private System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClassCollection _ActiveDirectorySchemaClassCollection;

    /// <summary>
    /// The argument is stored as given and null is not rejected. With a null field, each forwarding
    /// member that dereferences it throws NullReferenceException.
    /// </summary>
    public ActiveDirectorySchemaClassCollection(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClassCollection activeDirectorySchemaClassCollection) { _ActiveDirectorySchemaClassCollection = activeDirectorySchemaClassCollection; }

    /// <summary>
    /// Gets the inner collection out of a VallaRel CollectionBase with ClrUtils.UnWrap, then chains
    /// to the constructor above.
    /// </summary>
    public ActiveDirectorySchemaClassCollection(VallaRel.Collections.CollectionBase collectionbase) : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClassCollection>(collectionbase)) { }

    /// <summary>
    /// Each non-null conversion builds a new wrapper, so converting the same raw collection twice
    /// gives two distinct wrappers. They still compare equal through Equals below. A null input
    /// yields null rather than a wrapper around null.
    /// </summary>
    public static implicit operator ActiveDirectorySchemaClassCollection   (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClassCollection activeDirectorySchemaClassCollection) { if (activeDirectorySchemaClassCollection != null) return new ActiveDirectorySchemaClassCollection(activeDirectorySchemaClassCollection);       return null; }
    public static implicit operator                      System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClassCollection    (ActiveDirectorySchemaClassCollection activeDirectorySchemaClassCollection) { if (activeDirectorySchemaClassCollection != null) return activeDirectorySchemaClassCollection._ActiveDirectorySchemaClassCollection; return null; }
    /// <summary>
    /// The explicit cast of what ClrUtils.UnwrapObject returns throws InvalidCastException if the
    /// ClrObject holds some other non-null type.
    /// </summary>
    public static implicit operator ActiveDirectorySchemaClassCollection   (ClrObject                                    rObject                         ) { if       (rObject != null) return new ActiveDirectorySchemaClassCollection    ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClassCollection) ClrUtils.UnwrapObject(rObject)); return null; }
    public static implicit operator ClrObject                              (ActiveDirectorySchemaClassCollection    activeDirectorySchemaClassCollection) { if (activeDirectorySchemaClassCollection != null) return       ClrUtils.AsClrObject        (activeDirectorySchemaClassCollection._ActiveDirectorySchemaClassCollection); return null; }

    #endregion

    /// <summary>
    /// DispId 0 makes the indexer the default member for late-bound COM callers. The getter and
    /// setter rely on user-defined conversions on ActiveDirectorySchemaClass to move between the
    /// wrapper and the stored System item.
    /// </summary>
    [DispId(0)] public ActiveDirectorySchemaClass this[int index] { get { return ((ActiveDirectorySchemaClass)this._ActiveDirectorySchemaClassCollection[index]); } set { this._ActiveDirectorySchemaClassCollection[index] = (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)value;        } }
    [DispId(1)] public int Capacity { get { return _ActiveDirectorySchemaClassCollection.Capacity; } set { _ActiveDirectorySchemaClassCollection.Capacity = value; } }
    [DispId(2)] public int Count { get { return _ActiveDirectorySchemaClassCollection.Count; } }
    /// <summary>
    /// Returns the index that the inner collection reports for the added item.
    /// </summary>
    [DispId(3)] public int Add(ActiveDirectorySchemaClass schemaClass) { return _ActiveDirectorySchemaClassCollection.Add((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)schemaClass); }
    /// <summary>
    /// The three AddRange overloads differ only in which wrapper type is cast to its System
    /// counterpart before the inner call. The collection overload uses this class's own implicit
    /// operator.
    /// </summary>
    [DispId(4)] public void AddRange(ActiveDirectorySchemaClassArray schemaClasses) { _ActiveDirectorySchemaClassCollection.AddRange((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass[])schemaClasses); }
    [DispId(5)] public void AddRange(ActiveDirectorySchemaClassCollection schemaClasses) { _ActiveDirectorySchemaClassCollection.AddRange((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClassCollection)schemaClasses); }
    [DispId(6)] public void AddRange(ReadOnlyActiveDirectorySchemaClassCollection schemaClasses) { _ActiveDirectorySchemaClassCollection.AddRange((System.DirectoryServices.ActiveDirectory.ReadOnlyActiveDirectorySchemaClassCollection)schemaClasses); }
    [DispId(7)] public void Remove(ActiveDirectorySchemaClass schemaClass) { _ActiveDirectorySchemaClassCollection.Remove((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)schemaClass); }
    /// <summary>
    /// int and Int32 are the same type, so this cast and the one in RemoveAt leave the index
    /// unchanged. Range checks happen in the inner collection.
    /// </summary>
    [DispId(8)] public void Insert(int index, ActiveDirectorySchemaClass schemaClass) { _ActiveDirectorySchemaClassCollection.Insert((Int32)index, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)schemaClass); }
    [DispId(9)] public bool Contains(ActiveDirectorySchemaClass schemaClass) { return _ActiveDirectorySchemaClassCollection.Contains((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)schemaClass); }
    [DispId(10)] public void CopyTo(ActiveDirectorySchemaClassArray schemaClasses, int index) { _ActiveDirectorySchemaClassCollection.CopyTo((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass[])schemaClasses, (Int32)index); }
    [DispId(11)] public int IndexOf(ActiveDirectorySchemaClass schemaClass) { return _ActiveDirectorySchemaClassCollection.IndexOf((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)schemaClass); }
    [DispId(12)] public void Clear() { _ActiveDirectorySchemaClassCollection.Clear(); }
    [DispId(13)] public void RemoveAt(int index) { _ActiveDirectorySchemaClassCollection.RemoveAt((Int32)index); }
    /// <summary>
    /// The inner enumerator is wrapped as a whole by ClrUtils.Wrap; items are not converted one by
    /// one here.
    /// </summary>
    [DispId(14)] public VallaRel.Collections.IEnumerator  GetEnumerator() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ActiveDirectorySchemaClassCollection.GetEnumerator()); }
    [DispId(15)] public override string ToString() { return _ActiveDirectorySchemaClassCollection.ToString(); }
    /// <summary>
    /// Compares the inner collection with what ClrUtils.UnwrapObject gives for obj, so equality
    /// follows the inner collection rather than wrapper identity. GetHashCode delegates the same
    /// way, which keeps the two consistent.
    /// </summary>
    [DispId(16)] public override bool Equals(object obj) { return _ActiveDirectorySchemaClassCollection.Equals(ClrUtils.UnwrapObject(obj)); }
    [DispId(17)] public bool Equals(ClrObject obj) { return _ActiveDirectorySchemaClassCollection.Equals(ClrUtils.UnwrapObject(obj)); }
    [DispId(18)] public override int GetHashCode() { return _ActiveDirectorySchemaClassCollection.GetHashCode(); }

    #region IClrObject METHODS
    /// <summary>
    /// Each view wraps the inner collection itself, not this wrapper, as the named VallaRel
    /// interface.
    /// </summary>
    [DispId(19)] public VallaRel.Collections.CollectionBase AsCollectionBase() { return ClrUtils.Wrap<VallaRel.Collections.CollectionBase >(_ActiveDirectorySchemaClassCollection); }
    [DispId(20)] public VallaRel.Collections.IList         AsIList() { return (VallaRel.Collections.IList)ClrUtils.Wrap<VallaRel.Collections.IList>(_ActiveDirectorySchemaClassCollection); }
    [DispId(21)] public VallaRel.Collections.ICollection AsICollection() { return (VallaRel.Collections.ICollection)ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ActiveDirectorySchemaClassCollection); }
    [DispId(22)] public VallaRel.Collections.IEnumerable AsIEnumerable() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ActiveDirectorySchemaClassCollection); }

    /// <summary>
    /// Hides object.GetType rather than overriding it. A call through a variable of this class's
    /// type returns the inner collection's type, while a call through object returns the wrapper's
    /// type, which is also what GetWrappedType returns via base.GetType.
    /// </summary>
    [DispId(23)] public Type GetType() { return (Type)_ActiveDirectorySchemaClassCollection.GetType(); }
    [DispId(24)] public Type GetWrappedType() { return (Type)base.GetType(); }
    [DispId(25)] public object  Unwrap()         { return                    _ActiveDirectorySchemaClassCollection;         }
    [DispId(26)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_ActiveDirectorySchemaClassCollection); }
    [DispId(27)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ActiveDirectorySchemaClassCollection); }
    #endregion
  }
}
