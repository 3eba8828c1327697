/*
 * Exposes the events of the wrapped Windows Forms grid held in _DataGridView to late-bound
 * callers, and tags every method with its own DispId. Each event gets up to three add/remove
 * pairs. One pair takes a typed .NET handler and subscribes a wrapping lambda obtained from
 * ClrEventCallbacks.KeepHandler or TakeHandler. The other two pairs take a Delphi object with
 * either a raw function pointer or a Delegate, and leave all wiring to RegisterEventCallBack and
 * UnRegisterEventCallBack. All pairs go through the shared ClrEventCallbacks.Instance, and each
 * Add and its Remove pass the same event-name string and the same grid instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// System.Windows.Forms.DataGridView clr wrapper
	/// </summary>
    public partial class DataGridView : IClrObject
    {
		/// <summary>
		/// DispId values are consecutive across the file, and a late-bound caller reaches a member
		/// by its number. Changing or reusing a value silently redirects such callers to another
		/// method.
		/// </summary>
		[DispId(864)]
		public void Remove_SelectionChanged(EventHandler Event) 	
		{
			// A null handler is ignored without error, so removing null never throws and never
			// touches the grid's event.
			if (Event!=null)
			{
				// The lambda written here is a new closure over Event, so it never equals the
				// delegate created when the handler was added. The -= therefore detaches whatever
				// TakeHandler returns, and detaching succeeds only if that return value equals the
				// attached delegate.
				_DataGridView.SelectionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SelectionChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		/// <summary>
		/// Native overload: nothing is subscribed to the grid directly here. ClrEventCallbacks
		/// receives the event name, the grid, the Delphi object handle and the function pointer,
		/// and no zero check is made on either IntPtr first.
		/// </summary>
		[DispId(865)]
		public void Add_SelectionChanged(IntPtr DelphiObject,IntPtr FunctionPointer) 	
		{
			// Passes _DataGridView itself rather than this wrapper, so the registration is made
			// against the wrapped control instance.
			ClrEventCallbacks.Instance.RegisterEventCallBack("SelectionChanged",_DataGridView,DelphiObject,FunctionPointer);
		}
		
		/// <summary>
		/// Takes only the function pointer and no Delphi object. The event name, the grid and the
		/// pointer are all this call supplies to pick what to unregister.
		/// </summary>
		[DispId(866)]
		public void Remove_SelectionChanged(IntPtr FunctionPointer) 	
		{
			// There is no null guard, unlike the typed overloads, so IntPtr.Zero is handed on
			// unchanged.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectionChanged",_DataGridView,FunctionPointer);
		}
		
		/// <summary>
		/// The Delegate parameter is untyped, so the compiler does not check its signature against
		/// the EventHandler shape of SelectionChanged. It is handed to ClrEventCallbacks as is,
		/// along with the Delphi object.
		/// </summary>
		[DispId(867)]
		public void Add_SelectionChanged(IntPtr DelphiObject,Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SelectionChanged",_DataGridView,DelphiObject,ADelegate);
		}
		
		/// <summary>
		/// Removes by delegate alone, mirroring the function-pointer removal above. Which passed
		/// instance counts as the registered one is decided inside ClrEventCallbacks, not here.
		/// </summary>
		[DispId(868)]
		public void Remove_SelectionChanged(Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectionChanged",_DataGridView,ADelegate);
		}
		
		/// <summary>
		/// In Windows Forms a SortCompare handler can set SortResult and Handled on its event args
		/// to replace the grid's own comparison of two cells during a sort.
		/// </summary>
		[DispId(869)]
		public void Add_SortCompare(DataGridViewSortCompareEventHandler Event) 	
		{
			// This is the same null guard as the other typed overloads. A null handler leaves
			// SortCompare without a new subscription.
			if (Event!=null)
			{
				// e arrives typed more broadly than DataGridViewSortCompareEventArgs, so it is
				// cast back on every raise. A different args type would throw
				// InvalidCastException. Because the cast keeps the same reference, any SortResult
				// or Handled value the handler sets is on the object the grid raised.
				_DataGridView.SortCompare += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewSortCompareEventHandler>("SortCompare", _DataGridView, Event, (sender,e)=> Event(sender,(DataGridViewSortCompareEventArgs)e));
			}
		}
		
		/// <summary>
		/// Example: Add_SortCompare(h) followed by Remove_SortCompare(h) passes "SortCompare", the
		/// same grid and the same h to KeepHandler and then TakeHandler. Those three values are all
		/// the two calls have in common.
		/// </summary>
		[DispId(870)]
		public void Remove_SortCompare(DataGridViewSortCompareEventHandler Event) 	
		{
			if (Event!=null)
			{
				// The cast in this lambda mirrors the one in Add_SortCompare. The lambda is only
				// an argument to TakeHandler and is not itself what -= removes.
				_DataGridView.SortCompare -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewSortCompareEventHandler>("SortCompare", _DataGridView, Event, (sender,e)=> Event(sender,(DataGridViewSortCompareEventArgs)e));
			}
		}
		
		/// <summary>
		/// The native SortCompare overloads follow the SelectionChanged pattern exactly; only the
		/// event-name string differs.
		/// </summary>
		[DispId(871)]
		public void Add_SortCompare(IntPtr DelphiObject,IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SortCompare",_DataGridView,DelphiObject,FunctionPointer);
		}
		
		/// <summary>
		/// Pairs with Add_SortCompare(IntPtr, IntPtr) only through the event name, the grid and the
		/// pointer value. The DelphiObject given at add time is not repeated here.
		/// </summary>
		[DispId(872)]
		public void Remove_SortCompare(IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SortCompare",_DataGridView,FunctionPointer);
		}
		
		/// <summary>
		/// The Delegate overload for SortCompare is not type-checked against
		/// DataGridViewSortCompareEventHandler here, and no null check is made before registering.
		/// </summary>
		[DispId(873)]
		public void Add_SortCompare(IntPtr DelphiObject,Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SortCompare",_DataGridView,DelphiObject,ADelegate);
		}
		
		[DispId(874)]
		public void Remove_SortCompare(Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SortCompare",_DataGridView,ADelegate);
		}
		
		/// <summary>
		/// Each event occupies a block of six DispIds. Sorted, for example, uses 875 through 880,
		/// in the order typed add, typed remove, pointer add, pointer remove, delegate add,
		/// delegate remove.
		/// </summary>
		[DispId(875)]
		public void Add_Sorted(EventHandler Event) 	
		{
			if (Event!=null)
			{
				// Sorted uses a plain EventHandler, so e is forwarded without a cast. Each call
				// adds another subscription through +=, and the wrapper itself does not check
				// whether this handler is already attached.
				_DataGridView.Sorted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Sorted", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(876)]
		public void Remove_Sorted(EventHandler Event) 	
		{
			if (Event!=null)
			{
				// A single -= removes at most one matching delegate. If a handler was added twice,
				// it needs two removals before it stops firing, even when TakeHandler returns the
				// attached delegate.
				_DataGridView.Sorted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Sorted", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		/// <summary>
		/// The Delphi object and the function pointer are registered together, but the matching
		/// removal below receives only the pointer.
		/// </summary>
		[DispId(877)]
		public void Add_Sorted(IntPtr DelphiObject,IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Sorted",_DataGridView,DelphiObject,FunctionPointer);
		}
		
		[DispId(878)]
		public void Remove_Sorted(IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Sorted",_DataGridView,FunctionPointer);
		}
		
		/// <summary>
		/// The Delegate overloads for Sorted take the same route as every other event's, with
		/// "Sorted" as the only varying argument.
		/// </summary>
		[DispId(879)]
		public void Add_Sorted(IntPtr DelphiObject,Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Sorted",_DataGridView,DelphiObject,ADelegate);
		}
		
		[DispId(880)]
		public void Remove_Sorted(Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Sorted",_DataGridView,ADelegate);
		}
		
		/// <summary>
		/// StyleChanged is inherited from Control rather than declared by the grid. It is still
		/// subscribed on _DataGridView with the same KeepHandler wrapping.
		/// </summary>
		[DispId(881)]
		public void Add_StyleChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(882)]
		public void Remove_StyleChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				// The typed removal depends on the handler, the name "StyleChanged" and the grid
				// all matching the earlier Add_StyleChanged call, since only those values reach
				// TakeHandler.
				_DataGridView.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		/// <summary>
		/// The pointer overloads for StyleChanged take DispIds 883 and 884, the third and fourth
		/// slots of its six-id block starting at 881.
		/// </summary>
		[DispId(883)]
		public void Add_StyleChanged(IntPtr DelphiObject,IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged",_DataGridView,DelphiObject,FunctionPointer);
		}
		
		[DispId(884)]
		public void Remove_StyleChanged(IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged",_DataGridView,FunctionPointer);
		}
		
		[DispId(885)]
		public void Add_StyleChanged(IntPtr DelphiObject,Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged",_DataGridView,DelphiObject,ADelegate);
		}
		
		[DispId(886)]
		public void Remove_StyleChanged(Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged",_DataGridView,ADelegate);
		}
		
		/// <summary>
		/// DataGridViewRowEventArgs carries the row the user added. The typed handler receives that
		/// args object after the cast in the lambda below.
		/// </summary>
		[DispId(887)]
		public void Add_UserAddedRow(DataGridViewRowEventHandler Event) 	
		{
			if (Event!=null)
			{
				// UserDeletedRow further down uses the same DataGridViewRowEventHandler type and
				// args cast, so the two blocks differ only in the event-name string and the grid
				// event they attach to.
				_DataGridView.UserAddedRow += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowEventHandler>("UserAddedRow", _DataGridView, Event, (sender,e)=> Event(sender,(DataGridViewRowEventArgs)e));
			}
		}
		
		[DispId(888)]
		public void Remove_UserAddedRow(DataGridViewRowEventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.UserAddedRow -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowEventHandler>("UserAddedRow", _DataGridView, Event, (sender,e)=> Event(sender,(DataGridViewRowEventArgs)e));
			}
		}
		
		/// <summary>
		/// The native registration for UserAddedRow passes no handler type. The event's argument
		/// shape is known only from the name string given to ClrEventCallbacks.
		/// </summary>
		[DispId(889)]
		public void Add_UserAddedRow(IntPtr DelphiObject,IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("UserAddedRow",_DataGridView,DelphiObject,FunctionPointer);
		}
		
		[DispId(890)]
		public void Remove_UserAddedRow(IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("UserAddedRow",_DataGridView,FunctionPointer);
		}
		
		[DispId(891)]
		public void Add_UserAddedRow(IntPtr DelphiObject,Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("UserAddedRow",_DataGridView,DelphiObject,ADelegate);
		}
		
		[DispId(892)]
		public void Remove_UserAddedRow(Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("UserAddedRow",_DataGridView,ADelegate);
		}
		
		/// <summary>
		/// UserDeletedRow is raised after the user's deletion, so there is no Cancel to set here.
		/// Stopping a deletion belongs to UserDeletingRow below.
		/// </summary>
		[DispId(893)]
		public void Add_UserDeletedRow(DataGridViewRowEventHandler Event) 	
		{
			if (Event!=null)
			{
				// The cast target is DataGridViewRowEventArgs, the same as for UserAddedRow. If
				// the name string here were edited to another event's, the handler type and the
				// string would no longer agree.
				_DataGridView.UserDeletedRow += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowEventHandler>("UserDeletedRow", _DataGridView, Event, (sender,e)=> Event(sender,(DataGridViewRowEventArgs)e));
			}
		}
		
		[DispId(894)]
		public void Remove_UserDeletedRow(DataGridViewRowEventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.UserDeletedRow -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowEventHandler>("UserDeletedRow", _DataGridView, Event, (sender,e)=> Event(sender,(DataGridViewRowEventArgs)e));
			}
		}
		
		[DispId(895)]
		public void Add_UserDeletedRow(IntPtr DelphiObject,IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("UserDeletedRow",_DataGridView,DelphiObject,FunctionPointer);
		}
		
		[DispId(896)]
		public void Remove_UserDeletedRow(IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("UserDeletedRow",_DataGridView,FunctionPointer);
		}
		
		[DispId(897)]
		public void Add_UserDeletedRow(IntPtr DelphiObject,Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("UserDeletedRow",_DataGridView,DelphiObject,ADelegate);
		}
		
		[DispId(898)]
		public void Remove_UserDeletedRow(Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("UserDeletedRow",_DataGridView,ADelegate);
		}
		
		/// <summary>
		/// UserDeletingRow is cancelable. A typed handler can set Cancel on
		/// DataGridViewRowCancelEventArgs to stop the row deletion the user started.
		/// </summary>
		[DispId(899)]
		public void Add_UserDeletingRow(DataGridViewRowCancelEventHandler Event) 	
		{
			if (Event!=null)
			{
				// The cast returns the grid's own args object rather than a copy, so a Cancel
				// value set by the handler is on the object the grid inspects once the handler
				// returns.
				_DataGridView.UserDeletingRow += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowCancelEventHandler>("UserDeletingRow", _DataGridView, Event, (sender,e)=> Event(sender,(DataGridViewRowCancelEventArgs)e));
			}
		}
		
		[DispId(900)]
		public void Remove_UserDeletingRow(DataGridViewRowCancelEventHandler Event) 	
		{
			if (Event!=null)
			{
				// The cast here is to DataGridViewRowCancelEventArgs, matching
				// Add_UserDeletingRow. Using a different args type in one of the two lambdas would
				// not change which delegate TakeHandler returns.
				_DataGridView.UserDeletingRow -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowCancelEventHandler>("UserDeletingRow", _DataGridView, Event, (sender,e)=> Event(sender,(DataGridViewRowCancelEventArgs)e));
			}
		}
		
		/// <summary>
		/// The pointer and Delegate overloads for UserDeletingRow pass only the name, the grid and
		/// the callback identity. How the args reach native code is not decided in this wrapper.
		/// </summary>
		[DispId(901)]
		public void Add_UserDeletingRow(IntPtr DelphiObject,IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("UserDeletingRow",_DataGridView,DelphiObject,FunctionPointer);
		}
		
		[DispId(902)]
		public void Remove_UserDeletingRow(IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("UserDeletingRow",_DataGridView,FunctionPointer);
		}
		
		[DispId(903)]
		public void Add_UserDeletingRow(IntPtr DelphiObject,Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("UserDeletingRow",_DataGridView,DelphiObject,ADelegate);
		}
		
		/// <summary>
		/// The delegate removal for UserDeletingRow, like every other Remove overload taking
		/// Delegate, has no null guard.
		/// </summary>
		[DispId(904)]
		public void Remove_UserDeletingRow(Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("UserDeletingRow",_DataGridView,ADelegate);
		}
		
		/// <summary>
		/// From here to the end, every event is inherited by DataGridView from Control. The wrapper
		/// treats them exactly like the grid-specific events above.
		/// </summary>
		[DispId(905)]
		public void Add_AutoSizeChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				// Plain EventHandler again, so the lambda forwards sender and e unchanged with no
				// cast.
				_DataGridView.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(906)]
		public void Remove_AutoSizeChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(907)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject,IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged",_DataGridView,DelphiObject,FunctionPointer);
		}
		
		[DispId(908)]
		public void Remove_AutoSizeChanged(IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged",_DataGridView,FunctionPointer);
		}
		
		[DispId(909)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject,Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged",_DataGridView,DelphiObject,ADelegate);
		}
		
		[DispId(910)]
		public void Remove_AutoSizeChanged(Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged",_DataGridView,ADelegate);
		}
		
		/// <summary>
		/// BindingContextChanged uses DispIds 911 through 916, keeping the fixed block of six per
		/// event.
		/// </summary>
		[DispId(911)]
		public void Add_BindingContextChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(912)]
		public void Remove_BindingContextChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(913)]
		public void Add_BindingContextChanged(IntPtr DelphiObject,IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged",_DataGridView,DelphiObject,FunctionPointer);
		}
		
		[DispId(914)]
		public void Remove_BindingContextChanged(IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged",_DataGridView,FunctionPointer);
		}
		
		[DispId(915)]
		public void Add_BindingContextChanged(IntPtr DelphiObject,Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged",_DataGridView,DelphiObject,ADelegate);
		}
		
		[DispId(916)]
		public void Remove_BindingContextChanged(Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged",_DataGridView,ADelegate);
		}
		
		/// <summary>
		/// CausesValidationChanged follows the same six-method layout. Only the event name and the
		/// DispIds 917 to 922 differ from its neighbours.
		/// </summary>
		[DispId(917)]
		public void Add_CausesValidationChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(918)]
		public void Remove_CausesValidationChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(919)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject,IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged",_DataGridView,DelphiObject,FunctionPointer);
		}
		
		[DispId(920)]
		public void Remove_CausesValidationChanged(IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged",_DataGridView,FunctionPointer);
		}
		
		[DispId(921)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject,Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged",_DataGridView,DelphiObject,ADelegate);
		}
		
		[DispId(922)]
		public void Remove_CausesValidationChanged(Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged",_DataGridView,ADelegate);
		}
		
		/// <summary>
		/// ClientSizeChanged, like the other Control events, is subscribed on the inner grid, not
		/// on this wrapper.
		/// </summary>
		[DispId(923)]
		public void Add_ClientSizeChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(924)]
		public void Remove_ClientSizeChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(925)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject,IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged",_DataGridView,DelphiObject,FunctionPointer);
		}
		
		[DispId(926)]
		public void Remove_ClientSizeChanged(IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged",_DataGridView,FunctionPointer);
		}
		
		[DispId(927)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject,Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged",_DataGridView,DelphiObject,ADelegate);
		}
		
		[DispId(928)]
		public void Remove_ClientSizeChanged(Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged",_DataGridView,ADelegate);
		}
		
		/// <summary>
		/// ContextMenuChanged concerns the ContextMenu property, and ContextMenuStripChanged below
		/// is a separate event for ContextMenuStrip. A client that needs both must subscribe to
		/// each.
		/// </summary>
		[DispId(929)]
		public void Add_ContextMenuChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(930)]
		public void Remove_ContextMenuChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(931)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject,IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged",_DataGridView,DelphiObject,FunctionPointer);
		}
		
		[DispId(932)]
		public void Remove_ContextMenuChanged(IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged",_DataGridView,FunctionPointer);
		}
		
		[DispId(933)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject,Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged",_DataGridView,DelphiObject,ADelegate);
		}
		
		[DispId(934)]
		public void Remove_ContextMenuChanged(Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged",_DataGridView,ADelegate);
		}
		
		/// <summary>
		/// ContextMenuStripChanged starts its block at DispId 935, which is six past
		/// ContextMenuChanged's 929.
		/// </summary>
		[DispId(935)]
		public void Add_ContextMenuStripChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(936)]
		public void Remove_ContextMenuStripChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(937)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject,IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged",_DataGridView,DelphiObject,FunctionPointer);
		}
		
		[DispId(938)]
		public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged",_DataGridView,FunctionPointer);
		}
		
		[DispId(939)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject,Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged",_DataGridView,DelphiObject,ADelegate);
		}
		
		[DispId(940)]
		public void Remove_ContextMenuStripChanged(Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged",_DataGridView,ADelegate);
		}
		
		/// <summary>
		/// CursorChanged uses the same null guard and wrapping as the other EventHandler-typed
		/// events.
		/// </summary>
		[DispId(941)]
		public void Add_CursorChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(942)]
		public void Remove_CursorChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(943)]
		public void Add_CursorChanged(IntPtr DelphiObject,IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged",_DataGridView,DelphiObject,FunctionPointer);
		}
		
		[DispId(944)]
		public void Remove_CursorChanged(IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged",_DataGridView,FunctionPointer);
		}
		
		[DispId(945)]
		public void Add_CursorChanged(IntPtr DelphiObject,Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged",_DataGridView,DelphiObject,ADelegate);
		}
		
		[DispId(946)]
		public void Remove_CursorChanged(Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged",_DataGridView,ADelegate);
		}
		
		/// <summary>
		/// DockChanged's six members take DispIds 947 through 952.
		/// </summary>
		[DispId(947)]
		public void Add_DockChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(948)]
		public void Remove_DockChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(949)]
		public void Add_DockChanged(IntPtr DelphiObject,IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged",_DataGridView,DelphiObject,FunctionPointer);
		}
		
		[DispId(950)]
		public void Remove_DockChanged(IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged",_DataGridView,FunctionPointer);
		}
		
		[DispId(951)]
		public void Add_DockChanged(IntPtr DelphiObject,Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged",_DataGridView,DelphiObject,ADelegate);
		}
		
		[DispId(952)]
		public void Remove_DockChanged(Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged",_DataGridView,ADelegate);
		}
		
		/// <summary>
		/// EnabledChanged is subscribed through _DataGridView, so it reports changes to the inner
		/// grid's Enabled value.
		/// </summary>
		[DispId(953)]
		public void Add_EnabledChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(954)]
		public void Remove_EnabledChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(955)]
		public void Add_EnabledChanged(IntPtr DelphiObject,IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged",_DataGridView,DelphiObject,FunctionPointer);
		}
		
		[DispId(956)]
		public void Remove_EnabledChanged(IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged",_DataGridView,FunctionPointer);
		}
		
		[DispId(957)]
		public void Add_EnabledChanged(IntPtr DelphiObject,Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged",_DataGridView,DelphiObject,ADelegate);
		}
		
		[DispId(958)]
		public void Remove_EnabledChanged(Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged",_DataGridView,ADelegate);
		}
		
		/// <summary>
		/// LocationChanged's block runs from 959 to 964, following EnabledChanged without a gap.
		/// </summary>
		[DispId(959)]
		public void Add_LocationChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(960)]
		public void Remove_LocationChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				_DataGridView.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
		
		[DispId(961)]
		public void Add_LocationChanged(IntPtr DelphiObject,IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged",_DataGridView,DelphiObject,FunctionPointer);
		}
		
		[DispId(962)]
		public void Remove_LocationChanged(IntPtr FunctionPointer) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged",_DataGridView,FunctionPointer);
		}
		
		[DispId(963)]
		public void Add_LocationChanged(IntPtr DelphiObject,Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged",_DataGridView,DelphiObject,ADelegate);
		}
		
		[DispId(964)]
		public void Remove_LocationChanged(Delegate ADelegate) 	
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged",_DataGridView,ADelegate);
		}
		
		/// <summary>
		/// MarginChanged takes DispId 965, the highest number used here.
		/// </summary>
		[DispId(965)]
		public void Add_MarginChanged(EventHandler Event) 	
		{
			if (Event!=null)
			{
				// Subscribes with the same KeepHandler wrapping as the other typed Add overloads.
				// A null handler is skipped by the guard above.
				_DataGridView.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _DataGridView, Event, (sender,e)=> Event(sender,e));
			}
		}
    }
}
