/*
 * Exposes the wrapped rich text control's mouse, keyboard, focus and layout events to a native
 * host through methods with dispatch numbers. Each event gets up to six entry points. The
 * typed-handler add and remove subscribe directly on _RichTextBox through a forwarding lambda,
 * which is passed through ClrEventCallbacks.Instance via KeepHandler or TakeHandler. The pointer
 * and delegate overloads hand the subscription to the same shared registry, under the event name
 * as a string key. Every method reads only the shared _RichTextBox field and the ClrEventCallbacks
 * singleton, and keeps no state of its own. A removal reaches its subscription only through the
 * key and arguments it passes, so each Add is paired with the Remove of the same family.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{

	public partial class RichTextBox : IClrObject
	#region -------------------------------------- Interface ---------------------------------------
	{
		/// <summary>
		/// Dispatch numbers are the contract with the native host, which binds by number rather
		/// than by name. Renumbering or reordering any method here makes existing host calls reach
		/// the wrong member. Each event uses six consecutive numbers in a fixed order: add handler,
		/// remove handler, add by function pointer, remove by function pointer, add by delegate,
		/// remove by delegate.
		/// </summary>
		[DispId(439)]
		public void Remove_DoubleClick(System.IntPtr FunctionPointer)
		{
			// The event name string is the key the shared registry uses. It must be spelled
			// exactly the same in the Add and Remove calls, or the removal targets a different
			// entry from the one that was registered.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _RichTextBox, FunctionPointer);
		}

		/// <summary>
		/// The overloads share a name and differ only in parameter types. The host tells them apart
		/// by dispatch number alone, so every overload needs its own number.
		/// </summary>
		[DispId(440)]
		public void Add_DoubleClick(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			// DelphiObject travels with the callback so the registry can pass the host's own
			// instance back when the event fires.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _RichTextBox, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Slot arithmetic for DoubleClick: the Enter block begins at 442, so DoubleClick's six
		/// numbers run from 436 to 441. That makes 439 slot 3 (remove by pointer) and 441 slot 5
		/// (remove by delegate).
		/// </summary>
		[DispId(441)]
		public void Remove_DoubleClick(System.Delegate ADelegate)
		{
			// Only the key, the control and the delegate are handed over here, so the DelphiObject
			// given at registration plays no part in this removal from this side.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// Six numbers per event: the Enter group runs from 442 through 447, and the GotFocus group
		/// starts at 448.
		/// </summary>
		[DispId(442)]
		public void Add_Enter(EventHandler Event)
		{
			// A null handler is skipped rather than subscribed, so passing null adds nothing. The
			// lambda captures Event, which keeps that delegate reachable for as long as the
			// control holds the subscription.
			if(Event != null) _RichTextBox.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		/// <summary>
		/// Slot 1 of the Enter block, 442 + 1 = 443. Add and Remove pass the same key, the same
		/// control and the host's original Event, which are the only values this class gives the
		/// registry for pairing them.
		/// </summary>
		[DispId(443)]
		public void Remove_Enter(EventHandler Event)
		{
			// The lambda built here is a new closure instance and never compares equal to the one
			// built in Add_Enter. So -= detaches a subscriber only when TakeHandler returns a
			// delegate equal to one the Enter event already holds. A null Event skips both the
			// registry call and the unsubscription.
			if(Event != null) _RichTextBox.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		/// <summary>
		/// Registration by raw function pointer. The registry, not this class, decides how the
		/// pointer is invoked and when it is released.
		/// </summary>
		[DispId(444)]
		public void Add_Enter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// No null or zero check is made on this path: both pointers go to the registry as
			// given. Nothing is attached to _RichTextBox.Enter by this method itself.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _RichTextBox, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// This overload identifies the subscription by function pointer only, without
		/// DelphiObject.
		/// </summary>
		[DispId(445)]
		public void Remove_Enter(System.IntPtr FunctionPointer)
		{
			// Slot 3: 442 + 3 = 445. Because DelphiObject is absent, the registry receives only
			// the key, the control and the pointer to match against.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _RichTextBox, FunctionPointer);
		}

		/// <summary>
		/// Same event key as the pointer overload, but the callback is a managed delegate supplied
		/// by the host.
		/// </summary>
		[DispId(446)]
		public void Add_Enter(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			// Taking System.Delegate rather than EventHandler lets the host supply any delegate
			// type. This method does not check that the delegate's signature suits Enter.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _RichTextBox, DelphiObject, ADelegate);
		}

		/// <summary>
		/// This overload identifies the subscription by the delegate passed in.
		/// </summary>
		[DispId(447)]
		public void Remove_Enter(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// GotFocus occupies 448 to 453. It is a separate control event from Enter, so a handler
		/// added here is not reached through the Enter key or its six methods.
		/// </summary>
		[DispId(448)]
		public void Add_GotFocus(EventHandler Event)
		{
			// EventHandler is both the generic argument to KeepHandler and the type of GotFocus,
			// so the returned delegate can be added with += without a cast.
			if(Event != null) _RichTextBox.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		/// <summary>
		/// Removal by handler is slot 1, 448 + 1 = 449, and it is given the same key, control and
		/// Event that the add at 448 was given.
		/// </summary>
		[DispId(449)]
		public void Remove_GotFocus(EventHandler Event)
		{
			// When TakeHandler returns a delegate that GotFocus does not hold, or null, the -=
			// leaves the event's subscribers unchanged rather than failing.
			if(Event != null) _RichTextBox.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		[DispId(450)]
		public void Add_GotFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(451)]
		public void Remove_GotFocus(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _RichTextBox, FunctionPointer);
		}

		/// <summary>
		/// Delegate add for GotFocus is slot 4, 448 + 4 = 452; it does not touch the typed-handler
		/// subscription made through 448.
		/// </summary>
		[DispId(452)]
		public void Add_GotFocus(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(453)]
		public void Remove_GotFocus(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// Key events pass a KeyEventHandler, so the lambda forwards the original KeyEventArgs
		/// unchanged. Because the args object is shared, any Handled or SuppressKeyPress value the
		/// host sets stays visible to the control.
		/// </summary>
		[DispId(454)]
		public void Add_KeyDown(KeyEventHandler Event)
		{
			// sender is passed through as received, so the host sees the control that raised
			// KeyDown, not this wrapper object.
			if(Event != null) _RichTextBox.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		/// <summary>
		/// KeyDown occupies 454 to 459; this handler removal is slot 1, 454 + 1 = 455.
		/// </summary>
		[DispId(455)]
		public void Remove_KeyDown(KeyEventHandler Event)
		{
			if(Event != null) _RichTextBox.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		[DispId(456)]
		public void Add_KeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The pointer path receives no handler type from this method; which arguments KeyDown
			// carries is conveyed to the registry only by the key string.
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(457)]
		public void Remove_KeyDown(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _RichTextBox, FunctionPointer);
		}

		[DispId(458)]
		public void Add_KeyDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(459)]
		public void Remove_KeyDown(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// KeyPress uses its own handler type, KeyPressEventHandler, distinct from KeyDown and
		/// KeyUp. The dispatch number at each slot must stay with this signature.
		/// </summary>
		[DispId(460)]
		public void Add_KeyPress(KeyPressEventHandler Event)
		{
			// The same KeyPressEventArgs object is forwarded, so if the host sets Handled to true
			// the control sees that value after the call returns. This is how a typed character
			// can be kept out of the text.
			if(Event != null) _RichTextBox.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		[DispId(461)]
		public void Remove_KeyPress(KeyPressEventHandler Event)
		{
			// The generic argument must be KeyPressEventHandler here too; any other delegate type
			// could not be removed from KeyPress and would not compile.
			if(Event != null) _RichTextBox.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		[DispId(462)]
		public void Add_KeyPress(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _RichTextBox, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Pointer removal for KeyPress is 460 + 3 = 463, again without DelphiObject.
		/// </summary>
		[DispId(463)]
		public void Remove_KeyPress(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _RichTextBox, FunctionPointer);
		}

		[DispId(464)]
		public void Add_KeyPress(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(465)]
		public void Remove_KeyPress(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// KeyUp occupies 466 to 471 and reuses KeyEventHandler from KeyDown. The two share a
		/// handler type but not a key or a control event, so each keeps its own subscriptions.
		/// </summary>
		[DispId(466)]
		public void Add_KeyUp(KeyEventHandler Event)
		{
			if(Event != null) _RichTextBox.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		/// <summary>
		/// Slot 1 of KeyUp, 466 + 1 = 467, using the same KeyEventHandler type argument as the add.
		/// </summary>
		[DispId(467)]
		public void Remove_KeyUp(KeyEventHandler Event)
		{
			if(Event != null) _RichTextBox.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		[DispId(468)]
		public void Add_KeyUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(469)]
		public void Remove_KeyUp(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _RichTextBox, FunctionPointer);
		}

		[DispId(470)]
		public void Add_KeyUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(471)]
		public void Remove_KeyUp(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// Layout carries LayoutEventArgs, so it has its own handler type even though it sits among
		/// the focus and key events.
		/// </summary>
		[DispId(472)]
		public void Add_Layout(LayoutEventHandler Event)
		{
			// The forwarded LayoutEventArgs still carries AffectedControl and AffectedProperty as
			// the control set them, so the host can tell what triggered the layout.
			if(Event != null) _RichTextBox.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		/// <summary>
		/// Layout removal by handler is slot 1, 472 + 1 = 473, and requires LayoutEventHandler as
		/// the type argument so that -= accepts the result.
		/// </summary>
		[DispId(473)]
		public void Remove_Layout(LayoutEventHandler Event)
		{
			if(Event != null) _RichTextBox.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		[DispId(474)]
		public void Add_Layout(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The Layout pointer add is 472 + 2 = 474, following the same slot order as every
			// other event in this class.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(475)]
		public void Remove_Layout(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _RichTextBox, FunctionPointer);
		}

		[DispId(476)]
		public void Add_Layout(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(477)]
		public void Remove_Layout(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _RichTextBox, ADelegate);
		}

		[DispId(478)]
		public void Add_Leave(EventHandler Event)
		{
			// Leave occupies 478 to 483 and uses EventHandler like Enter, under its own key
			// "Leave".
			if(Event != null) _RichTextBox.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		/// <summary>
		/// Removal by handler for Leave is 478 + 1 = 479; a handler added through Add_Enter is not
		/// affected, because both the key and the control event differ.
		/// </summary>
		[DispId(479)]
		public void Remove_Leave(EventHandler Event)
		{
			if(Event != null) _RichTextBox.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		[DispId(480)]
		public void Add_Leave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(481)]
		public void Remove_Leave(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _RichTextBox, FunctionPointer);
		}

		[DispId(482)]
		public void Add_Leave(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(483)]
		public void Remove_Leave(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// Enter/Leave and GotFocus/LostFocus are separate pairs on the control. Each pair has its
		/// own registry key and its own block of six numbers.
		/// </summary>
		[DispId(484)]
		public void Add_LostFocus(EventHandler Event)
		{
			// A handler added here is stored under the key LostFocus on the LostFocus event. So
			// Remove_Leave, which uses another key and another event, never detaches it.
			if(Event != null) _RichTextBox.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		/// <summary>
		/// Slot 1 of LostFocus, 484 + 1 = 485.
		/// </summary>
		[DispId(485)]
		public void Remove_LostFocus(EventHandler Event)
		{
			if(Event != null) _RichTextBox.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		[DispId(486)]
		public void Add_LostFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(487)]
		public void Remove_LostFocus(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _RichTextBox, FunctionPointer);
		}

		[DispId(488)]
		public void Add_LostFocus(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(489)]
		public void Remove_LostFocus(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// MouseDoubleClick is keyed separately from DoubleClick, so registering one never affects
		/// the other.
		/// </summary>
		[DispId(490)]
		public void Add_MouseDoubleClick(MouseEventHandler Event)
		{
			// The forwarded MouseEventArgs carries Button, Clicks, X, Y and Delta exactly as the
			// control raised them for the double click.
			if(Event != null) _RichTextBox.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		/// <summary>
		/// MouseDoubleClick removal by handler is 490 + 1 = 491.
		/// </summary>
		[DispId(491)]
		public void Remove_MouseDoubleClick(MouseEventHandler Event)
		{
			if(Event != null) _RichTextBox.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		[DispId(492)]
		public void Add_MouseDoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(493)]
		public void Remove_MouseDoubleClick(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _RichTextBox, FunctionPointer);
		}

		[DispId(494)]
		public void Add_MouseDoubleClick(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(495)]
		public void Remove_MouseDoubleClick(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// MouseCaptureChanged uses a plain EventHandler, unlike its mouse neighbours that take
		/// MouseEventHandler.
		/// </summary>
		[DispId(496)]
		public void Add_MouseCaptureChanged(EventHandler Event)
		{
			// MouseCaptureChanged passes plain EventArgs, so the host receives no button or
			// position with this notification.
			if(Event != null) _RichTextBox.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		[DispId(497)]
		public void Remove_MouseCaptureChanged(EventHandler Event)
		{
			if(Event != null) _RichTextBox.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		[DispId(498)]
		public void Add_MouseCaptureChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The MouseCaptureChanged block runs from 496 to 501, so this pointer add is 496 + 2 =
			// 498.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(499)]
		public void Remove_MouseCaptureChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _RichTextBox, FunctionPointer);
		}

		[DispId(500)]
		public void Add_MouseCaptureChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(501)]
		public void Remove_MouseCaptureChanged(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// Worked numbering: MouseDown spans 502 to 507, so its pointer add is at 502 + 2 = 504 and
		/// its delegate remove is at 502 + 5 = 507.
		/// </summary>
		[DispId(502)]
		public void Add_MouseDown(MouseEventHandler Event)
		{
			// With a null Event, KeepHandler is never called, because the call sits inside the if.
			// MouseDown then stays unchanged and no registry record is created for it.
			if(Event != null) _RichTextBox.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		/// <summary>
		/// MouseDown removal by handler, 502 + 1 = 503, with the same MouseEventHandler type
		/// argument as the add.
		/// </summary>
		[DispId(503)]
		public void Remove_MouseDown(MouseEventHandler Event)
		{
			if(Event != null) _RichTextBox.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		[DispId(504)]
		public void Add_MouseDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(505)]
		public void Remove_MouseDown(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _RichTextBox, FunctionPointer);
		}

		[DispId(506)]
		public void Add_MouseDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(507)]
		public void Remove_MouseDown(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _RichTextBox, ADelegate);
		}

		[DispId(508)]
		public void Add_MouseEnter(EventHandler Event)
		{
			// Nothing around the forwarded call catches exceptions. An exception thrown by the
			// host's handler therefore propagates out of the lambda into the control's raising of
			// MouseEnter.
			if(Event != null) _RichTextBox.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		/// <summary>
		/// MouseEnter occupies 508 to 513; this handler removal is 508 + 1 = 509.
		/// </summary>
		[DispId(509)]
		public void Remove_MouseEnter(EventHandler Event)
		{
			if(Event != null) _RichTextBox.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		[DispId(510)]
		public void Add_MouseEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(511)]
		public void Remove_MouseEnter(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _RichTextBox, FunctionPointer);
		}

		[DispId(512)]
		public void Add_MouseEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(513)]
		public void Remove_MouseEnter(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _RichTextBox, ADelegate);
		}

		[DispId(514)]
		public void Add_MouseLeave(EventHandler Event)
		{
			// MouseLeave occupies 514 to 519, between MouseEnter at 508 and MouseHover at 520.
			if(Event != null) _RichTextBox.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		/// <summary>
		/// Removal by handler for MouseLeave, 514 + 1 = 515.
		/// </summary>
		[DispId(515)]
		public void Remove_MouseLeave(EventHandler Event)
		{
			if(Event != null) _RichTextBox.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		[DispId(516)]
		public void Add_MouseLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(517)]
		public void Remove_MouseLeave(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _RichTextBox, FunctionPointer);
		}

		[DispId(518)]
		public void Add_MouseLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(519)]
		public void Remove_MouseLeave(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// MouseHover, MouseEnter and MouseLeave take EventHandler, so the host receives plain
		/// EventArgs without coordinates.
		/// </summary>
		[DispId(520)]
		public void Add_MouseHover(EventHandler Event)
		{
			if(Event != null) _RichTextBox.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		/// <summary>
		/// MouseHover removal by handler is 520 + 1 = 521; the key string must match the add
		/// exactly.
		/// </summary>
		[DispId(521)]
		public void Remove_MouseHover(EventHandler Event)
		{
			if(Event != null) _RichTextBox.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		[DispId(522)]
		public void Add_MouseHover(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(523)]
		public void Remove_MouseHover(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _RichTextBox, FunctionPointer);
		}

		[DispId(524)]
		public void Add_MouseHover(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(525)]
		public void Remove_MouseHover(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// MouseMove fires often. Whatever callback is attached here runs on every pointer movement
		/// over the control.
		/// </summary>
		[DispId(526)]
		public void Add_MouseMove(MouseEventHandler Event)
		{
			// Event is invoked synchronously inside the lambda, so time spent in the host's
			// handler delays the control's own processing of each move.
			if(Event != null) _RichTextBox.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		/// <summary>
		/// MouseMove removal by handler, 526 + 1 = 527.
		/// </summary>
		[DispId(527)]
		public void Remove_MouseMove(MouseEventHandler Event)
		{
			if(Event != null) _RichTextBox.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		[DispId(528)]
		public void Add_MouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// MouseMove runs from 526 to 531, so this pointer add is 526 + 2 = 528 and the pointer
			// removal is 529.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(529)]
		public void Remove_MouseMove(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _RichTextBox, FunctionPointer);
		}

		[DispId(530)]
		public void Add_MouseMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(531)]
		public void Remove_MouseMove(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _RichTextBox, ADelegate);
		}

		[DispId(532)]
		public void Add_MouseUp(MouseEventHandler Event)
		{
			// MouseUp, at 532 to 537, uses the same handler type as MouseDown but its own key and
			// control event. Subscribing to one therefore never delivers the other.
			if(Event != null) _RichTextBox.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		/// <summary>
		/// MouseUp removal by handler, 532 + 1 = 533.
		/// </summary>
		[DispId(533)]
		public void Remove_MouseUp(MouseEventHandler Event)
		{
			if(Event != null) _RichTextBox.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		[DispId(534)]
		public void Add_MouseUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(535)]
		public void Remove_MouseUp(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _RichTextBox, FunctionPointer);
		}

		[DispId(536)]
		public void Add_MouseUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(537)]
		public void Remove_MouseUp(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// MouseWheel reaches the host through MouseEventHandler, so the wheel delta arrives in the
		/// MouseEventArgs Delta value.
		/// </summary>
		[DispId(538)]
		public void Add_MouseWheel(MouseEventHandler Event)
		{
			// Delta is signed: positive for rotation away from the user and negative toward them.
			// The host receives the args object the control raised.
			if(Event != null) _RichTextBox.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		/// <summary>
		/// MouseWheel removal by handler is 538 + 1 = 539 and mirrors the add at 538 with the same
		/// key and type argument.
		/// </summary>
		[DispId(539)]
		public void Remove_MouseWheel(MouseEventHandler Event)
		{
			if(Event != null) _RichTextBox.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _RichTextBox, Event, (sender, e) => { Event(sender, e); });
		}

		[DispId(540)]
		public void Add_MouseWheel(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The MouseWheel block starts at 538, so this pointer add is 538 + 2 = 540 and the
			// pointer removal that follows is 541.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(541)]
		public void Remove_MouseWheel(System.IntPtr FunctionPointer)
		{
			// As in every pointer removal here, DelphiObject is not passed, so the key, the
			// control and the pointer are all the registry gets for finding the MouseWheel entry.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _RichTextBox, FunctionPointer);
		}

		/// <summary>
		/// The last number in this block is 542, assigned to the delegate add for MouseWheel.
		/// </summary>
		[DispId(542)]
		public void Add_MouseWheel(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			// Like every Add here, this returns nothing and hands the host no token. The host
			// later identifies the entry only by the arguments it passes on removal.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _RichTextBox, DelphiObject, ADelegate);
		}
	}
	#endregion
}
