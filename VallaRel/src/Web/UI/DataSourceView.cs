/*
 * Wraps System.Web.UI.DataSourceView for callers that work through IClrObject and dispatch IDs.
 * The capability flags and Name are read-only pass-throughs. Delete, ExecuteCommand, Insert,
 * Select and Update convert wrapper dictionaries and arguments to framework types before calling
 * the inner view. Their results arrive through anonymous framework callbacks that convert the
 * values and then call the caller's wrapper callback. DataSourceViewChanged can be subscribed in
 * two ways: with a wrapper EventHandler, which a private list tracks so it can be removed later,
 * or through ClrEventCallbacks.Instance, which is given the event name and the inner view.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Web.UI;

namespace VallaRel.Web.UI
{
    /// <summary>
    /// Holds one framework view, fixed at construction, plus the event adapters that this wrapper
    /// created. Because the adapter list belongs to this wrapper alone, a handler added through one
    /// wrapper cannot be removed through another wrapper of the same view: the other wrapper's list
    /// is empty, so its Remove finds nothing.
    /// </summary>
    public class DataSourceView
    	: IClrObject
    {
//#########################################################################################################
// (INTERNAL) INSTANCE CONSTRUCTORS
//#########################################################################################################

		private System.Web.UI.DataSourceView _DataSourceView;
		/// <summary>
		/// Each pair has the caller's handler as its key and, as its value, the System.EventHandler
		/// adapter that was actually subscribed on the inner view. Every adapter is a new delegate,
		/// so removal needs this mapping to find the exact instance to unsubscribe.
		/// </summary>
		private readonly List<KeyValuePair<EventHandler, System.EventHandler>> _DataSourceViewChangedHandlers = new List<KeyValuePair<EventHandler, System.EventHandler>>();
    	//FOR WRAP (OBJECT TO STRUCT)
    	public DataSourceView(System.Web.UI.DataSourceView dataSourceView)
		{
			// (INTERNAL) INSTANCE FIELDS
			//INTERNAL OBJECT IS CASTED
			_DataSourceView = dataSourceView;
		}
                
//#########################################################################################################
// (STATIC) INTERNAL OPERATORS
//#########################################################################################################

		public static implicit operator DataSourceView(System.Web.UI.DataSourceView dataSourceView)
		{
			if(dataSourceView!=null)
			{
				return new DataSourceView(			dataSourceView);
			}
			return null;
		}

		public static implicit operator System.Web.UI.DataSourceView(DataSourceView dataSourceView)
		{
			if(dataSourceView!=null)
			{
				return(			dataSourceView._DataSourceView);
			}
			return null;
		}
                

//#########################################################################################################
// (STATIC) OPERATORS
//#########################################################################################################

		public static implicit operator DataSourceView(ClrObject rObject)
		{
			if(rObject!=null)
			{					
				return new DataSourceView((System.Web.UI.DataSourceView)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(DataSourceView dataSourceView)
		{
			if(dataSourceView!=null)
			{					
				return ClrUtils.AsClrObject(dataSourceView._DataSourceView);
			}
			return null;
		}

                
//#########################################################################################################
// (INSTANCE)PROPERTES
//#########################################################################################################
        //DispId Incrementer
        
		[System.Runtime.InteropServices.DispId(0)]
        public bool CanDelete
        {
            get
            {
                return _DataSourceView.CanDelete;
            }
        }

		[System.Runtime.InteropServices.DispId(1)]
        public bool CanInsert
        {
            get
            {
                return _DataSourceView.CanInsert;
            }
        }

		[System.Runtime.InteropServices.DispId(2)]
        public bool CanPage
        {
            get
            {
                return _DataSourceView.CanPage;
            }
        }

		[System.Runtime.InteropServices.DispId(3)]
        public bool CanRetrieveTotalRowCount
        {
            get
            {
                return _DataSourceView.CanRetrieveTotalRowCount;
            }
        }

		[System.Runtime.InteropServices.DispId(4)]
        public bool CanSort
        {
            get
            {
                return _DataSourceView.CanSort;
            }
        }

		[System.Runtime.InteropServices.DispId(5)]
        public bool CanUpdate
        {
            get
            {
                return _DataSourceView.CanUpdate;
            }
        }

		[System.Runtime.InteropServices.DispId(6)]
        public string Name
        {
            get
            {
                return _DataSourceView.Name;
            }
        }
//#########################################################################################################
// (INSTANCE)EVENTS - GENERIC
//#########################################################################################################

		[System.Runtime.InteropServices.DispId(7)]
		public void Add_DataSourceViewChanged(EventHandler Event)
		{
			// A null handler is ignored, so no adapter is stored or subscribed for it.
			if(Event!=null)
			{
				// The adapter passes sender through unchanged and casts the framework EventArgs to
				// the EventArgs type in scope before it calls the caller's handler.
				System.EventHandler handler = 
					delegate (object sender, System.EventArgs e)
					{
						Event(sender, (EventArgs)e);
					};
				// Adding the same handler twice stores two pairs and subscribes two adapters. The
				// handler then runs twice for each change until it has been removed twice.
				_DataSourceViewChangedHandlers.Add(new KeyValuePair<EventHandler, System.EventHandler>(Event, handler));
				_DataSourceView.DataSourceViewChanged += handler;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public void Remove_DataSourceViewChanged(EventHandler Event)
		 {
			if(Event!=null)
			 {
				// Finds the first pair whose key equals Event under delegate equality. When a
				// handler was added more than once, each call removes only the earliest pair.
				int index = _DataSourceViewChangedHandlers.FindIndex(pair => pair.Key == Event);
				// A handler that was never added gives an index of -1, so the call does nothing
				// and throws nothing.
				if(index >= 0)
				{
					// The stored adapter is what gets unsubscribed, because the inner event holds
					// only adapters and never the caller's handler. The pair is dropped only after
					// the unsubscribe.
					_DataSourceView.DataSourceViewChanged -= _DataSourceViewChangedHandlers[index].Value;
					_DataSourceViewChangedHandlers.RemoveAt(index);
				}
			 }
		 }
//#########################################################################################################
// (INSTANCE)EVENTS - DYNAMIC
//#########################################################################################################

		[System.Runtime.InteropServices.DispId(9)]
		public void Add_DataSourceViewChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers with the shared ClrEventCallbacks singleton, identifying the event by the
			// string "DataSourceViewChanged" and the inner view. This path never touches
			// _DataSourceViewChangedHandlers, so only the pointer-based or delegate-based Remove
			// overloads undo it.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceViewChanged", _DataSourceView, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void Remove_DataSourceViewChanged(IntPtr FunctionPointer)
		 {
			 // Removal passes the event name, the inner view and the function pointer. The object
			 // pointer given at registration is not passed.
			 ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceViewChanged", _DataSourceView, FunctionPointer);
		 }

		[System.Runtime.InteropServices.DispId(11)]
		public void Add_DataSourceViewChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Does the same as the pointer overload, except that the callback is given as a
			// Delegate instead of a function pointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceViewChanged", _DataSourceView, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public void Remove_DataSourceViewChanged(Delegate ADelegate)
		 {
			 ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceViewChanged", _DataSourceView, ADelegate);
		 }
//#########################################################################################################
//(INSTANCE) METHODS
//#########################################################################################################
		//DispId Incrementer
		[System.Runtime.InteropServices.DispId(13)]
		public bool CanExecute(string commandName)
		{
			// Passes commandName through as is and returns the inner view's answer.
			return _DataSourceView.CanExecute(commandName);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public void Delete(VallaRel.Collections.IDictionary keys, VallaRel.Collections.IDictionary oldValues, VallaRel.Web.UI.WebControls.DataSourceViewOperationCallback callback)
		{
			// Both dictionaries pass through ClrUtils.UnWrap to become
			// System.Collections.IDictionary. The caller's callback is captured and runs whenever
			// the inner view reports back, which may be after Delete has returned. The callback's
			// bool result goes back to the framework, which reads it as whether the exception was
			// handled.
			_DataSourceView.Delete(ClrUtils.UnWrap<System.Collections.IDictionary>(keys), ClrUtils.UnWrap<System.Collections.IDictionary>(oldValues), delegate(int affectedRecords, System.Exception ex)
			{
				// affectedRecords passes through unchanged, and ex is cast from System.Exception
				// to the Exception type in scope.
				return callback(affectedRecords, (Exception)ex);
			});
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void ExecuteCommand(string commandName, VallaRel.Collections.IDictionary keys, VallaRel.Collections.IDictionary values, VallaRel.Web.UI.WebControls.DataSourceViewOperationCallback callback)
		{
			// commandName goes through raw, while keys and values are unwrapped and the callback
			// is adapted in the same way as in Delete.
			_DataSourceView.ExecuteCommand(commandName, ClrUtils.UnWrap<System.Collections.IDictionary>(keys), ClrUtils.UnWrap<System.Collections.IDictionary>(values), delegate(int affectedRecords, System.Exception ex)
			{
				return callback(affectedRecords, (Exception)ex);
			});
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void Insert(VallaRel.Collections.IDictionary values, VallaRel.Web.UI.WebControls.DataSourceViewOperationCallback callback)
		{
			// Only a values dictionary is needed here. The callback adaptation matches Delete.
			_DataSourceView.Insert(ClrUtils.UnWrap<System.Collections.IDictionary>(values), delegate(int affectedRecords, System.Exception ex)
			{
				return callback(affectedRecords, (Exception)ex);
			});
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void Select(DataSourceSelectArguments arguments, VallaRel.Web.UI.WebControls.DataSourceViewSelectCallback callback)
		{
			// The wrapper arguments become the inner framework object through its implicit
			// operator, and null stays null. The framework's result rows are converted with
			// ClrUtils.Wrap to VallaRel.Collections.IEnumerable before the caller's callback sees
			// them. This callback returns nothing.
			_DataSourceView.Select(arguments, delegate(System.Collections.IEnumerable data)
			{
				callback(ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(data));
			});
		}

		[System.Runtime.InteropServices.DispId(18)]
		public void Update(VallaRel.Collections.IDictionary keys, VallaRel.Collections.IDictionary values, VallaRel.Collections.IDictionary oldValues, VallaRel.Web.UI.WebControls.DataSourceViewOperationCallback callback)
		{
			// The order keys, values, oldValues follows the framework's Update signature. Swapping
			// values and oldValues would send the old values as the new ones.
			_DataSourceView.Update(ClrUtils.UnWrap<System.Collections.IDictionary>(keys), ClrUtils.UnWrap<System.Collections.IDictionary>(values), ClrUtils.UnWrap<System.Collections.IDictionary>(oldValues), delegate(int affectedRecords, System.Exception ex)
			{
				return callback(affectedRecords, (Exception)ex);
			});
		}

//#########################################################################################################
//GENERATED FROM IDISPATCH MEMBERS/////////////////////////////////////////////////////////////////////////

		//DispId Incrementer
		[System.Runtime.InteropServices.DispId(19)]
		public override string ToString()
		{
			return _DataSourceView.ToString();
		}

		[System.Runtime.InteropServices.DispId(20)]
		public override bool Equals(object obj)
		{
			// obj first goes through ClrUtils.UnwrapObject, so the inner view is compared against
			// whatever that call returns.
			return _DataSourceView.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(21)]
		public bool Equals(ClrObject obj)
		{
			return _DataSourceView.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(22)]
		public override int GetHashCode()
		{
			// The hash comes from the inner view, which keeps it consistent with Equals.
			return _DataSourceView.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(23)]
		public Type GetType()
		{
			// Returns the inner view's type. It hides object.GetType, so a call made through an
			// object-typed reference returns the wrapper type instead.
			return (Type)_DataSourceView.GetType();
		}

		[System.Runtime.InteropServices.DispId(24)]
		public Type GetWrappedType()
		{
			// object.GetType on this instance, so the result is the wrapper class
			// VallaRel.Web.UI.DataSourceView, not the framework view's type.
			return (Type)base.GetType();
		}



		
//############################################################################################
// (INTERFACE) IClrObject
//############################################################################################
//DISP ID'S START AT 25
	
		[System.Runtime.InteropServices.DispId(25)]
		public object Unwrap() 
		{
			// Returns the held view itself, the same reference the implicit operator to the
			// framework type gives.
			return _DataSourceView;		
		}
		
		[System.Runtime.InteropServices.DispId(26)]
		public VallaRel.IntPtr AsPointer() 
		{
			// The pointer is produced from the inner view, not from this wrapper.
			return ClrUtils.AsPointer(_DataSourceView);
		}
		
		[System.Runtime.InteropServices.DispId(27)]
		public VallaRel.ClrObject AsClrObject(){
			return ClrUtils.AsClrObject(_DataSourceView);
		}
}
}
