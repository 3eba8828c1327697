/*
 * Wraps a System.Windows.Forms.GridColumnStylesCollection so it can be driven by member number
 * through DispId, with every public member forwarding to the one instance held in
 * _GridColumnStylesCollection. The constructors and implicit conversions move between this
 * wrapper, the raw collection and ClrObject. The CollectionChanged event can be hooked with a
 * managed handler or with pointer and delegate pairs, all routed through the shared
 * ClrEventCallbacks.Instance registry. Members ending in an underscore return the same value as
 * their plain counterparts, but as a ClrObject.
 */
using System;
using System.Collections.Generic;
using VallaRel;
using VallaRel.Common;
using cs = System.ComponentModel;

namespace VallaRel.Windows.Forms
{
    public class GridColumnStylesCollection : IClrObject
    {
        /// <summary>
        /// The single wrapped collection that every member reads or changes; it is set once by the
        /// constructor and never reassigned.
        /// </summary>
        private System.Windows.Forms.GridColumnStylesCollection _GridColumnStylesCollection;

        public GridColumnStylesCollection(System.Windows.Forms.GridColumnStylesCollection gridColumnStylesCollection)
        {
            _GridColumnStylesCollection = gridColumnStylesCollection;
        }

        /// <summary>
        /// Unwraps the BaseCollection to the raw grid collection and chains to the first
        /// constructor, so both constructors end with the same wrapped instance.
        /// </summary>
        public GridColumnStylesCollection(BaseCollection basecollection): this(ClrUtils.UnWrap<System.Windows.Forms.GridColumnStylesCollection>(basecollection))
        {
        }

        //  Implicit
        public static implicit operator GridColumnStylesCollection(System.Windows.Forms.GridColumnStylesCollection gridColumnStylesCollection)
        {
            // Null maps to null instead of producing a wrapper around nothing; each non-null call
            // allocates a new wrapper, so two conversions of one collection give two wrapper
            // objects.
            if (gridColumnStylesCollection != null) return new GridColumnStylesCollection(gridColumnStylesCollection);
            return null;
        }

        public static implicit operator System.Windows.Forms.GridColumnStylesCollection(GridColumnStylesCollection gridColumnStylesCollection)
        {
            if (gridColumnStylesCollection != null) return gridColumnStylesCollection._GridColumnStylesCollection;
            return null;
        }

        public static implicit operator GridColumnStylesCollection(ClrObject rObject)
        {
            // The unwrapped object is cast to the grid collection type, so a ClrObject holding any
            // other type fails at this cast.
            if (rObject  != null) return new GridColumnStylesCollection((System.Windows.Forms.GridColumnStylesCollection) ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(GridColumnStylesCollection gridColumnStylesCollection)
        {
            if (gridColumnStylesCollection != null) return ClrUtils.AsClrObject(gridColumnStylesCollection._GridColumnStylesCollection);
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public DataGridColumnStyle this[int index] =>(DataGridColumnStyle) _GridColumnStylesCollection[index];
        [System.Runtime.InteropServices.DispId(1)]
        public DataGridColumnStyle this[string columnName] => (DataGridColumnStyle)_GridColumnStylesCollection[columnName];
        [System.Runtime.InteropServices.DispId(2)]
        public DataGridColumnStyle this[VallaRel.ComponentModel.PropertyDescriptor propertyDesciptor] => (DataGridColumnStyle)_GridColumnStylesCollection[propertyDesciptor];
        [System.Runtime.InteropServices.DispId(3)]
        public int Count => _GridColumnStylesCollection.Count;
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsReadOnly => _GridColumnStylesCollection.IsReadOnly;
        [System.Runtime.InteropServices.DispId(5)]
        public bool IsSynchronized => _GridColumnStylesCollection.IsSynchronized;
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot => _GridColumnStylesCollection.SyncRoot;
        /// <summary>
        /// Same object as SyncRoot, returned as a ClrObject for callers that need the wrapped form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_ => ClrUtils.AsClrObject(_GridColumnStylesCollection.SyncRoot);

        [System.Runtime.InteropServices.DispId(8)]
        public void Add_CollectionChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event)
        {
            // KeepHandler is keyed by event name, source collection and Event, and the delegate it
            // returns is what gets subscribed; a null Event is ignored rather than subscribed.
            if (Event != null) _GridColumnStylesCollection.CollectionChanged += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanged", _GridColumnStylesCollection, Event, (sender, e) => { Event(sender, e); });
        }
        [System.Runtime.InteropServices.DispId(9)]
        public void Remove_CollectionChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event)
        {
            // Each lambda expression creates a new delegate instance, so this lambda alone would
            // not match the one subscribed in Add_CollectionChanged. The delegate that is
            // unsubscribed is whatever TakeHandler returns for the same name, collection and Event
            // key.
            if (Event != null) _GridColumnStylesCollection.CollectionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanged", _GridColumnStylesCollection, Event, (sender, e) => { Event(sender, e); });
        }
        [System.Runtime.InteropServices.DispId(10)]
        public void Add_CollectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registration is keyed by event name and this collection, together with both
            // pointers; the matching removal below takes only FunctionPointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _GridColumnStylesCollection, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public void Remove_CollectionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _GridColumnStylesCollection, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public void Add_CollectionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registration path as the pointer overload, but with a delegate; removal must
            // pass the same ADelegate instance.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _GridColumnStylesCollection, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Remove_CollectionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _GridColumnStylesCollection, ADelegate);
        }

