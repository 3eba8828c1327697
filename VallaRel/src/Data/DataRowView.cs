/*
 * Wraps a framework System.Data.DataRowView, one row as seen through a data view. Column access,
 * the edit cycle, child-view creation and change notification are all forwarded to the held
 * instance. Conversion operators move in both directions between the wrapper, the framework row
 * view and the ClrObject handle, and null stays null. Every conversion into the wrapper builds a
 * new wrapper object, so wrapper identity means nothing; Equals and GetHashCode defer to the inner
 * row view instead. PropertyChanged subscriptions go through the shared ClrEventCallbacks
 * registry, keyed by the event name and the inner row view.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data
{
	public class DataRowView : IClrObject
	{
		
		#region Fields
		
		/// <summary>
		/// The wrapped row view; only the constructor assigns it and every member reads it.
		/// </summary>
		private System.Data.DataRowView _DataRowView;
		
		#endregion
		
		#region Constructors
		
		public DataRowView(System.Data.DataRowView dataRowView)
		{
			_DataRowView = dataRowView;
		}
		
		#endregion
		
		#region Casting operators

		public static implicit operator DataRowView(System.Data.DataRowView dataRowView)
		{
			// Builds a fresh wrapper on every conversion, so converting the same row twice gives
			// two distinct objects that still compare equal through Equals.
			if (dataRowView != null)
				return new DataRowView(dataRowView);
			return null;
		}

		public static implicit operator System.Data.DataRowView(DataRowView dataRowView)
		{
			if (dataRowView != null)
				return dataRowView._DataRowView;
			return null;
		}

		public static implicit operator DataRowView(ClrObject rObject)
		{
			// The unwrapped object must be a framework DataRowView, or the cast throws
			// InvalidCastException.
			if (!(rObject == null))
				return new DataRowView((System.Data.DataRowView)rObject.UnwrapObject());
			return null;
		}

		public static implicit operator ClrObject(DataRowView dataRowView)
		{
			if (dataRowView != null)
				return dataRowView._DataRowView.AsClrObject();
			return null;
		}
		#endregion
		
		#region Properties
		
		[DispId(0)]
		public DataView DataView
		{
			// Converted to this library's DataView by its implicit operator, which turns a null
			// view into null.
			get { return _DataRowView.DataView; }
		}
		
		
		[DispId(1)]
		public object this[int ndx]
		{
			get
			{
				// Reads the column at ordinal ndx in the version named by RowVersion; an ordinal
				// outside the table's columns throws.
				return _DataRowView[ndx];
			}
			
			set
			{
				_DataRowView[ndx] = value;
			}
		}
		
		
		[DispId(2)]
		public object this[string property]
		{
			get
			{
				// Looks the column up by name; a name the table does not have makes the framework
				// throw rather than return null.
				return _DataRowView[property];
			}
			
			set
			{
				_DataRowView[property] = value;
			}
		}
		
		
		[DispId(3)]
		public System.Data.DataRowVersion RowVersion
		{
			get { return _DataRowView.RowVersion; }
		}
		
		
		[DispId(4)]
		public DataRow Row
		{
			get { return _DataRowView.Row; }
		}
		
		
		[DispId(5)]
		public bool IsNew
		{
			get { return _DataRowView.IsNew; }
		}
		
		
		[DispId(6)]
		public bool IsEdit
		{
			get { return _DataRowView.IsEdit; }
		}
		
		#endregion
		
		#region Methods
		
		//---- Event: PropertyChanged
		
		[DispId(7)]
		public void Add_PropertyChanged(ComponentModel.PropertyChangedEventHandler Event)
		{
			// A null handler is ignored. KeepHandler gets the event name, the row view, the
			// caller's handler and the adapting lambda, and the delegate it returns is the one
			// attached.
			if (Event != null)
				_DataRowView.PropertyChanged += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.PropertyChangedEventHandler>("PropertyChanged", _DataRowView, Event, (sender, e) => { Event(sender, e); });
		}
		
		[DispId(8)]
		public void Remove_PropertyChanged(ComponentModel.PropertyChangedEventHandler Event)
		{
			// The lambda built here is a new closure and never equals the one attached earlier; -=
			// removes only an equal delegate, so removal depends on what TakeHandler returns for
			// the same name, row view and handler.
			if (Event != null)
				_DataRowView.PropertyChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.PropertyChangedEventHandler>("PropertyChanged", _DataRowView, Event, (sender, e) => { Event(sender, e); });
		}
		
		/// <summary>
		/// Pointer form of subscription: the callback and object pointer are registered in the
		/// shared registry under this event name and row view, with no null check here.
		/// </summary>
		[DispId(9)]
		public void Add_PropertyChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanged", _DataRowView, DelphiObject, FunctionPointer);
		}
		
		/// <summary>
		/// Unregisters by event name, row view and function pointer alone; the object pointer given
		/// at registration is not needed.
		/// </summary>
		[DispId(10)]
		public void Remove_PropertyChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanged", _DataRowView, FunctionPointer);
		}
		
		[DispId(11)]
		public void Add_PropertyChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Same registration as the pointer form, with a managed delegate as the callback.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanged", _DataRowView, DelphiObject, ADelegate);
		}
		
		[DispId(12)]
		public void Remove_PropertyChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanged", _DataRowView, ADelegate);
		}
		
		//---- Normal methods
		
		[DispId(13)]
		public override bool Equals(object other)
		{
			// Compares the inner row view with whatever UnwrapObject yields for other, so equality
			// follows the framework object rather than the wrapper.
			return _DataRowView.Equals(other.UnwrapObject());
		}
		
		[DispId(14)]
		public bool Equals(ClrObject other)
		{
			return _DataRowView.Equals(other.UnwrapObject());
		}
		
		
		[DispId(15)]
		public override int GetHashCode()
		{
			// Defers to the inner row view, so it stays consistent with both Equals overloads.
			return _DataRowView.GetHashCode();
		}
		
		
		[DispId(16)]
		public DataView CreateChildView(DataRelation relation, bool followParent)
		{
			// Builds a view of the child rows that relation links to this row; followParent is
			// passed to the framework unchanged.
			return _DataRowView.CreateChildView(relation, followParent);
		}
		
		
		[DispId(17)]
		public DataView CreateChildView(DataRelation relation)
		{
			return _DataRowView.CreateChildView(relation);
		}
		
		
		[DispId(18)]
		public DataView CreateChildView(string relationName, bool followParent)
		{
			// Same as the DataRelation overloads, except that the relation is named.
			return _DataRowView.CreateChildView(relationName, followParent);
		}
		
		
		[DispId(19)]
		public DataView CreateChildView(string relationName)
		{
			return _DataRowView.CreateChildView(relationName);
		}
		
		
		[DispId(20)]
		public void BeginEdit()
		{
			// Starts an edit that EndEdit commits or CancelEdit rolls back; values set in between
			// are held as the proposed version.
			_DataRowView.BeginEdit();
		}
		
		
		[DispId(21)]
		public void CancelEdit()
		{
			_DataRowView.CancelEdit();
		}
		
		
		[DispId(22)]
		public void EndEdit()
		{
			_DataRowView.EndEdit();
		}
		
		
		[DispId(23)]
		public void Delete()
		{
			// Deletes the row through its view; the framework marks the row deleted, and a row
			// that was only added is removed outright.
			_DataRowView.Delete();
		}
		
		
		[DispId(24)]
		public override string ToString()
		{
			return _DataRowView.ToString();
		}
		
		#endregion
		
		#region Interservice
		
		/// <summary>
		/// As method for the interface "CustomTypeDescriptor".
		/// </summary>
    	[DispId(25)]
    	public ComponentModel.ICustomTypeDescriptor AsICustomTypeDescriptor()
    	{
    		// Each As member passes the inner row view to Wrap with a different wrapper type,
    		// giving this row under that interface's contract.
    		return _DataRowView.Wrap<ComponentModel.ICustomTypeDescriptor>();
    	}
    	
    	
		/// <summary>
		/// As method for the interface "EditableObject".
		/// </summary>
    	[DispId(26)]
    	public ComponentModel.IEditableObject AsIEditableObject()
    	{
    		return _DataRowView.Wrap<ComponentModel.IEditableObject>();
    	}
    	
    	
		/// <summary>
		/// As method for the interface "DataErrorInfo".
		/// </summary>
    	[DispId(27)]
    	public ComponentModel.IDataErrorInfo AsIDataErrorInfo()
    	{
    		return _DataRowView.Wrap<ComponentModel.IDataErrorInfo>();
    	}
    	
    	
		/// <summary>
		/// As method for the interface "NotifyPropertyChanged".
		/// </summary>
    	[DispId(28)]
    	public ComponentModel.INotifyPropertyChanged AsINotifyPropertyChanged()
    	{
    		return _DataRowView.Wrap<ComponentModel.INotifyPropertyChanged>();
    	}
    	
    	
    	/// <summary>
    	/// Returns the framework row view's type; GetWrappedType returns this wrapper's own type.
    	/// </summary>
    	[DispId(29)]
    	public Type GetType()
    	{
    		return _DataRowView.GetType();
    	}
    	
    	[DispId(30)]
    	public Type GetWrappedType()
    	{
    		return base.GetType();
    	}
    	
    	[DispId(31)]
    	public object Unwrap()
    	{
    		// Hands back the framework row view itself, the reference the constructor stored.
    		return _DataRowView;
    	}
    	
    	/// <summary>
    	/// Gets the POINTER to the object (use functions in the "Memory" service).
    	/// </summary>
    	[DispId(32)]
    	public IntPtr AsPointer()
    	{
    		return _DataRowView.AsPointer();
    	}
    	
    	[DispId(33)]
    	public ClrObject AsClrObject()
    	{
    		return _DataRowView.AsClrObject();
    	}
		#endregion
		
	}
}
