/*
 * Exposes a System.Data.DataTableCollection to COM and native callers by holding one inner
 * collection and forwarding each member to it. Implicit conversions move between the wrapper, the
 * inner collection and ClrObject, and null maps to null in every direction. Events can be
 * subscribed in three ways: managed handlers wrapped and recorded through ClrEventCallbacks,
 * native object-plus-function-pointer pairs, and native object-plus-delegate pairs. Each is
 * registered and removed under the event name and the inner collection. The As methods and
 * GetEnumerator return the same inner object, or its enumerator, wrapped through ClrUtils as
 * another VallaRel type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.ComponentModel;

namespace VallaRel.Data
{
    /// <summary>
    /// The Guid and ProgId give COM clients the identity they create and bind to, and
    /// ClassInterfaceType.None stops interop from generating a class interface for the public
    /// members. The DispId values below are the dispatch numbers that late-bound callers use, so
    /// renumbering changes which member an existing caller reaches.
    /// </summary>
    [Guid("5828C06C-F794-4629-84CF-A3FAAB7ECE78")]
    [ProgId("VallaRel.Data.DataTableCollection")]
    [ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class DataTableCollection : IClrObject
    {
        /// <summary>
        /// The wrapped collection, which every member reads or changes; wrappers built around the
        /// same collection all see the same tables.
        /// </summary>
        private System.Data.DataTableCollection _DataTableCollection;
        public DataTableCollection(System.Data.DataTableCollection dataTableCollection)
        {
            _DataTableCollection = dataTableCollection;
        }
        /// <summary>
        /// Chains to the first constructor with what UnWrap yields for a base-class wrapper, so a
        /// value obtained through AsInternalDataCollectionBase can be viewed as this type again.
        /// </summary>
        public DataTableCollection(VallaRel.Data.InternalDataCollectionBase nternaldatacollectionbase)
            : this(nternaldatacollectionbase.UnWrap<System.Data.DataTableCollection>())
        {

        }
        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same collection twice gives two
        /// distinct wrapper objects around one inner collection.
        /// </summary>
        public static implicit operator DataTableCollection(System.Data.DataTableCollection dataTableCollection)
        {
            return dataTableCollection == null ? null : new DataTableCollection(dataTableCollection);
        }
        public static implicit operator System.Data.DataTableCollection(DataTableCollection dataTableCollection)
        {
            return dataTableCollection == null ? null : dataTableCollection._DataTableCollection;
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException when the object behind the ClrObject is
        /// not a System.Data.DataTableCollection.
        /// </summary>
        public static implicit operator DataTableCollection(ClrObject rObject)
        {
            return rObject == null ? null : new DataTableCollection((System.Data.DataTableCollection)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(DataTableCollection dataTableCollection)
        {
            return dataTableCollection == null ? null : dataTableCollection._DataTableCollection.AsClrObject();
        }
        /// <summary>
        /// The inner collection throws IndexOutOfRangeException for an index outside 0 to Count -
        /// 1; with three tables, only 0, 1 and 2 are valid.
        /// </summary>
        [DispId(0)]
        public DataTable this[int index]
        {
            get
            {
                return _DataTableCollection[index];
            }
        }
        /// <summary>
        /// Returns null rather than throwing when no table has the given name, so callers must
        /// check the result.
        /// </summary>
        [DispId(1)]
        public DataTable this[string name]
        {
            get
            {
                return _DataTableCollection[name];
            }
        }
        [DispId(2)]
        public DataTable this[string name, string tableNamespace]
        {
            get
            {
                return _DataTableCollection[name, tableNamespace];
            }
        }
        [DispId(3)]
        public int Count
        {
            get
            {
                return _DataTableCollection.Count;
            }
        }
        [DispId(4)]
        public bool IsReadOnly
        {
            get
            {
                return _DataTableCollection.IsReadOnly;
            }
        }
        [DispId(5)]
        public bool IsSynchronized
        {
            get
            {
                return _DataTableCollection.IsSynchronized;
            }
        }
        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _DataTableCollection.SyncRoot;
            }
        }
        /// <summary>
        /// Gives the same lock object as SyncRoot, but as a ClrObject for callers that cannot take
        /// a plain object.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {

                return _DataTableCollection.SyncRoot.AsClrObject();
            }
        }
        /// <summary>
        /// A null handler is ignored. Otherwise the caller's handler is wrapped in a lambda of the
        /// System.ComponentModel delegate type, and the delegate KeepHandler returns is what gets
        /// attached to the inner event.
        /// </summary>
        [DispId(8)]
        public void Add_CollectionChanged(CollectionChangeEventHandler Event)
        {
            if (Event != null)
            {
                _DataTableCollection.CollectionChanged += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanged", _DataTableCollection, Event, (sender, e) => { Event(sender, e); });
            }
        }
        /// <summary>
        /// The lambda built here is a new delegate instance, not the one made in
        /// Add_CollectionChanged. Detaching therefore depends on TakeHandler returning the delegate
        /// that was attached for this event name, collection and handler.
        /// </summary>
        [DispId(9)]
        public void Remove_CollectionChanged(CollectionChangeEventHandler Event)
        {
            if (Event != null)
            {
                _DataTableCollection.CollectionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanged", _DataTableCollection, Event, (sender, e) => { Event(sender, e); });
            }
        }
        /// <summary>
        /// Native callback form: the object pointer and function pointer go to
        /// RegisterEventCallBack with no null check here.
        /// </summary>
        [DispId(10)]
        public void Add_CollectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _DataTableCollection,DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removal is keyed by event name, inner collection and function pointer only; the object
        /// pointer given at registration is not passed back.
        /// </summary>
        [DispId(11)]
        public void Remove_CollectionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _DataTableCollection, FunctionPointer);
        }
        /// <summary>
        /// Same registration as the pointer form, but the callback arrives as a delegate; removal
        /// below is keyed by that delegate alone.
        /// </summary>
        [DispId(12)]
        public void Add_CollectionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _DataTableCollection, DelphiObject, ADelegate);
        }
        [DispId(13)]
        public void Remove_CollectionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _DataTableCollection, ADelegate);
        }
        /// <summary>
        /// CollectionChanging is raised before the table list changes and CollectionChanged after
        /// it, so a handler here sees the list in its earlier state.
        /// </summary>
        [DispId(14)]
        public void Add_CollectionChanging(CollectionChangeEventHandler Event)
        {
            if (Event != null)
            {
                _DataTableCollection.CollectionChanging += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanging", _DataTableCollection, Event, (sender, e) => { Event(sender, e); });
            }
        }
        [DispId(15)]
        public void Remove_CollectionChanging(CollectionChangeEventHandler Event)
        {
            if (Event != null)
            {
                _DataTableCollection.CollectionChanging -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanging", _DataTableCollection, Event, (sender, e) => { Event(sender, e); });
            }
        }
        [DispId(16)]
        public void Add_CollectionChanging(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanging", _DataTableCollection, DelphiObject, FunctionPointer);
        }
        [DispId(17)]
        public void Remove_CollectionChanging(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanging", _DataTableCollection, FunctionPointer);
        }
        [DispId(18)]
        public void Add_CollectionChanging(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanging", _DataTableCollection, DelphiObject, ADelegate);
        }
        [DispId(19)]
        public void Remove_CollectionChanging(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanging", _DataTableCollection, ADelegate);
        }
        [DispId(20)]
        public void Add(DataTable table)
        {
            _DataTableCollection.Add(table);
        }
        [DispId(21)]
        public void AddRange(DataTableArray tables)
        {
            _DataTableCollection.AddRange(tables);
        }
        [DispId(22)]
        public DataTable Add(string name)
        {
            return _DataTableCollection.Add(name);
        }
        [DispId(23)]
        public DataTable Add(string name, string tableNamespace)
        {
            return _DataTableCollection.Add(name, tableNamespace);
        }
        /// <summary>
        /// The new table gets a default name from the inner collection, such as Table1 and then
        /// Table2 on the next call.
        /// </summary>
        [DispId(24)]
        public DataTable Add()
        {
            return _DataTableCollection.Add();
        }
        /// <summary>
        /// Checking CanRemove first avoids the exception Remove raises when the table is absent or
        /// still tied to the DataSet by a relation or constraint.
        /// </summary>
        [DispId(25)]
        public bool CanRemove(DataTable table)
        {
            return _DataTableCollection.CanRemove(table);
        }
        [DispId(26)]
        public void Clear()
        {
            _DataTableCollection.Clear();
        }
        [DispId(27)]
        public bool Contains(string name)
        {
            return _DataTableCollection.Contains(name);
        }
        [DispId(28)]
        public bool Contains(string name, string tableNamespace)
        {
            return _DataTableCollection.Contains(name, tableNamespace);
        }
        [DispId(29)]
        public void CopyTo(DataTableArray array, int index)
        {
            _DataTableCollection.CopyTo(array, index);
        }
        /// <summary>
        /// Returns -1 when the table is not in the collection; each overload matches in its own
        /// way: by reference, by name, or by name and namespace.
        /// </summary>
        [DispId(30)]
        public int IndexOf(DataTable table)
        {
            return _DataTableCollection.IndexOf(table);
        }
        [DispId(31)]
        public int IndexOf(string tableName)
        {
            return _DataTableCollection.IndexOf(tableName);
        }
        [DispId(32)]
        public int IndexOf(string tableName, string tableNamespace)
        {
            return _DataTableCollection.IndexOf(tableName, tableNamespace);
        }
        [DispId(33)]
        public void Remove(DataTable table)
        {
            _DataTableCollection.Remove(table);
        }
        /// <summary>
        /// Throws for an index outside 0 to Count - 1, and later tables shift down by one after a
        /// removal.
        /// </summary>
        [DispId(34)]
        public void RemoveAt(int index)
        {
            _DataTableCollection.RemoveAt(index);
        }
        [DispId(35)]
        public void Remove(string name)
        {
            _DataTableCollection.Remove(name);
        }
        [DispId(36)]
        public void Remove(string name, string tableNamespace)
        {
            _DataTableCollection.Remove(name, tableNamespace);
        }
        /// <summary>
        /// Tables are written from position index onward, so copying three tables at index 2 needs
        /// an array of length at least 5.
        /// </summary>
        [DispId(37)]
        public void CopyTo(Array ar, int index)
        {
            _DataTableCollection.CopyTo(ar, index);
        }
        /// <summary>
        /// Each call wraps a fresh enumerator from the inner collection, so two calls iterate
        /// independently.
        /// </summary>
        [DispId(38)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DataTableCollection.GetEnumerator());
        }
        [DispId(39)]
        public override string ToString()
        {
            return _DataTableCollection.ToString();
        }
        /// <summary>
        /// The argument passes through UnwrapObject before the inner collection compares it, so a
        /// wrapper is compared by what it unwraps to.
        /// </summary>
        [DispId(40)]
        public override bool Equals(object obj)
        {
            return _DataTableCollection.Equals(obj.UnwrapObject());
        }
        [DispId(41)]
        public bool Equals(ClrObject obj)
        {
            return _DataTableCollection.Equals(obj.UnwrapObject());
        }
        [DispId(42)]
        public override int GetHashCode()
        {
            return _DataTableCollection.GetHashCode();
        }
        /// <summary>
        /// Returns the same inner collection wrapped as its base class; the AsICollection and
        /// AsIEnumerable methods below do the same for those interfaces.
        /// </summary>
        [DispId(43)]
        public InternalDataCollectionBase AsInternalDataCollectionBase()
        {
            return ClrUtils.Wrap<InternalDataCollectionBase>(_DataTableCollection);
        }

        [DispId(44)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_DataTableCollection);
        }
        [DispId(45)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_DataTableCollection);
        }
        /// <summary>
        /// Reports the inner collection's runtime type and hides object.GetType for callers of this
        /// class; GetWrappedType reaches the wrapper's own type through base.GetType().
        /// </summary>
        [DispId(46)]
        public Type GetType()
        {
            return _DataTableCollection.GetType();
        }
        [DispId(47)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the inner collection itself, so changes made through it show up in this wrapper.
        /// </summary>
        [DispId(48)]
        public object Unwrap()
        {
            return _DataTableCollection;
        }
        [DispId(49)]
        public IntPtr AsPointer()
        {
            return _DataTableCollection.AsPointer();
        }
        [DispId(50)]
        public ClrObject AsClrObject()
        {
            return _DataTableCollection.AsClrObject();
        }
    }
}