        //  Methods

        [System.Runtime.InteropServices.DispId(14)]
        public int Add(DataGridColumnStyle column)
        {
            // Returns the index reported by the wrapped collection's Add.
            return _GridColumnStylesCollection.Add(column);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void AddRange(DataGridColumnStyleArray columns)
        {
            // The DataGridColumnStyleArray argument is handed to the wrapped AddRange as one batch
            // rather than added one by one here.
            _GridColumnStylesCollection.AddRange(columns);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Clear()
        {
            _GridColumnStylesCollection.Clear();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public bool Contains(VallaRel.ComponentModel.PropertyDescriptor propertyDescriptor)
        {
            // The three Contains overloads look up a column by property descriptor, by style
            // instance or by name, each answered by the wrapped collection.
            return _GridColumnStylesCollection.Contains(propertyDescriptor);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public bool Contains(DataGridColumnStyle column)
        {
            return _GridColumnStylesCollection.Contains(column);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public bool Contains(string name)
        {
            return _GridColumnStylesCollection.Contains(name);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public int IndexOf(DataGridColumnStyle element)
        {
            return _GridColumnStylesCollection.IndexOf(element);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void Remove(DataGridColumnStyle column)
        {
            _GridColumnStylesCollection.Remove(column);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public void RemoveAt(int index)
        {
            _GridColumnStylesCollection.RemoveAt(index);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public void ResetPropertyDescriptors()
        {
            // Delegates entirely to the wrapped collection; nothing is cached in this wrapper, so
            // there is nothing local to reset.
            _GridColumnStylesCollection.ResetPropertyDescriptors();
        }

		[System.Runtime.InteropServices.DispId(24)]
		public void CopyTo(Array ar, int index)
		{
			// Copies into a caller-supplied Array starting at index; bounds and type checks are
			// left to the wrapped CopyTo.
			_GridColumnStylesCollection.CopyTo(ar, index);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			// The raw enumerator is rewrapped as this library's IEnumerator, so callers never
			// receive the bare enumerator.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_GridColumnStylesCollection.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(26)]
		public object GetLifetimeService()
		{
			return _GridColumnStylesCollection.GetLifetimeService();
		}

		[System.Runtime.InteropServices.DispId(27)]
		public ClrObject GetLifetimeService_()
		{
			// Returns the same object as GetLifetimeService, wrapped as a ClrObject.
			return ClrUtils.AsClrObject(_GridColumnStylesCollection.GetLifetimeService());
		}

		[System.Runtime.InteropServices.DispId(28)]
		public object InitializeLifetimeService()
		{
			return _GridColumnStylesCollection.InitializeLifetimeService();
		}

		[System.Runtime.InteropServices.DispId(29)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_GridColumnStylesCollection.InitializeLifetimeService());
		}

		[System.Runtime.InteropServices.DispId(30)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			// CreateObjRef comes from MarshalByRefObject; its result is returned as this library's
			// ObjRef type.
			return _GridColumnStylesCollection.CreateObjRef(requestedType);
		}


		[System.Runtime.InteropServices.DispId(31)]
        public override string ToString()
        {
            return _GridColumnStylesCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(32)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so passing a wrapper around the same collection
            // compares the raw objects rather than comparing against the wrapper itself.
            return _GridColumnStylesCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

		[System.Runtime.InteropServices.DispId(33)]
		public bool Equals(ClrObject obj)
        {
            // Overload for callers holding a ClrObject, unwrapped the same way before the
            // comparison.
            return _GridColumnStylesCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(34)]
        public override int GetHashCode()
        {
            // Uses the wrapped collection's hash, consistent with Equals comparing the wrapped
            // collection.
            return _GridColumnStylesCollection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(35)]
        public BaseCollection AsBaseCollection()
        {
            // The As methods rewrap the same underlying collection under another wrapper type; no
            // items are copied.
            return ClrUtils.Wrap<BaseCollection>(_GridColumnStylesCollection);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_GridColumnStylesCollection);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_GridColumnStylesCollection);
        }

        [System.Runtime.InteropServices.DispId(38)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_GridColumnStylesCollection);
        }

		[System.Runtime.InteropServices.DispId(39)]
		public new Type GetType()
		{
			// Hides object.GetType with new, so through this wrapper it reports the wrapped
			// collection's type; a call through an object reference still sees the wrapper's own
			// type.
			return _GridColumnStylesCollection.GetType();
		}

		[System.Runtime.InteropServices.DispId(40)]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType on this instance, so this returns the wrapper
			// class's runtime type.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(41)]
		public object Unwrap()
		{
			// Gives out the live wrapped instance, so changes made through it are seen by this
			// wrapper.
			return _GridColumnStylesCollection;
		}

		[System.Runtime.InteropServices.DispId(42)]
		public IntPtr AsPointer()
		{
			// Pointer to the wrapped collection as produced by ClrUtils.AsPointer.
			return ClrUtils.AsPointer(_GridColumnStylesCollection);
		}

		[System.Runtime.InteropServices.DispId(43)]
		public ClrObject AsClrObject()
		{
			// Same value as the ClrObject implicit conversion, without its null check, since this
			// instance exists.
			return ClrUtils.AsClrObject(_GridColumnStylesCollection);
		}

	}

}
