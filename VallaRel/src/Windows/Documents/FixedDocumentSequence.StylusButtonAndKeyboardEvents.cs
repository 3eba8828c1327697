/*
 * Exposes the input events of the object held in _FixedDocumentSequence to COM callers through
 * numbered dispatch methods, one group of Add_ and Remove_ methods per event: stylus capture loss,
 * stylus button down and up, key down and up, keyboard focus gained and lost, and text input,
 * along with their Preview forms. Each group offers three ways to subscribe. A typed handler from
 * Windows.Input is wrapped in a lambda and attached directly to the framework event. A function
 * pointer or a Delegate, paired with a DelphiObject value, is instead passed to
 * ClrEventCallbacks.Instance under the event's name. The methods shown keep no state of their own.
 * Everything they do passes through that shared instance, keyed by the event-name string and the
 * _FixedDocumentSequence object, so an Add_ and its matching Remove_ must pass the same name and
 * the same handler, pointer or delegate.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Windows;
using Microsoft.Win32;
using Windows = System;

using VallaRel;
using System.Windows.Documents;
using System.Windows.Input;


namespace VallaRel
{
    namespace Windows
    {
        namespace Documents
        {
			public partial class FixedDocumentSequence : IClrObject
			{
				/// <summary>
				/// Dispatch ids are numbered in sequence across the groups. Within a group they run
				/// in this order: typed add, typed remove, pointer add, pointer remove, delegate
				/// add, delegate remove. COM callers bind by these numbers, so renumbering or
				/// reordering breaks callers built against the old ids, and an id may not be reused
				/// anywhere in this partial class.
				/// </summary>
				[DispId(362)]
				public void Add_LostStylusCapture(Windows.Input.StylusEventHandler Event)
				{
					// A null handler is ignored rather than subscribed, because the lambda would
					// otherwise call a null delegate when the event fires. The lambda adapts the
					// framework signature: it receives System.Windows.Input.StylusEventArgs, casts
					// it to the Windows.Input.StylusEventArgs the caller's handler takes, and
					// forwards the sender unchanged. Whatever delegate KeepHandler returns for
					// this name, source object and handler is what gets attached.
					if (Event != null)
						_FixedDocumentSequence.LostStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e)=>{Event(sender, (Windows.Input.StylusEventArgs)e);});
				}
				[DispId(363)]
				public void Remove_LostStylusCapture(Windows.Input.StylusEventHandler Event)
				{
					// The lambda built here is a new closure, so it never equals the one created
					// in Add_LostStylusCapture. The -= therefore removes a subscription only if
					// TakeHandler returns the delegate that was attached for the same event name,
					// source object and handler.
					if (Event != null)
						_FixedDocumentSequence.LostStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e)=>{Event(sender, (Windows.Input.StylusEventArgs)e);});
				}
				[DispId(364)]
				public void Add_LostStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
				{
					// DelphiObject and FunctionPointer are passed on without any checking,
					// together with the event name and the source object. This route never touches
					// the LostStylusCapture event directly.
					ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _FixedDocumentSequence, DelphiObject, FunctionPointer);
				}
				[DispId(365)]
				public void Remove_LostStylusCapture(IntPtr FunctionPointer)
				{
					// Only the pointer is passed, not the DelphiObject given at registration. From
					// this side, a registration is therefore identified only by event name, source
					// object and function pointer.
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _FixedDocumentSequence, FunctionPointer);
				}
				[DispId(366)]
				public void Add_LostStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
				{
					// This is the same registration as the pointer form, but the callback is a
					// managed Delegate. Because the parameter is typed as Delegate, nothing here
					// checks that its signature fits the StylusEventHandler shape of
					// LostStylusCapture.
					ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _FixedDocumentSequence, DelphiObject, ADelegate);
				}
				[DispId(367)]
				public void Remove_LostStylusCapture(Delegate ADelegate)
				{
					// As with the pointer form, DelphiObject is not passed. The delegate, the
					// event name and the source object are all this call supplies to identify what
					// to remove.
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _FixedDocumentSequence, ADelegate);
				}

				/// <summary>
				/// StylusButtonDown, StylusButtonUp and their Preview forms share the
				/// StylusButtonEventHandler delegate and StylusButtonEventArgs. These four groups
				/// differ only in the event they touch, the name string and the dispatch ids.
				/// </summary>
				[DispId(368)]
				public void Add_StylusButtonDown(Windows.Input.StylusButtonEventHandler Event)
				{
					// ClrEventCallbacks receives the event only as this name string plus the
					// source object. Every Add_ and Remove_ in the group must therefore use the
					// same spelling for them to refer to one event.
					if (Event != null)
						_FixedDocumentSequence.StylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusButtonEventArgs e)=>{Event(sender, (Windows.Input.StylusButtonEventArgs)e);});
				}
				[DispId(369)]
				public void Remove_StylusButtonDown(Windows.Input.StylusButtonEventHandler Event)
				{
					// If TakeHandler returns a delegate that is not currently subscribed, the -=
					// leaves StylusButtonDown as it is. In C#, removing a delegate absent from the
					// invocation list does nothing.
					if (Event != null)
						_FixedDocumentSequence.StylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusButtonEventArgs e)=>{Event(sender, (Windows.Input.StylusButtonEventArgs)e);});
				}
				[DispId(370)]
				public void Add_StylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
				{
					// The pointer route hands the source object and the name to
					// RegisterEventCallBack instead of subscribing to StylusButtonDown here. How
					// the pointer gets called when the button goes down is left to that method.
					ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _FixedDocumentSequence, DelphiObject, FunctionPointer);
				}
				[DispId(371)]
				public void Remove_StylusButtonDown(IntPtr FunctionPointer)
				{
					// This pairs with the pointer Add_StylusButtonDown above. Since it takes no
					// DelphiObject, the caller must pass the same FunctionPointer value that was
					// registered.
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _FixedDocumentSequence, FunctionPointer);
				}
				[DispId(372)]
				public void Add_StylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _FixedDocumentSequence, DelphiObject, ADelegate);
				}
				[DispId(373)]
				public void Remove_StylusButtonDown(Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _FixedDocumentSequence, ADelegate);
				}

				/// <summary>
				/// This group mirrors the StylusButtonDown group for button release and uses ids
				/// 374 to 379. As in every typed form here, the handler is invoked with the
				/// framework's sender and the cast argument.
				/// </summary>
				[DispId(374)]
				public void Add_StylusButtonUp(Windows.Input.StylusButtonEventHandler Event)
				{
					// The cast to Windows.Input.StylusButtonEventArgs runs inside the lambda body.
					// If it fails, the exception surfaces while the framework is raising
					// StylusButtonUp, not here at subscription time.
					if (Event != null)
						_FixedDocumentSequence.StylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusButtonEventArgs e)=>{Event(sender, (Windows.Input.StylusButtonEventArgs)e);});
				}
				[DispId(375)]
				public void Remove_StylusButtonUp(Windows.Input.StylusButtonEventHandler Event)
				{
					// A null handler is skipped, so Remove_StylusButtonUp(null) makes no call into
					// TakeHandler.
					if (Event != null)
						_FixedDocumentSequence.StylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusButtonEventArgs e)=>{Event(sender, (Windows.Input.StylusButtonEventArgs)e);});
				}
				[DispId(376)]
				public void Add_StylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
				{
					// This is a pointer registration under the StylusButtonUp name. Its Remove_
					// twin below takes only the pointer.
					ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _FixedDocumentSequence, DelphiObject, FunctionPointer);
				}
				[DispId(377)]
				public void Remove_StylusButtonUp(IntPtr FunctionPointer)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _FixedDocumentSequence, FunctionPointer);
				}
				[DispId(378)]
				public void Add_StylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _FixedDocumentSequence, DelphiObject, ADelegate);
				}
				[DispId(379)]
				public void Remove_StylusButtonUp(Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _FixedDocumentSequence, ADelegate);
				}

				/// <summary>
				/// WPF raises the Preview stylus button events on an element before
				/// StylusButtonDown and StylusButtonUp. A handler added through this group
				/// therefore sees the input first, while the wrapper itself adds no ordering of its
				/// own.
				/// </summary>
				[DispId(380)]
				public void Add_PreviewStylusButtonDown(Windows.Input.StylusButtonEventHandler Event)
				{
					// The null guard and argument cast are the same as in Add_StylusButtonDown;
					// only the event and its name string differ.
					if (Event != null)
						_FixedDocumentSequence.PreviewStylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusButtonEventArgs e)=>{Event(sender, (Windows.Input.StylusButtonEventArgs)e);});
				}
				[DispId(381)]
				public void Remove_PreviewStylusButtonDown(Windows.Input.StylusButtonEventHandler Event)
				{
					if (Event != null)
						_FixedDocumentSequence.PreviewStylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusButtonEventArgs e)=>{Event(sender, (Windows.Input.StylusButtonEventArgs)e);});
				}
				[DispId(382)]
				public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
				{
					// The name PreviewStylusButtonDown here must match the one passed by
					// Remove_PreviewStylusButtonDown(IntPtr) below for the pair to address the
					// same event.
					ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _FixedDocumentSequence, DelphiObject, FunctionPointer);
				}
				[DispId(383)]
				public void Remove_PreviewStylusButtonDown(IntPtr FunctionPointer)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _FixedDocumentSequence, FunctionPointer);
				}
				[DispId(384)]
				public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
				{
					// The delegate form carries a DelphiObject just as the pointer form does, so
					// both callback forms bring the same companion value into ClrEventCallbacks.
					ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _FixedDocumentSequence, DelphiObject, ADelegate);
				}
				[DispId(385)]
				public void Remove_PreviewStylusButtonDown(Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _FixedDocumentSequence, ADelegate);
				}

				/// <summary>
				/// These ids, 386 to 391, close the stylus groups; the keyboard groups continue
				/// from 392.
				/// </summary>
				[DispId(386)]
				public void Add_PreviewStylusButtonUp(Windows.Input.StylusButtonEventHandler Event)
				{
					// The subscription goes straight onto PreviewStylusButtonUp of the object in
					// _FixedDocumentSequence, so the handler runs on whatever thread the framework
					// raises that event on.
					if (Event != null)
						_FixedDocumentSequence.PreviewStylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusButtonEventArgs e)=>{Event(sender, (Windows.Input.StylusButtonEventArgs)e);});
				}
				[DispId(387)]
				public void Remove_PreviewStylusButtonUp(Windows.Input.StylusButtonEventHandler Event)
				{
					if (Event != null)
						_FixedDocumentSequence.PreviewStylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusButtonEventArgs e)=>{Event(sender, (Windows.Input.StylusButtonEventArgs)e);});
				}
				[DispId(388)]
				public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
				{
					// The pointer is registered under the PreviewStylusButtonUp name and the same
					// source object that the typed form subscribes to.
					ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _FixedDocumentSequence, DelphiObject, FunctionPointer);
				}
				[DispId(389)]
				public void Remove_PreviewStylusButtonUp(IntPtr FunctionPointer)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _FixedDocumentSequence, FunctionPointer);
				}
				[DispId(390)]
				public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _FixedDocumentSequence, DelphiObject, ADelegate);
				}
				[DispId(391)]
				public void Remove_PreviewStylusButtonUp(Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _FixedDocumentSequence, ADelegate);
				}

				/// <summary>
				/// The keyboard groups take Windows.Input.KeyEventHandler_Input and cast to
				/// Windows.Input.KeyEventArgs_Input. KeepHandler and TakeHandler are still typed
				/// with System.Windows.Input.KeyEventHandler, because that is the delegate type
				/// PreviewKeyDown accepts.
				/// </summary>
				[DispId(392)]
				public void Add_PreviewKeyDown(Windows.Input.KeyEventHandler_Input Event)
				{
					// For example, with handler H added here, a key press raises PreviewKeyDown
					// with a System.Windows.Input.KeyEventArgs e. The lambda casts e to
					// KeyEventArgs_Input and calls H(sender, cast), so H sees the same sender the
					// framework passed.
					if (Event != null)
						_FixedDocumentSequence.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.KeyEventArgs e)=>{Event(sender, (Windows.Input.KeyEventArgs_Input)e);});
				}
				[DispId(393)]
				public void Remove_PreviewKeyDown(Windows.Input.KeyEventHandler_Input Event)
				{
					// Removal repeats the add call exactly, including the name, the generic type
					// argument and the handler. This lets TakeHandler be asked about the same
					// registration that KeepHandler made.
					if (Event != null)
						_FixedDocumentSequence.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.KeyEventArgs e)=>{Event(sender, (Windows.Input.KeyEventArgs_Input)e);});
				}
				[DispId(394)]
				public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
				{
					// This is the pointer registration for PreviewKeyDown. Unlike the typed form,
					// there is no null check on either argument.
					ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _FixedDocumentSequence, DelphiObject, FunctionPointer);
				}
				[DispId(395)]
				public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _FixedDocumentSequence, FunctionPointer);
				}
				[DispId(396)]
				public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _FixedDocumentSequence, DelphiObject, ADelegate);
				}
				[DispId(397)]
				public void Remove_PreviewKeyDown(Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _FixedDocumentSequence, ADelegate);
				}

				/// <summary>
				/// KeyDown is the bubbling counterpart of PreviewKeyDown. A handler attached here
				/// with += does not run when an earlier handler has marked the event handled,
				/// because += does not ask WPF for handled events.
				/// </summary>
				[DispId(398)]
				public void Add_KeyDown(Windows.Input.KeyEventHandler_Input Event)
				{
					// The null guard and cast are as in Add_PreviewKeyDown. Only the event,
					// KeyDown, and its name string change.
					if (Event != null)
						_FixedDocumentSequence.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.KeyEventArgs e)=>{Event(sender, (Windows.Input.KeyEventArgs_Input)e);});
				}
				[DispId(399)]
				public void Remove_KeyDown(Windows.Input.KeyEventHandler_Input Event)
				{
					if (Event != null)
						_FixedDocumentSequence.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.KeyEventArgs e)=>{Event(sender, (Windows.Input.KeyEventArgs_Input)e);});
				}
				[DispId(400)]
				public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
				{
					// The key is the string KeyDown plus the source object. Its remove partner
					// below must use the same pair.
					ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _FixedDocumentSequence, DelphiObject, FunctionPointer);
				}
				[DispId(401)]
				public void Remove_KeyDown(IntPtr FunctionPointer)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _FixedDocumentSequence, FunctionPointer);
				}
				[DispId(402)]
				public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
				{
					// The delegate form for KeyDown takes the DelphiObject as well. The matching
					// Remove_KeyDown(Delegate) receives only the delegate.
					ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _FixedDocumentSequence, DelphiObject, ADelegate);
				}
				[DispId(403)]
				public void Remove_KeyDown(Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _FixedDocumentSequence, ADelegate);
				}

				/// <summary>
				/// This group handles key release before it bubbles. It has the same shape as
				/// PreviewKeyDown, with ids 404 to 409.
				/// </summary>
				[DispId(404)]
				public void Add_PreviewKeyUp(Windows.Input.KeyEventHandler_Input Event)
				{
					// The lambda forwards to the caller's KeyEventHandler_Input after casting the
					// framework KeyEventArgs to KeyEventArgs_Input.
					if (Event != null)
						_FixedDocumentSequence.PreviewKeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.KeyEventArgs e)=>{Event(sender, (Windows.Input.KeyEventArgs_Input)e);});
				}
				[DispId(405)]
				public void Remove_PreviewKeyUp(Windows.Input.KeyEventHandler_Input Event)
				{
					if (Event != null)
						_FixedDocumentSequence.PreviewKeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.KeyEventArgs e)=>{Event(sender, (Windows.Input.KeyEventArgs_Input)e);});
				}
				[DispId(406)]
				public void Add_PreviewKeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
				{
					// The pointer registration for PreviewKeyUp passes the name, the source
					// object, DelphiObject and the pointer, in that order, as every pointer Add_
					// here does.
					ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _FixedDocumentSequence, DelphiObject, FunctionPointer);
				}
				[DispId(407)]
				public void Remove_PreviewKeyUp(IntPtr FunctionPointer)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _FixedDocumentSequence, FunctionPointer);
				}
				[DispId(408)]
				public void Add_PreviewKeyUp(IntPtr DelphiObject, Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _FixedDocumentSequence, DelphiObject, ADelegate);
				}
				[DispId(409)]
				public void Remove_PreviewKeyUp(Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _FixedDocumentSequence, ADelegate);
				}

				/// <summary>
				/// This is the bubbling key-release group, with ids 410 to 415.
				/// </summary>
				[DispId(410)]
				public void Add_KeyUp(Windows.Input.KeyEventHandler_Input Event)
				{
					// A null handler is skipped rather than wrapped, since the wrapper would fail
					// on the first KeyUp.
					if (Event != null)
						_FixedDocumentSequence.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.KeyEventArgs e)=>{Event(sender, (Windows.Input.KeyEventArgs_Input)e);});
				}
				[DispId(411)]
				public void Remove_KeyUp(Windows.Input.KeyEventHandler_Input Event)
				{
					// The lambda here is a new closure that cannot equal the one subscribed.
					// Removal from KeyUp takes effect only through the delegate that TakeHandler
					// returns.
					if (Event != null)
						_FixedDocumentSequence.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.KeyEventArgs e)=>{Event(sender, (Windows.Input.KeyEventArgs_Input)e);});
				}
				[DispId(412)]
				public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
				{
					ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _FixedDocumentSequence, DelphiObject, FunctionPointer);
				}
				[DispId(413)]
				public void Remove_KeyUp(IntPtr FunctionPointer)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _FixedDocumentSequence, FunctionPointer);
				}
				[DispId(414)]
				public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _FixedDocumentSequence, DelphiObject, ADelegate);
				}
				[DispId(415)]
				public void Remove_KeyUp(Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _FixedDocumentSequence, ADelegate);
				}

				/// <summary>
				/// The focus groups use KeyboardFocusChangedEventHandler. In WPF, a handler that
				/// marks PreviewGotKeyboardFocus or PreviewLostKeyboardFocus handled can stop the
				/// focus change. GotKeyboardFocus and LostKeyboardFocus report a change that has
				/// already happened.
				/// </summary>
				[DispId(416)]
				public void Add_PreviewGotKeyboardFocus(Windows.Input.KeyboardFocusChangedEventHandler Event)
				{
					// The framework KeyboardFocusChangedEventArgs is cast to
					// Windows.Input.KeyboardFocusChangedEventArgs before the caller's handler sees
					// it.
					if (Event != null)
						_FixedDocumentSequence.PreviewGotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)=>{Event(sender, (Windows.Input.KeyboardFocusChangedEventArgs)e);});
				}
				[DispId(417)]
				public void Remove_PreviewGotKeyboardFocus(Windows.Input.KeyboardFocusChangedEventHandler Event)
				{
					if (Event != null)
						_FixedDocumentSequence.PreviewGotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)=>{Event(sender, (Windows.Input.KeyboardFocusChangedEventArgs)e);});
				}
				[DispId(418)]
				public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
				{
					// This pointer registration is keyed by the PreviewGotKeyboardFocus name and
					// the source object.
					ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _FixedDocumentSequence, DelphiObject, FunctionPointer);
				}
				[DispId(419)]
				public void Remove_PreviewGotKeyboardFocus(IntPtr FunctionPointer)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _FixedDocumentSequence, FunctionPointer);
				}
				[DispId(420)]
				public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _FixedDocumentSequence, DelphiObject, ADelegate);
				}
				[DispId(421)]
				public void Remove_PreviewGotKeyboardFocus(Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _FixedDocumentSequence, ADelegate);
				}

				/// <summary>
				/// This group reports focus arriving on the object in _FixedDocumentSequence and
				/// uses ids 422 to 427.
				/// </summary>
				[DispId(422)]
				public void Add_GotKeyboardFocus(Windows.Input.KeyboardFocusChangedEventHandler Event)
				{
					// The null guard, the sender pass-through and the argument cast follow the
					// same pattern as in the Preview focus group above.
					if (Event != null)
						_FixedDocumentSequence.GotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)=>{Event(sender, (Windows.Input.KeyboardFocusChangedEventArgs)e);});
				}
				[DispId(423)]
				public void Remove_GotKeyboardFocus(Windows.Input.KeyboardFocusChangedEventHandler Event)
				{
					if (Event != null)
						_FixedDocumentSequence.GotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)=>{Event(sender, (Windows.Input.KeyboardFocusChangedEventArgs)e);});
				}
				[DispId(424)]
				public void Add_GotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
				{
					// Registers the pointer under GotKeyboardFocus. Removing it later needs only
					// the same pointer value.
					ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _FixedDocumentSequence, DelphiObject, FunctionPointer);
				}
				[DispId(425)]
				public void Remove_GotKeyboardFocus(IntPtr FunctionPointer)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _FixedDocumentSequence, FunctionPointer);
				}
				[DispId(426)]
				public void Add_GotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _FixedDocumentSequence, DelphiObject, ADelegate);
				}
				[DispId(427)]
				public void Remove_GotKeyboardFocus(Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _FixedDocumentSequence, ADelegate);
				}

				/// <summary>
				/// This is the Preview form of focus loss, with ids 428 to 433.
				/// </summary>
				[DispId(428)]
				public void Add_PreviewLostKeyboardFocus(Windows.Input.KeyboardFocusChangedEventHandler Event)
				{
					// Subscribes the delegate returned by KeepHandler to PreviewLostKeyboardFocus.
					// Handlers attached here run before LostKeyboardFocus.
					if (Event != null)
						_FixedDocumentSequence.PreviewLostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)=>{Event(sender, (Windows.Input.KeyboardFocusChangedEventArgs)e);});
				}
				[DispId(429)]
				public void Remove_PreviewLostKeyboardFocus(Windows.Input.KeyboardFocusChangedEventHandler Event)
				{
					if (Event != null)
						_FixedDocumentSequence.PreviewLostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)=>{Event(sender, (Windows.Input.KeyboardFocusChangedEventArgs)e);});
				}
				[DispId(430)]
				public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
				{
					// Any change to this name string must be made identically in
					// Remove_PreviewLostKeyboardFocus(IntPtr) and in both delegate methods.
					ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _FixedDocumentSequence, DelphiObject, FunctionPointer);
				}
				[DispId(431)]
				public void Remove_PreviewLostKeyboardFocus(IntPtr FunctionPointer)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _FixedDocumentSequence, FunctionPointer);
				}
				[DispId(432)]
				public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _FixedDocumentSequence, DelphiObject, ADelegate);
				}
				[DispId(433)]
				public void Remove_PreviewLostKeyboardFocus(Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _FixedDocumentSequence, ADelegate);
				}

				/// <summary>
				/// This group reports focus leaving the object, with ids 434 to 439, and is the
				/// last focus group.
				/// </summary>
				[DispId(434)]
				public void Add_LostKeyboardFocus(Windows.Input.KeyboardFocusChangedEventHandler Event)
				{
					// The null guard, lambda and cast are as in Add_GotKeyboardFocus, applied to
					// LostKeyboardFocus.
					if (Event != null)
						_FixedDocumentSequence.LostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)=>{Event(sender, (Windows.Input.KeyboardFocusChangedEventArgs)e);});
				}
				[DispId(435)]
				public void Remove_LostKeyboardFocus(Windows.Input.KeyboardFocusChangedEventHandler Event)
				{
					if (Event != null)
						_FixedDocumentSequence.LostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)=>{Event(sender, (Windows.Input.KeyboardFocusChangedEventArgs)e);});
				}
				[DispId(436)]
				public void Add_LostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
				{
					// This pointer registration uses the LostKeyboardFocus name and the source
					// object. Its remove below omits DelphiObject.
					ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _FixedDocumentSequence, DelphiObject, FunctionPointer);
				}
				[DispId(437)]
				public void Remove_LostKeyboardFocus(IntPtr FunctionPointer)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _FixedDocumentSequence, FunctionPointer);
				}
				[DispId(438)]
				public void Add_LostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _FixedDocumentSequence, DelphiObject, ADelegate);
				}
				[DispId(439)]
				public void Remove_LostKeyboardFocus(Delegate ADelegate)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _FixedDocumentSequence, ADelegate);
				}

				/// <summary>
				/// Text input uses TextCompositionEventHandler, and its ids start at 440. Any new
				/// dispatch method must take a number not used elsewhere in this partial class.
				/// </summary>
				[DispId(440)]
				public void Add_PreviewTextInput(Windows.Input.TextCompositionEventHandler Event)
				{
					// The framework TextCompositionEventArgs is cast to
					// Windows.Input.TextCompositionEventArgs inside the lambda. A null handler is
					// not subscribed.
					if (Event != null)
						_FixedDocumentSequence.PreviewTextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.TextCompositionEventArgs e)=>{Event(sender, (Windows.Input.TextCompositionEventArgs)e);});
				}
				[DispId(441)]
				public void Remove_PreviewTextInput(Windows.Input.TextCompositionEventHandler Event)
				{
					// Removal from PreviewTextInput depends on TakeHandler returning the delegate
					// KeepHandler gave out for this name, source object and handler.
					if (Event != null)
						_FixedDocumentSequence.PreviewTextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.TextCompositionEventArgs e)=>{Event(sender, (Windows.Input.TextCompositionEventArgs)e);});
				}
				[DispId(442)]
				public void Add_PreviewTextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
				{
					// This pointer registration is keyed by the PreviewTextInput name and the
					// source object.
					ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _FixedDocumentSequence, DelphiObject, FunctionPointer);
				}
				[DispId(443)]
				public void Remove_PreviewTextInput(IntPtr FunctionPointer)
				{
					ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _FixedDocumentSequence, FunctionPointer);
				}
				[DispId(444)]
				public void Add_PreviewTextInput(IntPtr DelphiObject, Delegate ADelegate)
				{
					// The delegate registration for PreviewTextInput passes DelphiObject and
					// ADelegate unchecked to RegisterEventCallBack under this event's name.
					ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _FixedDocumentSequence, DelphiObject, ADelegate);
				}
			}
		}
	}
}
