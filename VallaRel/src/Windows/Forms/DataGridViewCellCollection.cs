/*
 * Wraps one WinForms DataGridViewCellCollection and forwards each member to it, converting
 * arguments and results between the VallaRel and WinForms types on the way in and out. A wrapper
 * is built from the WinForms collection directly, from a row, from a BaseCollection, or through
 * the implicit conversions. The inner collection is fixed once constructed. CollectionChanged can
 * be subscribed in three ways: with a VallaRel handler tracked in a local map, or through the
 * shared ClrEventCallbacks registry with a pointer pair or with a delegate. The numbered DispId
 * attributes give each member a fixed dispatch id for late-bound callers.
 */
#define _debug
#define log

using System;
using System.Collections.Generic;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using VallaRel.Windows.Forms;

namespace VallaRel.Windows.Forms
{

    public class DataGridViewCellCollection : IClrObject
    {

        /// <summary>
        /// The inner collection that the members delegate to. It stays null if the constructor is
        /// handed null, and then members that dereference it throw NullReferenceException.
        /// </summary>
        private System.Windows.Forms.DataGridViewCellCollection _DataGridViewCellCollection;

        /// <summary>
        /// Maps each VallaRel handler passed to Add_CollectionChanged to the WinForms delegate
        /// actually subscribed. The converting lambda is a new object on each call, so it cannot be
        /// rebuilt later for the -= in Remove. Keys compare with Delegate equality, so two
        /// separately created delegates for the same method and target share one entry.
        /// </summary>
        private readonly Dictionary<VallaRel.ComponentModel.CollectionChangeEventHandler, System.ComponentModel.CollectionChangeEventHandler> _collectionChangedHandlers = new Dictionary<VallaRel.ComponentModel.CollectionChangeEventHandler, System.ComponentModel.CollectionChangeEventHandler>();

        public DataGridViewCellCollection(System.Windows.Forms.DataGridViewCellCollection dataGridViewCellCollection)
        {
            _DataGridViewCellCollection = dataGridViewCellCollection;
        }

        /// <summary>
        /// Converts the VallaRel row to its WinForms type and builds a fresh WinForms collection
        /// bound to it; the row's existing Cells collection is not read.
        /// </summary>
        public DataGridViewCellCollection( DataGridViewRow dataGridViewRow ) : this( new System.Windows.Forms.DataGridViewCellCollection( (System.Windows.Forms.DataGridViewRow)dataGridViewRow ) )
        {
        }

        /// <summary>
        /// Recovers the WinForms collection from a VallaRel BaseCollection through ClrUtils.UnWrap
        /// and wraps it.
        /// </summary>
        public DataGridViewCellCollection( BaseCollection basecollection ) : this( VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.DataGridViewCellCollection>( basecollection ) )
        { }


        public static implicit operator DataGridViewCellCollection(System.Windows.Forms.DataGridViewCellCollection dataGridViewCellCollection)
        {
            // Null maps to null. Otherwise a new wrapper is allocated on every conversion, so two
            // conversions of the same collection give two distinct wrapper objects.
            return dataGridViewCellCollection != null ? new DataGridViewCellCollection(dataGridViewCellCollection) : default(DataGridViewCellCollection);
        }

        public static implicit operator System.Windows.Forms.DataGridViewCellCollection(DataGridViewCellCollection dataGridViewCellCollection)
        {
            // Hands back the inner collection reference itself, so changes made through either
            // side act on the same WinForms object.
            return dataGridViewCellCollection != null ? dataGridViewCellCollection._DataGridViewCellCollection : default(System.Windows.Forms.DataGridViewCellCollection);
        }

