/*
 * Wraps a System.Data.DataColumnCollection so it can be called through dispatch ids, with most
 * members forwarding to the one instance held in _DataColumnCollection. Implicit conversions move
 * between the wrapper, the raw collection and ClrObject, and each of them maps null to null.
 * Columns returned by the collection are converted to this library's DataColumn type, and
 * DataColumn or DataColumnArray arguments are passed on as the System.Data types the collection
 * expects. Change notifications can be attached either as a managed handler or as a native object
 * and function-pointer pair, and both kinds are routed through ClrEventCallbacks under the event
 * name "CollectionChanged".
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.ComponentModel;


namespace VallaRel.Data {

   public class DataColumnCollection : IClrObject {

      /// <summary>
      /// Set only by the constructors and never reassigned. The conversion operators check for null
      /// before constructing, but the constructors do not, so a wrapper built directly around null
      /// throws NullReferenceException on its first member call.
      /// </summary>
      private System.Data.DataColumnCollection _DataColumnCollection;

      public DataColumnCollection(System.Data.DataColumnCollection dataColumnCollection) {
         _DataColumnCollection = dataColumnCollection;
      }

      /// <summary>
      /// Takes the collection in the form AsInternalDataCollectionBase returns. ClrUtils.UnWrap
      /// recovers the concrete System.Data.DataColumnCollection before chaining to the main
      /// constructor.
      /// </summary>
      public DataColumnCollection(InternalDataCollectionBase nternaldatacollectionbase) : this(ClrUtils.UnWrap<System.Data.DataColumnCollection>(nternaldatacollectionbase)) { }

      public static implicit operator DataColumnCollection(System.Data.DataColumnCollection dataColumnCollection) => dataColumnCollection is null ? null : new DataColumnCollection(dataColumnCollection);
      public static implicit operator System.Data.DataColumnCollection(DataColumnCollection dataColumnCollection) => dataColumnCollection?._DataColumnCollection;
      /// <summary>
      /// The result of UnwrapObject is cast directly, so a ClrObject that holds anything other than
      /// a DataColumnCollection throws InvalidCastException instead of yielding null.
      /// </summary>
      public static implicit operator DataColumnCollection(ClrObject rObject) => rObject == null ? null : new DataColumnCollection((System.Data.DataColumnCollection) ClrUtils.UnwrapObject(rObject));
      public static implicit operator ClrObject(DataColumnCollection dataColumnCollection) => dataColumnCollection is null ? null : ClrUtils.AsClrObject(dataColumnCollection._DataColumnCollection);

      /// <summary>
      /// Each member has its own DispId, and overloads such as the Add forms get separate ids
      /// because dispatch selects a member by id, not by parameter types.
      /// </summary>
      [DispId(0)]
      public DataColumn this[int index] => (DataColumn) _DataColumnCollection[index];

      /// <summary>
      /// The underlying name lookup returns null when no column matches, whereas the int indexer
      /// throws for an index outside 0..Count-1.
      /// </summary>
      [DispId(1)]
      public DataColumn this[string name] => (DataColumn) _DataColumnCollection[name];

      [DispId(2)]
      public int Count => _DataColumnCollection.Count;

      [DispId(3)]
      public bool IsReadOnly => _DataColumnCollection.IsReadOnly;

      [DispId(4)]
      public bool IsSynchronized => _DataColumnCollection.IsSynchronized;

      [DispId(5)]
      public object SyncRoot => _DataColumnCollection.SyncRoot;

      /// <summary>
      /// Returns the same lock object as SyncRoot, but wrapped by ClrUtils.AsClrObject for callers
      /// that cannot take a raw object.
      /// </summary>
      [DispId(6)]
      public ClrObject SyncRoot_ => ClrUtils.AsClrObject(_DataColumnCollection.SyncRoot);

      [DispId(7)]
      public void Add_CollectionChanged(CollectionChangeEventHandler Event) {
         // A null handler is ignored. The lambda adapts the System.ComponentModel event signature
         // to the caller's handler type, and KeepHandler receives the event name, the source
         // collection and the caller's handler along with that adapter.
         if (Event != null)
            _DataColumnCollection.CollectionChanged += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanged", _DataColumnCollection, Event, (sender, e) => Event(sender, e));
      }

      [DispId(8)]
      public void Remove_CollectionChanged(CollectionChangeEventHandler Event) {
         // The -= operator detaches only a delegate equal to one already attached. The lambda
         // built here has its own closure and is a different delegate from the one built in Add,
         // so what gets removed is whatever TakeHandler returns.
         if (Event != null)
            _DataColumnCollection.CollectionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanged", _DataColumnCollection, Event, (sender, e) => Event(sender, e));
      }

      /// <summary>
      /// The native route registers DelphiObject together with FunctionPointer for
      /// "CollectionChanged" on this collection.
      /// </summary>
      [DispId(9)]
      public void Add_CollectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
         => ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _DataColumnCollection, DelphiObject, FunctionPointer);

      /// <summary>
      /// Removal passes only the function pointer, without DelphiObject, together with the same
      /// event name and collection.
      /// </summary>
      [DispId(10)]
      public void Remove_CollectionChanged(IntPtr FunctionPointer) 
         => ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _DataColumnCollection, FunctionPointer);

      [DispId(11)]
      public void Add_CollectionChanged(IntPtr DelphiObject, Delegate ADelegate)
         => ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _DataColumnCollection, DelphiObject, ADelegate);

      [DispId(12)]
      public void Remove_CollectionChanged(Delegate ADelegate)
         => ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _DataColumnCollection, ADelegate);
         

      [DispId(13)]
      public void Add(DataColumn column) => _DataColumnCollection.Add(column);

      [DispId(14)]
      public void AddRange(DataColumnArray columns) => _DataColumnCollection.AddRange(columns);

      /// <summary>
      /// A non-null expression makes the new column computed from other columns, so its values are
      /// derived rather than stored.
      /// </summary>
      [DispId(15)]
      public DataColumn Add(string columnName, Type type, string expression) => (DataColumn) _DataColumnCollection.Add(columnName, type, expression);

      [DispId(16)]
      public DataColumn Add(string columnName, Type type) => (DataColumn) _DataColumnCollection.Add(columnName, type);

      [DispId(17)]
      public DataColumn Add(string columnName) => (DataColumn) _DataColumnCollection.Add(columnName);

      /// <summary>
      /// The collection assigns a default name, so on an empty collection two calls produce
      /// "Column1" and then "Column2".
      /// </summary>
      [DispId(18)]
      public DataColumn Add() => (DataColumn) _DataColumnCollection.Add();

      /// <summary>
      /// Returns false when the column takes part in a relation, a constraint or another column's
      /// expression. Remove throws ArgumentException in those cases.
      /// </summary>
      [DispId(19)]
      public bool CanRemove(DataColumn column) => _DataColumnCollection.CanRemove(column);

      [DispId(20)]
      public void Clear() => _DataColumnCollection.Clear();

      [DispId(21)]
      public bool Contains(string name) => _DataColumnCollection.Contains(name);

      [DispId(22)]
      public void CopyTo(DataColumnArray array, int index) => _DataColumnCollection.CopyTo(array, index);

      [DispId(23)]
      public int IndexOf(DataColumn column) => _DataColumnCollection.IndexOf(column);

      [DispId(24)]
      public int IndexOf(string columnName) => _DataColumnCollection.IndexOf(columnName);

      [DispId(25)]
      public void Remove(DataColumn column) => _DataColumnCollection.Remove(column);

      [DispId(26)]
      public void RemoveAt(int index) => _DataColumnCollection.RemoveAt(index);

      [DispId(27)]
      public void Remove(string name) => _DataColumnCollection.Remove(name);

      [DispId(28)]
      public void CopyTo(Array ar, int index) => _DataColumnCollection.CopyTo(ar, index);

      [DispId(29)]
      public IEnumerator GetEnumerator() => ClrUtils.Wrap<IEnumerator>(_DataColumnCollection.GetEnumerator());


      [DispId(30)]
      public override string ToString() => _DataColumnCollection.ToString();

      /// <summary>
      /// The argument goes through ClrUtils.UnwrapObject before it is compared with the wrapped
      /// collection, so the comparison is made on the unwrapped objects.
      /// </summary>
      [DispId(31)]
      public override bool Equals(object obj) => _DataColumnCollection.Equals(ClrUtils.UnwrapObject(obj));

      [DispId(32)]
      public bool Equals(ClrObject obj) => _DataColumnCollection.Equals(ClrUtils.UnwrapObject(obj));

      /// <summary>
      /// Uses the wrapped collection's hash, which keeps it consistent with Equals, since Equals
      /// also compares against the wrapped object.
      /// </summary>
      [DispId(33)]
      public override int GetHashCode() => _DataColumnCollection.GetHashCode();


      [DispId(34)]
      public InternalDataCollectionBase AsInternalDataCollectionBase() => ClrUtils.Wrap<InternalDataCollectionBase>(_DataColumnCollection);

      [DispId(35)]
      public ICollection AsICollection() => ClrUtils.Wrap<ICollection>(_DataColumnCollection);

      [DispId(36)]
      public IEnumerable AsIEnumerable() => ClrUtils.Wrap<IEnumerable>(_DataColumnCollection);

      /// <summary>
      /// Hides object.GetType only at compile time, so a call made through an object reference
      /// still returns the wrapper's own type.
      /// </summary>
      [DispId(37)]
      public new Type GetType() => _DataColumnCollection.GetType();

      /// <summary>
      /// Returns the wrapper class's type, not the System.Data type that GetType returns.
      /// </summary>
      [DispId(38)]
      public Type GetWrappedType() => base.GetType();

      [DispId(39)]
      public object Unwrap() => _DataColumnCollection;

      [DispId(40)]
      public IntPtr AsPointer() => ClrUtils.AsPointer(_DataColumnCollection);

      [DispId(41)]
      public ClrObject AsClrObject() => ClrUtils.AsClrObject(_DataColumnCollection);
   }
}
