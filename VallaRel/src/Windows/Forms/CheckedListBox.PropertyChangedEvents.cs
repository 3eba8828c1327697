/*
 * Bridges the property-changed events of the wrapped _CheckedListBox to callers outside the CLR,
 * giving each event add and remove methods with fixed COM dispatch IDs. A managed EventHandler
 * subscriber is wrapped in a forwarding lambda. What gets attached to or detached from the
 * control's event is the delegate that ClrEventCallbacks.Instance.KeepHandler or TakeHandler
 * returns. A subscriber given as a DelphiObject with a raw function pointer, or with a Delegate,
 * is not attached here at all: its registration and removal go to RegisterEventCallBack and
 * UnRegisterEventCallBack, along with the event name and the control. Every add has a remove
 * counterpart with the same parameter kind, and every method goes through the one shared
 * ClrEventCallbacks.Instance.
 */
using System;

namespace VallaRel.Windows.Forms
{
	public partial class CheckedListBox : IClrObject
	{
		/// <summary>
		/// Dispatch IDs here run consecutively from 225, six per event, in the order handler add,
		/// handler remove, pointer add, pointer remove, delegate add, delegate remove. The last
		/// event, TabIndexChanged, has only the first two. The events appear in alphabetical order,
		/// so event k (AutoSizeChanged being 0) starts at 225 + 6k. COM clients call these members
		/// by number, so inserting an event mid-file or reordering a block shifts the IDs of every
		/// later member.
		/// </summary>
		[System.Runtime.InteropServices.DispId(225)]
	  public void Add_AutoSizeChanged(EventHandler Event)
	  {
	    // A null handler turns the call into a no-op: nothing is handed to ClrEventCallbacks and
	    // the control's event is left as it was. The matching remove with null is likewise a
	    // no-op.
	    if (Event != null)
	    {
	      // KeepHandler receives the event name, the control, the caller's handler and a
	      // forwarding lambda. The delegate it returns is what gets attached to AutoSizeChanged,
	      // so the control is never handed Event directly. Event is passed alongside the lambda so
	      // that the matching remove can give the same handler to TakeHandler.
	      _CheckedListBox.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        // The forwarder passes the sender through unchanged and casts the event data to
	        // EventArgs, the type Event's second parameter declares, before invoking the caller's
	        // handler.
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

		/// <summary>
		/// Counterpart of the handler add, with the next ID (226 = 225 + 1). The subscription to
		/// drop is named by the event name, the control and the Event instance passed in.
		/// </summary>
		[System.Runtime.InteropServices.DispId(226)]
	  public void Remove_AutoSizeChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      // Only the delegate returned by TakeHandler is detached. The lambda written here is a
	      // separate method from the one in Add_AutoSizeChanged, so under C# delegate equality it
	      // would not match the attached delegate by itself. The -= removes the earlier
	      // subscription only if TakeHandler returns the delegate that KeepHandler produced for
	      // the same name, control and Event.
	      _CheckedListBox.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

	  /// <summary>
	  /// Native path, ID 227 (offset 2): the DelphiObject and FunctionPointer are handed to
	  /// ClrEventCallbacks with the event name and the control. This method does not touch
	  /// _CheckedListBox.AutoSizeChanged itself; any wiring the callback needs is left to
	  /// RegisterEventCallBack.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(227)]
	  public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	  { 
				  // Unlike the EventHandler overloads, this has no null or zero check, so
				  // IntPtr.Zero for either argument is passed on unchanged.
				  ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _CheckedListBox, DelphiObject, FunctionPointer);
	  }
 
	  /// <summary>
	  /// Removal takes only the function pointer, not the DelphiObject, so the call names its entry
	  /// by event name, control and pointer alone. Two registrations that share a pointer but
	  /// differ in DelphiObject are not told apart by these arguments.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(228)]
	  public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
	  { 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _CheckedListBox, FunctionPointer);
	  }
 
	   /// <summary>
	   /// Managed-delegate variant of the native path, ID 229 (offset 4). Because the parameter's
	   /// static type is Delegate, the compiler binds to a different RegisterEventCallBack overload
	   /// than the IntPtr one above.
	   /// </summary>
	   [System.Runtime.InteropServices.DispId(229)]
	  public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
	  { 
		// A null ADelegate is not filtered here and reaches RegisterEventCallBack as is.
		ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _CheckedListBox, DelphiObject, ADelegate);
	  }
 
