/*
 * Connects the input events of the wrapped _PageContent object to callers that bind through COM
 * dispatch ids. Each event has at most three add/remove pairs. The first takes a VallaRel handler
 * and wraps it in a lambda that casts the WPF event arguments to the matching VallaRel arguments
 * type. The second takes a DelphiObject and a raw FunctionPointer, and the third takes a
 * DelphiObject and a System.Delegate. Wrapped handlers are attached and detached here with += and
 * -=, using delegates from KeepHandler and TakeHandler. The pointer and delegate variants only
 * pass the event name string and _PageContent to the shared ClrEventCallbacks.Instance.
 */
namespace VallaRel.Windows.Documents
{
    public partial class PageContent : VallaRel.IClrObject
    {
        /// <summary>
        /// The DispId values run as one sequence through the class, one per method. Late-bound
        /// callers invoke a method by its number, so renumbering or inserting an id changes which
        /// method an existing caller reaches. Overloads such as the two Remove_LostStylusCapture
        /// forms share a name and are told apart by their ids.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(389)]
        public void Remove_LostStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // A null Event returns without calling TakeHandler, so no lookup is made and the WPF
            // event keeps its current subscribers.
            if (Event!=null)
            {
                // The lambda built here is a fresh closure that captures Event, so its target
                // object differs from that of any earlier closure, and C# delegate removal only
                // detaches a delegate equal to one already subscribed. Whether this -= takes
                // anything off LostStylusCapture therefore depends on TakeHandler returning a
                // delegate equal to the one KeepHandler produced for the same name, _PageContent
                // and Event. The lambda itself, subscribed as given, would match nothing and the
                // call would change nothing.
                _PageContent.LostStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.StylusEventArgs)Args));
            }
        }

        /// <summary>
        /// Passes a raw FunctionPointer and the DelphiObject it goes with to ClrEventCallbacks.
        /// Neither value is checked here, so zero pointers reach RegisterEventCallBack unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(390)]
        public void Add_LostStylusCapture(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // The removal variants for this event pass the same "LostStylusCapture" literal and
            // the same _PageContent, so both spellings have to stay identical for an add and a
            // remove to name the same event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _PageContent, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal by FunctionPointer passes no DelphiObject, only the event name, the target and
        /// the pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(391)]
        public void Remove_LostStylusCapture(global::System.IntPtr FunctionPointer)
        {
            // This call does not check whether the pointer was ever registered, so any match or
            // mismatch is settled inside UnRegisterEventCallBack.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _PageContent, FunctionPointer);
        }

        /// <summary>
        /// Takes a managed System.Delegate instead of a function pointer. The DelphiObject is still
        /// passed along with it to RegisterEventCallBack.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(392)]
        public void Add_LostStylusCapture(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _PageContent, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Like the pointer removal, this passes no DelphiObject, so the delegate reference, the
        /// event name and _PageContent are all that UnRegisterEventCallBack receives.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(393)]
        public void Remove_LostStylusCapture(global::System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _PageContent, ADelegate);
        }

        /// <summary>
        /// Stylus button events use StylusButtonEventHandler on both sides, and the wrapper casts
        /// WPF StylusButtonEventArgs to the VallaRel StylusButtonEventArgs before calling the
        /// caller's Event.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(394)]
        public void Add_StylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            // A null Event is ignored, so no wrapper is created and KeepHandler is not called.
            if (Event!=null)
            {
                // KeepHandler receives the event name, _PageContent, the caller's Event and the
                // wrapping lambda, and the delegate it returns is what gets subscribed. Example:
                // if it returns a non-null delegate, adding the same handler F twice runs +=
                // twice, and because a multicast event keeps duplicates, F runs twice for each
                // button press.
                _PageContent.StylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.StylusButtonEventArgs)Args));
            }
        }

        /// <summary>
        /// Pairs with Add_StylusButtonDown, which is keyed by the same event name, _PageContent and
        /// Event.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(395)]
        public void Remove_StylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event!=null)
            {
                // Continuing the example of F added twice: one removal, when TakeHandler returns a
                // delegate equal to the subscribed wrapper, takes off only the last matching entry
                // of the invocation list. F still runs once per press until it is removed a second
                // time.
                _PageContent.StylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.StylusButtonEventArgs)Args));
            }
        }

        /// <summary>
        /// Unlike the handler overload, this overload has no null check and never uses += on
        /// _PageContent.StylusButtonDown itself. It only passes the name, the target and the two
        /// pointers on.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(396)]
        public void Add_StylusButtonDown(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _PageContent, DelphiObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(397)]
        public void Remove_StylusButtonDown(global::System.IntPtr FunctionPointer)
        {
            // The literal must match the one used by Add_StylusButtonDown for this removal to name
            // the same event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _PageContent, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(398)]
        public void Add_StylusButtonDown(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
        {
            // Delegate registration for StylusButtonDown. The delegate is handed over untyped, so
            // no check here ties its signature to StylusButtonEventHandler.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _PageContent, DelphiObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispId(399)]
        public void Remove_StylusButtonDown(global::System.Delegate ADelegate)
        {
            // The delegate reference is passed unchanged, alongside the same event name and target
            // used by the add.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _PageContent, ADelegate);
        }

        /// <summary>
        /// Same wrapping as StylusButtonDown but bound to StylusButtonUp. The name string given to
        /// KeepHandler here is the one TakeHandler later receives in Remove_StylusButtonUp, so
        /// renaming one without the other separates add from remove.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(400)]
        public void Add_StylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event!=null)
            {
                // The lambda captures this call's Event, so every add builds a new closure even
                // for the same handler.
                _PageContent.StylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.StylusButtonEventArgs)Args));
            }
        }

        /// <summary>
        /// A null Event returns at once, which matches the add side, where a null Event subscribes
        /// nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(401)]
        public void Remove_StylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event!=null)
            {
                // Detaches only when TakeHandler yields a delegate equal to one already on
                // StylusButtonUp. Otherwise -= leaves the event unchanged and raises no error.
                _PageContent.StylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.StylusButtonEventArgs)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(402)]
        public void Add_StylusButtonUp(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Pointer registration for StylusButtonUp, with the same name literal the removal
            // below uses.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _PageContent, DelphiObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(403)]
        public void Remove_StylusButtonUp(global::System.IntPtr FunctionPointer)
        {
            // Removes by pointer alone, with no DelphiObject.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _PageContent, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(404)]
        public void Add_StylusButtonUp(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
        {
            // Delegate registration for StylusButtonUp, passed through unchanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _PageContent, DelphiObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispId(405)]
        public void Remove_StylusButtonUp(global::System.Delegate ADelegate)
        {
            // Delegate removal for StylusButtonUp, keyed by the same literal as the add.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _PageContent, ADelegate);
        }

        /// <summary>
        /// WPF raises Preview events as tunneling events before their bubbling pair, using the same
        /// arguments object. A handler added here sees a button press before one added through
        /// Add_StylusButtonDown. If it marks the arguments handled, bubbling handlers subscribed in
        /// the usual way are not called.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(406)]
        public void Add_PreviewStylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event!=null)
            {
                // The event name, the subscribed event and the casted arguments type all have to
                // describe PreviewStylusButtonDown together. A mismatched literal would store the
                // wrapper under another event's name.
                _PageContent.PreviewStylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.StylusButtonEventArgs)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(407)]
        public void Remove_PreviewStylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event!=null)
            {
                // The remove side repeats the exact type argument and literal of the add side, so
                // TakeHandler is called with what KeepHandler received.
                _PageContent.PreviewStylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.StylusButtonEventArgs)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(408)]
        public void Add_PreviewStylusButtonDown(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Pointer registration for PreviewStylusButtonDown, not checked before the hand-off.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _PageContent, DelphiObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(409)]
        public void Remove_PreviewStylusButtonDown(global::System.IntPtr FunctionPointer)
        {
            // Pointer removal for PreviewStylusButtonDown.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _PageContent, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(410)]
        public void Add_PreviewStylusButtonDown(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
        {
            // Delegate registration for PreviewStylusButtonDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _PageContent, DelphiObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispId(411)]
        public void Remove_PreviewStylusButtonDown(global::System.Delegate ADelegate)
        {
            // Delegate removal for PreviewStylusButtonDown.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _PageContent, ADelegate);
        }

        /// <summary>
        /// Tunneling counterpart of StylusButtonUp, raised before it for the same button release.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(412)]
        public void Add_PreviewStylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event!=null)
            {
                // Wraps Event so that PreviewStylusButtonUp arguments reach it as the VallaRel
                // StylusButtonEventArgs.
                _PageContent.PreviewStylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.StylusButtonEventArgs)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(413)]
        public void Remove_PreviewStylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event!=null)
            {
                // Unsubscribes whatever TakeHandler returns for this name, target and Event.
                _PageContent.PreviewStylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.StylusButtonEventArgs)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(414)]
        public void Add_PreviewStylusButtonUp(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Pointer registration for PreviewStylusButtonUp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _PageContent, DelphiObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(415)]
        public void Remove_PreviewStylusButtonUp(global::System.IntPtr FunctionPointer)
        {
            // Pointer removal for PreviewStylusButtonUp.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _PageContent, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(416)]
        public void Add_PreviewStylusButtonUp(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
        {
            // Delegate registration for PreviewStylusButtonUp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _PageContent, DelphiObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispId(417)]
        public void Remove_PreviewStylusButtonUp(global::System.Delegate ADelegate)
        {
            // Delegate removal for PreviewStylusButtonUp.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _PageContent, ADelegate);
        }

        /// <summary>
        /// Key events use KeyEventHandler_Input and KeyEventArgs_Input on the VallaRel side and
        /// System.Windows.Input.KeyEventHandler on the WPF side. The += compiles only when what
        /// KeepHandler returns converts to the event's own delegate type, so the type argument has
        /// to follow that event.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(418)]
        public void Add_PreviewKeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event!=null)
            {
                // The wrapper casts the WPF KeyEventArgs to KeyEventArgs_Input on every key press
                // before calling Event.
                _PageContent.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.KeyEventArgs_Input)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(419)]
        public void Remove_PreviewKeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event!=null)
            {
                // Null Event has already been excluded, so the closure built here always captures
                // a real handler.
                _PageContent.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.KeyEventArgs_Input)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(420)]
        public void Add_PreviewKeyDown(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Pointer registration for PreviewKeyDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _PageContent, DelphiObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(421)]
        public void Remove_PreviewKeyDown(global::System.IntPtr FunctionPointer)
        {
            // Pointer removal for PreviewKeyDown.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _PageContent, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(422)]
        public void Add_PreviewKeyDown(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
        {
            // Delegate registration for PreviewKeyDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _PageContent, DelphiObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispId(423)]
        public void Remove_PreviewKeyDown(global::System.Delegate ADelegate)
        {
            // Delegate removal for PreviewKeyDown.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _PageContent, ADelegate);
        }

        /// <summary>
        /// KeyDown is the bubbling pair of PreviewKeyDown. For one key press, handlers added
        /// through Add_PreviewKeyDown run first and the same arguments then reach handlers added
        /// here, unless an earlier handler marked them handled.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(424)]
        public void Add_KeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event!=null)
            {
                // Subscribes the wrapper returned by KeepHandler for "KeyDown".
                _PageContent.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.KeyEventArgs_Input)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(425)]
        public void Remove_KeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event!=null)
            {
                // Unsubscribes the delegate returned by TakeHandler for "KeyDown".
                _PageContent.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.KeyEventArgs_Input)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(426)]
        public void Add_KeyDown(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Pointer registration for KeyDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _PageContent, DelphiObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(427)]
        public void Remove_KeyDown(global::System.IntPtr FunctionPointer)
        {
            // Pointer removal for KeyDown.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _PageContent, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(428)]
        public void Add_KeyDown(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
        {
            // Delegate registration for KeyDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _PageContent, DelphiObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispId(429)]
        public void Remove_KeyDown(global::System.Delegate ADelegate)
        {
            // Delegate removal for KeyDown.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _PageContent, ADelegate);
        }

        /// <summary>
        /// Tunneling key-release event, raised before KeyUp for the same release.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(430)]
        public void Add_PreviewKeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event!=null)
            {
                // Wraps Event for PreviewKeyUp with the same KeyEventArgs_Input cast as the
                // key-down handlers.
                _PageContent.PreviewKeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.KeyEventArgs_Input)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(431)]
        public void Remove_PreviewKeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event!=null)
            {
                // Removal path for PreviewKeyUp.
                _PageContent.PreviewKeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.KeyEventArgs_Input)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(432)]
        public void Add_PreviewKeyUp(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Pointer registration for PreviewKeyUp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _PageContent, DelphiObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(433)]
        public void Remove_PreviewKeyUp(global::System.IntPtr FunctionPointer)
        {
            // Pointer removal for PreviewKeyUp.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _PageContent, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(434)]
        public void Add_PreviewKeyUp(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
        {
            // Delegate registration for PreviewKeyUp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _PageContent, DelphiObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispId(435)]
        public void Remove_PreviewKeyUp(global::System.Delegate ADelegate)
        {
            // Delegate removal for PreviewKeyUp.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _PageContent, ADelegate);
        }

        /// <summary>
        /// Bubbling key-release event, raised after PreviewKeyUp with the same arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(436)]
        public void Add_KeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event!=null)
            {
                // Subscribes the KeepHandler wrapper for KeyUp.
                _PageContent.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.KeyEventArgs_Input)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(437)]
        public void Remove_KeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event!=null)
            {
                // Unsubscribes the TakeHandler result for KeyUp.
                _PageContent.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.KeyEventArgs_Input)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(438)]
        public void Add_KeyUp(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Pointer registration for KeyUp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _PageContent, DelphiObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(439)]
        public void Remove_KeyUp(global::System.IntPtr FunctionPointer)
        {
            // Pointer removal for KeyUp.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _PageContent, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(440)]
        public void Add_KeyUp(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
        {
            // Delegate registration for KeyUp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _PageContent, DelphiObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispId(441)]
        public void Remove_KeyUp(global::System.Delegate ADelegate)
        {
            // Delegate removal for KeyUp.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _PageContent, ADelegate);
        }

        /// <summary>
        /// Focus events pass KeyboardFocusChangedEventArgs, which the wrapper casts to the VallaRel
        /// KeyboardFocusChangedEventArgs. The preview form is raised before GotKeyboardFocus.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(442)]
        public void Add_PreviewGotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event!=null)
            {
                // Subscribes the wrapper for PreviewGotKeyboardFocus.
                _PageContent.PreviewGotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(443)]
        public void Remove_PreviewGotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event!=null)
            {
                // Removal path for PreviewGotKeyboardFocus.
                _PageContent.PreviewGotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(444)]
        public void Add_PreviewGotKeyboardFocus(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Pointer registration for PreviewGotKeyboardFocus.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _PageContent, DelphiObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(445)]
        public void Remove_PreviewGotKeyboardFocus(global::System.IntPtr FunctionPointer)
        {
            // Pointer removal for PreviewGotKeyboardFocus.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _PageContent, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(446)]
        public void Add_PreviewGotKeyboardFocus(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
        {
            // Delegate registration for PreviewGotKeyboardFocus.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _PageContent, DelphiObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispId(447)]
        public void Remove_PreviewGotKeyboardFocus(global::System.Delegate ADelegate)
        {
            // Delegate removal for PreviewGotKeyboardFocus.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _PageContent, ADelegate);
        }

        /// <summary>
        /// Bubbling counterpart of PreviewGotKeyboardFocus, using the same handler and arguments
        /// types.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(448)]
        public void Add_GotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event!=null)
            {
                // Subscribes the wrapper for GotKeyboardFocus.
                _PageContent.GotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(449)]
        public void Remove_GotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event!=null)
            {
                // Removal path for GotKeyboardFocus.
                _PageContent.GotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(450)]
        public void Add_GotKeyboardFocus(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Pointer registration for GotKeyboardFocus.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _PageContent, DelphiObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(451)]
        public void Remove_GotKeyboardFocus(global::System.IntPtr FunctionPointer)
        {
            // Pointer removal for GotKeyboardFocus.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _PageContent, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(452)]
        public void Add_GotKeyboardFocus(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
        {
            // Delegate registration for GotKeyboardFocus.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _PageContent, DelphiObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispId(453)]
        public void Remove_GotKeyboardFocus(global::System.Delegate ADelegate)
        {
            // Delegate removal for GotKeyboardFocus.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _PageContent, ADelegate);
        }

        /// <summary>
        /// Tunneling event raised before LostKeyboardFocus when focus leaves.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(454)]
        public void Add_PreviewLostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event!=null)
            {
                // Subscribes the wrapper for PreviewLostKeyboardFocus.
                _PageContent.PreviewLostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(455)]
        public void Remove_PreviewLostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event!=null)
            {
                // Removal path for PreviewLostKeyboardFocus.
                _PageContent.PreviewLostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(456)]
        public void Add_PreviewLostKeyboardFocus(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Pointer registration for PreviewLostKeyboardFocus.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _PageContent, DelphiObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(457)]
        public void Remove_PreviewLostKeyboardFocus(global::System.IntPtr FunctionPointer)
        {
            // Pointer removal for PreviewLostKeyboardFocus.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _PageContent, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(458)]
        public void Add_PreviewLostKeyboardFocus(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
        {
            // Delegate registration for PreviewLostKeyboardFocus.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _PageContent, DelphiObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispId(459)]
        public void Remove_PreviewLostKeyboardFocus(global::System.Delegate ADelegate)
        {
            // Delegate removal for PreviewLostKeyboardFocus.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _PageContent, ADelegate);
        }

        /// <summary>
        /// Bubbling counterpart of PreviewLostKeyboardFocus.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(460)]
        public void Add_LostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event!=null)
            {
                // Subscribes the wrapper for LostKeyboardFocus.
                _PageContent.LostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(461)]
        public void Remove_LostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event!=null)
            {
                // Removal path for LostKeyboardFocus.
                _PageContent.LostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(462)]
        public void Add_LostKeyboardFocus(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Pointer registration for LostKeyboardFocus.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _PageContent, DelphiObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(463)]
        public void Remove_LostKeyboardFocus(global::System.IntPtr FunctionPointer)
        {
            // Pointer removal for LostKeyboardFocus.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _PageContent, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(464)]
        public void Add_LostKeyboardFocus(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
        {
            // Delegate registration for LostKeyboardFocus.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _PageContent, DelphiObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispId(465)]
        public void Remove_LostKeyboardFocus(global::System.Delegate ADelegate)
        {
            // Delegate removal for LostKeyboardFocus.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _PageContent, ADelegate);
        }

        /// <summary>
        /// Text input events pass TextCompositionEventArgs, cast to the VallaRel
        /// TextCompositionEventArgs. A handler added here runs before those added through
        /// Add_TextInput for the same composition.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(466)]
        public void Add_PreviewTextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
        {
            if (Event!=null)
            {
                // Subscribes the wrapper for PreviewTextInput.
                _PageContent.PreviewTextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.TextCompositionEventArgs)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(467)]
        public void Remove_PreviewTextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
        {
            if (Event!=null)
            {
                // Removal path for PreviewTextInput.
                _PageContent.PreviewTextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.TextCompositionEventArgs)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(468)]
        public void Add_PreviewTextInput(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Pointer registration for PreviewTextInput.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _PageContent, DelphiObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(469)]
        public void Remove_PreviewTextInput(global::System.IntPtr FunctionPointer)
        {
            // Pointer removal for PreviewTextInput.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _PageContent, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(470)]
        public void Add_PreviewTextInput(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
        {
            // Delegate registration for PreviewTextInput.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _PageContent, DelphiObject, ADelegate);
        }

        [global::System.Runtime.InteropServices.DispId(471)]
        public void Remove_PreviewTextInput(global::System.Delegate ADelegate)
        {
            // Delegate removal for PreviewTextInput.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _PageContent, ADelegate);
        }

        /// <summary>
        /// Bubbling text input event, raised after PreviewTextInput with the same arguments object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(472)]
        public void Add_TextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
        {
            if (Event!=null)
            {
                // Subscribes the wrapper for TextInput. As with the other events, a null Event
                // skips the subscription.
                _PageContent.TextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.TextCompositionEventArgs)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(473)]
        public void Remove_TextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
        {
            if (Event!=null)
            {
                // Detaches the TextInput wrapper that TakeHandler returns for this name, target
                // and Event.
                _PageContent.TextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _PageContent, Event, (H, Args) => Event(H, (VallaRel.Windows.Input.TextCompositionEventArgs)Args));
            }
        }

        [global::System.Runtime.InteropServices.DispId(474)]
        public void Add_TextInput(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
        {
            // Pointer registration for TextInput, keyed by the same literal as the removal below.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", _PageContent, DelphiObject, FunctionPointer);
        }

        [global::System.Runtime.InteropServices.DispId(475)]
        public void Remove_TextInput(global::System.IntPtr FunctionPointer)
        {
            // Pointer removal for TextInput, passing only the name, _PageContent and the pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _PageContent, FunctionPointer);
        }
}
}
