/*
 * Wraps a WinForms GridTableStylesCollection, the list of table styles a grid uses, for COM and
 * native callers. Through it they can read, add and remove styles and subscribe to its
 * CollectionChanged event. Collection calls convert style wrappers and arrays to their WinForms
 * types and forward them to the inner collection. Subscriptions go through the shared
 * ClrEventCallbacks.Instance, which records handlers by event name and inner collection so that a
 * later removal can find them. Every conversion operator maps null to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms // System.Windows.Forms.GridTableStylesCollection 
{
	public class GridTableStylesCollection : IClrObject // System.Windows.Forms.GridTableStylesCollection
	{
		private System.Windows.Forms.GridTableStylesCollection _GridTableStylesCollection;
		[DispId(0)]
		public DataGridTableStyle this[int index] {
			// An index outside the collection's range fails in the inner indexer; the found style
			// is cast to this library's DataGridTableStyle.
			get => 	(DataGridTableStyle)_GridTableStylesCollection[index]; 
		} // Property  System.Object System.Windows.Forms.GridTableStylesCollection.this[System.Int32]
		[DispId(1)]
		public DataGridTableStyle this[string tableName] {
			// Looks the style up in the inner collection by its table name.
			get => 	(DataGridTableStyle)_GridTableStylesCollection[tableName]; 
		} // Property  System.Object System.Windows.Forms.GridTableStylesCollection.this[System.String]
		[DispId(2)]
		public int Count { get { // Property  System.Int32 System.Windows.Forms.GridTableStylesCollection.Count
			return (int)_GridTableStylesCollection.Count; 
		}}
		[DispId(3)]
		public bool IsReadOnly { get { // Property  System.Boolean System.Windows.Forms.GridTableStylesCollection.IsReadOnly
			return (bool)_GridTableStylesCollection.IsReadOnly; 
		}}
		[DispId(4)]
		public bool IsSynchronized { get { // Property  System.Boolean System.Windows.Forms.GridTableStylesCollection.IsSynchronized
			return (bool)_GridTableStylesCollection.IsSynchronized; 
		}}
		[DispId(5)]
		public object SyncRoot { get { // Property  System.Object System.Windows.Forms.GridTableStylesCollection.SyncRoot
			return (object)_GridTableStylesCollection.SyncRoot; 
		}}
		[DispId(6)]
		public ClrObject SyncRoot_ { get { // Property  System.Object System.Windows.Forms.GridTableStylesCollection.SyncRoot
			// ClrObject variant of SyncRoot, for callers that want a wrapper rather than a raw
			// object.
			return VallaRel.Common.ClrUtils.AsClrObject(_GridTableStylesCollection.SyncRoot); 
		}}
		[DispId(7)]
		public void Add_CollectionChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event) {
			// Null handlers are ignored. The handler is wrapped in a lambda that converts the
			// WinForms CollectionChangeEventArgs to this library's type. KeepHandler records it
			// under the event name, the inner collection and Event, and the delegate it returns is
			// what gets subscribed.
			if (Event != null) {
				_GridTableStylesCollection.CollectionChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanged", _GridTableStylesCollection, Event, (System.Object sender, System.ComponentModel.CollectionChangeEventArgs e) => Event((object)sender, (VallaRel.ComponentModel.CollectionChangeEventArgs)e));
			}
		} // Event System.Windows.Forms.GridTableStylesCollection.CollectionChanged
		[DispId(8)]
		public void Remove_CollectionChanged(VallaRel.ComponentModel.CollectionChangeEventHandler Event) {
			if (Event != null) {
				// A fresh lambda is built here and would not equal the subscribed one on its own.
				// So the -= detaches the earlier subscription only if TakeHandler returns the
				// delegate that KeepHandler stored for the same name, collection and Event. Pass
				// the same handler instance that was given to Add_CollectionChanged.
				_GridTableStylesCollection.CollectionChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CollectionChangeEventHandler>("CollectionChanged", _GridTableStylesCollection, Event, (System.Object sender, System.ComponentModel.CollectionChangeEventArgs e) => Event((object)sender, (VallaRel.ComponentModel.CollectionChangeEventArgs)e));
			}
		} // Event System.Windows.Forms.GridTableStylesCollection.CollectionChanged
		/// <summary>
		/// Native overload: registers an object pointer plus a function pointer as the callback.
		/// The matching removal is keyed by the function pointer alone.
		/// </summary>
		[DispId(9)]
		public void Add_CollectionChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) =>
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _GridTableStylesCollection,  DelphiObject,  FunctionPointer);
		[DispId(10)]
		public void Remove_CollectionChanged(System.IntPtr FunctionPointer) =>
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _GridTableStylesCollection,  FunctionPointer);
		/// <summary>
		/// Same registration using a Delegate in place of a function pointer;
		/// Remove_CollectionChanged(Delegate) undoes it by that delegate.
		/// </summary>
		[DispId(11)]
		public void Add_CollectionChanged(System.IntPtr DelphiObject, Delegate ADelegate) =>
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CollectionChanged", _GridTableStylesCollection,  DelphiObject,  ADelegate);
		[DispId(12)]
		public void Remove_CollectionChanged(Delegate ADelegate) =>
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CollectionChanged", _GridTableStylesCollection,  ADelegate);
		public GridTableStylesCollection(System.Windows.Forms.GridTableStylesCollection gridTableStylesCollection) {
			this._GridTableStylesCollection = gridTableStylesCollection;
		}

		/// <summary>
		/// Pulls the inner WinForms collection out of a BaseCollection wrapper with
		/// ClrUtils.UnWrap, then hands it to the main constructor.
		/// </summary>
		public GridTableStylesCollection(BaseCollection basecollection) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.GridTableStylesCollection>(basecollection)) {

		}

		public static implicit operator GridTableStylesCollection(System.Windows.Forms.GridTableStylesCollection gridTableStylesCollection) {
			if (gridTableStylesCollection != null) { return new GridTableStylesCollection(gridTableStylesCollection); } return null;
		}
		
		public static implicit operator System.Windows.Forms.GridTableStylesCollection(GridTableStylesCollection gridTableStylesCollection) {
			if (gridTableStylesCollection != null) { return (System.Windows.Forms.GridTableStylesCollection)gridTableStylesCollection._GridTableStylesCollection; } return null;
		}
		
		public static implicit operator GridTableStylesCollection(ClrObject rObject) {
			// The unwrapped object is cast to GridTableStylesCollection, so a ClrObject holding
			// any other type throws InvalidCastException.
			if (rObject != null) { return new GridTableStylesCollection((System.Windows.Forms.GridTableStylesCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } return null;
		}
		
		public static implicit operator ClrObject(GridTableStylesCollection gridTableStylesCollection) {
			if (gridTableStylesCollection != null) { return VallaRel.Common.ClrUtils.AsClrObject((System.Windows.Forms.GridTableStylesCollection)gridTableStylesCollection._GridTableStylesCollection); } return null;
		}
		
		/// <summary>
		/// Returns the index that the inner collection assigns to the added style.
		/// </summary>
		[DispId(13)]
		public int Add(DataGridTableStyle table) => 
			(int)_GridTableStylesCollection.Add((System.Windows.Forms.DataGridTableStyle)table)
		;
		/// <summary>
		/// The array wrapper is cast to a WinForms DataGridTableStyle[] before the inner AddRange
		/// runs.
		/// </summary>
		[DispId(14)]
		public void AddRange(DataGridTableStyleArray tables) => 
			_GridTableStylesCollection.AddRange((System.Windows.Forms.DataGridTableStyle[])tables);
		[DispId(15)]
		public void Clear() => 
			_GridTableStylesCollection.Clear();
		[DispId(16)]
		public bool Contains(DataGridTableStyle table) => 
			(bool)_GridTableStylesCollection.Contains((System.Windows.Forms.DataGridTableStyle)table)
		;
		/// <summary>
		/// Checks by table name, the same key the string indexer uses.
		/// </summary>
		[DispId(17)]
		public bool Contains(string name) => 
			(bool)_GridTableStylesCollection.Contains(name)
		;
		[DispId(18)]
		public void Remove(DataGridTableStyle table) => 
			_GridTableStylesCollection.Remove((System.Windows.Forms.DataGridTableStyle)table);
		[DispId(19)]
		public void RemoveAt(int index) => 
			_GridTableStylesCollection.RemoveAt(index);
		[DispId(20)]
		public void CopyTo(Array ar, int index) => 
			_GridTableStylesCollection.CopyTo((System.Array)ar,  index);
		/// <summary>
		/// Wraps the inner enumerator so that callers iterate through this library's IEnumerator.
		/// </summary>
		[DispId(21)]
		public VallaRel.Collections.IEnumerator GetEnumerator() => 
			VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_GridTableStylesCollection.GetEnumerator())
		;
		[DispId(22)]
		public object GetLifetimeService() => 
			_GridTableStylesCollection.GetLifetimeService()
		;
		[DispId(23)]
		public ClrObject GetLifetimeService_() => 
			VallaRel.Common.ClrUtils.AsClrObject(_GridTableStylesCollection.GetLifetimeService())
		;
		[DispId(24)]
		public object InitializeLifetimeService() => 
			_GridTableStylesCollection.InitializeLifetimeService()
		;
		[DispId(25)]
		public ClrObject InitializeLifetimeService_() => 
			VallaRel.Common.ClrUtils.AsClrObject(_GridTableStylesCollection.InitializeLifetimeService())
		;
		[DispId(26)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) => 
			(VallaRel.Runtime.Remoting.ObjRef)_GridTableStylesCollection.CreateObjRef((System.Type)requestedType)
		;
		[DispId(27)]
		public override string ToString() => _GridTableStylesCollection.ToString();
		[DispId(28)]
		public override bool Equals(object obj) => 
			_GridTableStylesCollection.Equals((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(obj))
		;
		[DispId(29)]
		public bool Equals(ClrObject obj) => 
			_GridTableStylesCollection.Equals((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(obj))
		;
		[DispId(30)]
		public override int GetHashCode() => 
			_GridTableStylesCollection.GetHashCode()
		;
		/// <summary>
		/// These As* methods pass the same inner collection to ClrUtils.Wrap, typed as a base class
		/// or interface.
		/// </summary>
		[DispId(31)]
		public BaseCollection AsBaseCollection() => 
			VallaRel.Common.ClrUtils.Wrap<BaseCollection>(_GridTableStylesCollection)
		;
		[DispId(32)]
		public VallaRel.Collections.ICollection AsICollection() => 
			VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_GridTableStylesCollection)
		;
		[DispId(33)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() => 
			VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_GridTableStylesCollection)
		;
		[DispId(34)]
		public VallaRel.Collections.IList AsIList() => 
			VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_GridTableStylesCollection)
		;
		/// <summary>
		/// Reports the inner collection's runtime type; GetWrappedType below reports this wrapper's
		/// own type.
		/// </summary>
		[DispId(35)]
		public Type GetType() => 
			(Type)_GridTableStylesCollection.GetType()
		;
		[DispId(36)]
		public Type GetWrappedType() => (Type)base.GetType();
		[DispId(37)]
		public object Unwrap() => _GridTableStylesCollection; 
		[DispId(38)]
		public IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_GridTableStylesCollection);
		[DispId(39)]
		public ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_GridTableStylesCollection);
	}
}
