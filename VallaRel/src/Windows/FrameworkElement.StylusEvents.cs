/*
 * Exposes the stylus events of the wrapped WPF element to a host that calls in by dispatch id.
 * Each event is offered through up to three subscription styles: a typed VallaRel handler attached
 * directly to the WPF event through a converting lambda, a raw host-object and function-pointer
 * pair, and a host object with an arbitrary Delegate. The pointer and delegate styles only forward
 * to the shared ClrEventCallbacks.Instance, keyed by an event name string and the element. The
 * typed style asks that same instance, through KeepHandler or TakeHandler, for the
 * StylusEventHandler it then adds to or removes from the element. An add and its remove pass the
 * same name literal and element, so the two strings must stay identical.
 */
using System;
using System.Runtime.InteropServices;

using System.Windows;

using VallaRel;

using VallaRel.Windows;

namespace VallaRel.Windows
{
    public partial class FrameworkElement : IClrObject
    {
        /// <summary>
        /// Dispatch ids run consecutively through these methods, and a late-bound COM caller
        /// reaches each method by its number. Renumbering, or inserting a method between existing
        /// ids, changes which method an id the host already uses will call.
        /// </summary>
        [DispId(291)]
        public void Add_PreviewStylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The pair identifies the callback: DelphiObject is the host-side instance and
            // FunctionPointer the routine to call. Neither is checked here, so IntPtr.Zero is
            // passed to RegisterEventCallBack as is. In WPF, PreviewStylusUp tunnels from the root
            // toward the target before the bubbling StylusUp is raised.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _FrameworkElement, DelphiObject, FunctionPointer);
        }

        [DispId(292)]
        public void Remove_PreviewStylusUp(IntPtr FunctionPointer)
        {
            // Unlike the add, removal receives no DelphiObject. Only the event name, the element
            // and the pointer reach UnRegisterEventCallBack, so these three are all that can match
            // this call to the earlier registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _FrameworkElement, FunctionPointer);
        }

