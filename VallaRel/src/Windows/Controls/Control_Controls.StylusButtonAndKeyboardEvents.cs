/*
 * Exposes the stylus, key, keyboard-focus and text-input events of the wrapped _Control to callers
 * outside the CLR, through members that carry fixed COM dispatch ids. A subscription takes one of
 * three forms: a handler typed with a VallaRel.Windows.Input delegate, a pair of object and
 * function pointers, or a Delegate paired with an object pointer. The typed form wraps the handler
 * in a lambda that converts the platform event arguments, and attaches the result to _Control
 * itself through KeepHandler; its Remove detaches through TakeHandler. The pointer and Delegate
 * forms never touch _Control's events here and only call RegisterEventCallBack or
 * UnRegisterEventCallBack on the shared ClrEventCallbacks.Instance. Every call is keyed by an
 * event-name string together with _Control, so an Add is undone only by the Remove of the same
 * form and the same name.
 */
namespace VallaRel.Windows.Controls
{
    using System;
    using System.Data.Common;
    using System.Data.Sql;
    using System.Data.OleDb;
    using System.Resources;
    using System.Windows.Forms;
    using System.Drawing.Imaging;
    using System.Drawing.Drawing2D;
    using System.Xml.XPath;
    using System.ServiceModel;

    public partial class Control_Controls : IClrObject
    {
        /// <summary>
        /// Detaches a Delegate that was registered for StylusSystemGesture. Only the name, _Control
        /// and the delegate are passed, so the entry is located without the object pointer supplied
        /// when it was registered.
        /// </summary>
        [System.Runtime.InteropServices.DispId(399)]
        public void Remove_StylusSystemGesture(Delegate ADelegate)
        {
            // The name string must be spelled exactly as in the matching registration. A different
            // string would address a different entry, and the original callback would stay
            // registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _Control, ADelegate);
        }

