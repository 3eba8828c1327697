/*
 * Wraps a framework System.Data.DataView, a filtered and sorted window over a table. Its settings,
 * row access, searching, copying to new tables and component services are exposed as numbered
 * dispatch members. Each call is forwarded to the held view, and framework results such as row
 * views, tables and arrays come back as this library's types through implicit conversions. Three
 * events can be subscribed: ListChanged, Initialized and Disposed. Each takes a managed handler, a
 * function pointer or a delegate, and every form goes through the shared ClrEventCallbacks
 * registry keyed by event name and the inner view. The Interservice members re-wrap the same view
 * under the component, list and initialization interfaces.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.ComponentModel;

namespace VallaRel.Data
{
    public class DataView: IClrObject
    {
    	
    	#region Fields
    	
    	/// <summary>
    	/// The wrapped view; each constructor sets it once and every member reads it.
    	/// </summary>
    	private System.Data.DataView _DataView;
    	
    	#endregion
    	
    	#region Constructors
    	
    	public DataView(System.Data.DataView dataView)
    	{
    		// Wraps an existing framework view without checking it; with a null, the forwarding
    		// calls throw NullReferenceException.
    		_DataView = dataView;
    	}
    	
        public DataView()
        {
        	// Creates a view bound to no table; Count stays 0 until Table is set.
        	_DataView = new System.Data.DataView();
        }
        
        public DataView(DataTable table)
        {
        	// The table is converted to the framework type implicitly; the view then shows its
        	// current rows with no filter and no sort.
        	_DataView = new System.Data.DataView(table);
        }
        
        public DataView(DataTable table, string RowFilter, string Sort, System.Data.DataViewRowState RowState)
        {
        	// Applies filter, sort and row state in one step. For example, RowFilter "Age > 30",
        	// Sort "Name DESC" and DataViewRowState.CurrentRows list the current rows with Age
        	// over 30, ordered by descending Name.
        	_DataView = new System.Data.DataView(table, RowFilter, Sort, RowState);
        }
        
        /// <summary>
        /// Chains to the first constructor with the framework view that UnWrap extracts from the
        /// component wrapper.
        /// </summary>
        public DataView(ComponentModel.MarshalByValueComponent marshalbyvaluecomponent): this(marshalbyvaluecomponent.UnWrap<System.Data.DataView>())
        {
        	
        }
        
        #endregion
        
        #region Casting operators

		public static implicit operator DataView(System.Data.DataView dataView)
		{
			// Creates a new wrapper on each conversion, so two conversions of one view give two
			// wrapper objects; compare them with Equals.
			if (dataView != null)
				return new DataView(dataView);
			return null;
		}

		public static implicit operator System.Data.DataView(DataView dataView)
		{
			if (dataView != null)
				return dataView._DataView;
			return null;
		}

		public static implicit operator DataView(ClrObject rObject)
		{
			// The unwrapped object must be a framework DataView, or the cast throws
			// InvalidCastException.
			if (!(rObject == null))
				return new DataView((System.Data.DataView)rObject.UnwrapObject());
			return null;
		}

		public static implicit operator ClrObject(DataView dataView)
		{
			// Returns the handle of the inner view rather than of this wrapper.
			if (dataView != null)
				return dataView._DataView.AsClrObject();
			return null;
		}
		#endregion
        
        #region Properties
        
		[DispId(0)]
		public bool AllowDelete 
		{
			get { return _DataView.AllowDelete; }
			
			set { _DataView.AllowDelete = value; }
		}
		
		
		[DispId(1)]
		public bool ApplyDefaultSort 
		{
			// When true and Sort is empty, the framework orders rows by the table's primary key.
			get { return _DataView.ApplyDefaultSort; }
			
			set { _DataView.ApplyDefaultSort = value; }
		}
		
		
		[DispId(2)]
		public bool AllowEdit 
		{
			get { return _DataView.AllowEdit; }
			
			set { _DataView.AllowEdit = value; }
		}
		
		
		[DispId(3)]
		public bool AllowNew 
		{
			get { return _DataView.AllowNew; }
			
			set { _DataView.AllowNew = value; }
		}
		
		
		[DispId(4)]
		public int Count
		{
			// Counts only rows that pass both RowFilter and RowStateFilter; this is the range 0 to
			// Count - 1 valid for the indexer and Delete.
			get { return _DataView.Count; }
		}
		
		
		[DispId(5)]
		public DataViewManager DataViewManager
		{
			get { return _DataView.DataViewManager; }
		}
		
		
		[DispId(6)]
		public bool IsInitialized
		{
			// False between BeginInit and EndInit.
			get { return _DataView.IsInitialized; }
		}
		
		
		[DispId(7)]
		public string RowFilter 
		{
			// An expression over column names, such as "Age > 30 AND Name LIKE 'A*'"; setting it
			// re-evaluates the visible rows, so Count and every position can change.
			get { return _DataView.RowFilter; }
			
			set { _DataView.RowFilter = value; }
		}
		
		
		[DispId(8)]
		public System.Data.DataViewRowState RowStateFilter 
		{
			// Selects rows by state: DataViewRowState.Deleted shows only deleted rows, while the
			// default CurrentRows hides them.
			get { return _DataView.RowStateFilter; }
			
			set { _DataView.RowStateFilter = value; }
		}
		
		
		[DispId(9)]
		public string Sort 
		{
			// A column list with optional ASC or DESC, such as "Name ASC, Age DESC"; Find and
			// FindRows search on these columns in this order.
			get { return _DataView.Sort; }
			
			set { _DataView.Sort = value; }
		}
		
		
		[DispId(10)]
		public DataTable Table 
		{
			// Converted between wrapper and framework table in both directions by implicit
			// conversion; assigning it re-binds the view to the new table's rows.
			get { return _DataView.Table; }
			
			set { _DataView.Table = value; }
		}
		
		
		[DispId(11)]
		public DataRowView this[int recordIndex]
		{
			get
			{
				// recordIndex runs from 0 to Count - 1 in the current filter and sort order. Each
				// read wraps the row view anew through DataRowView's operator, so compare results
				// with Equals, not by reference.
				return _DataView[recordIndex];
			}
		}
		
		
		[DispId(12)]
		public ISite Site 
		{
			// Wrapped on the way out and unwrapped on the way in, so the framework view is handed
			// a framework ISite.
			get { return _DataView.Site.Wrap<ISite>(); }
			
			set { _DataView.Site = value.UnWrap<System.ComponentModel.ISite>(); }
		}
		
		
		[DispId(13)]
		public IContainer Container
		{
			get { return _DataView.Container.Wrap<IContainer>(); }
		}
		
		
		[DispId(14)]
		public bool DesignMode
		{
			get { return _DataView.DesignMode; }
		}
		
		#endregion
		
		#region Methods

		//---- Event: ListChanged
		
		[DispId(15)]
		public void Add_ListChanged(ComponentModel.ListChangedEventHandler Event)
		{
			// A null handler is ignored; the delegate that KeepHandler returns for this event
			// name, view and handler is the one attached.
			if (Event != null)
				_DataView.ListChanged += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.ListChangedEventHandler>("ListChanged", _DataView, Event, (sender, e) => { Event(sender, e); });
		}
		
		[DispId(16)]
		public void Remove_ListChanged(ComponentModel.ListChangedEventHandler Event)
		{
			// -= removes only a delegate equal to one already attached, and this lambda is a fresh
			// closure, so removal depends on TakeHandler returning the delegate stored for the
			// same name, view and handler.
			if (Event != null)
				_DataView.ListChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.ListChangedEventHandler>("ListChanged", _DataView, Event, (sender, e) => { Event(sender, e); });
		}
		
		[DispId(17)]
		public void Add_ListChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Pointer form of subscription, registered in the shared registry under "ListChanged"
			// and this view; no null check is made here.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ListChanged", _DataView, DelphiObject, FunctionPointer);
		}
		
		[DispId(18)]
		public void Remove_ListChanged(IntPtr FunctionPointer)
		{
			// Unregisters by event name, view and function pointer; the object pointer given at
			// registration is not needed.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ListChanged", _DataView, FunctionPointer);
		}
		
		[DispId(19)]
		public void Add_ListChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate form of the same registration.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ListChanged", _DataView, DelphiObject, ADelegate);
		}
		
		[DispId(20)]
		public void Remove_ListChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ListChanged", _DataView, ADelegate);
		}
		
		//---- Event: Initialized
		
		[DispId(21)]
		public void Add_Initialized(EventHandler Event)
		{
			// Initialized is raised when EndInit completes; handlers use the same KeepHandler
			// bookkeeping as ListChanged.
			if (Event != null)
				_DataView.Initialized += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Initialized", _DataView, Event, (sender, e) => { Event(sender, e); });
		}
		
		[DispId(22)]
		public void Remove_Initialized(EventHandler Event)
		{
			// As with ListChanged, the fresh lambda relies on TakeHandler to find the delegate
			// attached earlier.
			if (Event != null)
				_DataView.Initialized -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Initialized", _DataView, Event, (sender, e) => { Event(sender, e); });
		}
		
		[DispId(23)]
		public void Add_Initialized(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _DataView, DelphiObject, FunctionPointer);
		}
		
		[DispId(24)]
		public void Remove_Initialized(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _DataView, FunctionPointer);
		}
		
		[DispId(25)]
		public void Add_Initialized(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _DataView, DelphiObject, ADelegate);
		}
		
		[DispId(26)]
		public void Remove_Initialized(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _DataView, ADelegate);
		}
		
		//---- Event: Disposed
		
		[DispId(27)]
		public void Add_Disposed(EventHandler Event)
		{
			// Disposed fires from Dispose; handlers follow the same registry path as the other two
			// events.
			if (Event != null)
				_DataView.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DataView, Event, (sender, e) => { Event(sender, e); });
		}
		
		[DispId(28)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
				_DataView.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DataView, Event, (sender, e) => { Event(sender, e); });
		}
		
		[DispId(29)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataView, DelphiObject, FunctionPointer);
		}
		
		[DispId(30)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataView, FunctionPointer);
		}
		
		[DispId(31)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataView, DelphiObject, ADelegate);
		}
		
		[DispId(32)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataView, ADelegate);
		}
		
		//---- Normal methods
		
		[DispId(33)]
		public DataRowView AddNew()
		{
			// Adds a pending row and returns its row view with IsNew true. The row joins the table
			// when EndEdit is called on it and is discarded on CancelEdit; the framework throws
			// when AllowNew is false.
			return _DataView.AddNew();
		}
		
		
		[DispId(34)]
		public void BeginInit()
		{
			// Pairs with EndInit; IsInitialized stays false until that call.
			_DataView.BeginInit();
		}
		
		
		[DispId(35)]
		public void EndInit()
		{
			// Ends initialization and raises Initialized for any subscribed handlers.
			_DataView.EndInit();
		}
		
		
		[DispId(36)]
		public void CopyTo(Array array, int index)
		{
			// Copies the visible row views into array starting at index, so array needs room for
			// Count items after index.
			_DataView.CopyTo(array, index);
		}
		
		
		[DispId(37)]
		public void Delete(int index)
		{
			// index is a view position from 0 to Count - 1. Under the default row state filter,
			// the deleted row leaves the view and later positions shift down by one; the framework
			// throws when AllowDelete is false.
			_DataView.Delete(index);
		}
		
		
		[DispId(38)]
		public int Find(object key)
		{
			// Returns the view position of a row whose sort key equals key, or -1 when none
			// matches; the framework throws if the view has no sort order.
			return _DataView.Find(key.UnwrapObject());
		}
		
		[DispId(39)]
		public int Find(ClrObject key)
		{
			// The ClrObject key is unwrapped first, then searched the same way.
			return _DataView.Find(key.UnwrapObject());
		}
		
		[DispId(40)]
		public int Find(ObjectArray key)
		{
			// Takes one value per sort column in Sort order; for example, Sort "Last, First" needs
			// a two-item key.
			return _DataView.Find(key);
		}
		
		
		[DispId(41)]
		public DataRowViewArray FindRows(object key)
		{
			// Returns every matching row view rather than a single position, and an empty array
			// when none match.
			return _DataView.FindRows(key.UnwrapObject());
		}
		
		[DispId(42)]
		public DataRowViewArray FindRows(ClrObject key)
		{
			return _DataView.FindRows(key.UnwrapObject());
		}
		
		[DispId(43)]
		public DataRowViewArray FindRows(ObjectArray key)
		{
			return _DataView.FindRows(key);
		}
		
		
		[DispId(44)]
		public IEnumerator GetEnumerator()
		{
			// Enumerates the visible rows in view order, and each item is a framework DataRowView.
			return _DataView.GetEnumerator().Wrap<IEnumerator>();
		}
		
		
		[DispId(45)]
		public DataTable ToTable()
		{
			// Copies the visible rows, in view order and with every column, into a new table;
			// later edits to the view do not reach that copy.
			return _DataView.ToTable();
		}
		
		
		[DispId(46)]
		public DataTable ToTable(string tableName)
		{
			return _DataView.ToTable(tableName);
		}
		
		
		[DispId(47)]
		public DataTable ToTable(bool distinct, StringArray columnNames)
		{
			// With distinct true, rows equal in every listed column are kept once; for example,
			// columns {"City"} over three rows holding two cities give a two-row table.
			return _DataView.ToTable(distinct, columnNames);
		}
		
		
		[DispId(48)]
		public DataTable ToTable(string tableName, bool distinct, StringArray columnNames)
		{
			// Same as the overload above, but the new table is given tableName.
			return _DataView.ToTable(tableName, distinct, columnNames);
		}
		
		/// <summary>
		/// Specialized .Net method: Equals
		/// </summary>
		[DispId(49)]
		public bool Equals(DataView view)
		{
			// Overload resolution picks the framework Equals(System.Data.DataView), with view
			// converted by the implicit operator above; a null view becomes null.
			return _DataView.Equals(view);
		}
		
		
		/// <summary>
		/// Specialized .Net method: Dispose
		/// </summary>
		[DispId(50)]
		public void Dispose()
		{
			// Disposes the framework view, which raises Disposed for any handlers added through
			// this wrapper.
			_DataView.Dispose();
		}
		
		
		/// <summary>
		/// Specialized .Net method: GetService
		/// </summary>
		[DispId(51)]
		public object GetService(Type service)
		{
			// Asks the view's site for the service; with no Site set, the framework returns null.
			return _DataView.GetService(service);
		}

		[DispId(52)]
		public ClrObject GetService_(Type service)
		{
			// Same lookup as GetService, with the service returned as a ClrObject handle.
			return _DataView.GetService(service).AsClrObject();
		}
		
		
		[DispId(53)]
		public override string ToString()
		{
			return _DataView.ToString();
		}
		
		
		[DispId(54)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so equality follows the framework view rather than
			// the wrapper instance.
			return _DataView.Equals(obj.UnwrapObject());
		}
		
		
		[DispId(55)]
		public bool Equals(ClrObject obj)
		{
			return _DataView.Equals(obj.UnwrapObject());
		}
		
		
		[DispId(56)]
		public override int GetHashCode()
		{
			// Defers to the inner view so that it matches the Equals overloads that compare the
			// framework object.
			return _DataView.GetHashCode();
		}
		
		#endregion
		
		#region Interservice
		
		/// <summary>
		/// As method for the component
		/// </summary>
    	[DispId(57)]
    	public ComponentModel.MarshalByValueComponent AsMarshalByValueComponent()
    	{
    		// Each As member passes the inner view to Wrap with a different wrapper type, offering
    		// the same view under another contract.
    		return _DataView.Wrap<ComponentModel.MarshalByValueComponent>();
    	}
    	
    	[DispId(58)]
    	public ComponentModel.IComponent AsIComponent()
    	{
    		return _DataView.Wrap<ComponentModel.IComponent>();
    	}
    	
    	[DispId(59)]
    	public IDisposable AsIDisposable()
    	{
    		return _DataView.Wrap<IDisposable>();
    	}
    	
    	[DispId(60)]
    	public IServiceProvider AsIServiceProvider()
    	{
    		return _DataView.Wrap<IServiceProvider>();
    	}
        
        
		/// <summary>
		/// As methods for list interfaces
		/// </summary>
    	[DispId(61)]
    	public ComponentModel.IBindingListView AsIBindingListView()
    	{
    		// List interfaces are exposed the same way, for callers that bind to the view as a
    		// list.
    		return _DataView.Wrap<ComponentModel.IBindingListView>();
    	}
    	
    	[DispId(62)]
    	public ComponentModel.IBindingList AsIBindingList()
    	{
    		return _DataView.Wrap<ComponentModel.IBindingList>();
    	}
    	
    	[DispId(63)]
    	public IList AsIList()
    	{
    		return _DataView.Wrap<IList>();
    	}
    	
    	[DispId(64)]
    	public ICollection AsICollection()
    	{
    		return _DataView.Wrap<ICollection>();
    	}
    	
    	[DispId(65)]
    	public IEnumerable AsIEnumerable()
    	{
    		return _DataView.Wrap<IEnumerable>();
    	}
    	
    	[DispId(66)]
    	public ITypedList AsITypedList()
    	{
    		return _DataView.Wrap<ITypedList>();
    	}
    	
    	[DispId(67)]
    	public ISupportInitializeNotification AsISupportInitializeNotification()
    	{
    		return _DataView.Wrap<ISupportInitializeNotification>();
    	}
    	
    	[DispId(68)]
    	public ISupportInitialize AsISupportInitialize()
    	{
    		return _DataView.Wrap<ISupportInitialize>();
    	}
    	
    	[DispId(69)]
    	public Type GetType()
    	{
    		// Returns the framework view's type; GetWrappedType returns this wrapper's own type.
    		return _DataView.GetType();
    	}
    	
    	[DispId(70)]
    	public Type GetWrappedType()
    	{
    		return base.GetType();
    	}
    	
    	[DispId(71)]
    	public object Unwrap()
    	{
    		// Hands back the framework view itself, the reference the constructor stored.
    		return _DataView;
    	}
    	
    	/// <summary>
    	/// Gets the POINTER to the object (use functions in the "Memory" service).
    	/// </summary>
    	[DispId(72)]
    	public IntPtr AsPointer()
    	{
    		    return _DataView.AsPointer();
    	}
    	
    	[DispId(73)]
    	public ClrObject AsClrObject()
    	{
    		return _DataView.AsClrObject();
    	}
    	
    	#endregion
    }
}