        /// <summary>
        /// Has the same shape as the pointer form, but the callback is a managed Delegate. Because
        /// the parameter is typed as Delegate and not as a specific handler type, the compiler
        /// cannot check that its signature fits a stylus event; any mismatch can only surface
        /// later.
        /// </summary>
        [DispId(293)]
        public void Add_PreviewStylusUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _FrameworkElement, DelphiObject, ADelegate);
        }

        [DispId(294)]
        public void Remove_PreviewStylusUp(Delegate ADelegate)
        {
            // The delegate travels with the same event name and element as in the add. No host
            // object is passed, so the delegate value alone has to single out the registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _FrameworkElement, ADelegate);
        }

        /// <summary>
        /// Typed subscription for the bubbling StylusUp. A null handler is ignored on purpose: the
        /// lambda calls Event without a check, so attaching it with a null Event would throw
        /// NullReferenceException on the first stylus lift.
        /// </summary>
        [DispId(295)]
        public void Add_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // WPF raises its own StylusEventArgs, and the host handler expects the VallaRel
                // type. The lambda sits between the two and converts the arguments on every event.
                _FrameworkElement.StylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    // This explicit cast relies on a conversion from the WPF argument type to the
                    // VallaRel wrapper type. The sender is passed through unchanged.
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// The lambda built here is a new closure object. In C# two delegates over different
        /// closure instances never compare equal, even with identical bodies, so passing this
        /// lambda straight to -= would detach nothing. The handler actually removed is the
        /// StylusEventHandler that TakeHandler returns, given the event name, the element and the
        /// original Event.
        /// </summary>
        [DispId(296)]
        public void Remove_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // A null handler returns without touching the element, mirroring the null check in the
            // add, so removing null does nothing.
            if (Event != null)
            {
                // On the WPF side, -= with a handler that is not currently attached leaves the
                // element's handler list unchanged; it does not throw.
                _FrameworkElement.StylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        /// <summary>
        /// StylusUp is the bubbling counterpart of PreviewStylusUp and shares its event arguments.
        /// If a preview handler sets Handled to true, WPF skips ordinary handlers for the bubbling
        /// event, so this callback may not run for that lift.
        /// </summary>
        [DispId(297)]
        public void Add_StylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _FrameworkElement, DelphiObject, FunctionPointer);
        }

        [DispId(298)]
        public void Remove_StylusUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _FrameworkElement, FunctionPointer);
        }

        /// <summary>
        /// The event is named here only by the string literal "StylusUp". The compiler cannot catch
        /// a misspelling in it, whereas the typed add names _FrameworkElement.StylusUp directly and
        /// would fail to build.
        /// </summary>
        [DispId(299)]
        public void Add_StylusUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _FrameworkElement, DelphiObject, ADelegate);
        }

        [DispId(300)]
        public void Remove_StylusUp(Delegate ADelegate)
        {
            // The remove methods return nothing, so the caller learns nothing about whether a
            // matching registration existed before the call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _FrameworkElement, ADelegate);
        }

        /// <summary>
        /// Move events are raised repeatedly while the stylus moves in contact with the surface.
        /// The converting lambda and its cast therefore run once for every raised event, and any
        /// cost in the host handler is paid per move.
        /// </summary>
        [DispId(301)]
        public void Add_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler receives both the host handler and the wrapping lambda and returns
                // the delegate that is attached. The element itself only ever holds
                // System.Windows.Input.StylusEventHandler instances, never the VallaRel handler
                // type.
                _FrameworkElement.PreviewStylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(302)]
        public void Remove_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Removal must use the same name string as Add_PreviewStylusMove, because that name is
            // one of the values TakeHandler receives when producing the handler to detach.
            if (Event != null)
            {
                _FrameworkElement.PreviewStylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(303)]
        public void Add_PreviewStylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Only the callback registry is called here. This method performs no += on
            // _FrameworkElement, unlike the typed add for the same event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _FrameworkElement, DelphiObject, FunctionPointer);
        }

        [DispId(304)]
        public void Remove_PreviewStylusMove(IntPtr FunctionPointer)
        {
            // The removal key is the pointer value alone, with no host object, together with the
            // name and element.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _FrameworkElement, FunctionPointer);
        }

        [DispId(305)]
        public void Add_PreviewStylusMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The delegate and the host object are passed to RegisterEventCallBack exactly as
            // received. The DelphiObject is not inspected or checked here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _FrameworkElement, DelphiObject, ADelegate);
        }

        [DispId(306)]
        public void Remove_PreviewStylusMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _FrameworkElement, ADelegate);
        }

        /// <summary>
        /// StylusMove is the bubbling partner of PreviewStylusMove. Setting Handled in a preview
        /// handler suppresses ordinary handlers here in the same way it does for StylusUp.
        /// </summary>
        [DispId(307)]
        public void Add_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // The generic argument of KeepHandler, the delegate type of the lambda and the
                // event's handler type all have to agree; otherwise the += does not compile.
                _FrameworkElement.StylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(308)]
        public void Remove_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // The name passed to TakeHandler matches the one given to KeepHandler in
                // Add_StylusMove; changing either string alone breaks the pairing between the two
                // calls.
                _FrameworkElement.StylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(309)]
        public void Add_StylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for StylusMove reaches the registry under the literal name
            // "StylusMove". That name must match the WPF event name exactly, because no compiler
            // check ties the string to _FrameworkElement.StylusMove.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _FrameworkElement, DelphiObject, FunctionPointer);
        }

        [DispId(310)]
        public void Remove_StylusMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _FrameworkElement, FunctionPointer);
        }

        [DispId(311)]
        public void Add_StylusMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The delegate form for StylusMove, like every Delegate overload here, accepts any
            // delegate type, so an incompatible signature is not rejected at this call.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _FrameworkElement, DelphiObject, ADelegate);
        }

        [DispId(312)]
        public void Remove_StylusMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _FrameworkElement, ADelegate);
        }

        /// <summary>
        /// In WPF, in-air moves are raised while the stylus hovers within detection range without
        /// touching the surface. They can therefore arrive between the in-range and out-of-range
        /// events without any contact having occurred.
        /// </summary>
        [DispId(313)]
        public void Add_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // Each call performs its own +=, so adding the same host handler twice attaches
                // what KeepHandler returns twice. WPF invokes a handler once for every time it was
                // added.
                _FrameworkElement.PreviewStylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(314)]
        public void Remove_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // The preview and bubbling in-air move events are separate WPF events, each with
                // its own name string. Removing one of them leaves a handler on the other in
                // place.
                _FrameworkElement.PreviewStylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(315)]
        public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The host pair is registered for the tunneling in-air move only. A host that wants
            // both phases must also register under StylusInAirMove.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _FrameworkElement, DelphiObject, FunctionPointer);
        }

        [DispId(316)]
        public void Remove_PreviewStylusInAirMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _FrameworkElement, FunctionPointer);
        }

        [DispId(317)]
        public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _FrameworkElement, DelphiObject, ADelegate);
        }

        [DispId(318)]
        public void Remove_PreviewStylusInAirMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _FrameworkElement, ADelegate);
        }

        /// <summary>
        /// Typed subscription for the bubbling in-air move, using the same null guard and
        /// converting lambda as the other typed adds.
        /// </summary>
        [DispId(319)]
        public void Add_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _FrameworkElement.StylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(320)]
        public void Remove_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _FrameworkElement.StylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    // The converting body repeats the one in Add_StylusInAirMove. Keeping the two
                    // identical means either delegate forwards events in the same way.
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(321)]
        public void Add_StylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The pointer and delegate registrations for StylusInAirMove, like those for every
            // other event, are independent of the typed add. A host may use any mix of the three
            // styles, and each style is removed only through its own matching method.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _FrameworkElement, DelphiObject, FunctionPointer);
        }

        [DispId(322)]
        public void Remove_StylusInAirMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _FrameworkElement, FunctionPointer);
        }

        [DispId(323)]
        public void Add_StylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _FrameworkElement, DelphiObject, ADelegate);
        }

        [DispId(324)]
        public void Remove_StylusInAirMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _FrameworkElement, ADelegate);
        }

        /// <summary>
        /// In WPF, StylusEnter and StylusLeave are direct events raised on the element itself. They
        /// neither tunnel nor bubble, which is why no Preview pair precedes them here.
        /// </summary>
        [DispId(325)]
        public void Add_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _FrameworkElement.StylusEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(326)]
        public void Remove_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // The direct event is detached from this element only. Because the event does not
                // route, no parent element is involved in the removal.
                _FrameworkElement.StylusEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(327)]
        public void Add_StylusEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _FrameworkElement, DelphiObject, FunctionPointer);
        }

        [DispId(328)]
        public void Remove_StylusEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _FrameworkElement, FunctionPointer);
        }

        [DispId(329)]
        public void Add_StylusEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _FrameworkElement, DelphiObject, ADelegate);
        }

        [DispId(330)]
        public void Remove_StylusEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _FrameworkElement, ADelegate);
        }

        /// <summary>
        /// StylusLeave is raised when the stylus leaves the element's bounds and pairs with
        /// StylusEnter. A host tracking hover state needs both subscriptions, or its state can be
        /// left stuck.
        /// </summary>
        [DispId(331)]
        public void Add_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _FrameworkElement.StylusLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(332)]
        public void Remove_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _FrameworkElement.StylusLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(333)]
        public void Add_StylusLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The registration key uses "StylusLeave", which differs from "StylusEnter" only in
            // its last word; a copy-paste slip in these literals would register under the wrong
            // event without any compile error.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _FrameworkElement, DelphiObject, FunctionPointer);
        }

        [DispId(334)]
        public void Remove_StylusLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _FrameworkElement, FunctionPointer);
        }

        [DispId(335)]
        public void Add_StylusLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _FrameworkElement, DelphiObject, ADelegate);
        }

        [DispId(336)]
        public void Remove_StylusLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _FrameworkElement, ADelegate);
        }

        /// <summary>
        /// In WPF, the in-range events report the stylus entering the digitizer's detection range.
        /// They can precede any contact, so in-air moves may follow with no up or down events in
        /// between.
        /// </summary>
        [DispId(337)]
        public void Add_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _FrameworkElement.PreviewStylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(338)]
        public void Remove_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // As in every typed remove, a null handler returns early, and the result of
                // TakeHandler is what -= detaches.
                _FrameworkElement.PreviewStylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(339)]
        public void Add_PreviewStylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _FrameworkElement, DelphiObject, FunctionPointer);
        }

        [DispId(340)]
        public void Remove_PreviewStylusInRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _FrameworkElement, FunctionPointer);
        }

        [DispId(341)]
        public void Add_PreviewStylusInRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The delegate form of the preview in-range registration, with the same unchecked
            // Delegate parameter as the other delegate overloads.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _FrameworkElement, DelphiObject, ADelegate);
        }

        [DispId(342)]
        public void Remove_PreviewStylusInRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _FrameworkElement, ADelegate);
        }

        /// <summary>
        /// The bubbling in-range event shares its arguments with the preview event raised before
        /// it, so Handled set during tunneling also suppresses ordinary handlers here.
        /// </summary>
        [DispId(343)]
        public void Add_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _FrameworkElement.StylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(344)]
        public void Remove_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _FrameworkElement.StylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(345)]
        public void Add_StylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _FrameworkElement, DelphiObject, FunctionPointer);
        }

        [DispId(346)]
        public void Remove_StylusInRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _FrameworkElement, FunctionPointer);
        }

        [DispId(347)]
        public void Add_StylusInRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _FrameworkElement, DelphiObject, ADelegate);
        }

        [DispId(348)]
        public void Remove_StylusInRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _FrameworkElement, ADelegate);
        }

        /// <summary>
        /// The out-of-range events report the stylus leaving detection range and close the sequence
        /// that the in-range events open.
        /// </summary>
        [DispId(349)]
        public void Add_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _FrameworkElement.PreviewStylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(350)]
        public void Remove_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _FrameworkElement.PreviewStylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(351)]
        public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _FrameworkElement, DelphiObject, FunctionPointer);
        }

        [DispId(352)]
        public void Remove_PreviewStylusOutOfRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _FrameworkElement, FunctionPointer);
        }

        [DispId(353)]
        public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _FrameworkElement, DelphiObject, ADelegate);
        }

        [DispId(354)]
        public void Remove_PreviewStylusOutOfRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _FrameworkElement, ADelegate);
        }

        /// <summary>
        /// Typed subscription for the bubbling out-of-range event. A host clearing per-stylus state
        /// on this event will miss the notification if a preview handler marks it handled first.
        /// </summary>
        [DispId(355)]
        public void Add_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _FrameworkElement.StylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(356)]
        public void Remove_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _FrameworkElement.StylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(357)]
        public void Add_StylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _FrameworkElement, DelphiObject, FunctionPointer);
        }

        [DispId(358)]
        public void Remove_StylusOutOfRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _FrameworkElement, FunctionPointer);
        }

        [DispId(359)]
        public void Add_StylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _FrameworkElement, DelphiObject, ADelegate);
        }

        [DispId(360)]
        public void Remove_StylusOutOfRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _FrameworkElement, ADelegate);
        }

        /// <summary>
        /// This is the first event here with the gesture handler and argument types in place of the
        /// plain stylus ones. The generic argument of KeepHandler, the lambda's delegate type and
        /// the cast target must all change together, or the += will not compile against the WPF
        /// event.
        /// </summary>
        [DispId(361)]
        public void Add_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
        {
            if (Event != null)
            {
                _FrameworkElement.PreviewStylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _FrameworkElement, Event, new System.Windows.Input.StylusSystemGestureEventHandler((sender, e) =>
                {
                    // Keep the cast target paired with the handler type in the parameter, since
                    // Event accepts exactly this VallaRel argument type.
                    Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e);
                }));
            }
        }

        [DispId(362)]
        public void Remove_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
        {
            if (Event != null)
            {
                // Removal uses the gesture handler type as the generic argument of TakeHandler,
                // matching the add. Passing the plain stylus type here would not compile against
                // this WPF event.
                _FrameworkElement.PreviewStylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _FrameworkElement, Event, new System.Windows.Input.StylusSystemGestureEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e);
                }));
            }
        }

        [DispId(363)]
        public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The pointer registration does not encode the argument type. Whatever
            // ClrEventCallbacks does for "PreviewStylusSystemGesture" has to deal with gesture
            // arguments based only on this name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _FrameworkElement, DelphiObject, FunctionPointer);
        }

        [DispId(364)]
        public void Remove_PreviewStylusSystemGesture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _FrameworkElement, FunctionPointer);
        }

        [DispId(365)]
        public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _FrameworkElement, DelphiObject, ADelegate);
        }

        [DispId(366)]
        public void Remove_PreviewStylusSystemGesture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _FrameworkElement, ADelegate);
        }

        /// <summary>
        /// Bubbling counterpart of PreviewStylusSystemGesture, with the same gesture-specific types
        /// throughout the lambda and the cast.
        /// </summary>
        [DispId(367)]
        public void Add_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
        {
            if (Event != null)
            {
                _FrameworkElement.StylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _FrameworkElement, Event, new System.Windows.Input.StylusSystemGestureEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e);
                }));
            }
        }

        [DispId(368)]
        public void Remove_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
        {
            if (Event != null)
            {
                _FrameworkElement.StylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _FrameworkElement, Event, new System.Windows.Input.StylusSystemGestureEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e);
                }));
            }
        }

        [DispId(369)]
        public void Add_StylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _FrameworkElement, DelphiObject, FunctionPointer);
        }

        [DispId(370)]
        public void Remove_StylusSystemGesture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _FrameworkElement, FunctionPointer);
        }

        [DispId(371)]
        public void Add_StylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _FrameworkElement, DelphiObject, ADelegate);
        }

        [DispId(372)]
        public void Remove_StylusSystemGesture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _FrameworkElement, ADelegate);
        }

        /// <summary>
        /// In WPF, an element holding stylus capture keeps receiving stylus input even when the
        /// stylus is outside its bounds, until capture is released. That release is reported by
        /// LostStylusCapture.
        /// </summary>
        [DispId(373)]
        public void Add_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // Capture events use the plain stylus handler and argument types again, unlike the
                // gesture events just before them.
                _FrameworkElement.GotStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(374)]
        public void Remove_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _FrameworkElement.GotStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }

        [DispId(375)]
        public void Add_GotStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The host pair is registered under "GotStylusCapture". Its matching removal is
            // Remove_GotStylusCapture with the same pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _FrameworkElement, DelphiObject, FunctionPointer);
        }

        [DispId(376)]
        public void Remove_GotStylusCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _FrameworkElement, FunctionPointer);
        }

        [DispId(377)]
        public void Add_GotStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _FrameworkElement, DelphiObject, ADelegate);
        }

        [DispId(378)]
        public void Remove_GotStylusCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _FrameworkElement, ADelegate);
        }

        /// <summary>
        /// LostStylusCapture can fire without the host releasing capture itself, for instance when
        /// capture passes to another element.
        /// </summary>
        [DispId(379)]
        public void Add_LostStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // The wrapping lambda is handed to KeepHandler together with the original Event,
                // so a later removal has the same handler available to pass to TakeHandler.
                _FrameworkElement.LostStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) =>
                {
                    // An exception thrown by the host handler propagates into WPF's event
                    // dispatch, because neither this lambda nor the others catch anything.
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                }));
            }
        }
    }
}