        /// <summary>
        /// Subscribes a VallaRel-typed handler to GotStylusCapture. The event expects
        /// System.Windows.Input.StylusEventHandler, so the handler cannot be attached directly. A
        /// lambda adapts the signature, and KeepHandler receives the name, _Control, the caller's
        /// handler and that lambda. Whatever KeepHandler returns is what gets added with +=.
        /// </summary>
        [System.Runtime.InteropServices.DispId(400)]
        public void Add_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // A null handler is ignored: nothing is recorded and no delegate is attached to
            // _Control. A later Remove with null is therefore also a no-op.
            if (Event != null)
                _Control.GotStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _Control, Event, new System.Windows.Input.StylusEventHandler(

                    (sender, e) =>
                    {
                        // Runs on each raise of the event. The sender is passed through unchanged,
                        // and the platform StylusEventArgs is converted to the VallaRel type the
                        // caller's handler declares. The conversion happens per raise, not at
                        // subscription time.
                        Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                    }
                ));
        }

        /// <summary>
        /// Dispatch ids run in sequence across all the overloads below. A late-bound caller that
        /// cached an id would reach a different member if they were renumbered, so new members need
        /// unused ids.
        /// </summary>
        [System.Runtime.InteropServices.DispId(401)]
        public void Remove_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // The lambda built below is a new instance, and -= removes only a delegate equal to
            // one already attached. Detaching the wrapper added by Add_GotStylusCapture therefore
            // depends on what TakeHandler returns for this name, control and handler.
            if (Event != null)
                _Control.GotStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _Control, Event, new System.Windows.Input.StylusEventHandler(

                    (sender, e) =>
                    {
                        // Built with the same delegate type as in Add, so that TakeHandler is
                        // called with the same type argument and an argument of matching shape.
                        Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                    }
                ));
        }

        /// <summary>
        /// Pointer form of the subscription. The DelphiObject handle and the function pointer go
        /// straight to RegisterEventCallBack, and this method does not reference
        /// _Control.GotStylusCapture itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(402)]
        public void Add_GotStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _Control, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal passes only the function pointer. Two registrations that share one function
        /// pointer under different DelphiObject handles cannot be told apart by this call's
        /// arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(403)]
        public void Remove_GotStylusCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _Control, FunctionPointer);
        }

        /// <summary>
        /// Delegate form, pairing a managed delegate with an object handle. Unlike the typed form
        /// there is no null check here, so whatever is passed goes unchanged to
        /// RegisterEventCallBack.
        /// </summary>
        [System.Runtime.InteropServices.DispId(404)]
        public void Add_GotStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _Control, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Counterpart of the Delegate Add for GotStylusCapture. Matching relies on
        /// UnRegisterEventCallBack recognising the delegate passed here as the one registered under
        /// this name and control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(405)]
        public void Remove_GotStylusCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _Control, ADelegate);
        }

        /// <summary>
        /// Same adaptation as Add_GotStylusCapture, applied to LostStylusCapture. Both events use
        /// StylusEventHandler, so the lambda and the cast are identical apart from the name string
        /// handed to KeepHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(406)]
        public void Add_LostStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
                _Control.LostStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _Control, Event, new System.Windows.Input.StylusEventHandler(

                    (sender, e) =>
                    {
                        // The converted arguments reach the caller's handler only. Nothing here
                        // reads or changes them afterwards.
                        Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                    }
                ));
        }

        [System.Runtime.InteropServices.DispId(407)]
        public void Remove_LostStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // A handler that was never added still gets a fresh wrapper and a TakeHandler call.
            // Whatever comes back is removed from LostStylusCapture, and -= with a delegate that
            // is not in the invocation list leaves the event unchanged.
            if (Event != null)
                _Control.LostStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _Control, Event, new System.Windows.Input.StylusEventHandler(

                    (sender, e) =>
                    {
                        Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                    }
                ));
        }

        /// <summary>
        /// The pointer members for LostStylusCapture work entirely through ClrEventCallbacks;
        /// _Control.LostStylusCapture is not referenced in them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(408)]
        public void Add_LostStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(409)]
        public void Remove_LostStylusCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _Control, FunctionPointer);
        }

        /// <summary>
        /// Registering the same delegate twice is passed through without a check here. Whether that
        /// yields one entry or two is decided inside RegisterEventCallBack.
        /// </summary>
        [System.Runtime.InteropServices.DispId(410)]
        public void Add_LostStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(411)]
        public void Remove_LostStylusCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _Control, ADelegate);
        }

        /// <summary>
        /// Button events use StylusButtonEventHandler, so this wrapper converts
        /// StylusButtonEventArgs rather than StylusEventArgs. The type argument given to
        /// KeepHandler is the event's own delegate type, which the += onto StylusButtonDown
        /// requires.
        /// </summary>
        [System.Runtime.InteropServices.DispId(412)]
        public void Add_StylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
                _Control.StylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _Control, Event, new System.Windows.Input.StylusButtonEventHandler(

                    (sender, e) =>
                    {
                        // For example, pressing a stylus barrel button over the control raises
                        // StylusButtonDown once. This lambda then runs once, converts the
                        // arguments and calls the caller's handler once.
                        Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
                    }
                ));
        }

        [System.Runtime.InteropServices.DispId(413)]
        public void Remove_StylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            // Must use the same name string and delegate type as Add_StylusButtonDown. A
            // difference in either would ask TakeHandler for a different combination than
            // KeepHandler received.
            if (Event != null)
                _Control.StylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _Control, Event, new System.Windows.Input.StylusButtonEventHandler(

                    (sender, e) =>
                    {
                        Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
                    }
                ));
        }

        /// <summary>
        /// As with the other pointer forms, the event is named only by the string. Changing the
        /// string in this Add without changing it in the matching Remove would leave callbacks that
        /// can no longer be unregistered by name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(414)]
        public void Add_StylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(415)]
        public void Remove_StylusButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(416)]
        public void Add_StylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _Control, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removal by Delegate omits DelphiObject, so the delegate together with the name and
        /// _Control is all the registry receives for the lookup.
        /// </summary>
        [System.Runtime.InteropServices.DispId(417)]
        public void Remove_StylusButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _Control, ADelegate);
        }

        /// <summary>
        /// Mirror of Add_StylusButtonDown for the release of a stylus button. Only the event and
        /// the name string differ, and the same StylusButtonEventArgs conversion is applied.
        /// </summary>
        [System.Runtime.InteropServices.DispId(418)]
        public void Add_StylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            // The null check keeps a null handler away from both KeepHandler and the event.
            if (Event != null)
                _Control.StylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _Control, Event, new System.Windows.Input.StylusButtonEventHandler(

                    (sender, e) =>
                    {
                        Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
                    }
                ));
        }

        [System.Runtime.InteropServices.DispId(419)]
        public void Remove_StylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            // Detaches through TakeHandler in the same way as Remove_StylusButtonDown. The wrapper
            // built here is never itself attached to StylusButtonUp.
            if (Event != null)
                _Control.StylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _Control, Event, new System.Windows.Input.StylusButtonEventHandler(

                    (sender, e) =>
                    {
                        Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
                    }
                ));
        }

        /// <summary>
        /// Registers a native callback for StylusButtonUp. The DelphiObject and FunctionPointer
        /// values are not validated here, and a zero pointer is passed on as is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(420)]
        public void Add_StylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(421)]
        public void Remove_StylusButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _Control, FunctionPointer);
        }

        /// <summary>
        /// The Delegate form of StylusButtonUp shares the name string used by the typed and pointer
        /// forms. Which store each call reaches is decided inside ClrEventCallbacks.
        /// </summary>
        [System.Runtime.InteropServices.DispId(422)]
        public void Add_StylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(423)]
        public void Remove_StylusButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _Control, ADelegate);
        }

        /// <summary>
        /// PreviewStylusButtonDown is the tunneling routed event that WPF raises before the
        /// bubbling StylusButtonDown. A handler added here therefore runs before one added through
        /// Add_StylusButtonDown for the same press.
        /// </summary>
        [System.Runtime.InteropServices.DispId(424)]
        public void Add_PreviewStylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
                _Control.PreviewStylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _Control, Event, new System.Windows.Input.StylusButtonEventHandler(

                    (sender, e) =>
                    {
                        // Uses the same StylusButtonEventArgs conversion as the bubbling button
                        // events, because both share StylusButtonEventHandler.
                        Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
                    }
                ));
        }

        [System.Runtime.InteropServices.DispId(425)]
        public void Remove_PreviewStylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            // Removing from the preview event has no effect on a handler subscribed to
            // StylusButtonDown. Each routed event keeps its own invocation list and its own name
            // string.
            if (Event != null)
                _Control.PreviewStylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _Control, Event, new System.Windows.Input.StylusButtonEventHandler(

                    (sender, e) =>
                    {
                        Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
                    }
                ));
        }

        /// <summary>
        /// The name PreviewStylusButtonDown is distinct from StylusButtonDown, so pointer
        /// registrations for the two events are kept apart by the key string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(426)]
        public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(427)]
        public void Remove_PreviewStylusButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(428)]
        public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(429)]
        public void Remove_PreviewStylusButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _Control, ADelegate);
        }

        /// <summary>
        /// Tunneling counterpart of StylusButtonUp. When a stylus button is released, a handler
        /// here runs before one added through Add_StylusButtonUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(430)]
        public void Add_PreviewStylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
                _Control.PreviewStylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _Control, Event, new System.Windows.Input.StylusButtonEventHandler(

                    (sender, e) =>
                    {
                        Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
                    }
                ));
        }

        [System.Runtime.InteropServices.DispId(431)]
        public void Remove_PreviewStylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            // Same removal pattern as the other typed Removes: a new adapter, TakeHandler, then -=
            // of its result.
            if (Event != null)
                _Control.PreviewStylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _Control, Event, new System.Windows.Input.StylusButtonEventHandler(

                    (sender, e) =>
                    {
                        Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
                    }
                ));
        }

        /// <summary>
        /// Pointer registration for PreviewStylusButtonUp, keyed by its own name string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(432)]
        public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(433)]
        public void Remove_PreviewStylusButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(434)]
        public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _Control, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Unregisters a Delegate for PreviewStylusButtonUp. Only a delegate registered under this
        /// exact name and this _Control is addressed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(435)]
        public void Remove_PreviewStylusButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _Control, ADelegate);
        }

        /// <summary>
        /// Key events take KeyEventHandler_Input on the VallaRel side and
        /// System.Windows.Input.KeyEventHandler on the platform side. The wrapper converts
        /// KeyEventArgs into KeyEventArgs_Input.
        /// </summary>
        [System.Runtime.InteropServices.DispId(436)]
        public void Add_PreviewKeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
                _Control.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _Control, Event, new System.Windows.Input.KeyEventHandler(

                    (sender, e) =>
                    {
                        // For one key press with handlers added through both Add_PreviewKeyDown
                        // and Add_KeyDown, this tunneling wrapper runs first and the KeyDown
                        // wrapper runs after it.
                        Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e);
                    }
                ));
        }

        [System.Runtime.InteropServices.DispId(437)]
        public void Remove_PreviewKeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            // The delegate type passed to TakeHandler matches the one KeepHandler received in
            // Add_PreviewKeyDown: System.Windows.Input.KeyEventHandler.
            if (Event != null)
                _Control.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _Control, Event, new System.Windows.Input.KeyEventHandler(

                    (sender, e) =>
                    {
                        Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e);
                    }
                ));
        }

        /// <summary>
        /// Native callback registration for PreviewKeyDown. Conversion of the event arguments for
        /// this form is not done here; these members pass only the pointers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(438)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(439)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(440)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(441)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _Control, ADelegate);
        }

        /// <summary>
        /// Bubbling key-press event. Same adapter shape as Add_PreviewKeyDown, with KeyDown as both
        /// the event and the key string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(442)]
        public void Add_KeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
                _Control.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _Control, Event, new System.Windows.Input.KeyEventHandler(

                    (sender, e) =>
                    {
                        // The sender is whichever object WPF reports for this raise, not
                        // necessarily _Control, since routed events can reach the control from its
                        // children.
                        Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e);
                    }
                ));
        }

        [System.Runtime.InteropServices.DispId(443)]
        public void Remove_KeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            // Must pass the identical string KeyDown that Add_KeyDown used, or the lookup in
            // TakeHandler addresses a different entry.
            if (Event != null)
                _Control.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _Control, Event, new System.Windows.Input.KeyEventHandler(

                    (sender, e) =>
                    {
                        Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e);
                    }
                ));
        }

        [System.Runtime.InteropServices.DispId(444)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(445)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _Control, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for KeyDown. Its removal counterpart is Remove_KeyDown(Delegate),
        /// not the typed Remove_KeyDown overload, which uses TakeHandler instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(446)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(447)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _Control, ADelegate);
        }

        /// <summary>
        /// Tunneling key-release event, raised before KeyUp. It uses the same KeyEventArgs to
        /// KeyEventArgs_Input conversion as the key-down events.
        /// </summary>
        [System.Runtime.InteropServices.DispId(448)]
        public void Add_PreviewKeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
                _Control.PreviewKeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _Control, Event, new System.Windows.Input.KeyEventHandler(

                    (sender, e) =>
                    {
                        Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e);
                    }
                ));
        }

        [System.Runtime.InteropServices.DispId(449)]
        public void Remove_PreviewKeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            // Remove for PreviewKeyUp. A null handler skips both the wrapper construction and
            // TakeHandler.
            if (Event != null)
                _Control.PreviewKeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _Control, Event, new System.Windows.Input.KeyEventHandler(

                    (sender, e) =>
                    {
                        Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e);
                    }
                ));
        }

        /// <summary>
        /// Pointer registration for PreviewKeyUp. Removal needs only the same function pointer,
        /// passed to Remove_PreviewKeyUp(IntPtr).
        /// </summary>
        [System.Runtime.InteropServices.DispId(450)]
        public void Add_PreviewKeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(451)]
        public void Remove_PreviewKeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(452)]
        public void Add_PreviewKeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(453)]
        public void Remove_PreviewKeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _Control, ADelegate);
        }

        /// <summary>
        /// Bubbling key-release event. For one release with handlers on both, the PreviewKeyUp
        /// wrapper runs first and this one after it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(454)]
        public void Add_KeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
                _Control.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _Control, Event, new System.Windows.Input.KeyEventHandler(

                    (sender, e) =>
                    {
                        Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e);
                    }
                ));
        }

        [System.Runtime.InteropServices.DispId(455)]
        public void Remove_KeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            // Detaches the KeyUp adapter via TakeHandler; the lambda below exists only to give
            // TakeHandler an argument of the event's delegate type.
            if (Event != null)
                _Control.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _Control, Event, new System.Windows.Input.KeyEventHandler(

                    (sender, e) =>
                    {
                        Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e);
                    }
                ));
        }

        /// <summary>
        /// Registers a native callback for KeyUp under the same name string that the typed members
        /// use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(456)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(457)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(458)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _Control, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Last of the key members: Delegate removal for KeyUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(459)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _Control, ADelegate);
        }

        /// <summary>
        /// Focus events use KeyboardFocusChangedEventHandler on both sides, converted to the
        /// VallaRel KeyboardFocusChangedEventArgs. PreviewGotKeyboardFocus is the tunneling event
        /// raised before GotKeyboardFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(460)]
        public void Add_PreviewGotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
                _Control.PreviewGotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _Control, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler(

                    (sender, e) =>
                    {
                        // The caller's handler receives the converted focus-change arguments. The
                        // sender is passed on unchanged, as in the other adapters.
                        Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e);
                    }
                ));
        }

        [System.Runtime.InteropServices.DispId(461)]
        public void Remove_PreviewGotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            // Removal for PreviewGotKeyboardFocus. The wrapper is built again so that TakeHandler
            // receives a value of the same delegate type that was kept.
            if (Event != null)
                _Control.PreviewGotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _Control, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler(

                    (sender, e) =>
                    {
                        Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e);
                    }
                ));
        }

        /// <summary>
        /// Native registration for PreviewGotKeyboardFocus, keyed by its own string so that it
        /// stays separate from GotKeyboardFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(462)]
        public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(463)]
        public void Remove_PreviewGotKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(464)]
        public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(465)]
        public void Remove_PreviewGotKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _Control, ADelegate);
        }

        /// <summary>
        /// Bubbling focus-gain event. The same handler can be added here and to the preview event
        /// independently, and each addition is kept under its own name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(466)]
        public void Add_GotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
                _Control.GotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _Control, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler(

                    (sender, e) =>
                    {
                        Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e);
                    }
                ));
        }

        [System.Runtime.InteropServices.DispId(467)]
        public void Remove_GotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            // Detaching from GotKeyboardFocus leaves any subscription to PreviewGotKeyboardFocus
            // in place.
            if (Event != null)
                _Control.GotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _Control, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler(

                    (sender, e) =>
                    {
                        Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e);
                    }
                ));
        }

        [System.Runtime.InteropServices.DispId(468)]
        public void Add_GotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(469)]
        public void Remove_GotKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _Control, FunctionPointer);
        }

        /// <summary>
        /// Delegate form for GotKeyboardFocus, with no null check, in the same way as the other
        /// Delegate Adds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(470)]
        public void Add_GotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(471)]
        public void Remove_GotKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _Control, ADelegate);
        }

        /// <summary>
        /// Tunneling focus-loss event, raised before LostKeyboardFocus. The adapter and conversion
        /// are the same as for the focus-gain events.
        /// </summary>
        [System.Runtime.InteropServices.DispId(472)]
        public void Add_PreviewLostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
                _Control.PreviewLostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _Control, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler(

                    (sender, e) =>
                    {
                        Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e);
                    }
                ));
        }

        [System.Runtime.InteropServices.DispId(473)]
        public void Remove_PreviewLostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            // Removal follows the same TakeHandler and -= sequence as the other typed Removes,
            // keyed by PreviewLostKeyboardFocus.
            if (Event != null)
                _Control.PreviewLostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _Control, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler(

                    (sender, e) =>
                    {
                        Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e);
                    }
                ));
        }

        /// <summary>
        /// Pointer registration for PreviewLostKeyboardFocus. Nothing is attached to _Control here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(474)]
        public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(475)]
        public void Remove_PreviewLostKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(476)]
        public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(477)]
        public void Remove_PreviewLostKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _Control, ADelegate);
        }

        /// <summary>
        /// Bubbling focus-loss event with the KeyboardFocusChangedEventArgs conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(478)]
        public void Add_LostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
                _Control.LostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _Control, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler(

                    (sender, e) =>
                    {
                        Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e);
                    }
                ));
        }

        [System.Runtime.InteropServices.DispId(479)]
        public void Remove_LostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            // A Remove for a handler that was added twice calls TakeHandler once. How many
            // attachments that undoes depends on the delegate TakeHandler returns, since one -=
            // removes one matching entry from the invocation list.
            if (Event != null)
                _Control.LostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _Control, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler(

                    (sender, e) =>
                    {
                        Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e);
                    }
                ));
        }

        /// <summary>
        /// Native registration for LostKeyboardFocus. The matching removal is
        /// Remove_LostKeyboardFocus(IntPtr).
        /// </summary>
        [System.Runtime.InteropServices.DispId(480)]
        public void Add_LostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _Control, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(481)]
        public void Remove_LostKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _Control, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(482)]
        public void Add_LostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _Control, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(483)]
        public void Remove_LostKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _Control, ADelegate);
        }

        /// <summary>
        /// Text input uses TextCompositionEventHandler and converts the arguments to the VallaRel
        /// TextCompositionEventArgs. PreviewTextInput is the tunneling event for composed text, so
        /// it is distinct from the key events above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(484)]
        public void Add_PreviewTextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
        {
            if (Event != null)
                _Control.PreviewTextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _Control, Event, new System.Windows.Input.TextCompositionEventHandler(

                    (sender, e) =>
                    {
                        // Runs once per raise of PreviewTextInput, with the converted composition
                        // arguments.
                        Event(sender, (VallaRel.Windows.Input.TextCompositionEventArgs)e);
                    }
                ));
        }

        [System.Runtime.InteropServices.DispId(485)]
        public void Remove_PreviewTextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
        {
            // Removal for PreviewTextInput. It depends on TakeHandler returning the delegate that
            // Add_PreviewTextInput attached, because the lambda built here is a separate instance.
            if (Event != null)
                _Control.PreviewTextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _Control, Event, new System.Windows.Input.TextCompositionEventHandler(

                    (sender, e) =>
                    {
                        Event(sender, (VallaRel.Windows.Input.TextCompositionEventArgs)e);
                    }
                ));
        }

        /// <summary>
        /// Pointer registration for PreviewTextInput, keyed by this name and _Control in
        /// ClrEventCallbacks.
        /// </summary>
        [System.Runtime.InteropServices.DispId(486)]
        public void Add_PreviewTextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
           ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _Control, DelphiObject, FunctionPointer);
        }
    }
}
