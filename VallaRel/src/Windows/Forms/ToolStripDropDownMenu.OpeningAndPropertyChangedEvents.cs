/*
 * Exposes events of the object in _ToolStripDropDownMenu to COM callers through up to three routes
 * per event, each member with its own DispId. A managed handler of the event's own delegate type
 * is wrapped in a forwarding lambda and passed to ClrEventCallbacks.Instance.KeepHandler with the
 * event name and the object; the returned delegate is attached with +=, and the remover detaches
 * whatever TakeHandler returns. The other two routes, a native object plus a function pointer or a
 * System.Delegate, go by event name through RegisterEventCallBack and UnRegisterEventCallBack
 * without touching the event here.
 */
using VallaRel.Diagnostics;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

//$codegenbegin$added
namespace VallaRel.Windows.Forms
{
	public partial class ToolStripDropDownMenu : IClrObject
	{
		/// <summary>
		/// The overloads of Remove_KeyPress share one name, so a caller binding through IDispatch
		/// tells them apart only by this DispId. Renumbering any member here changes which method
		/// such a caller reaches.
		/// </summary>
		[DispId(212)]
		public void Remove_KeyPress(System.IntPtr FunctionPointer)
		{
			// The removal passes only the event name, the object and the pointer, with no native
			// object, so the pointer and those two values are all the call has to identify the
			// registration.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ToolStripDropDownMenu, FunctionPointer);
		}

		/// <summary>
		/// Registers a managed delegate for KeyPress on behalf of the native object in
		/// DelphiObject. The delegate is handed to ClrEventCallbacks as a plain System.Delegate, so
		/// no handler signature is checked at this call.
		/// </summary>
		[DispId(213)]
		public void Add_KeyPress(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ToolStripDropDownMenu, DelphiObject, ADelegate);
		}

