/*
 * Exposes the input events of the wrapped _DocumentReference element to a late-bound host as
 * numbered add and remove methods: stylus button, key, keyboard focus and text input events, most
 * in a tunnelling Preview and bubbling pair. Three registration forms sit side by side. A typed
 * handler is wrapped in a lambda and attached straight to the element's event through +=, with
 * KeepHandler on add and TakeHandler on remove. A host object with a function pointer, or a
 * Delegate, is handed with the event name to the shared ClrEventCallbacks.Instance registry
 * instead. Every member works through that registry and the _DocumentReference field, and a
 * removal passes the same event name and element as its matching add, plus the same handler,
 * pointer or delegate.
 */
using VallaRel.Windows.Input;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Documents
{
    public partial class DocumentReference : IClrObject
    {
        /// <summary>
        /// Each DispId is the number a late-bound host uses to call this member, so the numbers
        /// must stay fixed and unique. They run in one unbroken sequence across this file, and
        /// overloads that share a method name are told apart only by their DispId. Renumbering or
        /// inserting a member shifts what existing hosts reach.
        /// </summary>
        [DispId(383)]
        public void Remove_LostStylusCapture(IntPtr FunctionPointer)
        {
            // Native handlers are matched for removal by function pointer alone, keyed by the
            // event name and this wrapped element. The host object passed at registration is not
            // needed here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// DispIds 383 to 385 are the pointer remove, delegate add and delegate remove slots of the
        /// same six-slot order that the later event groups use in full, so for LostStylusCapture an
        /// add sits between two removes in the numbering.
        /// </summary>
        [DispId(384)]
        public void Add_LostStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The event name string must match the name of the event on the wrapped element
            // exactly, since the callback registry looks the event up by name. A typo fails only
            // at run time and is not caught when compiling.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _DocumentReference, DelphiObject, ADelegate);
        }
        /// <summary>
        /// The Delegate itself is passed as the key argument, so this needs the delegate instance
        /// given to the 384 overload, not a function pointer.
        /// </summary>
        [DispId(385)]
        public void Remove_LostStylusCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// StylusButtonDown takes DispIds 386 to 391 in the order typed add, typed remove, pointer
        /// add, pointer remove, delegate add, delegate remove, and every later group repeats that
        /// order from its own base number.
        /// </summary>
        [DispId(386)]
        public void Add_StylusButtonDown(StylusButtonEventHandler Event)
        {
            // A null handler is ignored, so nothing is subscribed and no exception is raised. The
            // lambda captures Event and casts each WPF argument object to the host-facing argument
            // type before invoking it.
            if (Event != null)
                _DocumentReference.StylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _DocumentReference, Event, (System.Object sender, System.Windows.Input.StylusButtonEventArgs e) => { Event.Invoke(sender, (StylusButtonEventArgs)e); }) ;
        }
        /// <summary>
        /// The lambda written below is a new closure, and it is not equal to the one built in
        /// Add_StylusButtonDown even though its code is the same. That is why the delegate given to
        /// -= comes from TakeHandler rather than from this expression.
        /// </summary>
        [DispId(387)]
        public void Remove_StylusButtonDown(StylusButtonEventHandler Event)
        {
            // ClrEventCallbacks hands back the delegate that Add_StylusButtonDown subscribed for
            // this handler, so this detaches it.
            if (Event != null)
                _DocumentReference.StylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _DocumentReference, Event, (System.Object sender, System.Windows.Input.StylusButtonEventArgs e) => { Event.Invoke(sender, (StylusButtonEventArgs)e); }) ;
        }
        /// <summary>
        /// Unlike the typed overloads, this form makes no null or zero check on either IntPtr, so
        /// the values reach the registry as given.
        /// </summary>
        [DispId(388)]
        public void Add_StylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This form pairs a host object with a raw function pointer. The registry receives
            // both, so the pointer can be invoked against that object when the event fires.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _DocumentReference, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Only the function pointer is passed, so the signature offers no way to say which host
        /// object's registration is meant if the same pointer was added for two.
        /// </summary>
        [DispId(389)]
        public void Remove_StylusButtonDown(IntPtr FunctionPointer)
        {
            // Removal uses the same event name and wrapped element as registration, so these three
            // values must agree with the matching Add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// ADelegate is typed as the base Delegate, so the compiler does not check its signature
        /// against the StylusButtonDown event arguments.
        /// </summary>
        [DispId(390)]
        public void Add_StylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This form takes a managed delegate together with the host object and goes through
            // the shared callback registry rather than subscribing to the element directly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _DocumentReference, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Pairs with the delegate add at 390. A handler attached through the typed add at 386 is
        /// detached by its own remove at 387, which goes through TakeHandler and the element's
        /// event.
        /// </summary>
        [DispId(391)]
        public void Remove_StylusButtonDown(Delegate ADelegate)
        {
            // A delegate passed here is handed to the registry keyed by event name and element. It
            // must be the same delegate given to the matching Add overload.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// StylusButtonUp takes 392 to 397. Using += on the element's routed event attaches the
        /// wrapper without handledEventsToo, so WPF skips it when an earlier handler on the route
        /// has already set Handled.
        /// </summary>
        [DispId(392)]
        public void Add_StylusButtonUp(StylusButtonEventHandler Event)
        {
            // A null handler is skipped here. Otherwise the wrapper forwards the sender unchanged
            // and casts the event arguments.
            if (Event != null)
                _DocumentReference.StylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _DocumentReference, Event, (System.Object sender, System.Windows.Input.StylusButtonEventArgs e) => { Event.Invoke(sender, (StylusButtonEventArgs)e); }) ;
        }
        /// <summary>
        /// This typed removal is the second slot of the StylusButtonUp group, base 392 plus one.
        /// </summary>
        [DispId(393)]
        public void Remove_StylusButtonUp(StylusButtonEventHandler Event)
        {
            // A null Event does nothing: TakeHandler is not called and nothing is detached from
            // the element.
            if (Event != null)
                _DocumentReference.StylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _DocumentReference, Event, (System.Object sender, System.Windows.Input.StylusButtonEventArgs e) => { Event.Invoke(sender, (StylusButtonEventArgs)e); }) ;
        }
        /// <summary>
        /// Nothing is attached to the element's StylusButtonUp event directly here. The element and
        /// event name go to ClrEventCallbacks in place of the += used by the typed form at 392.
        /// </summary>
        [DispId(394)]
        public void Add_StylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _DocumentReference, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pairs with 394 and must pass the same pointer, since the event name and element are
        /// fixed by this method.
        /// </summary>
        [DispId(395)]
        public void Remove_StylusButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// Fifth slot of the group, 392 plus four: the host object together with a Delegate rather
        /// than a raw pointer.
        /// </summary>
        [DispId(396)]
        public void Add_StylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _DocumentReference, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Last slot of the StylusButtonUp group, 397, pairing with the delegate add at 396.
        /// </summary>
        [DispId(397)]
        public void Remove_StylusButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// PreviewStylusButtonDown takes 398 to 403. In WPF a Preview input event and its bubbling
        /// partner share one event-args instance, so marking the preview event handled keeps +=
        /// subscribers of StylusButtonDown from running.
        /// </summary>
        [DispId(398)]
        public void Add_PreviewStylusButtonDown(StylusButtonEventHandler Event)
        {
            // Preview events tunnel ahead of their bubbling counterparts, so handlers attached
            // through these members run before those on StylusButtonDown.
            if (Event != null)
                _DocumentReference.PreviewStylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _DocumentReference, Event, (System.Object sender, System.Windows.Input.StylusButtonEventArgs e) => { Event.Invoke(sender, (StylusButtonEventArgs)e); }) ;
        }
        /// <summary>
        /// This leaves any subscription of the same handler on StylusButtonDown in place, since the
        /// two are separate events on the element and separate names passed to TakeHandler.
        /// </summary>
        [DispId(399)]
        public void Remove_PreviewStylusButtonDown(StylusButtonEventHandler Event)
        {
            if (Event != null)
                _DocumentReference.PreviewStylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _DocumentReference, Event, (System.Object sender, System.Windows.Input.StylusButtonEventArgs e) => { Event.Invoke(sender, (StylusButtonEventArgs)e); }) ;
        }
        /// <summary>
        /// Pointer add at 400, base 398 plus two, following the same slot order as the stylus
        /// groups before it.
        /// </summary>
        [DispId(400)]
        public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This uses the Preview event name, which is a separate key from StylusButtonDown in
            // the registry. A pointer registered under one name is not removed under the other.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _DocumentReference, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Must use the Preview name that 400 registered under; UnRegisterEventCallBack for
        /// StylusButtonDown would name a different event.
        /// </summary>
        [DispId(401)]
        public void Remove_PreviewStylusButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// The host object and Delegate form of the preview stylus down group, slot five at 402.
        /// </summary>
        [DispId(402)]
        public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _DocumentReference, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Closes the PreviewStylusButtonDown group at 403; the next group starts at 404.
        /// </summary>
        [DispId(403)]
        public void Remove_PreviewStylusButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// PreviewStylusButtonUp, 404 to 409, is the last stylus group here, and the key event
        /// groups start at 410.
        /// </summary>
        [DispId(404)]
        public void Add_PreviewStylusButtonUp(StylusButtonEventHandler Event)
        {
            // The wrapper forwards sender unchanged. For a handler attached with += that is the
            // element it is attached on, here _DocumentReference, not necessarily the element
            // where the stylus event started, which the arguments carry as their source.
            if (Event != null)
                _DocumentReference.PreviewStylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _DocumentReference, Event, (System.Object sender, System.Windows.Input.StylusButtonEventArgs e) => { Event.Invoke(sender, (StylusButtonEventArgs)e); }) ;
        }
        /// <summary>
        /// Second slot, 405; it detaches only what Add_PreviewStylusButtonUp attached for this same
        /// handler.
        /// </summary>
        [DispId(405)]
        public void Remove_PreviewStylusButtonUp(StylusButtonEventHandler Event)
        {
            if (Event != null)
                _DocumentReference.PreviewStylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _DocumentReference, Event, (System.Object sender, System.Windows.Input.StylusButtonEventArgs e) => { Event.Invoke(sender, (StylusButtonEventArgs)e); }) ;
        }
        /// <summary>
        /// Pointer add at 406 under the PreviewStylusButtonUp name.
        /// </summary>
        [DispId(406)]
        public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _DocumentReference, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removal under the same PreviewStylusButtonUp name and element used at 406.
        /// </summary>
        [DispId(407)]
        public void Remove_PreviewStylusButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// Delegate add at 408, pairing with the removal at 409.
        /// </summary>
        [DispId(408)]
        public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(409)]
        public void Remove_PreviewStylusButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// PreviewKeyDown takes 410 to 415. WPF routes key input from the element that holds
        /// keyboard focus, so key events reach this element only when it or an element inside it is
        /// focused.
        /// </summary>
        [DispId(410)]
        public void Add_PreviewKeyDown(KeyEventHandler_Input Event)
        {
            // The KeyEventArgs_Input cast maps the WPF key arguments to the host-side type named
            // with an _Input suffix. It is applied on every raised event.
            if (Event != null)
                _DocumentReference.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _DocumentReference, Event, (System.Object sender, System.Windows.Input.KeyEventArgs e) => { Event.Invoke(sender, (KeyEventArgs_Input)e); }) ;
        }
        /// <summary>
        /// Typed removal at 411. The KeyEventHandler_Input type matches the parameter of the add at
        /// 410, so the same handler instance can be passed back.
        /// </summary>
        [DispId(411)]
        public void Remove_PreviewKeyDown(KeyEventHandler_Input Event)
        {
            if (Event != null)
                _DocumentReference.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _DocumentReference, Event, (System.Object sender, System.Windows.Input.KeyEventArgs e) => { Event.Invoke(sender, (KeyEventArgs_Input)e); }) ;
        }
        /// <summary>
        /// Pointer add at 412, base 410 plus two.
        /// </summary>
        [DispId(412)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string is PreviewKeyDown, not KeyDown, and it must match the
            // element's event name exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _DocumentReference, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer removal at 413 under the PreviewKeyDown name.
        /// </summary>
        [DispId(413)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// Delegate form at 414; the compiler does not check the delegate's signature against the
        /// key event arguments.
        /// </summary>
        [DispId(414)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _DocumentReference, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Closes PreviewKeyDown at 415; KeyDown starts at 416.
        /// </summary>
        [DispId(415)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// KeyDown takes 416 to 421. Because it bubbles, a KeyDown raised on an element inside this
        /// one also reaches handlers here unless something marked it handled first; sender is then
        /// _DocumentReference, while the arguments' source is the inner element.
        /// </summary>
        [DispId(416)]
        public void Add_KeyDown(KeyEventHandler_Input Event)
        {
            // Holding a key down makes WPF raise KeyDown again for each auto-repeat, so a handler
            // here can run many times for one physical press.
            if (Event != null)
                _DocumentReference.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _DocumentReference, Event, (System.Object sender, System.Windows.Input.KeyEventArgs e) => { Event.Invoke(sender, (KeyEventArgs_Input)e); }) ;
        }
        /// <summary>
        /// Typed removal at 417. The lambda built here serves only as an argument to TakeHandler,
        /// and the delegate to detach is what TakeHandler returns.
        /// </summary>
        [DispId(417)]
        public void Remove_KeyDown(KeyEventHandler_Input Event)
        {
            if (Event != null)
                _DocumentReference.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _DocumentReference, Event, (System.Object sender, System.Windows.Input.KeyEventArgs e) => { Event.Invoke(sender, (KeyEventArgs_Input)e); }) ;
        }
        /// <summary>
        /// Pointer add at 418, base 416 plus two.
        /// </summary>
        [DispId(418)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This registers for the bubbling KeyDown event, which is distinct from
            // PreviewKeyDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _DocumentReference, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer removal at 419, matching the KeyDown name used at 418.
        /// </summary>
        [DispId(419)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// Delegate add at 420, pairing with 421.
        /// </summary>
        [DispId(420)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(421)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// PreviewKeyUp takes 422 to 427; it tunnels ahead of KeyUp just as PreviewKeyDown does
        /// ahead of KeyDown.
        /// </summary>
        [DispId(422)]
        public void Add_PreviewKeyUp(KeyEventHandler_Input Event)
        {
            if (Event != null)
                _DocumentReference.PreviewKeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _DocumentReference, Event, (System.Object sender, System.Windows.Input.KeyEventArgs e) => { Event.Invoke(sender, (KeyEventArgs_Input)e); }) ;
        }
        /// <summary>
        /// Typed removal at 423 for the tunnelling key-up event.
        /// </summary>
        [DispId(423)]
        public void Remove_PreviewKeyUp(KeyEventHandler_Input Event)
        {
            if (Event != null)
                _DocumentReference.PreviewKeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _DocumentReference, Event, (System.Object sender, System.Windows.Input.KeyEventArgs e) => { Event.Invoke(sender, (KeyEventArgs_Input)e); }) ;
        }
        /// <summary>
        /// Pointer add at 424 under the PreviewKeyUp name.
        /// </summary>
        [DispId(424)]
        public void Add_PreviewKeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _DocumentReference, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer removal at 425, which must name PreviewKeyUp just as 424 did.
        /// </summary>
        [DispId(425)]
        public void Remove_PreviewKeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// Delegate add at 426, pairing with 427.
        /// </summary>
        [DispId(426)]
        public void Add_PreviewKeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(427)]
        public void Remove_PreviewKeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// KeyUp fills its six slots in the group order: 428 typed add, 429 typed remove, 430
        /// pointer add, 431 pointer remove, 432 delegate add, 433 delegate remove.
        /// </summary>
        [DispId(428)]
        public void Add_KeyUp(KeyEventHandler_Input Event)
        {
            // KeyUp is raised only when a key is released, not for auto-repeat, so a held key
            // gives many KeyDown events but one KeyUp.
            if (Event != null)
                _DocumentReference.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _DocumentReference, Event, (System.Object sender, System.Windows.Input.KeyEventArgs e) => { Event.Invoke(sender, (KeyEventArgs_Input)e); }) ;
        }
        [DispId(429)]
        public void Remove_KeyUp(KeyEventHandler_Input Event)
        {
            if (Event != null)
                _DocumentReference.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _DocumentReference, Event, (System.Object sender, System.Windows.Input.KeyEventArgs e) => { Event.Invoke(sender, (KeyEventArgs_Input)e); }) ;
        }
        /// <summary>
        /// Pointer add at 430 for the bubbling key-up event.
        /// </summary>
        [DispId(430)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _DocumentReference, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer removal at 431 under the KeyUp name.
        /// </summary>
        [DispId(431)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// Delegate add at 432, the last add of the key groups.
        /// </summary>
        [DispId(432)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(433)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// Focus groups start at 434. In WPF, setting Handled on PreviewGotKeyboardFocus or
        /// PreviewLostKeyboardFocus stops keyboard focus from moving, and the Got and Lost events
        /// that follow report a change that has already taken place.
        /// </summary>
        [DispId(434)]
        public void Add_PreviewGotKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            // Keyboard focus handlers receive KeyboardFocusChangedEventArgs cast from the WPF
            // arguments. Null handlers are ignored.
            if (Event != null)
                _DocumentReference.PreviewGotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _DocumentReference, Event, (System.Object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) => { Event.Invoke(sender, (KeyboardFocusChangedEventArgs)e); }) ;
        }
        /// <summary>
        /// The handler parameter uses the unqualified KeyboardFocusChangedEventHandler, while
        /// TakeHandler's type argument is the fully qualified System.Windows.Input delegate; the
        /// lambda adapts the WPF signature to the handler.
        /// </summary>
        [DispId(435)]
        public void Remove_PreviewGotKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
                _DocumentReference.PreviewGotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _DocumentReference, Event, (System.Object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) => { Event.Invoke(sender, (KeyboardFocusChangedEventArgs)e); }) ;
        }
        [DispId(436)]
        public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The focus events registered by name are PreviewGotKeyboardFocus, GotKeyboardFocus,
            // PreviewLostKeyboardFocus and LostKeyboardFocus. Each must be spelled as it appears
            // on the element.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _DocumentReference, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer removal at 437, base 434 plus three.
        /// </summary>
        [DispId(437)]
        public void Remove_PreviewGotKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// Delegate add at 438 for the preview got-focus event.
        /// </summary>
        [DispId(438)]
        public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(439)]
        public void Remove_PreviewGotKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// GotKeyboardFocus takes 440 to 445. It bubbles, so it fires here when focus lands on this
        /// element or on any element inside it.
        /// </summary>
        [DispId(440)]
        public void Add_GotKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            // A move of focus between two elements inside this one routes a new GotKeyboardFocus
            // up from the new target, so handlers here can run again without focus ever leaving
            // the element.
            if (Event != null)
                _DocumentReference.GotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _DocumentReference, Event, (System.Object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) => { Event.Invoke(sender, (KeyboardFocusChangedEventArgs)e); }) ;
        }
        [DispId(441)]
        public void Remove_GotKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
                _DocumentReference.GotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _DocumentReference, Event, (System.Object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) => { Event.Invoke(sender, (KeyboardFocusChangedEventArgs)e); }) ;
        }
        /// <summary>
        /// Pointer add at 442 under the GotKeyboardFocus name.
        /// </summary>
        [DispId(442)]
        public void Add_GotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(443)]
        public void Remove_GotKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// Delegate add at 444, pairing with the removal at 445.
        /// </summary>
        [DispId(444)]
        public void Add_GotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(445)]
        public void Remove_GotKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// PreviewLostKeyboardFocus takes 446 to 451; it tunnels down to the element that is losing
        /// focus before focus moves.
        /// </summary>
        [DispId(446)]
        public void Add_PreviewLostKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
                _DocumentReference.PreviewLostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _DocumentReference, Event, (System.Object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) => { Event.Invoke(sender, (KeyboardFocusChangedEventArgs)e); }) ;
        }
        /// <summary>
        /// Typed removal at 447 for the preview lost-focus event.
        /// </summary>
        [DispId(447)]
        public void Remove_PreviewLostKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
                _DocumentReference.PreviewLostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _DocumentReference, Event, (System.Object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) => { Event.Invoke(sender, (KeyboardFocusChangedEventArgs)e); }) ;
        }
        /// <summary>
        /// Pointer add at 448 under the PreviewLostKeyboardFocus name.
        /// </summary>
        [DispId(448)]
        public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(449)]
        public void Remove_PreviewLostKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// Delegate add at 450, pairing with 451.
        /// </summary>
        [DispId(450)]
        public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(451)]
        public void Remove_PreviewLostKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// LostKeyboardFocus takes 452 to 457 and bubbles up from the element that lost focus, so
        /// it can also fire here when focus leaves an element inside this one.
        /// </summary>
        [DispId(452)]
        public void Add_LostKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
                _DocumentReference.LostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _DocumentReference, Event, (System.Object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) => { Event.Invoke(sender, (KeyboardFocusChangedEventArgs)e); }) ;
        }
        /// <summary>
        /// Typed removal at 453 for the bubbling lost-focus event.
        /// </summary>
        [DispId(453)]
        public void Remove_LostKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
                _DocumentReference.LostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _DocumentReference, Event, (System.Object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) => { Event.Invoke(sender, (KeyboardFocusChangedEventArgs)e); }) ;
        }
        /// <summary>
        /// Pointer add at 454 under the LostKeyboardFocus name.
        /// </summary>
        [DispId(454)]
        public void Add_LostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(455)]
        public void Remove_LostKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// Delegate add at 456, pairing with 457.
        /// </summary>
        [DispId(456)]
        public void Add_LostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(457)]
        public void Remove_LostKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// Text groups start at 458. Text input carries composed text rather than key codes: a key
        /// press can raise KeyDown with no TextInput, and one TextInput can carry text built from
        /// several keys.
        /// </summary>
        [DispId(458)]
        public void Add_PreviewTextInput(TextCompositionEventHandler Event)
        {
            // Text input arguments are cast to TextCompositionEventArgs before reaching the
            // handler. A null handler adds nothing.
            if (Event != null)
                _DocumentReference.PreviewTextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _DocumentReference, Event, (System.Object sender, System.Windows.Input.TextCompositionEventArgs e) => { Event.Invoke(sender, (TextCompositionEventArgs)e); }) ;
        }
        /// <summary>
        /// Typed removal at 459, base 458 plus one.
        /// </summary>
        [DispId(459)]
        public void Remove_PreviewTextInput(TextCompositionEventHandler Event)
        {
            if (Event != null)
                _DocumentReference.PreviewTextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _DocumentReference, Event, (System.Object sender, System.Windows.Input.TextCompositionEventArgs e) => { Event.Invoke(sender, (TextCompositionEventArgs)e); }) ;
        }
        /// <summary>
        /// Pointer add at 460 under the PreviewTextInput name.
        /// </summary>
        [DispId(460)]
        public void Add_PreviewTextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // PreviewTextInput and TextInput are separate registry keys, so a pointer must be
            // removed under the same name it was added with.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _DocumentReference, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer removal at 461, which must name PreviewTextInput as 460 did.
        /// </summary>
        [DispId(461)]
        public void Remove_PreviewTextInput(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// Delegate add at 462, pairing with 463.
        /// </summary>
        [DispId(462)]
        public void Add_PreviewTextInput(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(463)]
        public void Remove_PreviewTextInput(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// TextInput starts its group at 464 in the same slot order as the groups before it.
        /// </summary>
        [DispId(464)]
        public void Add_TextInput(TextCompositionEventHandler Event)
        {
            // TextInput bubbles after PreviewTextInput, so handlers added here run after those on
            // the preview event.
            if (Event != null)
                _DocumentReference.TextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _DocumentReference, Event, (System.Object sender, System.Windows.Input.TextCompositionEventArgs e) => { Event.Invoke(sender, (TextCompositionEventArgs)e); }) ;
        }
        /// <summary>
        /// Typed removal at 465 under the TextInput name.
        /// </summary>
        [DispId(465)]
        public void Remove_TextInput(TextCompositionEventHandler Event)
        {
            if (Event != null)
                _DocumentReference.TextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _DocumentReference, Event, (System.Object sender, System.Windows.Input.TextCompositionEventArgs e) => { Event.Invoke(sender, (TextCompositionEventArgs)e); }) ;
        }
        /// <summary>
        /// Pointer add at 466, base 464 plus two.
        /// </summary>
        [DispId(466)]
        public void Add_TextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The host object and pointer are both passed to the registry, and removal later needs
            // only the pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", _DocumentReference, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer removal at 467, which must name TextInput as 466 did.
        /// </summary>
        [DispId(467)]
        public void Remove_TextInput(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// Delegate add at 468, base 464 plus four, the fifth slot in the group order.
        /// </summary>
        [DispId(468)]
        public void Add_TextInput(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the last member in the DispId sequence, at 468. Any new member should take
            // an unused number rather than reuse one.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", _DocumentReference, DelphiObject, ADelegate);
        }
    }
}
