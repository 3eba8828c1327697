/*
 * Exposes, under COM dispatch IDs, add and remove methods for the change notifications of the
 * wrapped control held in _ComboBox, so a host outside .NET can subscribe to them. Most events get
 * three routes. The first is a managed EventHandler attached straight to the control event through
 * a wrapper obtained from ClrEventCallbacks.Instance. The second is a native callback given as an
 * object handle plus a function pointer, and the third is a Delegate given with that handle. The
 * pointer and delegate routes only hand the event name and the control to the shared
 * ClrEventCallbacks.Instance and do not touch the control event here. A removal must pass the same
 * event name, control and callback value that the matching add used.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
	public partial class ComboBox
	{
		/// <summary>
		/// COM callers use DispId values to invoke these members by dispatch. In this file they run
		/// consecutively from 229 to 334 and must stay unique within the class, because a client
		/// that has stored a DISPID would reach a different member if one were renumbered.
		/// </summary>
		[DispId(229)]
		public void Remove_SelectedValueChanged(IntPtr FunctionPointer)
		{
			// Unregistration takes only the function pointer, not the object handle given at
			// registration, so the event name, the control and that pointer identify the entry to
			// drop. The explicit cast to object fixes the argument's static type for overload
			// resolution, and every call below does the same.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedValueChanged", (object)this._ComboBox, FunctionPointer);
		}

		[DispId(230)]
		public void Add_SelectedValueChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Registers a delegate callback with the host object handle under the name
			// SelectedValueChanged and the wrapped control; the Remove overloads pass the same
			// literal and the same control.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedValueChanged", (object)this._ComboBox, DelphiObject, ADelegate);
		}

		[DispId(231)]
		public void Remove_SelectedValueChanged(Delegate ADelegate)
		{
			// Delegate-based removal mirrors the function-pointer overload above: it passes the
			// delegate instead of a pointer and again omits the object handle, so it is keyed by
			// the event name, the control and this delegate.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedValueChanged", (object)this._ComboBox, ADelegate);
		}

		/// <summary>
		/// Managed route for AutoSizeChanged. The caller's EventHandler is not attached directly.
		/// It goes through a wrapper produced by KeepHandler, which receives the event name, the
		/// control, the original handler and the wrapping lambda.
		/// </summary>
		[DispId(232)]
		public void Add_AutoSizeChanged(EventHandler Event)
		{
			// A null handler is ignored, so adding null neither throws nor reaches
			// ClrEventCallbacks.
			if (Event != null)
			{
				// The lambda forwards sender and the event arguments, cast to EventArgs, to the
				// caller's handler, and it closes over Event, so each call builds a new closure.
				// Whatever KeepHandler returns is what gets subscribed to the control event. That
				// value, not Event itself, is what a later removal has to take off.
				this._ComboBox.AutoSizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		/// <summary>
		/// Removal cannot rebuild the subscribed wrapper. The lambda built here is a fresh closure
		/// and does not equal the one built in Add_AutoSizeChanged(EventHandler), because delegates
		/// over two separately created closures have different targets.
		/// </summary>
		[DispId(233)]
		public void Remove_AutoSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The control event is unsubscribed with the EventHandler that TakeHandler returns
				// for this name, control and handler. Detaching therefore has an effect only when
				// that value equals a delegate KeepHandler produced on the add path.
				this._ComboBox.AutoSizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		/// <summary>
		/// Native-callback route: the object handle and function pointer go to
		/// ClrEventCallbacks.Instance under the event name and control, and this method does not
		/// subscribe the control event itself.
		/// </summary>
		[DispId(234)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", (object)this._ComboBox, DelphiObject, FunctionPointer);
		}

		[DispId(235)]
		public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
		{
			// Takes just the function pointer; the object handle recorded by
			// Add_AutoSizeChanged(IntPtr, IntPtr) is not passed back in.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", (object)this._ComboBox, FunctionPointer);
		}

		/// <summary>
		/// Same registration as the pointer overload, but with a managed Delegate in place of the
		/// function pointer. The C# overload is picked by the second argument's type, IntPtr or
		/// Delegate, while COM callers reach the two through separate DispIds, 234 and 236.
		/// </summary>
		[DispId(236)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", (object)this._ComboBox, DelphiObject, ADelegate);
		}

		[DispId(237)]
		public void Remove_AutoSizeChanged(Delegate ADelegate)
		{
			// Pairs with Add_AutoSizeChanged(IntPtr, Delegate). Pointer and delegate registrations
			// go through different UnRegisterEventCallBack overloads, so remove with the same kind
			// of value that was used to add.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", (object)this._ComboBox, ADelegate);
		}

		/// <summary>
		/// DispIds 238 to 243 repeat, for BackColorChanged, the six-member order used for
		/// AutoSizeChanged: managed add and remove, pointer add and remove, then delegate add and
		/// remove. Starting from 232, adding 6 gives 238 as the first ID of this block.
		/// </summary>
		[DispId(238)]
		public void Add_BackColorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The literal passed to KeepHandler also appears in the TakeHandler call of
				// Remove_BackColorChanged(EventHandler), which keeps both sides keyed to
				// BackColorChanged.
				this._ComboBox.BackColorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(239)]
		public void Remove_BackColorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// As in every managed remover here, a null Event skips the call entirely. The
				// lambda built on this line is only an argument to TakeHandler, and the
				// subscription removed is TakeHandler's result.
				this._ComboBox.BackColorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(240)]
		public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", (object)this._ComboBox, DelphiObject, FunctionPointer);
		}

		[DispId(241)]
		public void Remove_BackColorChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", (object)this._ComboBox, FunctionPointer);
		}

		[DispId(242)]
		public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", (object)this._ComboBox, DelphiObject, ADelegate);
		}

		[DispId(243)]
		public void Remove_BackColorChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", (object)this._ComboBox, ADelegate);
		}

		/// <summary>
		/// BindingContextChanged occupies DispIds 244 to 249. Each call performs its own +=, so
		/// adding the same handler twice subscribes whatever KeepHandler returns twice, and one
		/// managed remove takes off at most one such entry.
		/// </summary>
		[DispId(244)]
		public void Add_BindingContextChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The wrapper is attached to the control's BindingContextChanged event, so it runs
				// on whatever thread the control raises that event on, and it passes the control's
				// sender through unchanged.
				this._ComboBox.BindingContextChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(245)]
		public void Remove_BindingContextChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ComboBox.BindingContextChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(246)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The string BindingContextChanged is the only link between this registration and the
			// event; the control's event is not touched on this path.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", (object)this._ComboBox, DelphiObject, FunctionPointer);
		}

		[DispId(247)]
		public void Remove_BindingContextChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", (object)this._ComboBox, FunctionPointer);
		}

		[DispId(248)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", (object)this._ComboBox, DelphiObject, ADelegate);
		}

		[DispId(249)]
		public void Remove_BindingContextChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", (object)this._ComboBox, ADelegate);
		}

		/// <summary>
		/// CausesValidationChanged uses DispIds 250 to 255; adding 6 to 244 gives the start of this
		/// block, the same step as every block before it.
		/// </summary>
		[DispId(250)]
		public void Add_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The generic argument System.EventHandler sets the delegate type KeepHandler
				// hands back, which has to match the type of the CausesValidationChanged event for
				// += to compile.
				this._ComboBox.CausesValidationChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(251)]
		public void Remove_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ComboBox.CausesValidationChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(252)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", (object)this._ComboBox, DelphiObject, FunctionPointer);
		}

		[DispId(253)]
		public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
		{
			// Pointer removal for CausesValidationChanged names the event and control exactly as
			// the pointer add two members above does.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", (object)this._ComboBox, FunctionPointer);
		}

		[DispId(254)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", (object)this._ComboBox, DelphiObject, ADelegate);
		}

		[DispId(255)]
		public void Remove_CausesValidationChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", (object)this._ComboBox, ADelegate);
		}

		/// <summary>
		/// ClientSizeChanged, DispIds 256 to 261, is registered under its own name and is separate
		/// from SizeChanged further down; subscribing to one does not subscribe to the other.
		/// </summary>
		[DispId(256)]
		public void Add_ClientSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ComboBox.ClientSizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(257)]
		public void Remove_ClientSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// TakeHandler is called with the same three keys KeepHandler got in
				// Add_ClientSizeChanged(EventHandler): the name ClientSizeChanged, the control and
				// Event.
				this._ComboBox.ClientSizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(258)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", (object)this._ComboBox, DelphiObject, FunctionPointer);
		}

		[DispId(259)]
		public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", (object)this._ComboBox, FunctionPointer);
		}

		[DispId(260)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// The delegate route for ClientSizeChanged still records the host object handle. Only
			// the add side takes the handle; the remove side takes the delegate alone.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", (object)this._ComboBox, DelphiObject, ADelegate);
		}

		[DispId(261)]
		public void Remove_ClientSizeChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", (object)this._ComboBox, ADelegate);
		}

		/// <summary>
		/// ContextMenuChanged takes DispIds 262 to 267. Its name differs from
		/// ContextMenuStripChanged in the next block, and each literal is tied to its own control
		/// event.
		/// </summary>
		[DispId(262)]
		public void Add_ContextMenuChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Subscribes to the control's ContextMenuChanged event, not
				// ContextMenuStripChanged. Keeping the literal and the event member in step
				// matters, because TakeHandler is later looked up with the literal.
				this._ComboBox.ContextMenuChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(263)]
		public void Remove_ContextMenuChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ComboBox.ContextMenuChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(264)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", (object)this._ComboBox, DelphiObject, FunctionPointer);
		}

		[DispId(265)]
		public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
		{
			// Removes the pointer-based ContextMenuChanged registration made by the IntPtr, IntPtr
			// add above, keyed by the name, the control and the pointer.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", (object)this._ComboBox, FunctionPointer);
		}

		[DispId(266)]
		public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", (object)this._ComboBox, DelphiObject, ADelegate);
		}

		[DispId(267)]
		public void Remove_ContextMenuChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", (object)this._ComboBox, ADelegate);
		}

		/// <summary>
		/// ContextMenuStripChanged spans DispIds 268 to 273. The first ID follows from 262 plus 6.
		/// </summary>
		[DispId(268)]
		public void Add_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ComboBox.ContextMenuStripChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(269)]
		public void Remove_ContextMenuStripChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// If Event is null nothing is removed, which matches the add side where a null
				// Event is never wrapped or subscribed.
				this._ComboBox.ContextMenuStripChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(270)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", (object)this._ComboBox, DelphiObject, FunctionPointer);
		}

		[DispId(271)]
		public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", (object)this._ComboBox, FunctionPointer);
		}

		[DispId(272)]
		public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for ContextMenuStripChanged goes through the same
			// RegisterEventCallBack entry point as every other delegate add, with this event's
			// name as the distinguishing key.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", (object)this._ComboBox, DelphiObject, ADelegate);
		}

		[DispId(273)]
		public void Remove_ContextMenuStripChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", (object)this._ComboBox, ADelegate);
		}

		/// <summary>
		/// CursorChanged uses DispIds 274 to 279, managed add first and delegate remove last.
		/// </summary>
		[DispId(274)]
		public void Add_CursorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The wrapper that KeepHandler returns stays subscribed to CursorChanged until a
				// managed remove detaches it; nothing else in this file unsubscribes it.
				this._ComboBox.CursorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(275)]
		public void Remove_CursorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ComboBox.CursorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(276)]
		public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", (object)this._ComboBox, DelphiObject, FunctionPointer);
		}

		[DispId(277)]
		public void Remove_CursorChanged(IntPtr FunctionPointer)
		{
			// Pointer removal for CursorChanged, keyed like its add without the object handle.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", (object)this._ComboBox, FunctionPointer);
		}

		[DispId(278)]
		public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", (object)this._ComboBox, DelphiObject, ADelegate);
		}

		[DispId(279)]
		public void Remove_CursorChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", (object)this._ComboBox, ADelegate);
		}

		/// <summary>
		/// DockChanged holds DispIds 280 to 285. The six members are ordered the same way as in
		/// every earlier block, so the offset within a block tells which route a DispId reaches:
		/// 280 is the managed add and 283 the pointer remove.
		/// </summary>
		[DispId(280)]
		public void Add_DockChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The caller's handler receives the sender from the control's event, not this
				// wrapper object, because the lambda forwards sender unchanged.
				this._ComboBox.DockChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(281)]
		public void Remove_DockChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ComboBox.DockChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(282)]
		public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", (object)this._ComboBox, DelphiObject, FunctionPointer);
		}

		[DispId(283)]
		public void Remove_DockChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", (object)this._ComboBox, FunctionPointer);
		}

		[DispId(284)]
		public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Adds a delegate for DockChanged along with the host object handle; the matching
			// removal is DispId 285.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", (object)this._ComboBox, DelphiObject, ADelegate);
		}

		[DispId(285)]
		public void Remove_DockChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", (object)this._ComboBox, ADelegate);
		}

		/// <summary>
		/// EnabledChanged takes DispIds 286 to 291.
		/// </summary>
		[DispId(286)]
		public void Add_EnabledChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ComboBox.EnabledChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(287)]
		public void Remove_EnabledChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Removal goes through TakeHandler with the EnabledChanged key and does not reuse
				// the lambda built in the add method, so TakeHandler's result decides what is
				// detached.
				this._ComboBox.EnabledChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(288)]
		public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", (object)this._ComboBox, DelphiObject, FunctionPointer);
		}

		[DispId(289)]
		public void Remove_EnabledChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", (object)this._ComboBox, FunctionPointer);
		}

		[DispId(290)]
		public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", (object)this._ComboBox, DelphiObject, ADelegate);
		}

		[DispId(291)]
		public void Remove_EnabledChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", (object)this._ComboBox, ADelegate);
		}

		/// <summary>
		/// FontChanged spans DispIds 292 to 297; the first is 286 plus 6.
		/// </summary>
		[DispId(292)]
		public void Add_FontChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Subscribes KeepHandler's result to FontChanged; the closure keeps a reference to
				// the caller's Event for as long as that wrapper stays attached.
				this._ComboBox.FontChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(293)]
		public void Remove_FontChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ComboBox.FontChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(294)]
		public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", (object)this._ComboBox, DelphiObject, FunctionPointer);
		}

		[DispId(295)]
		public void Remove_FontChanged(IntPtr FunctionPointer)
		{
			// Pointer-based FontChanged removal, keyed without the host object handle.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", (object)this._ComboBox, FunctionPointer);
		}

		[DispId(296)]
		public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", (object)this._ComboBox, DelphiObject, ADelegate);
		}

		[DispId(297)]
		public void Remove_FontChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", (object)this._ComboBox, ADelegate);
		}

		/// <summary>
		/// ForeColorChanged uses DispIds 298 to 303.
		/// </summary>
		[DispId(298)]
		public void Add_ForeColorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ComboBox.ForeColorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(299)]
		public void Remove_ForeColorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The ForeColorChanged literal here must equal the one in
				// Add_ForeColorChanged(EventHandler), because it forms part of the key passed to
				// TakeHandler.
				this._ComboBox.ForeColorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(300)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", (object)this._ComboBox, DelphiObject, FunctionPointer);
		}

		[DispId(301)]
		public void Remove_ForeColorChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", (object)this._ComboBox, FunctionPointer);
		}

		[DispId(302)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", (object)this._ComboBox, DelphiObject, ADelegate);
		}

		[DispId(303)]
		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", (object)this._ComboBox, ADelegate);
		}

		/// <summary>
		/// LocationChanged holds DispIds 304 to 309. The pattern continues unchanged, six IDs per
		/// event.
		/// </summary>
		[DispId(304)]
		public void Add_LocationChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ComboBox.LocationChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(305)]
		public void Remove_LocationChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ComboBox.LocationChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(306)]
		public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Records the host object handle and pointer for LocationChanged; the control's
			// LocationChanged event is not subscribed on this path.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", (object)this._ComboBox, DelphiObject, FunctionPointer);
		}

		[DispId(307)]
		public void Remove_LocationChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", (object)this._ComboBox, FunctionPointer);
		}

		[DispId(308)]
		public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", (object)this._ComboBox, DelphiObject, ADelegate);
		}

		[DispId(309)]
		public void Remove_LocationChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", (object)this._ComboBox, ADelegate);
		}

		/// <summary>
		/// MarginChanged runs from DispId 310 to 315.
		/// </summary>
		[DispId(310)]
		public void Add_MarginChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ComboBox.MarginChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(311)]
		public void Remove_MarginChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Managed removal for MarginChanged detaches TakeHandler's returned EventHandler
				// from the control's MarginChanged event.
				this._ComboBox.MarginChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(312)]
		public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", (object)this._ComboBox, DelphiObject, FunctionPointer);
		}

		[DispId(313)]
		public void Remove_MarginChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", (object)this._ComboBox, FunctionPointer);
		}

		[DispId(314)]
		public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", (object)this._ComboBox, DelphiObject, ADelegate);
		}

		[DispId(315)]
		public void Remove_MarginChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", (object)this._ComboBox, ADelegate);
		}

		/// <summary>
		/// RegionChanged takes DispIds 316 to 321, and 316 is 310 plus 6.
		/// </summary>
		[DispId(316)]
		public void Add_RegionChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ComboBox.RegionChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(317)]
		public void Remove_RegionChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ComboBox.RegionChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(318)]
		public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", (object)this._ComboBox, DelphiObject, FunctionPointer);
		}

		[DispId(319)]
		public void Remove_RegionChanged(IntPtr FunctionPointer)
		{
			// Pointer removal for RegionChanged uses the same name and control as the pointer add
			// above it.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", (object)this._ComboBox, FunctionPointer);
		}

		[DispId(320)]
		public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", (object)this._ComboBox, DelphiObject, ADelegate);
		}

		[DispId(321)]
		public void Remove_RegionChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", (object)this._ComboBox, ADelegate);
		}

		/// <summary>
		/// RightToLeftChanged uses DispIds 322 to 327.
		/// </summary>
		[DispId(322)]
		public void Add_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The wrapper forwards sender and arguments for RightToLeftChanged exactly as in
				// the other managed adds, with EventArgs as the argument type.
				this._ComboBox.RightToLeftChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(323)]
		public void Remove_RightToLeftChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ComboBox.RightToLeftChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(324)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", (object)this._ComboBox, DelphiObject, FunctionPointer);
		}

		[DispId(325)]
		public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", (object)this._ComboBox, FunctionPointer);
		}

		[DispId(326)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", (object)this._ComboBox, DelphiObject, ADelegate);
		}

		[DispId(327)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", (object)this._ComboBox, ADelegate);
		}

		/// <summary>
		/// SizeChanged spans DispIds 328 to 333. It is registered under its own name, so callbacks
		/// added here are not reached through the ClientSizeChanged methods.
		/// </summary>
		[DispId(328)]
		public void Add_SizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				this._ComboBox.SizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(329)]
		public void Remove_SizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// TakeHandler is keyed by SizeChanged, the control and Event, the same three
				// values KeepHandler received in Add_SizeChanged(EventHandler).
				this._ComboBox.SizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(330)]
		public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", (object)this._ComboBox, DelphiObject, FunctionPointer);
		}

		[DispId(331)]
		public void Remove_SizeChanged(IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", (object)this._ComboBox, FunctionPointer);
		}

		[DispId(332)]
		public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for SizeChanged; DispId 333 is the matching removal.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", (object)this._ComboBox, DelphiObject, ADelegate);
		}

		[DispId(333)]
		public void Remove_SizeChanged(Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", (object)this._ComboBox, ADelegate);
		}

		/// <summary>
		/// TabIndexChanged starts at DispId 334, the next ID after 333. Its managed add follows the
		/// same null check and KeepHandler wrapping as every other event above.
		/// </summary>
		[DispId(334)]
		public void Add_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Subscribes KeepHandler's EventHandler to the control's TabIndexChanged event,
				// passing the literal TabIndexChanged, the control and Event as the keys.
				this._ComboBox.TabIndexChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", this._ComboBox, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}
	}
}
