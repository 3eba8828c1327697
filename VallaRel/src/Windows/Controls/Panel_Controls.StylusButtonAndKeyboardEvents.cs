/*
 * Exposes the _Panel's stylus-button, keyboard, keyboard-focus, text-input and drag-continue
 * events to outside callers through numbered dispatch methods that come in add/remove pairs. Typed
 * overloads wrap the caller's VallaRel handler in a WPF delegate that casts the event arguments.
 * They pass that wrapper to the shared ClrEventCallbacks.Instance through KeepHandler and attach
 * whatever it returns to the matching _Panel event; removal asks TakeHandler for the delegate to
 * detach. Pointer and Delegate overloads never touch a _Panel event here: they only register or
 * unregister the callback with the same registry under the event's name string. Every registry
 * call receives the event name, _Panel and the caller's handler, pointer or delegate, so each
 * Remove call must repeat the values its Add call passed.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Effects;
using System.Windows.Annotations;
using System.Windows.Ink;
using System.Windows.Automation.Peers;
using VallaRel.Windows.Input; 
using VallaRel.Windows.Media; 


namespace VallaRel.Windows.Controls
{
    public partial class Panel_Controls : IClrObject
    {
        /// <summary>
        /// The DispId values run consecutively from 396 in this part of the class. Within each
        /// event they follow one order: typed add, typed remove, pointer add, pointer remove,
        /// Delegate add, Delegate remove. IDispatch clients can bind by these numbers, so
        /// renumbering or reordering changes which method an existing late-bound call reaches, and
        /// a new member needs an id not used elsewhere in the class.
        /// </summary>
        [DispId(396)]
        public void Add_StylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            // A null handler is ignored rather than wrapped. The lambda captures Event, so a null
            // would otherwise be stored and then invoked when the panel raises StylusButtonUp,
            // throwing NullReferenceException at event time instead of at registration.
            if (Event != null)
            {
                // The WPF arguments are cast to the VallaRel argument type before the host handler
                // runs. The WPF sender is passed on unchanged.
                _Panel.StylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _Panel, Event, new System.Windows.Input.StylusButtonEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e)));
            }
        }
        /// <summary>
        /// Removal mirrors Add_StylusButtonUp line for line, and a null Event is skipped the same
        /// way. A null add followed by a null remove therefore leaves both _Panel and the registry
        /// untouched.
        /// </summary>
        [DispId(397)]
        public void Remove_StylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                // The lambda built here is a new closure object and never equals the one built in
                // Add, because delegate equality compares target and method. Using -= with it
                // alone would detach nothing. The detach therefore uses the delegate TakeHandler
                // returns, after passing the same "StylusButtonUp", _Panel and Event instance that
                // KeepHandler received.
                _Panel.StylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _Panel, Event, new System.Windows.Input.StylusButtonEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e)));
            }
        }
        /// <summary>
        /// Registers a native callback: DelphiObject and FunctionPointer go to the registry
        /// together with the event name and _Panel. No check is made here, so IntPtr.Zero in either
        /// argument is passed on as given.
        /// </summary>
        [DispId(398)]
        public void Add_StylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Nothing in this method subscribes to _Panel.StylusButtonUp. The name literal and
            // _Panel are the only link between this registration and that event, so the string
            // must stay spelled exactly as in the typed overloads.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _Panel, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Unregistering passes only the function pointer, not DelphiObject. If one pointer was
        /// registered for two different objects on the same event and panel, the arguments of this
        /// call cannot tell those registrations apart.
        /// </summary>
        [DispId(399)]
        public void Remove_StylusButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _Panel, FunctionPointer);
        }
        /// <summary>
        /// Same as the pointer overload, but the callback is a managed Delegate. Any delegate type
        /// compiles here, so a signature that does not suit StylusButtonEventArgs is not rejected
        /// at this point.
        /// </summary>
        [DispId(400)]
        public void Add_StylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _Panel, DelphiObject, ADelegate);
        }
        /// <summary>
        /// The call carries no DelphiObject, so the Delegate passed here is, with the name and
        /// _Panel, all the registry receives for finding the registration made by
        /// Add_StylusButtonUp(IntPtr, Delegate).
        /// </summary>
        [DispId(401)]
        public void Remove_StylusButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _Panel, ADelegate);
        }
        /// <summary>
        /// The six PreviewStylusButtonDown members repeat the StylusButtonUp pattern; only the name
        /// literal and the _Panel event differ. WPF raises this tunnelling Preview event on the way
        /// down the element tree, before the bubbling StylusButtonDown.
        /// </summary>
        [DispId(402)]
        public void Add_PreviewStylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler's return value, not the local lambda, is what gets attached.
                // Whatever it returns must therefore be a
                // System.Windows.Input.StylusButtonEventHandler that forwards to Event.
                _Panel.PreviewStylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _Panel, Event, new System.Windows.Input.StylusButtonEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e)));
            }
        }
        [DispId(403)]
        public void Remove_PreviewStylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            // The null guard matches the one in Add_PreviewStylusButtonDown, so a handler that was
            // never attached because it was null is never looked up either.
            if (Event != null)
            {
                // Event must be the same instance given to Add_PreviewStylusButtonDown. Besides
                // the literal and _Panel, it is the only caller-supplied value TakeHandler
                // receives.
                _Panel.PreviewStylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _Panel, Event, new System.Windows.Input.StylusButtonEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e)));
            }
        }
        /// <summary>
        /// Native registration for the Preview form of stylus-button-down. The name passed is
        /// "PreviewStylusButtonDown", so it is kept separate from any registration under
        /// "StylusButtonUp" or "PreviewStylusButtonUp" on the same panel.
        /// </summary>
        [DispId(404)]
        public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _Panel, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Must name the same event string as the Add overload above. A pointer registered under
        /// "PreviewStylusButtonDown" is not matched by an unregister call under another name.
        /// </summary>
        [DispId(405)]
        public void Remove_PreviewStylusButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _Panel, FunctionPointer);
        }
        /// <summary>
        /// Managed-delegate variant; DelphiObject travels with the delegate exactly as it does with
        /// a raw function pointer.
        /// </summary>
        [DispId(406)]
        public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _Panel, DelphiObject, ADelegate);
        }
        [DispId(407)]
        public void Remove_PreviewStylusButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _Panel, ADelegate);
        }
        /// <summary>
        /// Tunnelling counterpart of StylusButtonUp: WPF delivers it down the tree before the
        /// bubbling StylusButtonUp reaches the handlers attached by Add_StylusButtonUp.
        /// </summary>
        [DispId(408)]
        public void Add_PreviewStylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Attaching with += uses WPF's default routing registration, so this handler is
                // skipped for event instances an earlier handler has already marked Handled.
                _Panel.PreviewStylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _Panel, Event, new System.Windows.Input.StylusButtonEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e)));
            }
        }
        [DispId(409)]
        public void Remove_PreviewStylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches whatever TakeHandler hands back for this name, panel and Event; the
                // freshly built lambda is only an argument to that call.
                _Panel.PreviewStylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _Panel, Event, new System.Windows.Input.StylusButtonEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e)));
            }
        }
        /// <summary>
        /// Pointer registration for PreviewStylusButtonUp; like the others, it leaves _Panel's own
        /// invocation list unchanged.
        /// </summary>
        [DispId(410)]
        public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(411)]
        public void Remove_PreviewStylusButtonUp(IntPtr FunctionPointer)
        {
            // Removes by pointer alone under "PreviewStylusButtonUp" on this _Panel.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _Panel, FunctionPointer);
        }
        [DispId(412)]
        public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for PreviewStylusButtonUp, paired with
            // Remove_PreviewStylusButtonUp(Delegate) below.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _Panel, DelphiObject, ADelegate);
        }
        [DispId(413)]
        public void Remove_PreviewStylusButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _Panel, ADelegate);
        }
        /// <summary>
        /// The keyboard members use KeyEventHandler_Input and KeyEventArgs_Input. The suffix keeps
        /// them apart from other VallaRel key types with similar names.
        /// </summary>
        [DispId(414)]
        public void Add_PreviewKeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            // The keyboard handlers follow the same null guard. A null KeyEventHandler_Input is
            // dropped without touching _Panel or the registry.
            if (Event != null)
            {
                // The wrapper casts System.Windows.Input.KeyEventArgs to KeyEventArgs_Input on
                // each raised key event and passes the WPF sender through unchanged.
                // PreviewKeyDown tunnels, so this wrapper runs before any KeyDown handler added
                // through Add_KeyDown.
                _Panel.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _Panel, Event, new System.Windows.Input.KeyEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e)));
            }
        }
        [DispId(415)]
        public void Remove_PreviewKeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Same name, panel and handler as Add_PreviewKeyDown; the lambda's cast target
                // must match too, since the two lines build identical wrappers.
                _Panel.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _Panel, Event, new System.Windows.Input.KeyEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e)));
            }
        }
        /// <summary>
        /// Native PreviewKeyDown registration; the key-event name string is the only thing
        /// distinguishing it from KeyDown below.
        /// </summary>
        [DispId(416)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(417)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _Panel, FunctionPointer);
        }
        /// <summary>
        /// Managed-delegate registration for PreviewKeyDown.
        /// </summary>
        [DispId(418)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _Panel, DelphiObject, ADelegate);
        }
        [DispId(419)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _Panel, ADelegate);
        }
        /// <summary>
        /// Bubbling key-down event. If a PreviewKeyDown handler sets Handled, WPF does not call
        /// handlers attached here with plain +=, so code moved between the two events changes which
        /// handlers see a key.
        /// </summary>
        [DispId(420)]
        public void Add_KeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Same wrapping as PreviewKeyDown, but registered under "KeyDown" and attached to
                // the bubbling event.
                _Panel.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _Panel, Event, new System.Windows.Input.KeyEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e)));
            }
        }
        [DispId(421)]
        public void Remove_KeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                _Panel.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _Panel, Event, new System.Windows.Input.KeyEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e)));
            }
        }
        /// <summary>
        /// Native KeyDown registration; reaches _Panel's event only through the registry, by name.
        /// </summary>
        [DispId(422)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(423)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _Panel, FunctionPointer);
        }
        [DispId(424)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _Panel, DelphiObject, ADelegate);
        }
        [DispId(425)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _Panel, ADelegate);
        }
        /// <summary>
        /// Tunnelling key-up event, raised before KeyUp.
        /// </summary>
        [DispId(426)]
        public void Add_PreviewKeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Wraps Event and attaches the delegate KeepHandler returns for "PreviewKeyUp".
                _Panel.PreviewKeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _Panel, Event, new System.Windows.Input.KeyEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e)));
            }
        }
        [DispId(427)]
        public void Remove_PreviewKeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                _Panel.PreviewKeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _Panel, Event, new System.Windows.Input.KeyEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e)));
            }
        }
        [DispId(428)]
        public void Add_PreviewKeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(429)]
        public void Remove_PreviewKeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _Panel, FunctionPointer);
        }
        [DispId(430)]
        public void Add_PreviewKeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _Panel, DelphiObject, ADelegate);
        }
        [DispId(431)]
        public void Remove_PreviewKeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _Panel, ADelegate);
        }
        /// <summary>
        /// Bubbling key-up event; like KeyDown, it is not delivered to += handlers once a preview
        /// handler has marked it Handled.
        /// </summary>
        [DispId(432)]
        public void Add_KeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                _Panel.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _Panel, Event, new System.Windows.Input.KeyEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e)));
            }
        }
        [DispId(433)]
        public void Remove_KeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                _Panel.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _Panel, Event, new System.Windows.Input.KeyEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e)));
            }
        }
        /// <summary>
        /// Native KeyUp registration under the "KeyUp" name on this _Panel.
        /// </summary>
        [DispId(434)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(435)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _Panel, FunctionPointer);
        }
        [DispId(436)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _Panel, DelphiObject, ADelegate);
        }
        [DispId(437)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _Panel, ADelegate);
        }
        /// <summary>
        /// Focus handlers take KeyboardFocusChangedEventArgs. In WPF, the Preview focus events
        /// tunnel before the matching GotKeyboardFocus and LostKeyboardFocus bubble.
        /// </summary>
        [DispId(438)]
        public void Add_PreviewGotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // Casts the WPF focus-change arguments to the VallaRel type before calling Event;
                // sender stays the WPF sender.
                _Panel.PreviewGotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _Panel, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e)));
            }
        }
        [DispId(439)]
        public void Remove_PreviewGotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _Panel.PreviewGotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _Panel, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e)));
            }
        }
        [DispId(440)]
        public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(441)]
        public void Remove_PreviewGotKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _Panel, FunctionPointer);
        }
        [DispId(442)]
        public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _Panel, DelphiObject, ADelegate);
        }
        [DispId(443)]
        public void Remove_PreviewGotKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _Panel, ADelegate);
        }
        /// <summary>
        /// Bubbling counterpart of PreviewGotKeyboardFocus, attached through the same KeepHandler
        /// step.
        /// </summary>
        [DispId(444)]
        public void Add_GotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _Panel.GotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _Panel, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e)));
            }
        }
        [DispId(445)]
        public void Remove_GotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _Panel.GotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _Panel, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e)));
            }
        }
        /// <summary>
        /// Native registration for GotKeyboardFocus.
        /// </summary>
        [DispId(446)]
        public void Add_GotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(447)]
        public void Remove_GotKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _Panel, FunctionPointer);
        }
        [DispId(448)]
        public void Add_GotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _Panel, DelphiObject, ADelegate);
        }
        [DispId(449)]
        public void Remove_GotKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _Panel, ADelegate);
        }
        /// <summary>
        /// Tunnelling notice that keyboard focus is about to leave; it shares its handler and
        /// argument types with the got-focus members above.
        /// </summary>
        [DispId(450)]
        public void Add_PreviewLostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _Panel.PreviewLostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _Panel, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e)));
            }
        }
        [DispId(451)]
        public void Remove_PreviewLostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _Panel.PreviewLostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _Panel, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e)));
            }
        }
        [DispId(452)]
        public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(453)]
        public void Remove_PreviewLostKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _Panel, FunctionPointer);
        }
        [DispId(454)]
        public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _Panel, DelphiObject, ADelegate);
        }
        [DispId(455)]
        public void Remove_PreviewLostKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _Panel, ADelegate);
        }
        /// <summary>
        /// Bubbling lost-focus event, wrapped and attached like GotKeyboardFocus.
        /// </summary>
        [DispId(456)]
        public void Add_LostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _Panel.LostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _Panel, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e)));
            }
        }
        [DispId(457)]
        public void Remove_LostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _Panel.LostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _Panel, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e)));
            }
        }
        /// <summary>
        /// Native registration for LostKeyboardFocus, removed by Remove_LostKeyboardFocus(IntPtr)
        /// using the pointer alone.
        /// </summary>
        [DispId(458)]
        public void Add_LostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(459)]
        public void Remove_LostKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _Panel, FunctionPointer);
        }
        [DispId(460)]
        public void Add_LostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _Panel, DelphiObject, ADelegate);
        }
        [DispId(461)]
        public void Remove_LostKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _Panel, ADelegate);
        }
        /// <summary>
        /// Text-input handlers take TextCompositionEventArgs. PreviewTextInput tunnels before the
        /// bubbling TextInput below.
        /// </summary>
        [DispId(462)]
        public void Add_PreviewTextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
        {
            if (Event != null)
            {
                // Wraps Event with a cast to VallaRel.Windows.Input.TextCompositionEventArgs and
                // attaches KeepHandler's result.
                _Panel.PreviewTextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _Panel, Event, new System.Windows.Input.TextCompositionEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.TextCompositionEventArgs)e)));
            }
        }
        [DispId(463)]
        public void Remove_PreviewTextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
        {
            if (Event != null)
            {
                _Panel.PreviewTextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _Panel, Event, new System.Windows.Input.TextCompositionEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.TextCompositionEventArgs)e)));
            }
        }
        [DispId(464)]
        public void Add_PreviewTextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(465)]
        public void Remove_PreviewTextInput(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _Panel, FunctionPointer);
        }
        [DispId(466)]
        public void Add_PreviewTextInput(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _Panel, DelphiObject, ADelegate);
        }
        [DispId(467)]
        public void Remove_PreviewTextInput(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _Panel, ADelegate);
        }
        /// <summary>
        /// Bubbling text-input event; handlers attached here are not called for input a
        /// PreviewTextInput handler marked Handled.
        /// </summary>
        [DispId(468)]
        public void Add_TextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
        {
            if (Event != null)
            {
                _Panel.TextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _Panel, Event, new System.Windows.Input.TextCompositionEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.TextCompositionEventArgs)e)));
            }
        }
        [DispId(469)]
        public void Remove_TextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
        {
            if (Event != null)
            {
                _Panel.TextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _Panel, Event, new System.Windows.Input.TextCompositionEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Input.TextCompositionEventArgs)e)));
            }
        }
        /// <summary>
        /// Native TextInput registration.
        /// </summary>
        [DispId(470)]
        public void Add_TextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(471)]
        public void Remove_TextInput(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _Panel, FunctionPointer);
        }
        [DispId(472)]
        public void Add_TextInput(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", _Panel, DelphiObject, ADelegate);
        }
        [DispId(473)]
        public void Remove_TextInput(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _Panel, ADelegate);
        }
        /// <summary>
        /// Unlike the other typed overloads, QueryContinueDragEventHandler and
        /// QueryContinueDragEventArgs are written without a namespace. C# resolves them in the
        /// enclosing namespaces VallaRel.Windows.Controls, VallaRel.Windows and VallaRel first,
        /// then through the using directives, so adding a type with either name to one of those
        /// namespaces changes what these members accept.
        /// </summary>
        [DispId(474)]
        public void Add_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            if (Event != null)
            {
                // The WPF-side delegate type is fully qualified as
                // System.Windows.QueryContinueDragEventHandler, so only the caller's handler and
                // the cast target depend on that name lookup.
                _Panel.PreviewQueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _Panel, Event, new System.Windows.QueryContinueDragEventHandler((sender, e) => Event(sender, (QueryContinueDragEventArgs)e)));
            }
        }
        [DispId(475)]
        public void Remove_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            if (Event != null)
            {
                _Panel.PreviewQueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _Panel, Event, new System.Windows.QueryContinueDragEventHandler((sender, e) => Event(sender, (QueryContinueDragEventArgs)e)));
            }
        }
        [DispId(476)]
        public void Add_PreviewQueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", _Panel, DelphiObject, FunctionPointer);
        }
        [DispId(477)]
        public void Remove_PreviewQueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", _Panel, FunctionPointer);
        }
        [DispId(478)]
        public void Add_PreviewQueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", _Panel, DelphiObject, ADelegate);
        }
        [DispId(479)]
        public void Remove_PreviewQueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", _Panel, ADelegate);
        }
        /// <summary>
        /// Bubbling drag-continue query, raised after PreviewQueryContinueDrag; it follows the same
        /// wrap, keep and attach steps.
        /// </summary>
        [DispId(480)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            if (Event != null)
            {
                // Attaches KeepHandler's result for "QueryContinueDrag"; the null guard above
                // keeps a null handler out of the registry.
                _Panel.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _Panel, Event, new System.Windows.QueryContinueDragEventHandler((sender, e) => Event(sender, (QueryContinueDragEventArgs)e)));
            }
        }
        [DispId(481)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            if (Event != null)
            {
                _Panel.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _Panel, Event, new System.Windows.QueryContinueDragEventHandler((sender, e) => Event(sender, (QueryContinueDragEventArgs)e)));
            }
        }
        /// <summary>
        /// Native registration for QueryContinueDrag, taking DelphiObject and FunctionPointer like
        /// the other pointer overloads.
        /// </summary>
        [DispId(482)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registered under the same "QueryContinueDrag" string the typed overloads pass, so
            // the registry sees one name for this event whichever overload a caller uses.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _Panel, DelphiObject, FunctionPointer);
        }
    }
}
