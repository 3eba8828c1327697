/*
 * Exposes the keyboard, keyboard-focus, stylus-capture, stylus-button and text-input events of the
 * WPF element held in _ContentElement to a host, with a fixed dispatch id on each method. An event
 * gets up to three Add/Remove pairs. The first takes a VallaRel handler and wraps it in a
 * WPF-typed delegate that casts the event args before calling it. The second takes an IntPtr
 * object and a function pointer, and the third takes an IntPtr object and a Delegate. The typed
 * pair attaches to or detaches from the WPF event here, through
 * ClrEventCallbacks.Instance.KeepHandler or TakeHandler; the other two pairs only pass the event
 * name and element to RegisterEventCallBack or UnRegisterEventCallBack. The shared
 * ClrEventCallbacks.Instance singleton and the event name string are all that tie an Add to its
 * later Remove.
 */
using System;
using System.Windows.Input;
using VallaRel.Windows.Input;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Controls;
using System.Windows.Xps.Packaging;
using System.Printing;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace VallaRel.Windows
{
    public partial class ContentElement : IClrObject
    {
        /// <summary>
        /// Attaches a VallaRel StylusEventHandler to the WPF GotStylusCapture event, which fires
        /// when the element captures the stylus. The host handler receives the original sender and
        /// a cast of the WPF args. Any exception from the cast or from the handler is raised inside
        /// WPF's routing of the event.
        /// </summary>
        [DispId(275)]
        public void Add_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Without this guard, a null Event would be captured by the wrapper, and Event.Invoke
            // would throw a NullReferenceException each time the event fires instead of nothing
            // happening now.
            if (Event != null)
            {
                // Every call attaches a new wrapper closing over the given handler. Adding the
                // same handler twice makes it run twice per event. The argument cast compiles only
                // because a conversion exists from the WPF event args to the VallaRel type.
                _ContentElement.GotStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _ContentElement, Event, (System.Windows.Input.StylusEventHandler)delegate (object sender, System.Windows.Input.StylusEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.StylusEventArgs)e); });
            }
        }

        /// <summary>
        /// Detaches a handler given earlier to Add_GotStylusCapture. The wrapper built in this call
        /// closes over a different invocation, so it is a distinct delegate that never equals the
        /// one attached. The -= removes something only if TakeHandler returns the delegate that was
        /// attached for this Event.
        /// </summary>
        [DispId(276)]
        public void Remove_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Null is skipped just as in the Add method, so passing null to remove does nothing.
            if (Event != null)
            {
                // The event name, element and Event here mirror the KeepHandler call in the Add
                // method, so an edit to one call should be made to the other as well.
                _ContentElement.GotStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _ContentElement, Event, (System.Windows.Input.StylusEventHandler)delegate (object sender, System.Windows.Input.StylusEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.StylusEventArgs)e); });
            }
        }

        /// <summary>
        /// Registers a native callback for GotStylusCapture with the shared ClrEventCallbacks
        /// singleton instead of attaching a .NET handler here. The element, DelphiObject and
        /// FunctionPointer are passed on unchecked, so null or zero values reach
        /// RegisterEventCallBack as given.
        /// </summary>
        [DispId(277)]
        public void Add_GotStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only FunctionPointer is passed to unregister, not DelphiObject, so these arguments
        /// identify the callback by event name, element and pointer alone. Two registrations that
        /// share a pointer for different objects are not told apart by them.
        /// </summary>
        [DispId(278)]
        public void Remove_GotStylusCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Managed counterpart of the pointer overload. The callback is an untyped Delegate, so
        /// nothing here checks that its signature suits a stylus event before it goes to
        /// RegisterEventCallBack.
        /// </summary>
        [DispId(279)]
        public void Add_GotStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removal passes the Delegate itself with the event name and element. As with the pointer
        /// form, DelphiObject plays no part in what is passed for removal.
        /// </summary>
        [DispId(280)]
        public void Remove_GotStylusCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Same pattern as Add_GotStylusCapture, applied to LostStylusCapture, which WPF raises
        /// when the element releases or loses stylus capture. The args go through the same
        /// StylusEventArgs cast.
        /// </summary>
        [DispId(281)]
        public void Add_LostStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // What gets attached is KeepHandler's return value rather than the local anonymous
                // delegate, so the delegate WPF invokes is whatever ClrEventCallbacks hands back.
                _ContentElement.LostStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _ContentElement, Event, (System.Windows.Input.StylusEventHandler)delegate (object sender, System.Windows.Input.StylusEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.StylusEventArgs)e); });
            }
        }

        /// <summary>
        /// Uses the same event name literal as Add_LostStylusCapture. If the two strings diverged,
        /// TakeHandler would receive a different name from the one passed to KeepHandler.
        /// </summary>
        [DispId(282)]
        public void Remove_LostStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.LostStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _ContentElement, Event, (System.Windows.Input.StylusEventHandler)delegate (object sender, System.Windows.Input.StylusEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.StylusEventArgs)e); });
            }
        }

        /// <summary>
        /// Each overload has its own DispId, so a late-bound caller can reach a specific overload
        /// by number even though the method names repeat. The ids here climb by one per method,
        /// from 275 to 359. Renumbering one changes which method a caller using that id reaches.
        /// </summary>
        [DispId(283)]
        public void Add_LostStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Native unregister for LostStylusCapture. Nothing here checks that a matching pointer
        /// registration happened first, so the outcome for an unknown pointer rests with
        /// UnRegisterEventCallBack.
        /// </summary>
        [DispId(284)]
        public void Remove_LostStylusCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Registers a managed Delegate for LostStylusCapture together with DelphiObject. The
        /// Delegate's type is not checked against StylusEventHandler here.
        /// </summary>
        [DispId(285)]
        public void Add_LostStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate-based removal for LostStylusCapture, passing the event name, the element and
        /// the same Delegate that was used on registration.
        /// </summary>
        [DispId(286)]
        public void Remove_LostStylusCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Attaches to the bubbling StylusButtonDown event, which WPF raises after the tunneling
        /// PreviewStylusButtonDown for the same press. A handler added through += is not called
        /// once an earlier handler on the route has marked the event handled.
        /// </summary>
        [DispId(287)]
        public void Add_StylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                // The WPF args are converted to the VallaRel StylusButtonEventArgs before the host
                // handler sees them. The sender is forwarded unchanged.
                _ContentElement.StylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _ContentElement, Event, (System.Windows.Input.StylusButtonEventHandler)delegate (object sender, System.Windows.Input.StylusButtonEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e); });
            }
        }

        /// <summary>
        /// Detaches a StylusButtonDown handler. As with the stylus-capture removes, success depends
        /// on TakeHandler returning the delegate attached by Add_StylusButtonDown, because the
        /// wrapper built here is a new instance.
        /// </summary>
        [DispId(288)]
        public void Remove_StylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.StylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _ContentElement, Event, (System.Windows.Input.StylusButtonEventHandler)delegate (object sender, System.Windows.Input.StylusButtonEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e); });
            }
        }

        /// <summary>
        /// Native callback for StylusButtonDown. In these calls the event name string is the only
        /// argument that differs from the other events' pointer overloads, since the element and
        /// pointers are passed the same way.
        /// </summary>
        [DispId(289)]
        public void Add_StylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the native StylusButtonDown callback by pointer, without DelphiObject.
        /// </summary>
        [DispId(290)]
        public void Remove_StylusButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Registers a managed Delegate for StylusButtonDown. It is handed on untyped, as with the
        /// other Delegate overloads.
        /// </summary>
        [DispId(291)]
        public void Add_StylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes that Delegate registration for StylusButtonDown by event name, element and
        /// Delegate.
        /// </summary>
        [DispId(292)]
        public void Remove_StylusButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Handler for the bubbling StylusButtonUp, raised after PreviewStylusButtonUp when a
        /// stylus button is released. The args are cast to the VallaRel StylusButtonEventArgs, as
        /// for the down event.
        /// </summary>
        [DispId(293)]
        public void Add_StylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            // A null Event skips the attach entirely, so KeepHandler is never called for it.
            if (Event != null)
            {
                _ContentElement.StylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _ContentElement, Event, (System.Windows.Input.StylusButtonEventHandler)delegate (object sender, System.Windows.Input.StylusButtonEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e); });
            }
        }

        /// <summary>
        /// Detaches a StylusButtonUp handler that was added with the same Event through
        /// Add_StylusButtonUp.
        /// </summary>
        [DispId(294)]
        public void Remove_StylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                // The fresh wrapper gives TakeHandler the same argument shape as the KeepHandler
                // call. The delegate removed from the event is whatever TakeHandler returns.
                _ContentElement.StylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _ContentElement, Event, (System.Windows.Input.StylusButtonEventHandler)delegate (object sender, System.Windows.Input.StylusButtonEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e); });
            }
        }

        /// <summary>
        /// Native callback registration for StylusButtonUp, passed through with no checks.
        /// </summary>
        [DispId(295)]
        public void Add_StylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Native unregister for StylusButtonUp, by pointer only.
        /// </summary>
        [DispId(296)]
        public void Remove_StylusButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Managed Delegate registration for StylusButtonUp, untyped like the others.
        /// </summary>
        [DispId(297)]
        public void Add_StylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Managed Delegate removal for StylusButtonUp, without DelphiObject.
        /// </summary>
        [DispId(298)]
        public void Remove_StylusButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Tunneling PreviewStylusButtonDown, which WPF routes from the root toward the element
        /// under the stylus before StylusButtonDown bubbles back up. A host handler here therefore
        /// sees the press earlier than one on StylusButtonDown.
        /// </summary>
        [DispId(299)]
        public void Add_PreviewStylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.PreviewStylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _ContentElement, Event, (System.Windows.Input.StylusButtonEventHandler)delegate (object sender, System.Windows.Input.StylusButtonEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e); });
            }
        }

        /// <summary>
        /// Removes a PreviewStylusButtonDown handler through TakeHandler, with the same arguments
        /// the Add method gave KeepHandler.
        /// </summary>
        [DispId(300)]
        public void Remove_PreviewStylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.PreviewStylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _ContentElement, Event, (System.Windows.Input.StylusButtonEventHandler)delegate (object sender, System.Windows.Input.StylusButtonEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e); });
            }
        }

        /// <summary>
        /// Registers a native callback for PreviewStylusButtonDown. The pointer pair is handed to
        /// ClrEventCallbacks rather than attached to the WPF event in this method.
        /// </summary>
        [DispId(301)]
        public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the PreviewStylusButtonDown native callback by pointer.
        /// </summary>
        [DispId(302)]
        public void Remove_PreviewStylusButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Managed Delegate registration for PreviewStylusButtonDown.
        /// </summary>
        [DispId(303)]
        public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Managed Delegate removal for PreviewStylusButtonDown.
        /// </summary>
        [DispId(304)]
        public void Remove_PreviewStylusButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Tunneling PreviewStylusButtonUp for a button release, raised on the same route before
        /// the bubbling StylusButtonUp, with the same wrapper and cast as the other stylus-button
        /// adders.
        /// </summary>
        [DispId(305)]
        public void Add_PreviewStylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.PreviewStylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _ContentElement, Event, (System.Windows.Input.StylusButtonEventHandler)delegate (object sender, System.Windows.Input.StylusButtonEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e); });
            }
        }

        /// <summary>
        /// Detaches a PreviewStylusButtonUp handler. It relies on TakeHandler because the local
        /// wrapper never equals the attached one.
        /// </summary>
        [DispId(306)]
        public void Remove_PreviewStylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.PreviewStylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _ContentElement, Event, (System.Windows.Input.StylusButtonEventHandler)delegate (object sender, System.Windows.Input.StylusButtonEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e); });
            }
        }

        /// <summary>
        /// Native callback registration for PreviewStylusButtonUp.
        /// </summary>
        [DispId(307)]
        public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Native unregister for PreviewStylusButtonUp, by pointer only.
        /// </summary>
        [DispId(308)]
        public void Remove_PreviewStylusButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Managed Delegate registration for PreviewStylusButtonUp.
        /// </summary>
        [DispId(309)]
        public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Managed Delegate removal for PreviewStylusButtonUp.
        /// </summary>
        [DispId(310)]
        public void Remove_PreviewStylusButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _ContentElement, ADelegate);
        }

        /// <summary>
        /// The VallaRel key handler and args types carry an _Input suffix, while the WPF side uses
        /// plain KeyEventHandler and KeyEventArgs. The wrapper casts between the two.
        /// </summary>
        [DispId(311)]
        public void Add_PreviewKeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            // Null is rejected before the KeyEventHandler wrapper is built, so the
            // KeyEventArgs_Input cast is set up only for a real handler.
            if (Event != null)
            {
                _ContentElement.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _ContentElement, Event, (System.Windows.Input.KeyEventHandler)delegate (object sender, System.Windows.Input.KeyEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e); });
            }
        }

        /// <summary>
        /// Detaches a PreviewKeyDown handler. The handler type is KeyEventHandler_Input on this
        /// side, and TakeHandler is given the WPF KeyEventHandler as its type argument, matching
        /// the Add method.
        /// </summary>
        [DispId(312)]
        public void Remove_PreviewKeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                _ContentElement.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _ContentElement, Event, (System.Windows.Input.KeyEventHandler)delegate (object sender, System.Windows.Input.KeyEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e); });
            }
        }

        /// <summary>
        /// Native callback for PreviewKeyDown, which WPF tunnels before KeyDown for the same key
        /// press.
        /// </summary>
        [DispId(313)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Native unregister for PreviewKeyDown. DelphiObject is not passed.
        /// </summary>
        [DispId(314)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Managed Delegate registration for PreviewKeyDown.
        /// </summary>
        [DispId(315)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Managed Delegate removal for PreviewKeyDown.
        /// </summary>
        [DispId(316)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Bubbling KeyDown handler. WPF raises KeyDown again on each auto-repeat while a key is
        /// held, so the host handler may run several times before a single KeyUp.
        /// </summary>
        [DispId(317)]
        public void Add_KeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                _ContentElement.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _ContentElement, Event, (System.Windows.Input.KeyEventHandler)delegate (object sender, System.Windows.Input.KeyEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e); });
            }
        }

        /// <summary>
        /// Detaches a KeyDown handler added with the same Event, through TakeHandler.
        /// </summary>
        [DispId(318)]
        public void Remove_KeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                _ContentElement.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _ContentElement, Event, (System.Windows.Input.KeyEventHandler)delegate (object sender, System.Windows.Input.KeyEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e); });
            }
        }

        /// <summary>
        /// Native callback registration for KeyDown, with no checks on the pointers.
        /// </summary>
        [DispId(319)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Native unregister for KeyDown, by pointer only.
        /// </summary>
        [DispId(320)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Managed Delegate registration for KeyDown.
        /// </summary>
        [DispId(321)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Managed Delegate removal for KeyDown.
        /// </summary>
        [DispId(322)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Tunneling PreviewKeyUp, raised before KeyUp when a key is released. It uses the same
        /// wrapper and KeyEventArgs_Input cast as PreviewKeyDown.
        /// </summary>
        [DispId(323)]
        public void Add_PreviewKeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                _ContentElement.PreviewKeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _ContentElement, Event, (System.Windows.Input.KeyEventHandler)delegate (object sender, System.Windows.Input.KeyEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e); });
            }
        }

        /// <summary>
        /// Detaches a PreviewKeyUp handler, with arguments mirroring Add_PreviewKeyUp.
        /// </summary>
        [DispId(324)]
        public void Remove_PreviewKeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                _ContentElement.PreviewKeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _ContentElement, Event, (System.Windows.Input.KeyEventHandler)delegate (object sender, System.Windows.Input.KeyEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e); });
            }
        }

        /// <summary>
        /// Native callback registration for PreviewKeyUp.
        /// </summary>
        [DispId(325)]
        public void Add_PreviewKeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Native unregister for PreviewKeyUp, by pointer only.
        /// </summary>
        [DispId(326)]
        public void Remove_PreviewKeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Managed Delegate registration for PreviewKeyUp.
        /// </summary>
        [DispId(327)]
        public void Add_PreviewKeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Managed Delegate removal for PreviewKeyUp.
        /// </summary>
        [DispId(328)]
        public void Remove_PreviewKeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Bubbling KeyUp handler, which ends the PreviewKeyDown, KeyDown, PreviewKeyUp, KeyUp
        /// sequence of a press and release.
        /// </summary>
        [DispId(329)]
        public void Add_KeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                _ContentElement.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _ContentElement, Event, (System.Windows.Input.KeyEventHandler)delegate (object sender, System.Windows.Input.KeyEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e); });
            }
        }

        /// <summary>
        /// Detaches a KeyUp handler through TakeHandler, with the name literal matching Add_KeyUp.
        /// </summary>
        [DispId(330)]
        public void Remove_KeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                _ContentElement.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _ContentElement, Event, (System.Windows.Input.KeyEventHandler)delegate (object sender, System.Windows.Input.KeyEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e); });
            }
        }

        /// <summary>
        /// Native callback registration for KeyUp.
        /// </summary>
        [DispId(331)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Native unregister for KeyUp, by pointer only.
        /// </summary>
        [DispId(332)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Managed Delegate registration for KeyUp.
        /// </summary>
        [DispId(333)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Managed Delegate removal for KeyUp.
        /// </summary>
        [DispId(334)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Tunneling PreviewGotKeyboardFocus, which WPF raises before keyboard focus moves to this
        /// element and before GotKeyboardFocus.
        /// </summary>
        [DispId(335)]
        public void Add_PreviewGotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            // The same null guard as the other typed adders, so a null Event registers nothing
            // with KeepHandler.
            if (Event != null)
            {
                // The focus-change args are converted to the VallaRel
                // KeyboardFocusChangedEventArgs for each call.
                _ContentElement.PreviewGotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _ContentElement, Event, (System.Windows.Input.KeyboardFocusChangedEventHandler)delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e); });
            }
        }

        /// <summary>
        /// Detaches a PreviewGotKeyboardFocus handler. The KeyboardFocusChangedEventHandler type
        /// argument must match the one used in the Add method.
        /// </summary>
        [DispId(336)]
        public void Remove_PreviewGotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.PreviewGotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _ContentElement, Event, (System.Windows.Input.KeyboardFocusChangedEventHandler)delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e); });
            }
        }

        /// <summary>
        /// Native callback registration for PreviewGotKeyboardFocus.
        /// </summary>
        [DispId(337)]
        public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Native unregister for PreviewGotKeyboardFocus, by pointer only.
        /// </summary>
        [DispId(338)]
        public void Remove_PreviewGotKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Managed Delegate registration for PreviewGotKeyboardFocus.
        /// </summary>
        [DispId(339)]
        public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Managed Delegate removal for PreviewGotKeyboardFocus.
        /// </summary>
        [DispId(340)]
        public void Remove_PreviewGotKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Bubbling GotKeyboardFocus, raised once keyboard focus has moved to the element. The args
        /// are cast to the VallaRel KeyboardFocusChangedEventArgs.
        /// </summary>
        [DispId(341)]
        public void Add_GotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.GotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _ContentElement, Event, (System.Windows.Input.KeyboardFocusChangedEventHandler)delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e); });
            }
        }

        /// <summary>
        /// Detaches a GotKeyboardFocus handler through TakeHandler.
        /// </summary>
        [DispId(342)]
        public void Remove_GotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.GotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _ContentElement, Event, (System.Windows.Input.KeyboardFocusChangedEventHandler)delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e); });
            }
        }

        /// <summary>
        /// Native callback registration for GotKeyboardFocus.
        /// </summary>
        [DispId(343)]
        public void Add_GotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Native unregister for GotKeyboardFocus.
        /// </summary>
        [DispId(344)]
        public void Remove_GotKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _ContentElement, FunctionPointer);
        }

        [DispId(345)]
        public void Add_GotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _ContentElement, DelphiObject, ADelegate);
        }

        [DispId(346)]
        public void Remove_GotKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Tunneling PreviewLostKeyboardFocus, raised before focus leaves the element and before
        /// LostKeyboardFocus.
        /// </summary>
        [DispId(347)]
        public void Add_PreviewLostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.PreviewLostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _ContentElement, Event, (System.Windows.Input.KeyboardFocusChangedEventHandler)delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e); });
            }
        }

        /// <summary>
        /// Detaches a PreviewLostKeyboardFocus handler, with arguments mirroring its Add method.
        /// </summary>
        [DispId(348)]
        public void Remove_PreviewLostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.PreviewLostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _ContentElement, Event, (System.Windows.Input.KeyboardFocusChangedEventHandler)delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e); });
            }
        }

        /// <summary>
        /// Native callback registration for PreviewLostKeyboardFocus.
        /// </summary>
        [DispId(349)]
        public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _ContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(350)]
        public void Remove_PreviewLostKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _ContentElement, FunctionPointer);
        }

        [DispId(351)]
        public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _ContentElement, DelphiObject, ADelegate);
        }

        [DispId(352)]
        public void Remove_PreviewLostKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Bubbling LostKeyboardFocus, raised after keyboard focus has left the element.
        /// </summary>
        [DispId(353)]
        public void Add_LostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.LostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _ContentElement, Event, (System.Windows.Input.KeyboardFocusChangedEventHandler)delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e); });
            }
        }

        /// <summary>
        /// Detaches a LostKeyboardFocus handler through TakeHandler.
        /// </summary>
        [DispId(354)]
        public void Remove_LostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.LostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _ContentElement, Event, (System.Windows.Input.KeyboardFocusChangedEventHandler)delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e); });
            }
        }

        /// <summary>
        /// Native callback registration for LostKeyboardFocus.
        /// </summary>
        [DispId(355)]
        public void Add_LostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Native unregister for LostKeyboardFocus, by pointer only.
        /// </summary>
        [DispId(356)]
        public void Remove_LostKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _ContentElement, FunctionPointer);
        }

        [DispId(357)]
        public void Add_LostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _ContentElement, DelphiObject, ADelegate);
        }

        [DispId(358)]
        public void Remove_LostKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Tunneling PreviewTextInput, which WPF raises for text produced by input on a route of
        /// its own, apart from the key events above. The handler type is
        /// TextCompositionEventHandler on both sides.
        /// </summary>
        [DispId(359)]
        public void Add_PreviewTextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
        {
            if (Event != null)
            {
                // The WPF TextCompositionEventArgs are converted to the VallaRel type before the
                // host handler is invoked. A null handler attaches nothing.
                _ContentElement.PreviewTextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _ContentElement, Event, (System.Windows.Input.TextCompositionEventHandler)delegate (object sender, System.Windows.Input.TextCompositionEventArgs e)
                { Event.Invoke(sender, (VallaRel.Windows.Input.TextCompositionEventArgs)e); });
            }
        }
    }
}
