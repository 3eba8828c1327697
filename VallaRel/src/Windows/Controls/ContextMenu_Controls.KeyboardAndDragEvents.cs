/*
 * Exposes the keyboard, focus, text-input and drag events of the wrapped _ContextMenu control to a
 * host outside .NET through COM-visible add and remove methods, each with its own DispId. Each
 * event has three ways to subscribe: a typed wrapper handler attached directly to the control, a
 * host object plus a raw function pointer, or a host object plus a Delegate. With the typed route,
 * the shared ClrEventCallbacks.Instance keeps the adapter delegate and hands it back later, so the
 * same instance can be detached. With the other two routes, ClrEventCallbacks does all the
 * bookkeeping and hooks up the event itself. A subscription has to be removed through the same
 * route that added it, using the same event name string and the same identifying argument.
 */
using VallaRel.Windows.Input;
using System;
using System.Windows.Controls;

namespace VallaRel.Windows.Controls
{
    public partial class ContextMenu_Controls : IClrObject
    {
        /// <summary>
        /// Removes a host callback from PreviewKeyDown that is identified only by its function
        /// pointer. No host object is passed, so the event name, _ContextMenu and the pointer are
        /// all the lookup has to work with. The DispIds in this file run in sequence from 480 to
        /// 568, and callers that bind by number rely on each ID staying with the same method.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(480)]
        public void Remove_PreviewKeyDown(global::System.IntPtr FunctionPointer)
        {
            // "PreviewKeyDown" has to match the string given when the callback was registered, or
            // this call addresses a different registration than the one meant.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ContextMenu, FunctionPointer);
        }
        /// <summary>
        /// Registers a host object together with a Delegate for PreviewKeyDown. Unlike the typed
        /// Add_ methods, this one never touches the control's event, so attaching to _ContextMenu
        /// is left entirely to ClrEventCallbacks.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(481)]
        public void Add_PreviewKeyDown(global::System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ContextMenu, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Counterpart of the Delegate registration above. It takes no host object, so the
        /// delegate, the event name and the control are what identify the subscription to drop.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(482)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// Attaches a typed wrapper handler to KeyDown. WPF raises KeyDown as the bubbling event
        /// after the tunneling PreviewKeyDown, so a preview handler that marks the event handled
        /// keeps ordinary KeyDown handlers from running.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(483)]
        public void Add_KeyDown(KeyEventHandler_Input Event)
        {
            // A null handler is ignored without an error. Without this check, the adapter lambda
            // would capture null and throw NullReferenceException each time a key went down,
            // instead of failing here.
            if (Event != null)
            {
                // KeepHandler receives the adapter lambda and returns the delegate that is added
                // to KeyDown. The lambda passes sender through unchanged and casts the WPF
                // KeyEventArgs to KeyEventArgs_Input on every keystroke, not at subscription time.
                // The name, control and Event passed with it are the same arguments Remove_KeyDown
                // later gives to TakeHandler.
                _ContextMenu.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (KeyEventArgs_Input)e)));
            }
        }
        /// <summary>
        /// Detaches a handler that Add_KeyDown attached for the same Event. A null Event does
        /// nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(484)]
        public void Remove_KeyDown(KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // This lambda is a separate expression from the one in Add_KeyDown, so as a
                // delegate it never equals that one. The -= removes something only if TakeHandler
                // returns a delegate equal to the one attached earlier; otherwise KeyDown keeps
                // its handlers.
                _ContextMenu.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (KeyEventArgs_Input)e)));
            }
        }
        /// <summary>
        /// Native route for KeyDown: the host supplies an object pointer and a function pointer,
        /// and ClrEventCallbacks is left to call back through them. Nothing is subscribed on
        /// _ContextMenu in this method.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(485)]
        public void Add_KeyDown(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ContextMenu, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pairs with Add_KeyDown(IntPtr, IntPtr). Only the function pointer given there is passed
        /// back here, together with the event name and the control.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(486)]
        public void Remove_KeyDown(global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ContextMenu, FunctionPointer);
        }
        /// <summary>
        /// Delegate-based registration for KeyDown. The host object travels with the delegate, and
        /// the matching removal is Remove_KeyDown(Delegate).
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(487)]
        public void Add_KeyDown(global::System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ContextMenu, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes the Delegate registration for KeyDown. It has to receive a delegate that
        /// identifies the same registration as the one passed to Add_KeyDown(IntPtr, Delegate).
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(488)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// PreviewKeyUp is the tunneling key-release event. It travels from the root toward the
        /// focused element before KeyUp bubbles back. The subscription pattern is the same as for
        /// KeyDown.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(489)]
        public void Add_PreviewKeyUp(KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // The delegate returned by KeepHandler, not the lambda itself, is what gets
                // attached. Removal can only succeed if TakeHandler later yields that same
                // delegate.
                _ContextMenu.PreviewKeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (KeyEventArgs_Input)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(490)]
        public void Remove_PreviewKeyUp(KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // The event name, control and Event passed here match those used in
                // Add_PreviewKeyUp, so TakeHandler is asked about the same entry that KeepHandler
                // received.
                _ContextMenu.PreviewKeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (KeyEventArgs_Input)e)));
            }
        }
        /// <summary>
        /// Native registration for PreviewKeyUp. Like every IntPtr route, it does not touch
        /// _ContextMenu's own event.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(491)]
        public void Add_PreviewKeyUp(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(492)]
        public void Remove_PreviewKeyUp(global::System.IntPtr FunctionPointer)
        {
            // Takes the function pointer alone. The host object given at registration is not
            // needed to remove the callback.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _ContextMenu, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(493)]
        public void Add_PreviewKeyUp(global::System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers a host object plus Delegate for PreviewKeyUp, to be removed with
            // Remove_PreviewKeyUp(Delegate).
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _ContextMenu, DelphiObject, ADelegate);
        }
        [global::System.Runtime.InteropServices.DispId(494)]
        public void Remove_PreviewKeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// KeyUp is the bubbling key-release event, raised after PreviewKeyUp unless a handler
        /// along the way marks it handled.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(495)]
        public void Add_KeyUp(KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // The cast to KeyEventArgs_Input runs inside the lambda, so any conversion of the
                // WPF arguments happens each time a key is released.
                _ContextMenu.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (KeyEventArgs_Input)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(496)]
        public void Remove_KeyUp(KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Detaches through the delegate TakeHandler returns. A null Event is skipped by
                // the check above.
                _ContextMenu.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (KeyEventArgs_Input)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(497)]
        public void Add_KeyUp(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Native registration for KeyUp. The pointers go straight to ClrEventCallbacks
            // together with the "KeyUp" name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(498)]
        public void Remove_KeyUp(global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ContextMenu, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(499)]
        public void Add_KeyUp(global::System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ContextMenu, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes the KeyUp registration made through Add_KeyUp(IntPtr, Delegate).
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(500)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// PreviewGotKeyboardFocus tunnels toward the element about to receive keyboard focus. In
        /// WPF, marking it handled keeps focus from moving, so a handler added here can veto a
        /// focus change.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(501)]
        public void Add_PreviewGotKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // Adapts the focus-change handler in the same way as the key events. The arguments
                // are cast to the KeyboardFocusChangedEventArgs type that this file's usings
                // resolve to, each time the event fires.
                _ContextMenu.PreviewGotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (KeyboardFocusChangedEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(502)]
        public void Remove_PreviewGotKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the adapter that Add_PreviewGotKeyboardFocus attached, provided
                // TakeHandler returns the same delegate that KeepHandler handed out.
                _ContextMenu.PreviewGotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (KeyboardFocusChangedEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(503)]
        public void Add_PreviewGotKeyboardFocus(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Native registration for PreviewGotKeyboardFocus. Hooking the control's event is left
            // to ClrEventCallbacks.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(504)]
        public void Remove_PreviewGotKeyboardFocus(global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _ContextMenu, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(505)]
        public void Add_PreviewGotKeyboardFocus(global::System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _ContextMenu, DelphiObject, ADelegate);
        }
        [global::System.Runtime.InteropServices.DispId(506)]
        public void Remove_PreviewGotKeyboardFocus(Delegate ADelegate)
        {
            // Removes the Delegate registration for PreviewGotKeyboardFocus, using the same event
            // name string as the add.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// GotKeyboardFocus is raised after focus has already moved, so handlers here see the
        /// change but cannot prevent it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(507)]
        public void Add_GotKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // A null Event skips the attach entirely. Otherwise the adapter kept by
                // ClrEventCallbacks is added to GotKeyboardFocus.
                _ContextMenu.GotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (KeyboardFocusChangedEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(508)]
        public void Remove_GotKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // Removal depends on the delegate returned by TakeHandler being equal to the one
                // attached in Add_GotKeyboardFocus.
                _ContextMenu.GotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (KeyboardFocusChangedEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(509)]
        public void Add_GotKeyboardFocus(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Native route for GotKeyboardFocus, paired with Remove_GotKeyboardFocus(IntPtr).
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(510)]
        public void Remove_GotKeyboardFocus(global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _ContextMenu, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(511)]
        public void Add_GotKeyboardFocus(global::System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _ContextMenu, DelphiObject, ADelegate);
        }
        [global::System.Runtime.InteropServices.DispId(512)]
        public void Remove_GotKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// PreviewLostKeyboardFocus tunnels toward the element that is about to lose focus. As with
        /// the got-focus preview, handling it in WPF keeps focus where it is.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(513)]
        public void Add_PreviewLostKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // Attaches the adapter returned by KeepHandler. The lambda forwards the sender and
                // the cast focus arguments to the wrapper handler.
                _ContextMenu.PreviewLostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (KeyboardFocusChangedEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(514)]
        public void Remove_PreviewLostKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the PreviewLostKeyboardFocus adapter. It has no effect unless
                // TakeHandler yields the delegate attached earlier.
                _ContextMenu.PreviewLostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (KeyboardFocusChangedEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(515)]
        public void Add_PreviewLostKeyboardFocus(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Native registration for PreviewLostKeyboardFocus, keyed by the same event name
            // string used in the matching removal.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(516)]
        public void Remove_PreviewLostKeyboardFocus(global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _ContextMenu, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(517)]
        public void Add_PreviewLostKeyboardFocus(global::System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _ContextMenu, DelphiObject, ADelegate);
        }
        [global::System.Runtime.InteropServices.DispId(518)]
        public void Remove_PreviewLostKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// LostKeyboardFocus fires after focus has left the element. Handlers observe the change
        /// and cannot cancel it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(519)]
        public void Add_LostKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // Same attach pattern as the other typed routes: the null check, then KeepHandler,
                // then += with the returned delegate.
                _ContextMenu.LostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (KeyboardFocusChangedEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(520)]
        public void Remove_LostKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // Removes the LostKeyboardFocus adapter through TakeHandler. If no matching
                // delegate comes back, the event's handler list stays as it was.
                _ContextMenu.LostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (KeyboardFocusChangedEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(521)]
        public void Add_LostKeyboardFocus(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Native registration for LostKeyboardFocus. Undo it with
            // Remove_LostKeyboardFocus(IntPtr) and the same function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(522)]
        public void Remove_LostKeyboardFocus(global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _ContextMenu, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(523)]
        public void Add_LostKeyboardFocus(global::System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _ContextMenu, DelphiObject, ADelegate);
        }
        [global::System.Runtime.InteropServices.DispId(524)]
        public void Remove_LostKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// PreviewTextInput carries composed text rather than key codes. WPF raises it after the
        /// key events for the input that produced the text, and it tunnels before TextInput.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(525)]
        public void Add_PreviewTextInput(TextCompositionEventHandler Event)
        {
            if (Event != null)
            {
                // The adapter casts to TextCompositionEventArgs at event time and passes the
                // sender through unchanged.
                _ContextMenu.PreviewTextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (TextCompositionEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(526)]
        public void Remove_PreviewTextInput(TextCompositionEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the PreviewTextInput adapter that KeepHandler stored for this Event and
                // control.
                _ContextMenu.PreviewTextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (TextCompositionEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(527)]
        public void Add_PreviewTextInput(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Native registration for PreviewTextInput. ClrEventCallbacks gets the name, the
            // control and both pointers.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(528)]
        public void Remove_PreviewTextInput(global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _ContextMenu, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(529)]
        public void Add_PreviewTextInput(global::System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _ContextMenu, DelphiObject, ADelegate);
        }
        [global::System.Runtime.InteropServices.DispId(530)]
        public void Remove_PreviewTextInput(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// TextInput is the bubbling counterpart of PreviewTextInput. Handling the preview event
        /// keeps it from being raised to ordinary handlers.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(531)]
        public void Add_TextInput(TextCompositionEventHandler Event)
        {
            if (Event != null)
            {
                // Adds the TextInput adapter. A null Event is ignored instead of creating a
                // handler that would fail when text arrives.
                _ContextMenu.TextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (TextCompositionEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(532)]
        public void Remove_TextInput(TextCompositionEventHandler Event)
        {
            if (Event != null)
            {
                // Removal uses the same name, control and Event as Add_TextInput, so TakeHandler
                // can find what KeepHandler was given.
                _ContextMenu.TextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (TextCompositionEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(533)]
        public void Add_TextInput(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(534)]
        public void Remove_TextInput(global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _ContextMenu, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(535)]
        public void Add_TextInput(global::System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", _ContextMenu, DelphiObject, ADelegate);
        }
        [global::System.Runtime.InteropServices.DispId(536)]
        public void Remove_TextInput(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// PreviewQueryContinueDrag is raised repeatedly on the drag source while a drag is in
        /// progress. A handler can set the Action on its arguments to continue, drop or cancel.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(537)]
        public void Add_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            if (Event != null)
            {
                // This typed route uses the System.Windows handler type, not the
                // System.Windows.Input one used by the key events. The adapter casts to
                // QueryContinueDragEventArgs each time the drag is polled.
                _ContextMenu.PreviewQueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (QueryContinueDragEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(538)]
        public void Remove_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the PreviewQueryContinueDrag adapter, provided TakeHandler returns the
                // delegate added earlier.
                _ContextMenu.PreviewQueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (QueryContinueDragEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(539)]
        public void Add_PreviewQueryContinueDrag(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Native registration for PreviewQueryContinueDrag. ClrEventCallbacks has to call the
            // host each time the event fires during the drag.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(540)]
        public void Remove_PreviewQueryContinueDrag(global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", _ContextMenu, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(541)]
        public void Add_PreviewQueryContinueDrag(global::System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", _ContextMenu, DelphiObject, ADelegate);
        }
        [global::System.Runtime.InteropServices.DispId(542)]
        public void Remove_PreviewQueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// QueryContinueDrag is the bubbling counterpart, raised on the drag source after its
        /// preview form.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(543)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            if (Event != null)
            {
                // Attaches the QueryContinueDrag adapter kept by ClrEventCallbacks. A null Event
                // leaves the event untouched.
                _ContextMenu.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (QueryContinueDragEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(544)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            if (Event != null)
            {
                // Removes the adapter. An Event that was never added leaves QueryContinueDrag
                // unchanged unless TakeHandler returns a delegate equal to one already attached.
                _ContextMenu.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (QueryContinueDragEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(545)]
        public void Add_QueryContinueDrag(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(546)]
        public void Remove_QueryContinueDrag(global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ContextMenu, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(547)]
        public void Add_QueryContinueDrag(global::System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ContextMenu, DelphiObject, ADelegate);
        }
        [global::System.Runtime.InteropServices.DispId(548)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// PreviewGiveFeedback is raised on the drag source during a drag so the source can change
        /// the cursor. A handler that draws its own cursor sets UseDefaultCursors to false and
        /// marks the event handled.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(549)]
        public void Add_PreviewGiveFeedback(GiveFeedbackEventHandler Event)
        {
            if (Event != null)
            {
                // Adapts the feedback handler by casting to GiveFeedbackEventArgs when the event
                // fires.
                _ContextMenu.PreviewGiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (GiveFeedbackEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(550)]
        public void Remove_PreviewGiveFeedback(GiveFeedbackEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the PreviewGiveFeedback adapter through the delegate returned by
                // TakeHandler.
                _ContextMenu.PreviewGiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (GiveFeedbackEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(551)]
        public void Add_PreviewGiveFeedback(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Native registration for PreviewGiveFeedback. It attaches nothing to _ContextMenu
            // directly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(552)]
        public void Remove_PreviewGiveFeedback(global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _ContextMenu, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(553)]
        public void Add_PreviewGiveFeedback(global::System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", _ContextMenu, DelphiObject, ADelegate);
        }
        [global::System.Runtime.InteropServices.DispId(554)]
        public void Remove_PreviewGiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// GiveFeedback is the bubbling form of the feedback event and follows PreviewGiveFeedback
        /// on the drag source.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(555)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler Event)
        {
            if (Event != null)
            {
                // Adds the GiveFeedback adapter after the null check, using the delegate that
                // KeepHandler returns.
                _ContextMenu.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (GiveFeedbackEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(556)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler Event)
        {
            if (Event != null)
            {
                // Removal matches Add_GiveFeedback's name, control and Event so that TakeHandler
                // addresses the same kept delegate.
                _ContextMenu.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (GiveFeedbackEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(557)]
        public void Add_GiveFeedback(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Native registration for GiveFeedback, removed through Remove_GiveFeedback(IntPtr).
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(558)]
        public void Remove_GiveFeedback(global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ContextMenu, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(559)]
        public void Add_GiveFeedback(global::System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ContextMenu, DelphiObject, ADelegate);
        }
        [global::System.Runtime.InteropServices.DispId(560)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// PreviewDragEnter is raised on a potential drop target when a drag first moves over it,
        /// and it tunnels before DragEnter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(561)]
        public void Add_PreviewDragEnter(DragEventHandler Event)
        {
            if (Event != null)
            {
                // The adapter casts to DragEventArgs each time a drag enters the control, then
                // calls the wrapper handler with the original sender.
                _ContextMenu.PreviewDragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (DragEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(562)]
        public void Remove_PreviewDragEnter(DragEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the PreviewDragEnter adapter. Nothing is removed unless TakeHandler
                // returns the delegate attached in the add.
                _ContextMenu.PreviewDragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (DragEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(563)]
        public void Add_PreviewDragEnter(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Native registration for PreviewDragEnter, with the hookup left to ClrEventCallbacks.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(564)]
        public void Remove_PreviewDragEnter(global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _ContextMenu, FunctionPointer);
        }
        [global::System.Runtime.InteropServices.DispId(565)]
        public void Add_PreviewDragEnter(global::System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", _ContextMenu, DelphiObject, ADelegate);
        }
        [global::System.Runtime.InteropServices.DispId(566)]
        public void Remove_PreviewDragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// DragEnter bubbles after PreviewDragEnter. If a preview handler marks the drag event
        /// handled, ordinary DragEnter handlers are not called.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(567)]
        public void Add_DragEnter(DragEventHandler Event)
        {
            if (Event != null)
            {
                // Attaches the DragEnter adapter returned by KeepHandler. A null Event is skipped.
                _ContextMenu.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragEnter", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (DragEventArgs)e)));
            }
        }
        [global::System.Runtime.InteropServices.DispId(568)]
        public void Remove_DragEnter(DragEventHandler Event)
        {
            if (Event != null)
            {
                // Removes the DragEnter adapter by asking TakeHandler for the delegate kept under
                // this name, control and Event. If none matches, DragEnter keeps its current
                // handlers.
                _ContextMenu.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragEnter", _ContextMenu, Event, ((sender, e) => Event.Invoke(sender, (DragEventArgs)e)));
            }
        }

    }
}
