/*
 * Exposes seventeen events of the wrapped _RichTextBox control to COM callers, with six dispatch
 * methods per event numbered 130 to 231. There are three ways to subscribe. A managed delegate of
 * the wrapper's own type is adapted by a lambda into the WinForms handler type and attached
 * directly to the control's event. The other two pair a DelphiObject with either a raw function
 * pointer or an arbitrary Delegate, and they go only to the shared ClrEventCallbacks.Instance,
 * keyed by the event name written as a string literal. Each Remove_ method mirrors its Add_ and
 * expects the same handler, pointer or delegate that was added.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    public partial class RichTextBox : IClrObject
    {
	/// <summary>
	/// Dispatch numbers come in blocks of six per event, always in the same order: managed add,
	/// managed remove, pointer add, pointer remove, delegate add, delegate remove. ContentsResized
	/// takes 130 to 135, and the event at position n in this file starts at 130 + 6n, so Click at
	/// position 16 gets 226 to 231. Late-bound COM callers invoke these methods by number, so
	/// renumbering or reordering them changes which method a caller reaches.
	/// </summary>
	[DispId(130)]
		public void Add_ContentsResized(ContentsResizedEventHandler Event)
		{
			// A null Event is ignored instead of wrapped. The forwarding lambda invokes Event
			// directly, so a wrapper around null would throw a NullReferenceException each time
			// the control raised ContentsResized.
			if (Event != null)
			{
				// The lambda adapts the caller's delegate to
				// System.Windows.Forms.ContentsResizedEventHandler, the type the control's event
				// accepts. KeepHandler receives the event name, the control, the caller's delegate
				// and this adapter, and whatever it returns is what += attaches. Calling this
				// method twice with the same Event calls KeepHandler twice and runs += twice.
				_RichTextBox.ContentsResized += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ContentsResizedEventHandler>("ContentsResized", _RichTextBox, Event, new System.Windows.Forms.ContentsResizedEventHandler((sender, e) => Event(sender, e)));
			}
		}

	/// <summary>
	/// Removal for a managed delegate. As in the add, a null Event does nothing.
	/// </summary>
	[DispId(131)]
		public void Remove_ContentsResized(ContentsResizedEventHandler Event)
		{
			if (Event != null)
			{
				// The adapter built here is a new closure, and delegates whose targets are
				// different closure objects never compare equal, so -= on this adapter alone would
				// find nothing to detach. The value -= actually receives is whatever TakeHandler
				// returns for this name, control and Event.
				_RichTextBox.ContentsResized -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ContentsResizedEventHandler>("ContentsResized", _RichTextBox, Event, new System.Windows.Forms.ContentsResizedEventHandler((sender, e) => Event(sender, e)));
			}
		}
	
	/// <summary>
	/// In the pointer path, DelphiObject and FunctionPointer go unchanged to RegisterEventCallBack
	/// with the event name and the control. No zero check is made here, and this method does not
	/// touch the control's ContentsResized event.
	/// </summary>
	[DispId(132)]
		public void Add_ContentsResized(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContentsResized", _RichTextBox, DelphiObject, FunctionPointer);
		}
	
	/// <summary>
	/// Removal receives only the FunctionPointer, not the DelphiObject given at add time. The name
	/// string and control passed here are the same as in Add_ContentsResized(IntPtr, IntPtr).
	/// </summary>
	[DispId(133)]
		public void Remove_ContentsResized(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContentsResized", _RichTextBox, FunctionPointer);
		}
	
	/// <summary>
	/// This registers the same way as the pointer overload but with a Delegate of any type, routed
	/// to the Delegate overload of RegisterEventCallBack. There is no null check here, so a null
	/// ADelegate goes through to that overload as is.
	/// </summary>
	[DispId(134)]
		public void Add_ContentsResized(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ContentsResized", _RichTextBox, DelphiObject, ADelegate);
		}
	
	/// <summary>
	/// Undoes the Delegate registration by passing the delegate back with the same name and
	/// control. The DelphiObject is again left out of the call.
	/// </summary>
	[DispId(135)]
		public void Remove_ContentsResized(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContentsResized", _RichTextBox, ADelegate);
		}
	
	/// <summary>
	/// DragDrop, DragEnter and DragOver all use DragEventHandler_Forms on the caller side and
	/// System.Windows.Forms.DragEventHandler on the control. DispIds 136 to 141 form the second
	/// block, 130 + 6 × 1.
	/// </summary>
	[DispId(136)]
		public void Add_DragDrop(DragEventHandler_Forms Event)
		{
			// Skipping null keeps the control from getting an adapter that would throw on every
			// drop.
			if (Event != null)
			{
				// The adapter passes on the sender and e values it receives. The literal
				// "DragDrop" here matches the one used by the remove and by the pointer and
				// Delegate overloads below.
				_RichTextBox.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _RichTextBox, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
			}
		}

	/// <summary>
	/// Mirror of Add_DragDrop(DragEventHandler_Forms). Only a non-null Event leads to a TakeHandler
	/// call.
	/// </summary>
	[DispId(137)]
		public void Remove_DragDrop(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// What -= receives comes from TakeHandler, not from the fresh adapter built on
				// this line. If that value was never attached, Delegate.Remove semantics leave the
				// control's handler list unchanged.
				_RichTextBox.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _RichTextBox, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
			}
		}
	
	/// <summary>
	/// Registers a pointer callback for DragDrop. The control's own DragDrop subscription list is
	/// not changed here.
	/// </summary>
	[DispId(138)]
		public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _RichTextBox, DelphiObject, FunctionPointer);
		}
	
	/// <summary>
	/// Only the pointer identifies what is removed, together with the "DragDrop" name and this
	/// control.
	/// </summary>
	[DispId(139)]
		public void Remove_DragDrop(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _RichTextBox, FunctionPointer);
		}
	
	/// <summary>
	/// The Delegate overload for DragDrop. ADelegate's type is not checked against DragEventHandler
	/// here.
	/// </summary>
	[DispId(140)]
		public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _RichTextBox, DelphiObject, ADelegate);
		}
	
	/// <summary>
	/// Passes the registered delegate back to be unregistered under "DragDrop".
	/// </summary>
	[DispId(141)]
		public void Remove_DragDrop(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _RichTextBox, ADelegate);
		}
	
	/// <summary>
	/// DragEnter takes DispIds 142 to 147 (130 + 6 × 2). The adapter and the null check work
	/// exactly as for DragDrop.
	/// </summary>
	[DispId(142)]
		public void Add_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// KeepHandler is typed with System.Windows.Forms.DragEventHandler so its return
				// value can be attached to DragEnter without a cast.
				_RichTextBox.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _RichTextBox, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
			}
		}

	/// <summary>
	/// A null Event returns without calling TakeHandler.
	/// </summary>
	[DispId(143)]
		public void Remove_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_RichTextBox.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _RichTextBox, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
			}
		}
	
	/// <summary>
	/// The pointer registration for DragEnter, keyed by the literal "DragEnter" and this control.
	/// </summary>
	[DispId(144)]
		public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _RichTextBox, DelphiObject, FunctionPointer);
		}
	
	/// <summary>
	/// Removal by pointer alone. Two registrations under different names are told apart only by the
	/// name string passed here.
	/// </summary>
	[DispId(145)]
		public void Remove_DragEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _RichTextBox, FunctionPointer);
		}
	
	[DispId(146)]
		public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _RichTextBox, DelphiObject, ADelegate);
		}
	
	[DispId(147)]
		public void Remove_DragEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _RichTextBox, ADelegate);
		}
	
	/// <summary>
	/// DragLeave carries no drag data, so it uses EventHandler and System.EventHandler instead of
	/// the drag handler types. The scroll, selection, IME, protection, property-change and Click
	/// events further down do the same.
	/// </summary>
	[DispId(148)]
		public void Add_DragLeave(EventHandler Event)
		{
			if (Event != null)
			{
				// The adapter forwards sender and e unchanged, typed as System.EventHandler to
				// match the control's DragLeave event.
				_RichTextBox.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _RichTextBox, Event, new System.EventHandler((sender, e) => Event(sender, e)));
			}
		}

	[DispId(149)]
		public void Remove_DragLeave(EventHandler Event)
		{
			if (Event != null)
			{
				// The value to detach again comes from TakeHandler, not from the fresh adapter
				// passed to it.
				_RichTextBox.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _RichTextBox, Event, new System.EventHandler((sender, e) => Event(sender, e)));
			}
		}
	
	/// <summary>
	/// The pointer path for DragLeave, DispId 150. Nothing is validated before the call.
	/// </summary>
	[DispId(150)]
		public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _RichTextBox, DelphiObject, FunctionPointer);
		}
	
	[DispId(151)]
		public void Remove_DragLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _RichTextBox, FunctionPointer);
		}
	
	/// <summary>
	/// The Delegate path for DragLeave. The call shape is the same as for every other event, with
	/// only the name changed.
	/// </summary>
	[DispId(152)]
		public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _RichTextBox, DelphiObject, ADelegate);
		}
	
	[DispId(153)]
		public void Remove_DragLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _RichTextBox, ADelegate);
		}
	
	/// <summary>
	/// DragOver is block 154 to 159. WinForms raises it repeatedly while a drag moves across the
	/// control, so the forwarding lambda and the caller's handler run on each of those raises.
	/// </summary>
	[DispId(154)]
		public void Add_DragOver(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// Each add creates a separate adapter closure capturing this call's Event.
				_RichTextBox.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _RichTextBox, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
			}
		}

	/// <summary>
	/// Mirror of the DragOver add. A null Event is a no-op.
	/// </summary>
	[DispId(155)]
		public void Remove_DragOver(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_RichTextBox.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _RichTextBox, Event, new System.Windows.Forms.DragEventHandler((sender, e) => Event(sender, e)));
			}
		}
	
	/// <summary>
	/// Registers the pointer callback under "DragOver".
	/// </summary>
	[DispId(156)]
		public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _RichTextBox, DelphiObject, FunctionPointer);
		}
	
	/// <summary>
	/// The removal passes the pointer only.
	/// </summary>
	[DispId(157)]
		public void Remove_DragOver(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _RichTextBox, FunctionPointer);
		}
	
	/// <summary>
	/// The Delegate registration for DragOver.
	/// </summary>
	[DispId(158)]
		public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _RichTextBox, DelphiObject, ADelegate);
		}
	
	[DispId(159)]
		public void Remove_DragOver(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _RichTextBox, ADelegate);
		}
	
	/// <summary>
	/// GiveFeedback, DispIds 160 to 165, uses GiveFeedbackEventHandler_Forms and
	/// System.Windows.Forms.GiveFeedbackEventHandler. It is a drag-source event, raised on the
	/// control a drag started from.
	/// </summary>
	[DispId(160)]
		public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// The adapter hands the GiveFeedback arguments straight to the caller's delegate.
				_RichTextBox.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _RichTextBox, Event, new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) => Event(sender, e)));
			}
		}

	/// <summary>
	/// Removes through TakeHandler with the literal "GiveFeedback".
	/// </summary>
	[DispId(161)]
		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_RichTextBox.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _RichTextBox, Event, new System.Windows.Forms.GiveFeedbackEventHandler((sender, e) => Event(sender, e)));
			}
		}
	
	/// <summary>
	/// The pointer path for GiveFeedback.
	/// </summary>
	[DispId(162)]
		public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _RichTextBox, DelphiObject, FunctionPointer);
		}
	
	[DispId(163)]
		public void Remove_GiveFeedback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _RichTextBox, FunctionPointer);
		}
	
	/// <summary>
	/// The Delegate path for GiveFeedback.
	/// </summary>
	[DispId(164)]
		public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _RichTextBox, DelphiObject, ADelegate);
		}
	
	[DispId(165)]
		public void Remove_GiveFeedback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _RichTextBox, ADelegate);
		}
	
	/// <summary>
	/// QueryContinueDrag, DispIds 166 to 171, is the other drag-source event and has its own
	/// handler pair, QueryContinueDragEventHandler_Forms and
	/// System.Windows.Forms.QueryContinueDragEventHandler.
	/// </summary>
	[DispId(166)]
		public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// The adapter forwards sender and e as received.
				_RichTextBox.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _RichTextBox, Event, new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) => Event(sender, e)));
			}
		}

	/// <summary>
	/// Mirror of the managed add. Null is ignored.
	/// </summary>
	[DispId(167)]
		public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_RichTextBox.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _RichTextBox, Event, new System.Windows.Forms.QueryContinueDragEventHandler((sender, e) => Event(sender, e)));
			}
		}
	
	/// <summary>
	/// Registers the pointer for "QueryContinueDrag".
	/// </summary>
	[DispId(168)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _RichTextBox, DelphiObject, FunctionPointer);
		}
	
	[DispId(169)]
		public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _RichTextBox, FunctionPointer);
		}
	
	/// <summary>
	/// The Delegate registration for "QueryContinueDrag".
	/// </summary>
	[DispId(170)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _RichTextBox, DelphiObject, ADelegate);
		}
	
	[DispId(171)]
		public void Remove_QueryContinueDrag(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _RichTextBox, ADelegate);
		}
	
	/// <summary>
	/// HScroll, DispIds 172 to 177, uses the plain EventHandler adapter.
	/// </summary>
	[DispId(172)]
		public void Add_HScroll(EventHandler Event)
		{
			if (Event != null)
			{
				// KeepHandler's type argument is System.EventHandler, the type of the control's
				// HScroll event.
				_RichTextBox.HScroll += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HScroll", _RichTextBox, Event, new System.EventHandler((sender, e) => Event(sender, e)));
			}
		}

	/// <summary>
	/// A null Event is a no-op.
	/// </summary>
	[DispId(173)]
		public void Remove_HScroll(EventHandler Event)
		{
			if (Event != null)
			{
				_RichTextBox.HScroll -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HScroll", _RichTextBox, Event, new System.EventHandler((sender, e) => Event(sender, e)));
			}
		}
	
	/// <summary>
	/// The pointer path for HScroll.
	/// </summary>
	[DispId(174)]
		public void Add_HScroll(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HScroll", _RichTextBox, DelphiObject, FunctionPointer);
		}
	
	[DispId(175)]
		public void Remove_HScroll(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HScroll", _RichTextBox, FunctionPointer);
		}
	
	/// <summary>
	/// The Delegate path for HScroll.
	/// </summary>
	[DispId(176)]
		public void Add_HScroll(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HScroll", _RichTextBox, DelphiObject, ADelegate);
		}
	
	[DispId(177)]
		public void Remove_HScroll(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HScroll", _RichTextBox, ADelegate);
		}
	
	/// <summary>
	/// LinkClicked, DispIds 178 to 183, takes the LinkClickedEventHandler parameter type as it
	/// stands and adapts it to System.Windows.Forms.LinkClickedEventHandler.
	/// </summary>
	[DispId(178)]
		public void Add_LinkClicked(LinkClickedEventHandler Event)
		{
			if (Event != null)
			{
				// The adapter passes the link event arguments on unchanged.
				_RichTextBox.LinkClicked += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LinkClickedEventHandler>("LinkClicked", _RichTextBox, Event, new System.Windows.Forms.LinkClickedEventHandler((sender, e) => Event(sender, e)));
			}
		}

	/// <summary>
	/// Removal for LinkClicked via TakeHandler.
	/// </summary>
	[DispId(179)]
		public void Remove_LinkClicked(LinkClickedEventHandler Event)
		{
			if (Event != null)
			{
				_RichTextBox.LinkClicked -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LinkClickedEventHandler>("LinkClicked", _RichTextBox, Event, new System.Windows.Forms.LinkClickedEventHandler((sender, e) => Event(sender, e)));
			}
		}
	
	/// <summary>
	/// The pointer path for LinkClicked.
	/// </summary>
	[DispId(180)]
		public void Add_LinkClicked(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LinkClicked", _RichTextBox, DelphiObject, FunctionPointer);
		}
	
	[DispId(181)]
		public void Remove_LinkClicked(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LinkClicked", _RichTextBox, FunctionPointer);
		}
	
	/// <summary>
	/// The Delegate path for LinkClicked.
	/// </summary>
	[DispId(182)]
		public void Add_LinkClicked(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LinkClicked", _RichTextBox, DelphiObject, ADelegate);
		}
	
	[DispId(183)]
		public void Remove_LinkClicked(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LinkClicked", _RichTextBox, ADelegate);
		}
	
	/// <summary>
	/// ImeChange, DispIds 184 to 189, uses the EventHandler adapter.
	/// </summary>
	[DispId(184)]
		public void Add_ImeChange(EventHandler Event)
		{
			if (Event != null)
			{
				// Keeps and attaches the adapter under "ImeChange".
				_RichTextBox.ImeChange += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeChange", _RichTextBox, Event, new System.EventHandler((sender, e) => Event(sender, e)));
			}
		}

	[DispId(185)]
		public void Remove_ImeChange(EventHandler Event)
		{
			if (Event != null)
			{
				_RichTextBox.ImeChange -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeChange", _RichTextBox, Event, new System.EventHandler((sender, e) => Event(sender, e)));
			}
		}
	
	/// <summary>
	/// The pointer path for ImeChange.
	/// </summary>
	[DispId(186)]
		public void Add_ImeChange(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeChange", _RichTextBox, DelphiObject, FunctionPointer);
		}
	
	[DispId(187)]
		public void Remove_ImeChange(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeChange", _RichTextBox, FunctionPointer);
		}
	
	/// <summary>
	/// The Delegate path for ImeChange.
	/// </summary>
	[DispId(188)]
		public void Add_ImeChange(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeChange", _RichTextBox, DelphiObject, ADelegate);
		}
	
	[DispId(189)]
		public void Remove_ImeChange(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeChange", _RichTextBox, ADelegate);
		}
	
	/// <summary>
	/// Protected, DispIds 190 to 195, uses the EventHandler adapter.
	/// </summary>
	[DispId(190)]
		public void Add_Protected(EventHandler Event)
		{
			if (Event != null)
			{
				// Keeps and attaches the adapter under the literal "Protected".
				_RichTextBox.Protected += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Protected", _RichTextBox, Event, new System.EventHandler((sender, e) => Event(sender, e)));
			}
		}

	[DispId(191)]
		public void Remove_Protected(EventHandler Event)
		{
			if (Event != null)
			{
				_RichTextBox.Protected -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Protected", _RichTextBox, Event, new System.EventHandler((sender, e) => Event(sender, e)));
			}
		}
	
	/// <summary>
	/// The pointer path for Protected.
	/// </summary>
	[DispId(192)]
		public void Add_Protected(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Protected", _RichTextBox, DelphiObject, FunctionPointer);
		}
	
	[DispId(193)]
		public void Remove_Protected(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Protected", _RichTextBox, FunctionPointer);
		}
	
	/// <summary>
	/// The Delegate path for Protected.
	/// </summary>
	[DispId(194)]
		public void Add_Protected(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Protected", _RichTextBox, DelphiObject, ADelegate);
		}
	
	[DispId(195)]
		public void Remove_Protected(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Protected", _RichTextBox, ADelegate);
		}
	
	/// <summary>
	/// SelectionChanged, DispIds 196 to 201, uses the EventHandler adapter. Any caret move can
	/// raise it, so the caller's handler may run often.
	/// </summary>
	[DispId(196)]
		public void Add_SelectionChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Keeps and attaches the adapter under "SelectionChanged".
				_RichTextBox.SelectionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SelectionChanged", _RichTextBox, Event, new System.EventHandler((sender, e) => Event(sender, e)));
			}
		}

	[DispId(197)]
		public void Remove_SelectionChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_RichTextBox.SelectionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SelectionChanged", _RichTextBox, Event, new System.EventHandler((sender, e) => Event(sender, e)));
			}
		}
	
	/// <summary>
	/// The pointer path for SelectionChanged.
	/// </summary>
	[DispId(198)]
		public void Add_SelectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SelectionChanged", _RichTextBox, DelphiObject, FunctionPointer);
		}
	
	[DispId(199)]
		public void Remove_SelectionChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectionChanged", _RichTextBox, FunctionPointer);
		}
	
	/// <summary>
	/// The Delegate path for SelectionChanged.
	/// </summary>
	[DispId(200)]
		public void Add_SelectionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SelectionChanged", _RichTextBox, DelphiObject, ADelegate);
		}
	
	[DispId(201)]
		public void Remove_SelectionChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectionChanged", _RichTextBox, ADelegate);
		}
	
	/// <summary>
	/// VScroll, DispIds 202 to 207, is the vertical counterpart of HScroll and is built the same
	/// way.
	/// </summary>
	[DispId(202)]
		public void Add_VScroll(EventHandler Event)
		{
			if (Event != null)
			{
				// Keeps and attaches the adapter under "VScroll".
				_RichTextBox.VScroll += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VScroll", _RichTextBox, Event, new System.EventHandler((sender, e) => Event(sender, e)));
			}
		}

	[DispId(203)]
		public void Remove_VScroll(EventHandler Event)
		{
			if (Event != null)
			{
				_RichTextBox.VScroll -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VScroll", _RichTextBox, Event, new System.EventHandler((sender, e) => Event(sender, e)));
			}
		}
	
	/// <summary>
	/// The pointer path for VScroll.
	/// </summary>
	[DispId(204)]
		public void Add_VScroll(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VScroll", _RichTextBox, DelphiObject, FunctionPointer);
		}
	
	[DispId(205)]
		public void Remove_VScroll(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VScroll", _RichTextBox, FunctionPointer);
		}
	
	/// <summary>
	/// The Delegate path for VScroll.
	/// </summary>
	[DispId(206)]
		public void Add_VScroll(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VScroll", _RichTextBox, DelphiObject, ADelegate);
		}
	
	[DispId(207)]
		public void Remove_VScroll(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VScroll", _RichTextBox, ADelegate);
		}
	
	/// <summary>
	/// AcceptsTabChanged, DispIds 208 to 213, is the first of three property-change events, all
	/// using the EventHandler adapter.
	/// </summary>
	[DispId(208)]
		public void Add_AcceptsTabChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Keeps and attaches the adapter under "AcceptsTabChanged".
				_RichTextBox.AcceptsTabChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AcceptsTabChanged", _RichTextBox, Event, new System.EventHandler((sender, e) => Event(sender, e)));
			}
		}

	[DispId(209)]
		public void Remove_AcceptsTabChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_RichTextBox.AcceptsTabChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AcceptsTabChanged", _RichTextBox, Event, new System.EventHandler((sender, e) => Event(sender, e)));
			}
		}
	
	/// <summary>
	/// The pointer path for AcceptsTabChanged.
	/// </summary>
	[DispId(210)]
		public void Add_AcceptsTabChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AcceptsTabChanged", _RichTextBox, DelphiObject, FunctionPointer);
		}
	
	[DispId(211)]
		public void Remove_AcceptsTabChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AcceptsTabChanged", _RichTextBox, FunctionPointer);
		}
	
	/// <summary>
	/// The Delegate path for AcceptsTabChanged.
	/// </summary>
	[DispId(212)]
		public void Add_AcceptsTabChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AcceptsTabChanged", _RichTextBox, DelphiObject, ADelegate);
		}
	
	[DispId(213)]
		public void Remove_AcceptsTabChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AcceptsTabChanged", _RichTextBox, ADelegate);
		}
	
	/// <summary>
	/// AutoSizeChanged, DispIds 214 to 219, uses the EventHandler adapter.
	/// </summary>
	[DispId(214)]
		public void Add_AutoSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Keeps and attaches the adapter under "AutoSizeChanged".
				_RichTextBox.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _RichTextBox, Event, new System.EventHandler((sender, e) => Event(sender, e)));
			}
		}

	[DispId(215)]
		public void Remove_AutoSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_RichTextBox.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _RichTextBox, Event, new System.EventHandler((sender, e) => Event(sender, e)));
			}
		}
	
	/// <summary>
	/// The pointer path for AutoSizeChanged.
	/// </summary>
	[DispId(216)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _RichTextBox, DelphiObject, FunctionPointer);
		}
	
	[DispId(217)]
		public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _RichTextBox, FunctionPointer);
		}
	
	/// <summary>
	/// The Delegate path for AutoSizeChanged.
	/// </summary>
	[DispId(218)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _RichTextBox, DelphiObject, ADelegate);
		}
	
	[DispId(219)]
		public void Remove_AutoSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _RichTextBox, ADelegate);
		}
	
	/// <summary>
	/// BorderStyleChanged, DispIds 220 to 225, uses the EventHandler adapter.
	/// </summary>
	[DispId(220)]
		public void Add_BorderStyleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// Keeps and attaches the adapter under "BorderStyleChanged".
				_RichTextBox.BorderStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BorderStyleChanged", _RichTextBox, Event, new System.EventHandler((sender, e) => Event(sender, e)));
			}
		}

	[DispId(221)]
		public void Remove_BorderStyleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_RichTextBox.BorderStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BorderStyleChanged", _RichTextBox, Event, new System.EventHandler((sender, e) => Event(sender, e)));
			}
		}
	
	/// <summary>
	/// The pointer path for BorderStyleChanged.
	/// </summary>
	[DispId(222)]
		public void Add_BorderStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BorderStyleChanged", _RichTextBox, DelphiObject, FunctionPointer);
		}
	
	[DispId(223)]
		public void Remove_BorderStyleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BorderStyleChanged", _RichTextBox, FunctionPointer);
		}
	
	/// <summary>
	/// The Delegate path for BorderStyleChanged.
	/// </summary>
	[DispId(224)]
		public void Add_BorderStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BorderStyleChanged", _RichTextBox, DelphiObject, ADelegate);
		}
	
	[DispId(225)]
		public void Remove_BorderStyleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BorderStyleChanged", _RichTextBox, ADelegate);
		}
	
	/// <summary>
	/// Click is the last block, DispIds 226 to 231 (130 + 6 × 16), which brings the total to 102
	/// methods for 17 events.
	/// </summary>
	[DispId(226)]
		public void Add_Click(EventHandler Event)
		{
			if (Event != null)
			{
				// Keeps and attaches the adapter under "Click".
				_RichTextBox.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _RichTextBox, Event, new System.EventHandler((sender, e) => Event(sender, e)));
			}
		}

	/// <summary>
	/// Mirror of Add_Click. A null Event returns without calling TakeHandler.
	/// </summary>
	[DispId(227)]
		public void Remove_Click(EventHandler Event)
		{
			if (Event != null)
			{
				_RichTextBox.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _RichTextBox, Event, new System.EventHandler((sender, e) => Event(sender, e)));
			}
		}
	
	/// <summary>
	/// The pointer path for Click.
	/// </summary>
	[DispId(228)]
		public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _RichTextBox, DelphiObject, FunctionPointer);
		}
	
	[DispId(229)]
		public void Remove_Click(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _RichTextBox, FunctionPointer);
		}
	
	/// <summary>
	/// The Delegate path for Click.
	/// </summary>
	[DispId(230)]
		public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _RichTextBox, DelphiObject, ADelegate);
		}
	
	/// <summary>
	/// Passes the registered delegate back to be unregistered under "Click".
	/// </summary>
	[DispId(231)]
		public void Remove_Click(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _RichTextBox, ADelegate);
		}
	}
}