		[DispId(214)]
		public void Remove_KeyPress(System.Delegate ADelegate)
		{
			// Takes the same System.Delegate that was given to the Add_KeyPress overload with a
			// delegate, and the same event name string "KeyPress".
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ToolStripDropDownMenu, ADelegate);
		}

		/// <summary>
		/// Managed route for KeyUp: the handler is already a KeyEventHandler, so it is wrapped
		/// rather than registered by name.
		/// </summary>
		[DispId(215)]
		public void Add_KeyUp(KeyEventHandler Event)
		{
			// A null handler makes the call a no-op. Without this check, a wrapper holding a null
			// Event would throw NullReferenceException each time KeyUp is raised, not when it is
			// attached.
			if (Event == null) return; //$codegen$
			// What goes onto KeyUp is the value KeepHandler returns, not the lambda written here.
			// If Add_KeyUp is called twice with the same Event and that value is attached twice,
			// one raise calls Event twice, because += adds a delegate again even when it is
			// already present.
			_ToolStripDropDownMenu.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				// The cast matches the argument type that KeyEventHandler already declares, and
				// the same sender is passed through unchanged.
				Event(sender, (KeyEventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		/// <summary>
		/// Detaches a handler attached by Add_KeyUp(KeyEventHandler); a null handler returns at
		/// once, like the adder.
		/// </summary>
		[DispId(216)]
		public void Remove_KeyUp(KeyEventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// The lambda built here is a new instance, and C# delegate removal compares by target
			// and method, so this lambda alone would never match the one attached earlier.
			// Detaching therefore depends on TakeHandler returning the delegate that was attached
			// for the same name, object and Event. If the returned delegate is not in KeyUp's
			// list, -= leaves the list unchanged.
			_ToolStripDropDownMenu.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (KeyEventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		/// <summary>
		/// Native route: DelphiObject and FunctionPointer are passed through as raw IntPtr values,
		/// with no null or zero check here, so what a zero pointer does is left to
		/// RegisterEventCallBack.
		/// </summary>
		[DispId(217)]
		public void Add_KeyUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ToolStripDropDownMenu, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Undoes the registration made by Add_KeyUp(IntPtr, IntPtr) when given the same
		/// FunctionPointer.
		/// </summary>
		[DispId(218)]
		public void Remove_KeyUp(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ToolStripDropDownMenu, FunctionPointer);
		}

		/// <summary>
		/// Keeps a System.Delegate for KeyUp; unlike the KeyEventHandler overload, this one has no
		/// null guard before the call.
		/// </summary>
		[DispId(219)]
		public void Add_KeyUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ToolStripDropDownMenu, DelphiObject, ADelegate);
		}

		[DispId(220)]
		public void Remove_KeyUp(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ToolStripDropDownMenu, ADelegate);
		}

		/// <summary>
		/// Leave carries plain EventArgs, so the wrapper's cast changes nothing about the argument.
		/// </summary>
		[DispId(221)]
		public void Add_Leave(EventHandler Event)
		{
			// Returns without attaching anything, so Remove_Leave with the same null value also
			// has nothing to undo.
			if (Event == null) return; //$codegen$
			// The event name string passed to KeepHandler is the same one the native and delegate
			// overloads for Leave use.
			_ToolStripDropDownMenu.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(222)]
		public void Remove_Leave(EventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// As with KeyUp, detaching works through the delegate TakeHandler returns for "Leave",
			// not through the freshly created lambda.
			_ToolStripDropDownMenu.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(223)]
		public void Add_Leave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The name "Leave" is the only value here that ties this registration to the Leave
			// event.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ToolStripDropDownMenu, DelphiObject, FunctionPointer);
		}

		[DispId(224)]
		public void Remove_Leave(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ToolStripDropDownMenu, FunctionPointer);
		}

		[DispId(225)]
		public void Add_Leave(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			// The delegate is registered by name. Nothing in this method attaches it to
			// _ToolStripDropDownMenu.Leave.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ToolStripDropDownMenu, DelphiObject, ADelegate);
		}

		[DispId(226)]
		public void Remove_Leave(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ToolStripDropDownMenu, ADelegate);
		}

		/// <summary>
		/// Opening uses the library's own CancelEventHandler, so the handler is given the arguments
		/// cast to VallaRel.ComponentModel.CancelEventArgs.
		/// </summary>
		[DispId(227)]
		public void Add_Opening(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			// A null handler is ignored before any wrapper exists, so the Opening event's list is
			// not touched.
			if (Event == null) return; //$codegen$
			// The generic argument is the System.ComponentModel delegate type, while the handler
			// passed in is the VallaRel type, so the wrapper is what bridges the two signatures.
			_ToolStripDropDownMenu.Opening += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Opening", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				// Event receives the same sender the Opening event supplies.
				Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(228)]
		public void Remove_Opening(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// Must use the same event name and the same Event value as Add_Opening so that
			// TakeHandler can return the delegate attached earlier.
			_ToolStripDropDownMenu.Opening -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Opening", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(229)]
		public void Add_Opening(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Registers a native callback for Opening by name, alongside any managed handlers
			// attached through the overload that takes the VallaRel handler type.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _ToolStripDropDownMenu, DelphiObject, FunctionPointer);
		}

		[DispId(230)]
		public void Remove_Opening(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _ToolStripDropDownMenu, FunctionPointer);
		}

		[DispId(231)]
		public void Add_Opening(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			// The delegate goes to ClrEventCallbacks as given, and no cast to a cancel-handler
			// type is applied here.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _ToolStripDropDownMenu, DelphiObject, ADelegate);
		}

		[DispId(232)]
		public void Remove_Opening(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _ToolStripDropDownMenu, ADelegate);
		}

		[DispId(233)]
		public void Add_Opened(EventHandler Event)
		{
			// A null handler is ignored; this guard is repeated in every adder and remover that
			// takes a typed handler.
			if (Event == null) return; //$codegen$
			// Opened uses EventHandler, so the wrapper only forwards sender and e.
			_ToolStripDropDownMenu.Opened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opened", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(234)]
		public void Remove_Opened(EventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// If Remove_Opened runs before any matching Add_Opened, the result depends on what
			// TakeHandler returns; -= of a delegate not in the list is a no-op.
			_ToolStripDropDownMenu.Opened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opened", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(235)]
		public void Add_Opened(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Same registration shape as the other events, with "Opened" as the key.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ToolStripDropDownMenu, DelphiObject, FunctionPointer);
		}

		[DispId(236)]
		public void Remove_Opened(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ToolStripDropDownMenu, FunctionPointer);
		}

		[DispId(237)]
		public void Add_Opened(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ToolStripDropDownMenu, DelphiObject, ADelegate);
		}

		[DispId(238)]
		public void Remove_Opened(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ToolStripDropDownMenu, ADelegate);
		}

		[DispId(239)]
		public void Add_RegionChanged(EventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// Attaches to RegionChanged the delegate KeepHandler returns for this Event, with the
			// wrapper forwarding plain EventArgs.
			_ToolStripDropDownMenu.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(240)]
		public void Remove_RegionChanged(EventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// Mirrors Add_RegionChanged: same name string, same object, same Event, so the removal
			// can find what was added.
			_ToolStripDropDownMenu.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(241)]
		public void Add_RegionChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Native registration for RegionChanged; the function pointer is paired with
			// DelphiObject.
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ToolStripDropDownMenu, DelphiObject, FunctionPointer);
		}

		[DispId(242)]
		public void Remove_RegionChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ToolStripDropDownMenu, FunctionPointer);
		}

		[DispId(243)]
		public void Add_RegionChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ToolStripDropDownMenu, DelphiObject, ADelegate);
		}

		[DispId(244)]
		public void Remove_RegionChanged(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ToolStripDropDownMenu, ADelegate);
		}

		[DispId(245)]
		public void Add_Scroll(ScrollEventHandler Event)
		{
			// Scroll passes ScrollEventArgs, and the wrapper hands them on with the same type.
			if (Event == null) return; //$codegen$
			// The ScrollEventHandler type argument fixes the delegate type KeepHandler works with
			// for this event.
			_ToolStripDropDownMenu.Scroll += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (ScrollEventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(246)]
		public void Remove_Scroll(ScrollEventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// A new wrapper is built only to pass to TakeHandler, and the -= uses TakeHandler's
			// result.
			_ToolStripDropDownMenu.Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (ScrollEventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(247)]
		public void Add_Scroll(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Registers a function pointer for Scroll by name; the removal overload identifies it
			// by the pointer alone.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _ToolStripDropDownMenu, DelphiObject, FunctionPointer);
		}

		[DispId(248)]
		public void Remove_Scroll(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _ToolStripDropDownMenu, FunctionPointer);
		}

		[DispId(249)]
		public void Add_Scroll(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _ToolStripDropDownMenu, DelphiObject, ADelegate);
		}

		[DispId(250)]
		public void Remove_Scroll(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _ToolStripDropDownMenu, ADelegate);
		}

		[DispId(251)]
		public void Add_StyleChanged(EventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// StyleChanged gets the same wrapping as the other EventArgs events, keyed by
			// "StyleChanged".
			_ToolStripDropDownMenu.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(252)]
		public void Remove_StyleChanged(EventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// Removal uses the same name and Event as the adder.
			_ToolStripDropDownMenu.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(253)]
		public void Add_StyleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ToolStripDropDownMenu, DelphiObject, FunctionPointer);
		}

		[DispId(254)]
		public void Remove_StyleChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ToolStripDropDownMenu, FunctionPointer);
		}

		[DispId(255)]
		public void Add_StyleChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ToolStripDropDownMenu, DelphiObject, ADelegate);
		}

		[DispId(256)]
		public void Remove_StyleChanged(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ToolStripDropDownMenu, ADelegate);
		}

		[DispId(257)]
		public void Add_TabStopChanged(EventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// TabStopChanged: the wrapper forwards sender and the EventArgs to Event unchanged.
			_ToolStripDropDownMenu.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(258)]
		public void Remove_TabStopChanged(EventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// The value detached is the one TakeHandler returns for "TabStopChanged", this object
			// and Event.
			_ToolStripDropDownMenu.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(259)]
		public void Add_TabStopChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ToolStripDropDownMenu, DelphiObject, FunctionPointer);
		}

		[DispId(260)]
		public void Remove_TabStopChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ToolStripDropDownMenu, FunctionPointer);
		}

		[DispId(261)]
		public void Add_TabStopChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ToolStripDropDownMenu, DelphiObject, ADelegate);
		}

		[DispId(262)]
		public void Remove_TabStopChanged(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ToolStripDropDownMenu, ADelegate);
		}

		[DispId(263)]
		public void Add_TextChanged(EventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// TextChanged uses the same wrap-and-keep step, so repeated adds of one Event stack up
			// as with KeyUp.
			_ToolStripDropDownMenu.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(264)]
		public void Remove_TextChanged(EventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// A single Remove_TextChanged call removes at most one occurrence, because -= takes
			// out only the last matching entry in the list.
			_ToolStripDropDownMenu.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(265)]
		public void Add_TextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripDropDownMenu, DelphiObject, FunctionPointer);
		}

		[DispId(266)]
		public void Remove_TextChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripDropDownMenu, FunctionPointer);
		}

		[DispId(267)]
		public void Add_TextChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripDropDownMenu, DelphiObject, ADelegate);
		}

		[DispId(268)]
		public void Remove_TextChanged(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripDropDownMenu, ADelegate);
		}

		[DispId(269)]
		public void Add_TabIndexChanged(EventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// TabIndexChanged: the null check comes first, then the kept delegate is attached.
			_ToolStripDropDownMenu.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(270)]
		public void Remove_TabIndexChanged(EventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// Removal is keyed by "TabIndexChanged", matching the string in Add_TabIndexChanged.
			_ToolStripDropDownMenu.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(271)]
		public void Add_TabIndexChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ToolStripDropDownMenu, DelphiObject, FunctionPointer);
		}

		[DispId(272)]
		public void Remove_TabIndexChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ToolStripDropDownMenu, FunctionPointer);
		}

		[DispId(273)]
		public void Add_TabIndexChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ToolStripDropDownMenu, DelphiObject, ADelegate);
		}

		[DispId(274)]
		public void Remove_TabIndexChanged(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ToolStripDropDownMenu, ADelegate);
		}

		[DispId(275)]
		public void Add_Validated(EventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// Validated carries plain EventArgs; the wrapper forwards them to Event.
			_ToolStripDropDownMenu.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(276)]
		public void Remove_Validated(EventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// The -= only has an effect if TakeHandler returns a delegate that is currently
			// attached to Validated.
			_ToolStripDropDownMenu.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(277)]
		public void Add_Validated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ToolStripDropDownMenu, DelphiObject, FunctionPointer);
		}

		[DispId(278)]
		public void Remove_Validated(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ToolStripDropDownMenu, FunctionPointer);
		}

		[DispId(279)]
		public void Add_Validated(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ToolStripDropDownMenu, DelphiObject, ADelegate);
		}

		[DispId(280)]
		public void Remove_Validated(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ToolStripDropDownMenu, ADelegate);
		}

		/// <summary>
		/// Validating hands the handler VallaRel.ComponentModel.CancelEventArgs, so the cast on
		/// each raise depends on the control supplying that type.
		/// </summary>
		[DispId(281)]
		public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// As with Opening, the System.ComponentModel delegate type is the generic argument,
			// and the VallaRel handler is reached only through the wrapper.
			_ToolStripDropDownMenu.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				// The cast runs each time Validating is raised, not when the handler is attached.
				Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(282)]
		public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// Given the same Event as Add_Validating, TakeHandler is asked for the wrapper kept
			// under "Validating".
			_ToolStripDropDownMenu.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(283)]
		public void Add_Validating(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Native registration for Validating; the handler type of the managed route plays no
			// part here.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ToolStripDropDownMenu, DelphiObject, FunctionPointer);
		}

		[DispId(284)]
		public void Remove_Validating(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ToolStripDropDownMenu, FunctionPointer);
		}

		[DispId(285)]
		public void Add_Validating(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ToolStripDropDownMenu, DelphiObject, ADelegate);
		}

		[DispId(286)]
		public void Remove_Validating(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ToolStripDropDownMenu, ADelegate);
		}

		[DispId(287)]
		public void Add_AutoSizeChanged(EventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// AutoSizeChanged follows the EventHandler pattern: guard, wrap, keep, attach.
			_ToolStripDropDownMenu.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(288)]
		public void Remove_AutoSizeChanged(EventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// Detaches through TakeHandler, keyed by "AutoSizeChanged".
			_ToolStripDropDownMenu.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(289)]
		public void Add_AutoSizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ToolStripDropDownMenu, DelphiObject, FunctionPointer);
		}

		[DispId(290)]
		public void Remove_AutoSizeChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ToolStripDropDownMenu, FunctionPointer);
		}

		[DispId(291)]
		public void Add_AutoSizeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ToolStripDropDownMenu, DelphiObject, ADelegate);
		}

		[DispId(292)]
		public void Remove_AutoSizeChanged(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ToolStripDropDownMenu, ADelegate);
		}

		[DispId(293)]
		public void Add_BeginDrag(EventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// BeginDrag is typed as EventHandler here, so the wrapper's cast is to plain
			// EventArgs.
			_ToolStripDropDownMenu.BeginDrag += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BeginDrag", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(294)]
		public void Remove_BeginDrag(EventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// Removal builds its wrapper with the same EventArgs cast as the adder.
			_ToolStripDropDownMenu.BeginDrag -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BeginDrag", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(295)]
		public void Add_BeginDrag(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeginDrag", _ToolStripDropDownMenu, DelphiObject, FunctionPointer);
		}

		[DispId(296)]
		public void Remove_BeginDrag(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeginDrag", _ToolStripDropDownMenu, FunctionPointer);
		}

		[DispId(297)]
		public void Add_BeginDrag(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeginDrag", _ToolStripDropDownMenu, DelphiObject, ADelegate);
		}

		[DispId(298)]
		public void Remove_BeginDrag(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeginDrag", _ToolStripDropDownMenu, ADelegate);
		}

		[DispId(299)]
		public void Add_CausesValidationChanged(EventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// CausesValidationChanged: only a non-null Event reaches KeepHandler.
			_ToolStripDropDownMenu.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(300)]
		public void Remove_CausesValidationChanged(EventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// A remover without a matching adder call leaves the event unchanged, as long as
			// TakeHandler returns a delegate that is not attached.
			_ToolStripDropDownMenu.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(301)]
		public void Add_CausesValidationChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ToolStripDropDownMenu, DelphiObject, FunctionPointer);
		}

		[DispId(302)]
		public void Remove_CausesValidationChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ToolStripDropDownMenu, FunctionPointer);
		}

		[DispId(303)]
		public void Add_CausesValidationChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ToolStripDropDownMenu, DelphiObject, ADelegate);
		}

		[DispId(304)]
		public void Remove_CausesValidationChanged(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ToolStripDropDownMenu, ADelegate);
		}

		[DispId(305)]
		public void Add_ControlAdded(ControlEventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// ControlAdded passes ControlEventArgs, and the wrapper hands them on unchanged.
			_ToolStripDropDownMenu.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (ControlEventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(306)]
		public void Remove_ControlAdded(ControlEventHandler Event)
		{
			if (Event == null) return; //$codegen$
			// Removal builds its wrapper with the same ControlEventHandler type argument as the
			// adder.
			_ToolStripDropDownMenu.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (ControlEventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}

		[DispId(307)]
		public void Add_ControlAdded(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Registers a native callback for ControlAdded by name, and
			// Remove_ControlAdded(IntPtr) undoes it given the same pointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ToolStripDropDownMenu, DelphiObject, FunctionPointer);
		}

		[DispId(308)]
		public void Remove_ControlAdded(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ToolStripDropDownMenu, FunctionPointer);
		}

		[DispId(309)]
		public void Add_ControlAdded(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			// The delegate overload for ControlAdded does no type check against
			// ControlEventHandler before registering.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ToolStripDropDownMenu, DelphiObject, ADelegate);
		}

		[DispId(310)]
		public void Remove_ControlAdded(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ToolStripDropDownMenu, ADelegate);
		}

		[DispId(311)]
		public void Add_CursorChanged(EventHandler Event)
		{
			// CursorChanged has only this adder among the members shown, so a caller has no
			// matching remover to use here.
			if (Event == null) return; //$codegen$
			// The kept delegate for "CursorChanged" is attached like the others, and each call
			// with a non-null Event attaches one more entry.
			_ToolStripDropDownMenu.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _ToolStripDropDownMenu, Event, (sender, e) =>
			{
				Event(sender, (EventArgs)e);//$codegen$Event
			}) //$codegen$
			;
		}
	}
}
//$codegenend$added