        public static implicit operator DataGridViewCellCollection(ClrObject rObject)
        {
            // The unwrapped object is cast to the WinForms collection type, so a ClrObject holding
            // a non-null object of another type throws InvalidCastException here.
            return rObject != null ? new DataGridViewCellCollection((System.Windows.Forms.DataGridViewCellCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : default(DataGridViewCellCollection);
        }

        public static implicit operator ClrObject(DataGridViewCellCollection dataGridViewCellCollection)
        {
            return dataGridViewCellCollection != null ? VallaRel.Common.ClrUtils.AsClrObject(dataGridViewCellCollection._DataGridViewCellCollection) : default(ClrObject);
        }

        /// <summary>
        /// DispId 0 marks this indexer as the default member for IDispatch callers, so the
        /// collection can be indexed without naming a property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DataGridViewCell this[int index]
        {
            get { return (DataGridViewCell)_DataGridViewCellCollection[index]; }
            set { _DataGridViewCellCollection[index] = (System.Windows.Forms.DataGridViewCell)value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public DataGridViewCell this[string columnName]
        {
            // Looks the cell up by the name of its column rather than by its position in the row.
            get { return (DataGridViewCell)_DataGridViewCellCollection[columnName]; }
            set { _DataGridViewCellCollection[columnName] = (System.Windows.Forms.DataGridViewCell)value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public System.Int32 Count
        {
            get { return _DataGridViewCellCollection.Count; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Boolean IsReadOnly
        {
            get { return _DataGridViewCellCollection.IsReadOnly; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public System.Boolean IsSynchronized
        {
            get { return _DataGridViewCellCollection.IsSynchronized; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.Object SyncRoot
        {
            get { return _DataGridViewCellCollection.SyncRoot; }
        }

        /// <summary>
        /// Returns the same lock object as SyncRoot, but passed through ClrUtils.AsClrObject. The
        /// same underscore pairing is used by GetLifetimeService_ and InitializeLifetimeService_.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject SyncRoot_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewCellCollection.SyncRoot); }
        }

        /// <summary>
        /// A null handler is ignored and nothing is subscribed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void Add_CollectionChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event)
        {
            if (Event != null)
            {
                // The wrapper lambda converts the event arguments to the VallaRel type on every
                // notification; the original sender is passed through unchanged.
                System.ComponentModel.CollectionChangeEventHandler handler = (sender, e) => { Event((object)sender, (VallaRel.ComponentModel.CollectionChangeEventArgs)e); };
                // Keyed by the caller's delegate so Remove_CollectionChanged can find the exact
                // lambda that was subscribed; adding the same delegate twice combines both lambdas
                // in the entry, and each Remove detaches one of them.
                System.ComponentModel.CollectionChangeEventHandler existing;
                _collectionChangedHandlers[Event] = _collectionChangedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
                _DataGridViewCellCollection.CollectionChanged += handler;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public void Remove_CollectionChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event)
        {
            System.ComponentModel.CollectionChangeEventHandler handler;
            // A null handler, or one never added through this delegate-based Add, is ignored.
            if (Event != null && _collectionChangedHandlers.TryGetValue(Event, out handler))
            {
                // Only the most recently added lambda for this key is detached on each call.
                // Example: calling Add(h) twice stores L1+L2 and subscribes both. The first
                // Remove(h) detaches L2 and leaves L1 in the map. The second detaches L1 and
                // deletes the entry.
                System.Delegate[] list = handler.GetInvocationList();
                System.ComponentModel.CollectionChangeEventHandler last = (System.ComponentModel.CollectionChangeEventHandler)list[list.Length - 1];
                _DataGridViewCellCollection.CollectionChanged -= last;
                // The map entry is dropped only when its last lambda is unsubscribed, so a later
                // Remove with the same delegate is a no-op.
                if (list.Length > 1) _collectionChangedHandlers[Event] = handler - last; else _collectionChangedHandlers.Remove(Event);
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void Add_CollectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers with the ClrEventCallbacks.Instance singleton under the event name and the
            // inner WinForms collection, not this wrapper, together with the supplied DelphiObject
            // and FunctionPointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", (object)_DataGridViewCellCollection, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void Remove_CollectionChanged(IntPtr FunctionPointer)
        {
            // Unregistration identifies the entry by event name, inner collection and
            // FunctionPointer only; the DelphiObject given to Add is not passed here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", (object)_DataGridViewCellCollection, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void Add_CollectionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registration as the pointer overload, but the callback is given as a delegate
            // instead of a function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", (object)_DataGridViewCellCollection, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Remove_CollectionChanged(Delegate ADelegate)
        {
            // Removal is keyed by the delegate alone, as the pointer variant is keyed by
            // FunctionPointer alone.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", (object)_DataGridViewCellCollection, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public System.Int32 Add(DataGridViewCell dataGridViewCell)
        {
             // Returns the index the WinForms collection assigns to the appended cell.
             return _DataGridViewCellCollection.Add((System.Windows.Forms.DataGridViewCell)dataGridViewCell);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void AddRange(DataGridViewCellArray dataGridViewCells)
        {
            // The whole DataGridViewCellArray is converted to a WinForms cell array before the
            // range is appended.
            _DataGridViewCellCollection.AddRange((System.Windows.Forms.DataGridViewCell[])dataGridViewCells);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void Clear()
        {
            _DataGridViewCellCollection.Clear();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void CopyTo(DataGridViewCellArray array, System.Int32 index)
        {
            // index is the position in the destination array where the first cell is written.
            _DataGridViewCellCollection.CopyTo((System.Windows.Forms.DataGridViewCell[])array, index);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public System.Boolean Contains(DataGridViewCell dataGridViewCell)
        {
             return _DataGridViewCellCollection.Contains((System.Windows.Forms.DataGridViewCell)dataGridViewCell);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public System.Int32 IndexOf(DataGridViewCell dataGridViewCell)
        {
             return _DataGridViewCellCollection.IndexOf((System.Windows.Forms.DataGridViewCell)dataGridViewCell);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Insert(System.Int32 index, DataGridViewCell dataGridViewCell)
        {
            _DataGridViewCellCollection.Insert(index, (System.Windows.Forms.DataGridViewCell)dataGridViewCell);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void Remove(DataGridViewCell cell)
        {
            _DataGridViewCellCollection.Remove((System.Windows.Forms.DataGridViewCell)cell);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void RemoveAt(System.Int32 index)
        {
            _DataGridViewCellCollection.RemoveAt(index);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public void CopyTo(System.Array ar, System.Int32 index)
        {
            _DataGridViewCellCollection.CopyTo((System.Array)ar, index);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The enumerator walks the inner collection and is passed through ClrUtils.Wrap so the
            // caller receives a VallaRel IEnumerator.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DataGridViewCellCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(24)]
        public System.Object GetLifetimeService()
        {
            // These lifetime members reach the MarshalByRefObject base of the inner collection, so
            // they describe the WinForms collection's remoting lifetime, not this wrapper's.
            return _DataGridViewCellCollection.GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public ClrObject GetLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewCellCollection.GetLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(26)]
        public System.Object InitializeLifetimeService()
        {
            return _DataGridViewCellCollection.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(27)]
        public ClrObject InitializeLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewCellCollection.InitializeLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType)
        {
            // The remoting ObjRef is created for the inner collection and then converted to the
            // VallaRel ObjRef type.
            return (VallaRel.Runtime.Remoting.ObjRef)_DataGridViewCellCollection.CreateObjRef((System.Type)requestedType);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public override System.String ToString()
        {
            return _DataGridViewCellCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(30)]
        public override System.Boolean Equals(System.Object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the inner collection's Equals
            // runs. GetHashCode likewise comes from the inner collection, so equality and hashing
            // follow the WinForms object rather than the wrapper.
            return _DataGridViewCellCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(31)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _DataGridViewCellCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(32)]
        public override System.Int32 GetHashCode()
        {
            return _DataGridViewCellCollection.GetHashCode();
        }

        //
        // Helper methods
        //

        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.Windows.Forms.BaseCollection AsBaseCollection()
        {
            // Each As method hands the same inner collection to ClrUtils.Wrap under a different
            // VallaRel interface or base type.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.BaseCollection>(_DataGridViewCellCollection);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DataGridViewCellCollection);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DataGridViewCellCollection);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_DataGridViewCellCollection);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the type of the inner WinForms collection,
            // converted to VallaRel.Type.
            return (System.Type)_DataGridViewCellCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(38)]
        public System.Type GetWrappedType()
        {
            // base.GetType() is the runtime type of this wrapper object, not of the inner
            // collection.
            return (System.Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(39)]
        public System.Object Unwrap()
        {
            // Returns the inner collection reference without conversion.
            return _DataGridViewCellCollection;
        }

        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.IntPtr AsPointer()
        {
            // Passes the inner collection, not this wrapper, to ClrUtils.AsPointer.
            return VallaRel.Common.ClrUtils.AsPointer(_DataGridViewCellCollection);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewCellCollection);
        }

    }
}
