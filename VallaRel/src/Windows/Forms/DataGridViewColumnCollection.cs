/*
 * Wraps a System.Windows.Forms.DataGridViewColumnCollection so that IClrObject and COM dispatch
 * callers can look up, add, insert, remove and enumerate a grid's columns and walk them by state
 * filters. Every member forwards to one private wrapped collection. Column wrappers are converted
 * to WinForms columns on the way in, and results are cast back to wrappers on the way out. The
 * CollectionChanged event can be reached three ways: with a VallaRel handler, with a pair of
 * IntPtr values, or with a Delegate. Each way goes through the shared ClrEventCallbacks instance,
 * and each has a matching Remove call. Further methods present the same collection as
 * BaseCollection, ICollection, IEnumerable or IList wrappers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Web;
using VallaRel.Common;
using System.Runtime.CompilerServices;
using VallaRel.Collections;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    public class DataGridViewColumnCollection : IClrObject
    {
        //Property field to store the wrapped object
        private System.Windows.Forms.DataGridViewColumnCollection _DataGridViewColumnCollection { get; set; }



		/// <summary>
		/// Wraps a System.Windows.Forms.DataGridViewColumnCollection Type
		/// </summary>
		/// <param name="dataGridViewColumnCollection">The object to wrap</param>
        public DataGridViewColumnCollection(System.Windows.Forms.DataGridViewColumnCollection dataGridViewColumnCollection)
        {
            // Only the constructors assign the collection that all members act on. This
            // constructor keeps the reference as given, so the wrapper shares it with whatever
            // grid owns it.
            _DataGridViewColumnCollection = dataGridViewColumnCollection;
        }


		/// <summary>
		/// Wrapper Constructor for the System.Windows.Forms.DataGridViewColumnCollection Class
		/// </summary>
		/// <param name="dataGridView">An Argument of Type VallaRel.Windows.Forms.DataGridView</param>
		public DataGridViewColumnCollection(DataGridView dataGridView)
		{
			// The DataGridView wrapper is converted to the WinForms grid first. The WinForms
			// constructor then creates a new collection object tied to that grid, and this wrapper
			// holds that new object.
			_DataGridViewColumnCollection = new System.Windows.Forms.DataGridViewColumnCollection((System.Windows.Forms.DataGridView)dataGridView); 
		}
		
		/// <summary>
		/// Wrapper Constructor for the System.Windows.Forms.DataGridViewColumnCollection Class
		/// </summary>
		/// <param name="basecollection">An Argument of Type VallaRel.BaseCollection</param>
        public DataGridViewColumnCollection(BaseCollection basecollection) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.DataGridViewColumnCollection>(basecollection))
        {

        }


        public static implicit operator DataGridViewColumnCollection(System.Windows.Forms.DataGridViewColumnCollection dataGridViewColumnCollection)
        {
            // Allocates a new wrapper on each conversion, so several wrappers can front one
            // collection. The event methods below pass that shared collection, not the wrapper, to
            // ClrEventCallbacks.
            if (dataGridViewColumnCollection != null) return new DataGridViewColumnCollection(dataGridViewColumnCollection);
            else
                return null;
        }

        public static implicit operator System.Windows.Forms.DataGridViewColumnCollection(DataGridViewColumnCollection dataGridViewColumnCollection)
        {
            if (dataGridViewColumnCollection != null) return dataGridViewColumnCollection._DataGridViewColumnCollection;
            else
                return null;
        }

        public static implicit operator DataGridViewColumnCollection(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds a non-null object of
            // another type.
            return rObject == null ? null : new DataGridViewColumnCollection((System.Windows.Forms.DataGridViewColumnCollection)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DataGridViewColumnCollection dataGridViewColumnCollection)
        {
            if (dataGridViewColumnCollection != null) return ClrUtils.AsClrObject(dataGridViewColumnCollection._DataGridViewColumnCollection);
            else
                return null;
        }


		/// <summary>
		/// DispIds run from 0 upward in declaration order and are how late-bound callers pick a
		/// member. Both indexers are read-only, and each casts the WinForms column it finds to the
		/// column wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public DataGridViewColumn this[int index]
        {
			get { return (DataGridViewColumn) _DataGridViewColumnCollection[index] ;} 
        }
		
		[System.Runtime.InteropServices.DispId(1)]
		public DataGridViewColumn this[string columnName]
        {
			get { return (DataGridViewColumn) _DataGridViewColumnCollection[columnName] ;} 
        }
		




		[System.Runtime.InteropServices.DispId(2)]
		public int Count
        {
			get{ return _DataGridViewColumnCollection.Count; } 
        }

		[System.Runtime.InteropServices.DispId(3)]
		public bool IsReadOnly
        {
			get{ return _DataGridViewColumnCollection.IsReadOnly; } 
        }

		[System.Runtime.InteropServices.DispId(4)]
		public bool IsSynchronized
        {
			get{ return _DataGridViewColumnCollection.IsSynchronized; } 
        }

		[System.Runtime.InteropServices.DispId(5)]
		public object SyncRoot
        {
			get { return _DataGridViewColumnCollection.SyncRoot;  } 
        }

		[System.Runtime.InteropServices.DispId(6)]
		public ClrObject SyncRoot_
		{ 
			// Gives the same SyncRoot as a ClrObject handle, for callers that work only with
			// ClrObject values.
			get { return ClrUtils.AsClrObject(_DataGridViewColumnCollection.SyncRoot); } 
		}





		[System.Runtime.InteropServices.DispId(7)]
		public void Add_CollectionChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event)
		{
			// A null handler is ignored. The adapter lambda forwards each event with its arguments
			// cast to the VallaRel CollectionChangeEventArgs. KeepHandler receives that lambda
			// along with the event name, this collection and the caller's handler, and returns the
			// delegate to subscribe. The remove path needs that same delegate, because a new
			// closure is a different delegate instance and subtracting it would detach nothing.
			if (Event != null )
				_DataGridViewColumnCollection.CollectionChanged += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanged", _DataGridViewColumnCollection, Event, new System.ComponentModel.CollectionChangeEventHandler((sender,e) => { Event(sender, (VallaRel.ComponentModel.CollectionChangeEventArgs)e); })); 
		}


		[System.Runtime.InteropServices.DispId(8)]
		public void Remove_CollectionChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event)
		{
			// A null handler is ignored. ClrEventCallbacks hands back the delegate that
			// Add_CollectionChanged subscribed for this handler, so this detaches it.
			if (Event != null )
				_DataGridViewColumnCollection.CollectionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanged", _DataGridViewColumnCollection, Event, new System.ComponentModel.CollectionChangeEventHandler((sender,e) => { Event(sender, (VallaRel.ComponentModel.CollectionChangeEventArgs)e); })); 
		}



		[System.Runtime.InteropServices.DispId(9)]
		public void Add_CollectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers with ClrEventCallbacks under the event name and this collection, passing
			// the DelphiObject and FunctionPointer values through unchanged.
			ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _DataGridViewColumnCollection, DelphiObject, FunctionPointer ); 
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void Remove_CollectionChanged(IntPtr FunctionPointer)
		{
			// Removal passes only FunctionPointer, along with the event name and this collection,
			// to identify the registration.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _DataGridViewColumnCollection, FunctionPointer); 
		}


		[System.Runtime.InteropServices.DispId(11)]
		public void Add_CollectionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Follows the same registration path as the IntPtr overload, except that the callback
			// is given as a Delegate; the Delegate overload of Remove_CollectionChanged is the
			// matching call.
			ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _DataGridViewColumnCollection, DelphiObject, ADelegate ); 
		}

		[System.Runtime.InteropServices.DispId(12)]
		public void Remove_CollectionChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _DataGridViewColumnCollection, ADelegate); 
		}




		[System.Runtime.InteropServices.DispId(13)]
		public int Add(string columnName, string headerText)
		{
			// WinForms creates a text box column with this name and header text and returns the
			// new column's index in the collection.
			return	_DataGridViewColumnCollection.Add(columnName, headerText); 
		}

		[System.Runtime.InteropServices.DispId(14)]
		public int Add(DataGridViewColumn dataGridViewColumn)
		{
			// The column wrapper is converted to the WinForms column through the cast, and the
			// returned value is the index WinForms assigns to that column.
			return	_DataGridViewColumnCollection.Add( (System.Windows.Forms.DataGridViewColumn)dataGridViewColumn ); 
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void AddRange(DataGridViewColumnArray dataGridViewColumns)
		{
			// The DataGridViewColumnArray is converted to a WinForms column array through its
			// cast, and the whole array goes to AddRange in one call.
			_DataGridViewColumnCollection.AddRange( (System.Windows.Forms.DataGridViewColumn[])dataGridViewColumns ); 
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void Clear()
		{
			_DataGridViewColumnCollection.Clear(); 
		}

		[System.Runtime.InteropServices.DispId(17)]
		public bool Contains(DataGridViewColumn dataGridViewColumn)
		{
			return	_DataGridViewColumnCollection.Contains( (System.Windows.Forms.DataGridViewColumn)dataGridViewColumn ); 
		}

		[System.Runtime.InteropServices.DispId(18)]
		public bool Contains(string columnName)
		{
			return	_DataGridViewColumnCollection.Contains(columnName); 
		}

		[System.Runtime.InteropServices.DispId(19)]
		public void CopyTo(DataGridViewColumnArray array, int index)
		{
			_DataGridViewColumnCollection.CopyTo( (System.Windows.Forms.DataGridViewColumn[])array, index); 
		}

		[System.Runtime.InteropServices.DispId(20)]
		public int GetColumnCount(System.Windows.Forms.DataGridViewElementStates includeFilter)
		{
			// includeFilter is a DataGridViewElementStates flag set, and only columns whose state
			// has those flags are counted or have their widths summed. For example, Visible alone
			// counts every visible column, and GetColumnsWidth adds up their widths.
			return	_DataGridViewColumnCollection.GetColumnCount(includeFilter); 
		}

		[System.Runtime.InteropServices.DispId(21)]
		public int GetColumnsWidth(System.Windows.Forms.DataGridViewElementStates includeFilter)
		{
			return	_DataGridViewColumnCollection.GetColumnsWidth(includeFilter); 
		}

		[System.Runtime.InteropServices.DispId(22)]
		public DataGridViewColumn GetFirstColumn(System.Windows.Forms.DataGridViewElementStates includeFilter)
		{
			// Results are WinForms columns cast back to column wrappers. Where an excludeFilter is
			// given, columns in those states are ruled out.
			return	(DataGridViewColumn)_DataGridViewColumnCollection.GetFirstColumn(includeFilter); 
		}

		[System.Runtime.InteropServices.DispId(23)]
		public DataGridViewColumn GetFirstColumn(System.Windows.Forms.DataGridViewElementStates includeFilter, System.Windows.Forms.DataGridViewElementStates excludeFilter)
		{
			return	(DataGridViewColumn)_DataGridViewColumnCollection.GetFirstColumn(includeFilter, excludeFilter); 
		}

		[System.Runtime.InteropServices.DispId(24)]
		public DataGridViewColumn GetLastColumn(System.Windows.Forms.DataGridViewElementStates includeFilter, System.Windows.Forms.DataGridViewElementStates excludeFilter)
		{
			return	(DataGridViewColumn)_DataGridViewColumnCollection.GetLastColumn(includeFilter, excludeFilter); 
		}

		[System.Runtime.InteropServices.DispId(25)]
		public DataGridViewColumn GetNextColumn(DataGridViewColumn dataGridViewColumnStart, System.Windows.Forms.DataGridViewElementStates includeFilter, System.Windows.Forms.DataGridViewElementStates excludeFilter)
		{
			// dataGridViewColumnStart has no explicit cast here, so it reaches WinForms through an
			// implicit conversion from the column wrapper. The search moves from that column in
			// display order, and GetPreviousColumn below does the same in the opposite direction.
			return	(DataGridViewColumn)_DataGridViewColumnCollection.GetNextColumn(  dataGridViewColumnStart, includeFilter, excludeFilter ); 
		}

		[System.Runtime.InteropServices.DispId(26)]
		public DataGridViewColumn GetPreviousColumn(DataGridViewColumn dataGridViewColumnStart, System.Windows.Forms.DataGridViewElementStates includeFilter, System.Windows.Forms.DataGridViewElementStates excludeFilter)
		{
			return	(DataGridViewColumn)_DataGridViewColumnCollection.GetPreviousColumn(  dataGridViewColumnStart, includeFilter, excludeFilter ); 
		}

		[System.Runtime.InteropServices.DispId(27)]
		public int IndexOf(DataGridViewColumn dataGridViewColumn)
		{
			return	_DataGridViewColumnCollection.IndexOf( (System.Windows.Forms.DataGridViewColumn)dataGridViewColumn ); 
		}

		[System.Runtime.InteropServices.DispId(28)]
		public void Insert(int columnIndex, DataGridViewColumn dataGridViewColumn)
		{
			_DataGridViewColumnCollection.Insert(columnIndex,  (System.Windows.Forms.DataGridViewColumn)dataGridViewColumn ); 
		}

		[System.Runtime.InteropServices.DispId(29)]
		public void Remove(DataGridViewColumn dataGridViewColumn)
		{
			_DataGridViewColumnCollection.Remove( (System.Windows.Forms.DataGridViewColumn)dataGridViewColumn ); 
		}

		[System.Runtime.InteropServices.DispId(30)]
		public void Remove(string columnName)
		{
			_DataGridViewColumnCollection.Remove(columnName); 
		}

		[System.Runtime.InteropServices.DispId(31)]
		public void RemoveAt(int index)
		{
			_DataGridViewColumnCollection.RemoveAt(index); 
		}

		[System.Runtime.InteropServices.DispId(32)]
		public void CopyTo(Array ar, int index)
		{
			// This untyped overload serves callers that hold a plain Array. The typed overload
			// above converts a DataGridViewColumnArray first.
			_DataGridViewColumnCollection.CopyTo( (System.Array)ar, index); 
		}

		[System.Runtime.InteropServices.DispId(33)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			// The WinForms enumerator is passed through ClrUtils.Wrap before it is returned.
			return	VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DataGridViewColumnCollection.GetEnumerator()); 
		}

		[System.Runtime.InteropServices.DispId(34)]
		public object GetLifetimeService()
		{
			// These lifetime members come from MarshalByRefObject, which the WinForms collection
			// inherits through BaseCollection. Each has a plain object form and a ClrObject form
			// made by ClrUtils.
			return	_DataGridViewColumnCollection.GetLifetimeService(); 
		}

		[System.Runtime.InteropServices.DispId(35)]
		public ClrObject GetLifetimeService_()
		{
			return	VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewColumnCollection.GetLifetimeService()); 
		}

		[System.Runtime.InteropServices.DispId(36)]
		public object InitializeLifetimeService()
		{
			return	_DataGridViewColumnCollection.InitializeLifetimeService(); 
		}

		[System.Runtime.InteropServices.DispId(37)]
		public ClrObject InitializeLifetimeService_()
		{
			return	VallaRel.Common.ClrUtils.AsClrObject(_DataGridViewColumnCollection.InitializeLifetimeService()); 
		}

		[System.Runtime.InteropServices.DispId(38)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			// The ObjRef that WinForms returns is converted to the VallaRel ObjRef wrapper through
			// the cast, and requestedType is passed through as is.
			return	(VallaRel.Runtime.Remoting.ObjRef)_DataGridViewColumnCollection.CreateObjRef(  requestedType ); 
		}

		[System.Runtime.InteropServices.DispId(39)]
		public override string ToString()
		{
			return _DataGridViewColumnCollection.ToString(); 
		}
		
		[System.Runtime.InteropServices.DispId(40)]
		public override bool Equals(object obj)
		{
			// Compares the wrapped collection with whatever ClrUtils.UnwrapObject yields for the
			// argument; GetHashCode also forwards, so both follow the inner collection.
			return _DataGridViewColumnCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); 
		}
		
		[System.Runtime.InteropServices.DispId(41)]
		public bool Equals(ClrObject obj)
		{
			return _DataGridViewColumnCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); 
		}
		
		[System.Runtime.InteropServices.DispId(42)]
		public override int GetHashCode()
		{
			return _DataGridViewColumnCollection.GetHashCode(); 
		}

		[System.Runtime.InteropServices.DispId(43)]
		public BaseCollection AsBaseCollection()
		{
			// Each As method hands the wrapped collection itself, not a copy, to ClrUtils.Wrap
			// under a different base-type or interface view.
			return VallaRel.Common.ClrUtils.Wrap<BaseCollection>(_DataGridViewColumnCollection); 
		}

		[System.Runtime.InteropServices.DispId(44)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DataGridViewColumnCollection); 
		}

		[System.Runtime.InteropServices.DispId(45)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DataGridViewColumnCollection); 
		}

		[System.Runtime.InteropServices.DispId(46)]
		public VallaRel.Collections.IList AsIList()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_DataGridViewColumnCollection); 
		}

        #region IClrObject Members

        /// <summary>
        /// Hides object.GetType and reports the wrapped collection's type; GetWrappedType uses
        /// base.GetType to return this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public Type GetType()
        {
			return _DataGridViewColumnCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(48)]
        public Type GetWrappedType()
        {
            return	base.GetType();
        }

        [System.Runtime.InteropServices.DispId(49)]
        public object Unwrap()
        {
			return _DataGridViewColumnCollection; 
        }

        [System.Runtime.InteropServices.DispId(50)]
        public IntPtr AsPointer()
        {
			// The pointer form and the ClrObject form both describe the wrapped WinForms
			// collection, not this wrapper.
			return ClrUtils.AsPointer(_DataGridViewColumnCollection);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public ClrObject AsClrObject()
        {
			return ClrUtils.AsClrObject(_DataGridViewColumnCollection);
        }
        #endregion
    }
}
