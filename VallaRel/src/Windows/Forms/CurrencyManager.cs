/*
 * Lets a late-bound host drive a Windows Forms CurrencyManager: read and move the current record,
 * edit the bound list, and subscribe to the manager's events. Values cross the boundary in two
 * ways: as the raw toolkit type through the implicit conversions, or as a ClrObject handle. Each
 * event is exposed in three Add/Remove pairs: a host handler typed with the wrapper argument
 * classes, a pointer pair, and a plain delegate. All three pass the event name and the wrapped
 * manager to the shared ClrEventCallbacks.Instance registry. A registration has to be removed
 * through the same form that added it, with the same event name string.
 */
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Collections;
using VallaRel.ComponentModel;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Wraps a Windows Forms CurrencyManager so a late-bound host can read and move the current
	/// record, edit the list and subscribe to its events. Every member forwards to the single
	/// wrapped instance.
	/// </summary>
	public class CurrencyManager : IClrObject
	{
		/// <summary>
		/// Every member forwards to this instance. It is also the object handed to the callback
		/// registry on every Add and Remove, so the registry receives the toolkit manager and not
		/// this wrapper.
		/// </summary>
		private System.Windows.Forms.CurrencyManager _CurrencyManager;

		/// <summary>
		/// The argument is stored without a null check, so a wrapper built around null fails with
		/// NullReferenceException on its first member access rather than here.
		/// </summary>
		public CurrencyManager (System.Windows.Forms.CurrencyManager currencyManager)
		{
			_CurrencyManager = currencyManager;
		}

		/// <summary>
		/// Accepts the base-class wrapper and unwraps it to the concrete CurrencyManager. This lets
		/// a binding manager that was obtained as a BindingManagerBase be re-wrapped with the
		/// richer API.
		/// </summary>
		public CurrencyManager (BindingManagerBase bindingmanagerbase):
          this(ClrUtils.UnWrap<System.Windows.Forms.CurrencyManager>(bindingmanagerbase))
		{}

		/// <summary>
		/// A null input gives back null, so nullable properties of the toolkit stay null on the
		/// host side instead of becoming wrappers around nothing.
		/// </summary>
		public static implicit operator CurrencyManager (System.Windows.Forms.CurrencyManager currencyManager)
		{
			if (currencyManager != null)
				return new CurrencyManager(currencyManager);
			return null;
		}

		/// <summary>
		/// Hands back the stored reference itself. A round trip from raw to wrapper to raw
		/// therefore yields the same manager, and changes made through either side are seen by
		/// both.
		/// </summary>
		public static implicit operator System.Windows.Forms.CurrencyManager (CurrencyManager currencyManager)
		{
			if (currencyManager != null)
			   return currencyManager._CurrencyManager;
			return null;
		}

		/// <summary>
		/// The cast to CurrencyManager throws InvalidCastException when the ClrObject holds any
		/// other kind of object. A null ClrObject yields null rather than an empty wrapper.
		/// </summary>
		public static implicit operator CurrencyManager (ClrObject rObject)
		{
			if (rObject != null)
			  return new CurrencyManager((System.Windows.Forms.CurrencyManager)ClrUtils.UnwrapObject(rObject));
			return  null;
		}

		/// <summary>
		/// Goes through ClrUtils.AsClrObject on the inner manager, so the handle refers to the
		/// toolkit object rather than to this wrapper.
		/// </summary>
		public static implicit operator ClrObject (CurrencyManager currencyManager)
		{
			if (currencyManager != null)
			  return ClrUtils.AsClrObject(currencyManager._CurrencyManager);
			return  null;
		}
	
		/// <summary>
		/// The DispId values are the dispatch ids that late-bound callers bind to. Renumbering or
		/// reordering members changes what an existing host invokes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public int Count 
		{
			// This is the row count of the bound list. An empty list gives 0, and in that case
			// there is no current row to read through Current or Current_.
			get { return _CurrencyManager.Count;}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public object Current 
		{
			// Returns the toolkit row object unwrapped. When there is no row at the current
			// Position, the toolkit throws instead of returning null.
			get { return _CurrencyManager.Current;}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject Current_ 
		{
			// Returns the same row as Current, but as a ClrObject handle for hosts that cannot
			// hold raw objects. The trailing underscore keeps its dispatch name apart from
			// Current.
			get { return ClrUtils.AsClrObject(_CurrencyManager.Current);}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Collections.IList List 
		{
			// The toolkit list is wrapped again on every read, so callers should not rely on
			// getting the same wrapper instance from two reads.
			get { return ClrUtils.Wrap<VallaRel.Collections.IList>(_CurrencyManager.List);}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public int Position 
		{
			// Position is the zero-based index of the current row, and it is the index that
			// Current reads from.
			get { return _CurrencyManager.Position; }
			// Assigning a different index makes the toolkit raise its position and current-row
			// events. Hosts registered through the Add_PositionChanged and Add_CurrentChanged
			// overloads learn of the move that way.
			set { _CurrencyManager.Position = value; }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Windows.Forms.BindingsCollection Bindings 
		{
			// No explicit wrap call is made here; the raw collection is turned into the wrapper
			// type by an implicit conversion declared on that type.
			get { return _CurrencyManager.Bindings; }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool IsBindingSuspended 
		{
			// Reports the state that SuspendBinding and ResumeBinding below switch between.
			get { return _CurrencyManager.IsBindingSuspended;}
		}

		/// <summary>
		/// KeepHandler gets the event name, the manager, the host handler and a new adapter lambda.
		/// The delegate it returns is what gets attached, so the registry can associate the host
		/// handler with the adapter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public void Add_ItemChanged (ItemChangedEventHandler Event)
		{
			// A null host handler is ignored, and nothing is attached.
			if (Event != null)
              _CurrencyManager.ItemChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ItemChangedEventHandler>("ItemChanged", _CurrencyManager, Event, (System.Windows.Forms.ItemChangedEventHandler) 
                                              ((sender, e) => { 
                                                     // The sender is passed through as the raw toolkit
                                                     // object. Only the arguments are converted, by a
                                                     // cast to the wrapper argument class.
                                                     Event(sender, (VallaRel.Windows.Forms.ItemChangedEventArgs) e);
                                              }));
		}

		/// <summary>
		/// The adapter lambda built here is a fresh closure, and it does not compare equal to the
		/// one attached by Add_ItemChanged. Detaching therefore depends on TakeHandler returning
		/// the delegate that KeepHandler stored for the same event name, manager and host handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public void Remove_ItemChanged (ItemChangedEventHandler Event)
		{
			// A null handler is skipped here, just as it is in the matching Add.
			if (Event != null)
              _CurrencyManager.ItemChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ItemChangedEventHandler>("ItemChanged", _CurrencyManager, Event, (System.Windows.Forms.ItemChangedEventHandler) 
                                              ((sender, e) => { 
                                                     Event(sender, (VallaRel.Windows.Forms.ItemChangedEventArgs) e);
                                              }));
		}

		/// <summary>
		/// This is the pointer form. The DelphiObject and FunctionPointer pair is registered under
		/// the name "ItemChanged" for this manager, and no delegate is attached in this method.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public void Add_ItemChanged (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ItemChanged", _CurrencyManager, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Only the function pointer is given, so the pointer alone has to identify the
		/// registration made by the matching Add overload.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void Remove_ItemChanged (System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemChanged", _CurrencyManager, FunctionPointer);
		}

		/// <summary>
		/// This is the delegate form. The registry receives the delegate together with DelphiObject
		/// under the same event name and manager.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public void Add_ItemChanged  (System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			 ClrEventCallbacks.Instance.RegisterEventCallBack("ItemChanged", _CurrencyManager, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Removal goes by the delegate alone, so the same delegate instance that was passed to the
		/// Add overload should be given here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public void Remove_ItemChanged (System.Delegate ADelegate)
		{
			 ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemChanged", _CurrencyManager, ADelegate);
		}

		/// <summary>
		/// Follows the same three-form pattern as ItemChanged. The argument cast targets the
		/// ComponentModel wrapper, matching the toolkit's System.ComponentModel event type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Add_ListChanged (VallaRel.ComponentModel.ListChangedEventHandler Event)
		{
			if (Event != null)
              _CurrencyManager.ListChanged += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.ListChangedEventHandler>("ListChanged", _CurrencyManager, Event, (System.ComponentModel.ListChangedEventHandler) 
                                              ((sender, e) => { 
                                                     Event(sender, (VallaRel.ComponentModel.ListChangedEventArgs) e);
                                              }));
		}

		/// <summary>
		/// The string "ListChanged" has to match the one used in Add_ListChanged exactly, or the
		/// registry lookup is made under a different key.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public void Remove_ListChanged (VallaRel.ComponentModel.ListChangedEventHandler Event)
		{
			if (Event != null)
              _CurrencyManager.ListChanged -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.ListChangedEventHandler>("ListChanged", _CurrencyManager, Event, (System.ComponentModel.ListChangedEventHandler) 
                                              ((sender, e) => { 
                                                     Event(sender, (VallaRel.ComponentModel.ListChangedEventArgs) e);
                                              }));
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void Add_ListChanged (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ListChanged", _CurrencyManager, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void Remove_ListChanged (System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ListChanged", _CurrencyManager, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void Add_ListChanged  (System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			 ClrEventCallbacks.Instance.RegisterEventCallBack("ListChanged", _CurrencyManager, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public void Remove_ListChanged (System.Delegate ADelegate)
		{
			 ClrEventCallbacks.Instance.UnRegisterEventCallBack("ListChanged", _CurrencyManager, ADelegate);
		}

		/// <summary>
		/// MetaDataChanged uses the plain EventHandler shape, so the adapter casts the arguments to
		/// EventArgs rather than to a specific argument wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public void Add_MetaDataChanged (EventHandler Event)
		{
			if (Event != null)
              _CurrencyManager.MetaDataChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MetaDataChanged", _CurrencyManager, Event, (System.EventHandler) 
                                              ((sender, e) => { 
                                                     Event(sender, (EventArgs) e);
                                              }));
		}

		[System.Runtime.InteropServices.DispId(20)]
		public void Remove_MetaDataChanged (EventHandler Event)
		{
			if (Event != null)
              _CurrencyManager.MetaDataChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MetaDataChanged", _CurrencyManager, Event, (System.EventHandler) 
                                              ((sender, e) => { 
                                                     Event(sender, (EventArgs) e);
                                              }));
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void Add_MetaDataChanged (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MetaDataChanged", _CurrencyManager, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public void Remove_MetaDataChanged (System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MetaDataChanged", _CurrencyManager, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(23)]
		public void Add_MetaDataChanged  (System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			 ClrEventCallbacks.Instance.RegisterEventCallBack("MetaDataChanged", _CurrencyManager, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public void Remove_MetaDataChanged (System.Delegate ADelegate)
		{
			 ClrEventCallbacks.Instance.UnRegisterEventCallBack("MetaDataChanged", _CurrencyManager, ADelegate);
		}

		/// <summary>
		/// BindingComplete arguments are converted to the BindingCompleteEventArgs wrapper before
		/// the host handler runs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public void Add_BindingComplete (BindingCompleteEventHandler Event)
		{
			if (Event != null)
              _CurrencyManager.BindingComplete += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.BindingCompleteEventHandler>("BindingComplete", _CurrencyManager, Event, (System.Windows.Forms.BindingCompleteEventHandler) 
                                              ((sender, e) => { 
                                                     Event(sender, (VallaRel.Windows.Forms.BindingCompleteEventArgs) e);
                                              }));
		}

		[System.Runtime.InteropServices.DispId(26)]
		public void Remove_BindingComplete (BindingCompleteEventHandler Event)
		{
			if (Event != null)
              _CurrencyManager.BindingComplete -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.BindingCompleteEventHandler>("BindingComplete", _CurrencyManager, Event, (System.Windows.Forms.BindingCompleteEventHandler) 
                                              ((sender, e) => { 
                                                     Event(sender, (VallaRel.Windows.Forms.BindingCompleteEventArgs) e);
                                              }));
		}

		[System.Runtime.InteropServices.DispId(27)]
		public void Add_BindingComplete (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingComplete", _CurrencyManager, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(28)]
		public void Remove_BindingComplete (System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingComplete", _CurrencyManager, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(29)]
		public void Add_BindingComplete  (System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			 ClrEventCallbacks.Instance.RegisterEventCallBack("BindingComplete", _CurrencyManager, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(30)]
		public void Remove_BindingComplete (System.Delegate ADelegate)
		{
			 ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingComplete", _CurrencyManager, ADelegate);
		}

		/// <summary>
		/// CurrentChanged and CurrentItemChanged below are separate toolkit events, and each has
		/// its own registry key. A host that wants both has to register for each one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public void Add_CurrentChanged (EventHandler Event)
		{
			if (Event != null)
              _CurrencyManager.CurrentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentChanged", _CurrencyManager, Event, (System.EventHandler) 
                                              ((sender, e) => { 
                                                     Event(sender, (EventArgs) e);
                                              }));
		}

		[System.Runtime.InteropServices.DispId(32)]
		public void Remove_CurrentChanged (EventHandler Event)
		{
			if (Event != null)
              _CurrencyManager.CurrentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentChanged", _CurrencyManager, Event, (System.EventHandler) 
                                              ((sender, e) => { 
                                                     Event(sender, (EventArgs) e);
                                              }));
		}

		[System.Runtime.InteropServices.DispId(33)]
		public void Add_CurrentChanged (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentChanged", _CurrencyManager, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(34)]
		public void Remove_CurrentChanged (System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentChanged", _CurrencyManager, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(35)]
		public void Add_CurrentChanged  (System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			 ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentChanged", _CurrencyManager, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(36)]
		public void Remove_CurrentChanged (System.Delegate ADelegate)
		{
			 ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentChanged", _CurrencyManager, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(37)]
		public void Add_CurrentItemChanged (EventHandler Event)
		{
			if (Event != null)
              _CurrencyManager.CurrentItemChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentItemChanged", _CurrencyManager, Event, (System.EventHandler) 
                                              ((sender, e) => { 
                                                     Event(sender, (EventArgs) e);
                                              }));
		}

		[System.Runtime.InteropServices.DispId(38)]
		public void Remove_CurrentItemChanged (EventHandler Event)
		{
			if (Event != null)
              _CurrencyManager.CurrentItemChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentItemChanged", _CurrencyManager, Event, (System.EventHandler) 
                                              ((sender, e) => { 
                                                     Event(sender, (EventArgs) e);
                                              }));
		}

		[System.Runtime.InteropServices.DispId(39)]
		public void Add_CurrentItemChanged (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentItemChanged", _CurrencyManager, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(40)]
		public void Remove_CurrentItemChanged (System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentItemChanged", _CurrencyManager, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(41)]
		public void Add_CurrentItemChanged  (System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			 ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentItemChanged", _CurrencyManager, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(42)]
		public void Remove_CurrentItemChanged (System.Delegate ADelegate)
		{
			 ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentItemChanged", _CurrencyManager, ADelegate);
		}

		/// <summary>
		/// DataError arguments are converted to the BindingManagerDataErrorEventArgs wrapper, so
		/// the host sees the error details through that class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public void Add_DataError (BindingManagerDataErrorEventHandler Event)
		{
			if (Event != null)
              _CurrencyManager.DataError += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.BindingManagerDataErrorEventHandler>("DataError", _CurrencyManager, Event, (System.Windows.Forms.BindingManagerDataErrorEventHandler) 
                                              ((sender, e) => { 
                                                     Event(sender, (VallaRel.Windows.Forms.BindingManagerDataErrorEventArgs) e);
                                              }));
		}

		[System.Runtime.InteropServices.DispId(44)]
		public void Remove_DataError (BindingManagerDataErrorEventHandler Event)
		{
			if (Event != null)
              _CurrencyManager.DataError -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.BindingManagerDataErrorEventHandler>("DataError", _CurrencyManager, Event, (System.Windows.Forms.BindingManagerDataErrorEventHandler) 
                                              ((sender, e) => { 
                                                     Event(sender, (VallaRel.Windows.Forms.BindingManagerDataErrorEventArgs) e);
                                              }));
		}

		[System.Runtime.InteropServices.DispId(45)]
		public void Add_DataError (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataError", _CurrencyManager, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(46)]
		public void Remove_DataError (System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataError", _CurrencyManager, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(47)]
		public void Add_DataError  (System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			 ClrEventCallbacks.Instance.RegisterEventCallBack("DataError", _CurrencyManager, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(48)]
		public void Remove_DataError (System.Delegate ADelegate)
		{
			 ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataError", _CurrencyManager, ADelegate);
		}

		/// <summary>
		/// This is the last event group, and it is wired the same way as the others. Position
		/// assignments above are what usually trigger it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public void Add_PositionChanged (EventHandler Event)
		{
			if (Event != null)
              _CurrencyManager.PositionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PositionChanged", _CurrencyManager, Event, (System.EventHandler) 
                                              ((sender, e) => { 
                                                     Event(sender, (EventArgs) e);
                                              }));
		}

		[System.Runtime.InteropServices.DispId(50)]
		public void Remove_PositionChanged (EventHandler Event)
		{
			if (Event != null)
              _CurrencyManager.PositionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PositionChanged", _CurrencyManager, Event, (System.EventHandler) 
                                              ((sender, e) => { 
                                                     Event(sender, (EventArgs) e);
                                              }));
		}

		[System.Runtime.InteropServices.DispId(51)]
		public void Add_PositionChanged (System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PositionChanged", _CurrencyManager, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(52)]
		public void Remove_PositionChanged (System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PositionChanged", _CurrencyManager, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(53)]
		public void Add_PositionChanged  (System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			 ClrEventCallbacks.Instance.RegisterEventCallBack("PositionChanged", _CurrencyManager, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(54)]
		public void Remove_PositionChanged (System.Delegate ADelegate)
		{
			 ClrEventCallbacks.Instance.UnRegisterEventCallBack("PositionChanged", _CurrencyManager, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(55)]
		public void AddNew()
		{
			// Asks the toolkit to add a new row to the bound list. The toolkit throws
			// NotSupportedException when the data source cannot add rows.
			_CurrencyManager.AddNew();
		}

		[System.Runtime.InteropServices.DispId(56)]
		public void CancelCurrentEdit()
		{
			// Discards pending changes to the current row. EndCurrentEdit commits them instead.
			_CurrencyManager.CancelCurrentEdit();
		}

		[System.Runtime.InteropServices.DispId(57)]
		public void RemoveAt  (int index)
		{
			// The index counts from the start of the list and not from Position. For example, with
			// Position at 2, RemoveAt(0) removes the first row, not the current one.
			_CurrencyManager.RemoveAt(index);
		}

		[System.Runtime.InteropServices.DispId(58)]
		public void EndCurrentEdit()
		{
			// Commits the pending edit of the current row to the data source.
			_CurrencyManager.EndCurrentEdit();
		}

		[System.Runtime.InteropServices.DispId(59)]
		public VallaRel.ComponentModel.PropertyDescriptorCollection GetItemProperties()
		{
			// Returns the toolkit descriptor collection, which is converted to the ComponentModel
			// wrapper implicitly on return.
			return _CurrencyManager.GetItemProperties();
		}

		[System.Runtime.InteropServices.DispId(60)]
		public void Refresh()
		{
			// Makes the toolkit reload the list and push the values to the bound controls again.
			_CurrencyManager.Refresh();
		}

		[System.Runtime.InteropServices.DispId(61)]
		public void ResumeBinding()
		{
			// Ends a suspension started by SuspendBinding. IsBindingSuspended reads false again
			// afterwards.
			_CurrencyManager.ResumeBinding();
		}

		[System.Runtime.InteropServices.DispId(62)]
		public void SuspendBinding()
		{
			// While binding is suspended, IsBindingSuspended reads true until ResumeBinding is
			// called.
			_CurrencyManager.SuspendBinding();
		}

		[System.Runtime.InteropServices.DispId(63)]
		public override System.String ToString()
		{
			return _CurrencyManager.ToString();
		}

		[System.Runtime.InteropServices.DispId(64)]
		public override bool Equals (System.Object obj)
		{
			// The argument is unwrapped before the comparison. For example, two wrappers built
			// from the same raw manager compare equal, because the comparison ends up being raw
			// manager against raw manager.
			return _CurrencyManager.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(65)]
		public bool Equals (ClrObject obj)
		{
			// Does the same for a ClrObject handle: the handle is unwrapped to the toolkit object
			// and then compared.
			return _CurrencyManager.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(66)]
		public override int GetHashCode()
		{
			// Forwards to the manager so that hash codes agree with Equals. Wrappers of the same
			// manager then hash alike, which keeps them usable as dictionary keys. The == operator
			// is not overloaded, so it still compares wrapper references.
			return _CurrencyManager.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(67)]
		public BindingManagerBase AsBindingManagerBase ()
		{
			// Re-wraps the same manager as the base-class wrapper, for APIs typed on
			// BindingManagerBase. The constructor that accepts a BindingManagerBase does the
			// reverse.
			return ClrUtils.Wrap<BindingManagerBase>(_CurrencyManager);
		}

		[System.Runtime.InteropServices.DispId(68)]
		public new Type GetType ()
		{
			// Declared with new, so it hides object.GetType only when called through a
			// CurrencyManager-typed reference or by dispatch id. Through an object reference, the
			// wrapper's own class is reported instead.
			return _CurrencyManager.GetType();
		}

		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType ()
		{
			// base.GetType() reports this wrapper's own class, which is the opposite of the
			// GetType method just above.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(70)]
		public object Unwrap ()
		{
			// Returns the stored manager itself, the same reference that the conversion to the raw
			// type yields.
			return _CurrencyManager;
		}

		[System.Runtime.InteropServices.DispId(71)]
		public VallaRel.IntPtr AsPointer ()
		{
			// The pointer is produced by ClrUtils for the toolkit manager, not for this wrapper.
			return ClrUtils.AsPointer(_CurrencyManager);
		}

		[System.Runtime.InteropServices.DispId(72)]
		public  ClrObject AsClrObject ()
		{
			// Gives the same result as the implicit conversion to ClrObject, but without that
			// conversion's null check, since this instance is known to exist here.
			return  ClrUtils.AsClrObject(_CurrencyManager);
		}

	}
}