	  /// <summary>
	  /// Pairs with the Delegate add at 229 and, like the pointer remove, omits the DelphiObject. A
	  /// subscription made with a Delegate can only be removed through this overload, since the
	  /// IntPtr remove cannot take a Delegate.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(230)]
	  public void Remove_AutoSizeChanged(Delegate ADelegate)
	  { 
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _CheckedListBox, ADelegate);
	  }
 
	  /// <summary>
	  /// BackColorChanged repeats the AutoSizeChanged pattern one block later: 225 + 6×1 = 231
	  /// through 236. Only the event member, the name literal and the IDs differ between blocks,
	  /// and the literal appears in all six calls, so renaming an event means changing it in all
	  /// six.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(231)]
	  public void Add_BackColorChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      // The same literal goes to TakeHandler in Remove_BackColorChanged, so the add and remove
	      // calls match in every argument except the lambda.
	      _CheckedListBox.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

		[System.Runtime.InteropServices.DispId(232)]
	  public void Remove_BackColorChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      // Detaches whatever TakeHandler returns for BackColorChanged. If no earlier add used
	      // this Event, the outcome rests on what TakeHandler returns in that case.
	      _CheckedListBox.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

	  /// <summary>
	  /// Pointer add for BackColorChanged at 233 = 231 + 2. The offset within the block is the same
	  /// for every event, so a client can compute any member's ID from the block start.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(233)]
	  public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	  { 
				  ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _CheckedListBox, DelphiObject, FunctionPointer);
	  }
 
	  [System.Runtime.InteropServices.DispId(234)]
	  public void Remove_BackColorChanged(IntPtr FunctionPointer)
	  { 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _CheckedListBox, FunctionPointer);
	  }
 
	   [System.Runtime.InteropServices.DispId(235)]
	  public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
	  { 
		ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _CheckedListBox, DelphiObject, ADelegate);
	  }
 
	  [System.Runtime.InteropServices.DispId(236)]
	  public void Remove_BackColorChanged(Delegate ADelegate)
	  { 
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _CheckedListBox, ADelegate);
	  }
 
	  /// <summary>
	  /// BindingContextChanged block starts at 225 + 6×2 = 237.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(237)]
	  public void Add_BindingContextChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      // Adding the same handler twice calls KeepHandler twice and attaches each returned
	      // delegate. How often Event then runs per raise depends on those returned delegates, not
	      // on anything checked here.
	      _CheckedListBox.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

		[System.Runtime.InteropServices.DispId(238)]
	  public void Remove_BindingContextChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

	  /// <summary>
	  /// Native add for BindingContextChanged, ID 239. Like every pointer overload here, it runs
	  /// regardless of whether a managed handler is already attached to the same event.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(239)]
	  public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	  { 
				  ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _CheckedListBox, DelphiObject, FunctionPointer);
	  }
 
	  [System.Runtime.InteropServices.DispId(240)]
	  public void Remove_BindingContextChanged(IntPtr FunctionPointer)
	  { 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _CheckedListBox, FunctionPointer);
	  }
 
	   [System.Runtime.InteropServices.DispId(241)]
	  public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
	  { 
		ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _CheckedListBox, DelphiObject, ADelegate);
	  }
 
	  [System.Runtime.InteropServices.DispId(242)]
	  public void Remove_BindingContextChanged(Delegate ADelegate)
	  { 
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _CheckedListBox, ADelegate);
	  }
 
	  /// <summary>
	  /// CausesValidationChanged block: 225 + 6×3 = 243 through 248.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(243)]
	  public void Add_CausesValidationChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      // The forwarding lambda has no try/catch, so an exception thrown by Event leaves the
	      // lambda unhandled.
	      _CheckedListBox.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

		[System.Runtime.InteropServices.DispId(244)]
	  public void Remove_CausesValidationChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

	  /// <summary>
	  /// Pointer add at 245. The DelphiObject travels with the pointer only on registration, as in
	  /// every block.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(245)]
	  public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	  { 
				  ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _CheckedListBox, DelphiObject, FunctionPointer);
	  }
 
	  [System.Runtime.InteropServices.DispId(246)]
	  public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
	  { 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _CheckedListBox, FunctionPointer);
	  }
 
	   [System.Runtime.InteropServices.DispId(247)]
	  public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
	  { 
		ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _CheckedListBox, DelphiObject, ADelegate);
	  }
 
	  [System.Runtime.InteropServices.DispId(248)]
	  public void Remove_CausesValidationChanged(Delegate ADelegate)
	  { 
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _CheckedListBox, ADelegate);
	  }
 
	  /// <summary>
	  /// ClientSizeChanged block: 225 + 6×4 = 249 through 254.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(249)]
	  public void Add_ClientSizeChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

		[System.Runtime.InteropServices.DispId(250)]
	  public void Remove_ClientSizeChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      // Removal mirrors the add at 249 and depends on TakeHandler's return, as with
	      // AutoSizeChanged.
	      _CheckedListBox.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

	  [System.Runtime.InteropServices.DispId(251)]
	  public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	  { 
				  ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _CheckedListBox, DelphiObject, FunctionPointer);
	  }
 
	  [System.Runtime.InteropServices.DispId(252)]
	  public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
	  { 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _CheckedListBox, FunctionPointer);
	  }
 
	   [System.Runtime.InteropServices.DispId(253)]
	  public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
	  { 
		ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _CheckedListBox, DelphiObject, ADelegate);
	  }
 
	  [System.Runtime.InteropServices.DispId(254)]
	  public void Remove_ClientSizeChanged(Delegate ADelegate)
	  { 
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _CheckedListBox, ADelegate);
	  }
 
	  /// <summary>
	  /// ContextMenuChanged block: 225 + 6×5 = 255 through 260.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(255)]
	  public void Add_ContextMenuChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

		[System.Runtime.InteropServices.DispId(256)]
	  public void Remove_ContextMenuChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

	  /// <summary>
	  /// Native add at 257, keyed by the name "ContextMenuChanged". This is distinct from the
	  /// ContextMenuStripChanged literal in the next block, so each event's registrations stay
	  /// under their own name.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(257)]
	  public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	  { 
				  ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _CheckedListBox, DelphiObject, FunctionPointer);
	  }
 
	  [System.Runtime.InteropServices.DispId(258)]
	  public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
	  { 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _CheckedListBox, FunctionPointer);
	  }
 
	   [System.Runtime.InteropServices.DispId(259)]
	  public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
	  { 
		ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _CheckedListBox, DelphiObject, ADelegate);
	  }
 
	  [System.Runtime.InteropServices.DispId(260)]
	  public void Remove_ContextMenuChanged(Delegate ADelegate)
	  { 
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _CheckedListBox, ADelegate);
	  }
 
	  /// <summary>
	  /// ContextMenuStripChanged block: 225 + 6×6 = 261 through 266. It is a separate event with
	  /// its own six IDs, not an alias of ContextMenuChanged.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(261)]
	  public void Add_ContextMenuStripChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

		[System.Runtime.InteropServices.DispId(262)]
	  public void Remove_ContextMenuStripChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

	  /// <summary>
	  /// Pointer add at 263. Removing it through Remove_ContextMenuChanged(IntPtr) would pass a
	  /// different name literal, so each remove must be called on the same event as its add.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(263)]
	  public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	  { 
				  ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _CheckedListBox, DelphiObject, FunctionPointer);
	  }
 
	  [System.Runtime.InteropServices.DispId(264)]
	  public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
	  { 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _CheckedListBox, FunctionPointer);
	  }
 
	   [System.Runtime.InteropServices.DispId(265)]
	  public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
	  { 
		ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _CheckedListBox, DelphiObject, ADelegate);
	  }
 
	  [System.Runtime.InteropServices.DispId(266)]
	  public void Remove_ContextMenuStripChanged(Delegate ADelegate)
	  { 
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _CheckedListBox, ADelegate);
	  }
 
	  /// <summary>
	  /// CursorChanged block: 225 + 6×7 = 267 through 272.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(267)]
	  public void Add_CursorChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

		[System.Runtime.InteropServices.DispId(268)]
	  public void Remove_CursorChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      // The handler remove at 268 repeats the null guard, so a null Event is never passed to
	      // TakeHandler.
	      _CheckedListBox.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

	  [System.Runtime.InteropServices.DispId(269)]
	  public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	  { 
				  ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _CheckedListBox, DelphiObject, FunctionPointer);
	  }
 
	  [System.Runtime.InteropServices.DispId(270)]
	  public void Remove_CursorChanged(IntPtr FunctionPointer)
	  { 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _CheckedListBox, FunctionPointer);
	  }
 
	   [System.Runtime.InteropServices.DispId(271)]
	  public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
	  { 
		ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _CheckedListBox, DelphiObject, ADelegate);
	  }
 
	  [System.Runtime.InteropServices.DispId(272)]
	  public void Remove_CursorChanged(Delegate ADelegate)
	  { 
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _CheckedListBox, ADelegate);
	  }
 
	  /// <summary>
	  /// DockChanged block: 225 + 6×8 = 273 through 278.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(273)]
	  public void Add_DockChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

		[System.Runtime.InteropServices.DispId(274)]
	  public void Remove_DockChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      // The -= applies to whatever TakeHandler yields for "DockChanged"; the lambda here only
	      // matches the shape KeepHandler was given.
	      _CheckedListBox.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

	  [System.Runtime.InteropServices.DispId(275)]
	  public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	  { 
				  ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _CheckedListBox, DelphiObject, FunctionPointer);
	  }
 
	  [System.Runtime.InteropServices.DispId(276)]
	  public void Remove_DockChanged(IntPtr FunctionPointer)
	  { 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _CheckedListBox, FunctionPointer);
	  }
 
	   [System.Runtime.InteropServices.DispId(277)]
	  public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
	  { 
		ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _CheckedListBox, DelphiObject, ADelegate);
	  }
 
	  [System.Runtime.InteropServices.DispId(278)]
	  public void Remove_DockChanged(Delegate ADelegate)
	  { 
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _CheckedListBox, ADelegate);
	  }
 
	  /// <summary>
	  /// EnabledChanged block: 225 + 6×9 = 279 through 284.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(279)]
	  public void Add_EnabledChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

		[System.Runtime.InteropServices.DispId(280)]
	  public void Remove_EnabledChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

	  /// <summary>
	  /// Pointer add at 281. There is no guard on the arguments, unlike the handler overloads at
	  /// 279 and 280.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(281)]
	  public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	  { 
				  ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _CheckedListBox, DelphiObject, FunctionPointer);
	  }
 
	  [System.Runtime.InteropServices.DispId(282)]
	  public void Remove_EnabledChanged(IntPtr FunctionPointer)
	  { 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _CheckedListBox, FunctionPointer);
	  }
 
	   [System.Runtime.InteropServices.DispId(283)]
	  public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
	  { 
		ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _CheckedListBox, DelphiObject, ADelegate);
	  }
 
	  [System.Runtime.InteropServices.DispId(284)]
	  public void Remove_EnabledChanged(Delegate ADelegate)
	  { 
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _CheckedListBox, ADelegate);
	  }
 
	  /// <summary>
	  /// FontChanged block, event index 10: 225 + 60 = 285 through 290. This is a worked instance
	  /// of the 225 + 6k rule.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(285)]
	  public void Add_FontChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

		[System.Runtime.InteropServices.DispId(286)]
	  public void Remove_FontChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      // The handler remove at 286 forwards through a lambda identical in body to the one in
	      // the add; only TakeHandler's result decides what is detached.
	      _CheckedListBox.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

	  [System.Runtime.InteropServices.DispId(287)]
	  public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	  { 
				  ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _CheckedListBox, DelphiObject, FunctionPointer);
	  }
 
	  [System.Runtime.InteropServices.DispId(288)]
	  public void Remove_FontChanged(IntPtr FunctionPointer)
	  { 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _CheckedListBox, FunctionPointer);
	  }
 
	   [System.Runtime.InteropServices.DispId(289)]
	  public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
	  { 
		ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _CheckedListBox, DelphiObject, ADelegate);
	  }
 
	  [System.Runtime.InteropServices.DispId(290)]
	  public void Remove_FontChanged(Delegate ADelegate)
	  { 
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _CheckedListBox, ADelegate);
	  }
 
	  /// <summary>
	  /// ForeColorChanged block: 225 + 6×11 = 291 through 296.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(291)]
	  public void Add_ForeColorChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

		[System.Runtime.InteropServices.DispId(292)]
	  public void Remove_ForeColorChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      // Remove at 292. The name passed to TakeHandler is "ForeColorChanged", matching the add
	      // at 291.
	      _CheckedListBox.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

	  [System.Runtime.InteropServices.DispId(293)]
	  public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	  { 
				  ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _CheckedListBox, DelphiObject, FunctionPointer);
	  }
 
	  [System.Runtime.InteropServices.DispId(294)]
	  public void Remove_ForeColorChanged(IntPtr FunctionPointer)
	  { 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _CheckedListBox, FunctionPointer);
	  }
 
	   [System.Runtime.InteropServices.DispId(295)]
	  public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
	  { 
		ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _CheckedListBox, DelphiObject, ADelegate);
	  }
 
	  [System.Runtime.InteropServices.DispId(296)]
	  public void Remove_ForeColorChanged(Delegate ADelegate)
	  { 
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _CheckedListBox, ADelegate);
	  }
 
	  /// <summary>
	  /// LocationChanged block: 225 + 6×12 = 297 through 302.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(297)]
	  public void Add_LocationChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

		[System.Runtime.InteropServices.DispId(298)]
	  public void Remove_LocationChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

	  [System.Runtime.InteropServices.DispId(299)]
	  public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	  { 
				  ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _CheckedListBox, DelphiObject, FunctionPointer);
	  }
 
	  [System.Runtime.InteropServices.DispId(300)]
	  public void Remove_LocationChanged(IntPtr FunctionPointer)
	  { 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _CheckedListBox, FunctionPointer);
	  }
 
	   /// <summary>
	   /// Delegate add at 301 (offset 4). Its remove partner is 302, not the pointer remove at 300.
	   /// </summary>
	   [System.Runtime.InteropServices.DispId(301)]
	  public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
	  { 
		ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _CheckedListBox, DelphiObject, ADelegate);
	  }
 
	  [System.Runtime.InteropServices.DispId(302)]
	  public void Remove_LocationChanged(Delegate ADelegate)
	  { 
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _CheckedListBox, ADelegate);
	  }
 
	  /// <summary>
	  /// MarginChanged block: 225 + 6×13 = 303 through 308.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(303)]
	  public void Add_MarginChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

		[System.Runtime.InteropServices.DispId(304)]
	  public void Remove_MarginChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

	  /// <summary>
	  /// Pointer add at 305. The DelphiObject given here is not passed again on removal at 306.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(305)]
	  public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	  { 
				  ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _CheckedListBox, DelphiObject, FunctionPointer);
	  }
 
	  [System.Runtime.InteropServices.DispId(306)]
	  public void Remove_MarginChanged(IntPtr FunctionPointer)
	  { 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _CheckedListBox, FunctionPointer);
	  }
 
	   [System.Runtime.InteropServices.DispId(307)]
	  public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
	  { 
		ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _CheckedListBox, DelphiObject, ADelegate);
	  }
 
	  [System.Runtime.InteropServices.DispId(308)]
	  public void Remove_MarginChanged(Delegate ADelegate)
	  { 
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _CheckedListBox, ADelegate);
	  }
 
	  /// <summary>
	  /// RegionChanged block: 225 + 6×14 = 309 through 314.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(309)]
	  public void Add_RegionChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

		[System.Runtime.InteropServices.DispId(310)]
	  public void Remove_RegionChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      // Remove at 310. A null Event returns early, so TakeHandler is never asked about a null
	      // handler.
	      _CheckedListBox.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

	  [System.Runtime.InteropServices.DispId(311)]
	  public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	  { 
				  ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _CheckedListBox, DelphiObject, FunctionPointer);
	  }
 
	  [System.Runtime.InteropServices.DispId(312)]
	  public void Remove_RegionChanged(IntPtr FunctionPointer)
	  { 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _CheckedListBox, FunctionPointer);
	  }
 
	   [System.Runtime.InteropServices.DispId(313)]
	  public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
	  { 
		ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _CheckedListBox, DelphiObject, ADelegate);
	  }
 
	  [System.Runtime.InteropServices.DispId(314)]
	  public void Remove_RegionChanged(Delegate ADelegate)
	  { 
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _CheckedListBox, ADelegate);
	  }
 
	  /// <summary>
	  /// RightToLeftChanged block: 225 + 6×15 = 315 through 320.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(315)]
	  public void Add_RightToLeftChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

		[System.Runtime.InteropServices.DispId(316)]
	  public void Remove_RightToLeftChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

	  /// <summary>
	  /// Pointer add at 317. As elsewhere, nothing here subscribes to
	  /// _CheckedListBox.RightToLeftChanged directly.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(317)]
	  public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	  { 
				  ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _CheckedListBox, DelphiObject, FunctionPointer);
	  }
 
	  [System.Runtime.InteropServices.DispId(318)]
	  public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
	  { 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _CheckedListBox, FunctionPointer);
	  }
 
	   [System.Runtime.InteropServices.DispId(319)]
	  public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
	  { 
		ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _CheckedListBox, DelphiObject, ADelegate);
	  }
 
	  [System.Runtime.InteropServices.DispId(320)]
	  public void Remove_RightToLeftChanged(Delegate ADelegate)
	  { 
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _CheckedListBox, ADelegate);
	  }
 
	  /// <summary>
	  /// SizeChanged block: 225 + 6×16 = 321 through 326. It is separate from ClientSizeChanged at
	  /// 249, with its own name literal.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(321)]
	  public void Add_SizeChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

		[System.Runtime.InteropServices.DispId(322)]
	  public void Remove_SizeChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      _CheckedListBox.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

	  [System.Runtime.InteropServices.DispId(323)]
	  public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
	  { 
				  ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _CheckedListBox, DelphiObject, FunctionPointer);
	  }
 
	  [System.Runtime.InteropServices.DispId(324)]
	  public void Remove_SizeChanged(IntPtr FunctionPointer)
	  { 
		ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _CheckedListBox, FunctionPointer);
	  }
 
	   /// <summary>
	   /// Delegate add at 325. A null ADelegate passes through to RegisterEventCallBack, as in the
	   /// other blocks.
	   /// </summary>
	   [System.Runtime.InteropServices.DispId(325)]
	  public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
	  { 
		ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _CheckedListBox, DelphiObject, ADelegate);
	  }
 
	  [System.Runtime.InteropServices.DispId(326)]
	  public void Remove_SizeChanged(Delegate ADelegate)
	  { 
	    ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _CheckedListBox, ADelegate);
	  }
 
	  /// <summary>
	  /// TabIndexChanged block starts at 225 + 6×17 = 327 and has only the two EventHandler
	  /// members, 327 and 328. A new member for this event would take 329 onward to keep the
	  /// numbering contiguous.
	  /// </summary>
	  [System.Runtime.InteropServices.DispId(327)]
	  public void Add_TabIndexChanged(EventHandler Event)
	  {
	    // A null handler leaves TabIndexChanged untouched, as with every handler add here.
	    if (Event != null)
	    {
	      // Attaches the delegate KeepHandler returns for "TabIndexChanged". The forwarding lambda
	      // passes the sender through and casts the data to EventArgs.
	      _CheckedListBox.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }

		/// <summary>
		/// The handler remove for TabIndexChanged, ID 328 = 327 + 1, is the highest dispatch ID in
		/// this file.
		/// </summary>
		[System.Runtime.InteropServices.DispId(328)]
	  public void Remove_TabIndexChanged(EventHandler Event)
	  {
	    if (Event != null)
	    {
	      // Detaches TakeHandler's result for "TabIndexChanged", the same name, control and Event
	      // that the add at 327 passed to KeepHandler.
	      _CheckedListBox.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _CheckedListBox, Event, (sender, e) =>
	      {
	        Event(sender, (EventArgs)e);
	      });
	    }
	  }


	}
}
