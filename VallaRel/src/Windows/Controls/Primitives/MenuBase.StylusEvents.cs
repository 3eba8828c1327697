/*
 * Exposes the mouse-capture, cursor-query and stylus events of the wrapped _MenuBase control to
 * COM late-bound callers, with each entry point pinned to its own DispId. Most events get up to
 * three add/remove styles. The typed style wraps the caller's handler in a lambda that casts the
 * WPF event arguments to the VallaRel argument type and attaches that lambda to _MenuBase. The
 * other two styles register a native object with either a function pointer or a managed delegate.
 * The typed pairs keep and retrieve their lambdas through ClrEventCallbacks.Instance via
 * KeepHandler and TakeHandler, while the other pairs pass everything to RegisterEventCallBack and
 * UnRegisterEventCallBack with the event name string and _MenuBase. A removal passes the same name
 * string and handler argument as its matching addition, so each pair must be changed together.
 */
using System.Runtime.InteropServices;
using System;
using VallaRel.Windows.Controls;

namespace VallaRel.Windows.Controls.Primitives
{

    public partial class MenuBase : IClrObject
    {
        /// <summary>
        /// Detaches a callback registered by function pointer alone. No native object is passed, so
        /// the "MouseLeave" name, _MenuBase and the pointer are all that the unregister call
        /// receives to identify the registration.
        /// </summary>
        [DispId(303)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            // The name string is the only link between this call and the matching registration, so
            // both must spell "MouseLeave" identically.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _MenuBase, FunctionPointer);
        }
        /// <summary>
        /// Registers a managed delegate on behalf of a native object without attaching anything to
        /// _MenuBase in this method. There is no null check, so a null delegate or zero handle is
        /// passed straight to RegisterEventCallBack.
        /// </summary>
        [DispId(304)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _MenuBase, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Pairs with the (IntPtr, Delegate) overload above; only the delegate is passed to
        /// identify what to remove, not the native object it was registered with.
        /// </summary>
        [DispId(305)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _MenuBase, ADelegate);
        }
        /// <summary>
        /// The caller's handler is never attached directly, because _MenuBase raises
        /// GotMouseCapture with the WPF MouseEventHandler signature while the caller's delegate
        /// expects the VallaRel MouseEventArgs_Input type. A wrapper lambda bridges the two and is
        /// what gets attached.
        /// </summary>
        [DispId(306)]
        public void Add_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            // A null handler is ignored silently, so adding null neither throws nor attaches a
            // wrapper whose call to Event would fail when the event fires.
            if(Event != null)
            {
                // KeepHandler receives the event name, the control, the original handler and the
                // wrapper, and its return value is what += attaches. The lambda closes over Event,
                // forwards sender unchanged and casts e before each call. Nothing here catches an
                // exception from the handler, so one would propagate out of the WPF event raise.
                _MenuBase.GotMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);});
            }
        }
        /// <summary>
        /// Must be given the same handler instance that was passed to Add_GotMouseCapture, since
        /// that instance is what TakeHandler receives alongside the name and control.
        /// </summary>
        [DispId(307)]
        public void Remove_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if(Event != null)
            {
                // The lambda built here is a new delegate instance, and -= only removes a delegate
                // equal to one already attached. The detach therefore relies on TakeHandler
                // returning the wrapper attached earlier rather than this fresh lambda.
                _MenuBase.GotMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);});
            }
        }
        /// <summary>
        /// Native registration: DelphiObject and FunctionPointer are raw handles with no null or
        /// zero check here, handed to RegisterEventCallBack under "GotMouseCapture" for this
        /// _MenuBase.
        /// </summary>
        [DispId(308)]
        public void Add_GotMouseCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _MenuBase, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Example: after Add_GotMouseCapture(obj, fp), calling Remove_GotMouseCapture(fp) passes
        /// the same name, _MenuBase and fp; obj is not needed to undo it.
        /// </summary>
        [DispId(309)]
        public void Remove_GotMouseCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _MenuBase, FunctionPointer);
        }
        /// <summary>
        /// Third registration style, a native owner with a managed delegate. All three styles share
        /// the method name, so the argument types pick the overload in C#, and the distinct DispId
        /// keeps them apart for a caller that binds by dispatch ID.
        /// </summary>
        [DispId(310)]
        public void Add_GotMouseCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _MenuBase, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes by delegate only; the native object supplied at registration plays no part in
        /// the lookup arguments.
        /// </summary>
        [DispId(311)]
        public void Remove_GotMouseCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _MenuBase, ADelegate);
        }
        /// <summary>
        /// Uses the same wrapping scheme as Add_GotMouseCapture, but attaches to LostMouseCapture,
        /// which WPF raises when the element gives up mouse capture.
        /// </summary>
        [DispId(312)]
        public void Add_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if(Event != null)
            {
                // "LostMouseCapture" here must equal the string in Remove_LostMouseCapture,
                // because that name is part of what both KeepHandler and TakeHandler receive.
                _MenuBase.LostMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);});
            }
        }
        /// <summary>
        /// A null handler makes this a no-op, matching Add_LostMouseCapture, which never attached
        /// anything for null.
        /// </summary>
        [DispId(313)]
        public void Remove_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if(Event != null)
            {
                // As in Remove_GotMouseCapture, the lambda argument is a fresh instance; the
                // delegate actually subtracted from LostMouseCapture is the one TakeHandler
                // returns.
                _MenuBase.LostMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);});
            }
        }
        /// <summary>
        /// Native function-pointer registration for LostMouseCapture; this method itself attaches
        /// nothing to _MenuBase.
        /// </summary>
        [DispId(314)]
        public void Add_LostMouseCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _MenuBase, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Identifies the registration by name, control and function pointer only, mirroring the
        /// add above.
        /// </summary>
        [DispId(315)]
        public void Remove_LostMouseCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _MenuBase, FunctionPointer);
        }
        /// <summary>
        /// Delegate-based counterpart for LostMouseCapture, with no null check on either argument.
        /// </summary>
        [DispId(316)]
        public void Add_LostMouseCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _MenuBase, DelphiObject, ADelegate);
        }
        [DispId(317)]
        public void Remove_LostMouseCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _MenuBase, ADelegate);
        }
        /// <summary>
        /// QueryCursor has its own handler and argument types in WPF, so this wrapper casts to
        /// VallaRel QueryCursorEventArgs rather than to a mouse argument type.
        /// </summary>
        [DispId(318)]
        public void Add_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event)
        {
            // Same null guard as the other typed add methods: null means nothing is kept and
            // nothing is attached.
            if(Event != null)
            {
                // The type argument of KeepHandler is the WPF QueryCursorEventHandler, which is
                // the delegate type the += on _MenuBase.QueryCursor needs from the returned value.
                _MenuBase.QueryCursor += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.QueryCursorEventArgs)e);});
            }
        }
        /// <summary>
        /// Must receive the same handler instance given to Add_QueryCursor for the matching wrapper
        /// to be retrieved.
        /// </summary>
        [DispId(319)]
        public void Remove_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event)
        {
            if(Event != null)
            {
                // The generic argument must match the one in Add_QueryCursor so that the returned
                // delegate has the type that -= on QueryCursor accepts.
                _MenuBase.QueryCursor -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.QueryCursorEventArgs)e);});
            }
        }
        /// <summary>
        /// Native pointer registration keyed by the same "QueryCursor" string used by the other
        /// QueryCursor overloads.
        /// </summary>
        [DispId(320)]
        public void Add_QueryCursor(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _MenuBase, DelphiObject, FunctionPointer);
        }
        [DispId(321)]
        public void Remove_QueryCursor(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _MenuBase, FunctionPointer);
        }
        /// <summary>
        /// Managed-delegate registration for QueryCursor; undone only through the
        /// Remove_QueryCursor(Delegate) overload below.
        /// </summary>
        [DispId(322)]
        public void Add_QueryCursor(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _MenuBase, DelphiObject, ADelegate);
        }
        [DispId(323)]
        public void Remove_QueryCursor(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _MenuBase, ADelegate);
        }
        /// <summary>
        /// PreviewStylusDown is the tunneling form of StylusDown and is raised first for the same
        /// input. Both use StylusDownEventHandler, unlike the up, move and range events in this
        /// class, which use StylusEventHandler.
        /// </summary>
        [DispId(324)]
        public void Add_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
        {
            if(Event != null)
            {
                // The wrapper casts to VallaRel StylusDownEventArgs, matching the down-event
                // argument type rather than the plain stylus one.
                _MenuBase.PreviewStylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e);});
            }
        }
        /// <summary>
        /// Pass the same handler instance used in Add_PreviewStylusDown; a null handler returns
        /// without doing anything.
        /// </summary>
        [DispId(325)]
        public void Remove_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
        {
            if(Event != null)
            {
                // Same fresh-lambda pattern as the other removals: the delegate subtracted is
                // TakeHandler's result, not the lambda written here.
                _MenuBase.PreviewStylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e);});
            }
        }
        /// <summary>
        /// Registers under "PreviewStylusDown", a string distinct from "StylusDown", so the
        /// tunneling and bubbling events are registered separately.
        /// </summary>
        [DispId(326)]
        public void Add_PreviewStylusDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _MenuBase, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Function-pointer removal for the tunneling down event only; a StylusDown registration
        /// with the same pointer is passed under a different name.
        /// </summary>
        [DispId(327)]
        public void Remove_PreviewStylusDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _MenuBase, FunctionPointer);
        }
        /// <summary>
        /// Managed-delegate registration for PreviewStylusDown, with no null check.
        /// </summary>
        [DispId(328)]
        public void Add_PreviewStylusDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _MenuBase, DelphiObject, ADelegate);
        }
        [DispId(329)]
        public void Remove_PreviewStylusDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _MenuBase, ADelegate);
        }
        /// <summary>
        /// Bubbling StylusDown, raised after PreviewStylusDown for the same stylus contact; the
        /// wrapping matches the Preview form exactly apart from the event and name.
        /// </summary>
        [DispId(330)]
        public void Add_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
        {
            if(Event != null)
            {
                // The name string "StylusDown" given to KeepHandler must match the one used in
                // Remove_StylusDown.
                _MenuBase.StylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e);});
            }
        }
        [DispId(331)]
        public void Remove_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
        {
            if(Event != null)
            {
                // Detaches the wrapper TakeHandler returns for this name, control and handler.
                _MenuBase.StylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e);});
            }
        }
        /// <summary>
        /// Native function-pointer registration for StylusDown.
        /// </summary>
        [DispId(332)]
        public void Add_StylusDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _MenuBase, DelphiObject, FunctionPointer);
        }
        [DispId(333)]
        public void Remove_StylusDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _MenuBase, FunctionPointer);
        }
        /// <summary>
        /// Managed-delegate registration for StylusDown, paired with Remove_StylusDown(Delegate).
        /// </summary>
        [DispId(334)]
        public void Add_StylusDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _MenuBase, DelphiObject, ADelegate);
        }
        [DispId(335)]
        public void Remove_StylusDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _MenuBase, ADelegate);
        }
        /// <summary>
        /// PreviewStylusUp switches to the plain StylusEventHandler and StylusEventArgs, so its
        /// wrapper casts to VallaRel StylusEventArgs instead of the down-event type.
        /// </summary>
        [DispId(336)]
        public void Add_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if(Event != null)
            {
                // KeepHandler is typed with System.Windows.Input.StylusEventHandler here, and the
                // VallaRel handler type only appears as the captured Event.
                _MenuBase.PreviewStylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
            }
        }
        [DispId(337)]
        public void Remove_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if(Event != null)
            {
                // The generic argument and the name must both match Add_PreviewStylusUp for the
                // subtraction to find the attached wrapper.
                _MenuBase.PreviewStylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
            }
        }
        /// <summary>
        /// Native registration under "PreviewStylusUp", kept apart from the bubbling "StylusUp"
        /// name.
        /// </summary>
        [DispId(338)]
        public void Add_PreviewStylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _MenuBase, DelphiObject, FunctionPointer);
        }
        [DispId(339)]
        public void Remove_PreviewStylusUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _MenuBase, FunctionPointer);
        }
        [DispId(340)]
        public void Add_PreviewStylusUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _MenuBase, DelphiObject, ADelegate);
        }
        [DispId(341)]
        public void Remove_PreviewStylusUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _MenuBase, ADelegate);
        }
        /// <summary>
        /// Bubbling StylusUp, raised after PreviewStylusUp when the stylus lifts; it uses the same
        /// argument type and cast as its Preview form.
        /// </summary>
        [DispId(342)]
        public void Add_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if(Event != null)
            {
                // Null handlers never reach this line, so the lambda always captures a non-null
                // Event.
                _MenuBase.StylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
            }
        }
        [DispId(343)]
        public void Remove_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if(Event != null)
            {
                // Same detach pattern; a handler never added leaves nothing for -= to remove,
                // since only an equal attached delegate can be removed.
                _MenuBase.StylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
            }
        }
        /// <summary>
        /// Function-pointer registration for StylusUp, with no check on either handle.
        /// </summary>
        [DispId(344)]
        public void Add_StylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _MenuBase, DelphiObject, FunctionPointer);
        }
        [DispId(345)]
        public void Remove_StylusUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _MenuBase, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for StylusUp; remove it with the single-argument Delegate
        /// overload.
        /// </summary>
        [DispId(346)]
        public void Add_StylusUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _MenuBase, DelphiObject, ADelegate);
        }
        [DispId(347)]
        public void Remove_StylusUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _MenuBase, ADelegate);
        }
        /// <summary>
        /// PreviewStylusMove is the tunneling move event raised while the stylus is in contact; it
        /// can fire many times per stroke, so the wrapper and cast run on every movement.
        /// </summary>
        [DispId(348)]
        public void Add_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if(Event != null)
            {
                // Each call to this method creates and attaches a further wrapper, so adding the
                // same handler twice gives two wrappers on PreviewStylusMove.
                _MenuBase.PreviewStylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
            }
        }
        [DispId(349)]
        public void Remove_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if(Event != null)
            {
                // The removal mirrors the add's name, control, handler and generic type.
                _MenuBase.PreviewStylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
            }
        }
        /// <summary>
        /// Native registration for PreviewStylusMove.
        /// </summary>
        [DispId(350)]
        public void Add_PreviewStylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _MenuBase, DelphiObject, FunctionPointer);
        }
        [DispId(351)]
        public void Remove_PreviewStylusMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _MenuBase, FunctionPointer);
        }
        [DispId(352)]
        public void Add_PreviewStylusMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _MenuBase, DelphiObject, ADelegate);
        }
        [DispId(353)]
        public void Remove_PreviewStylusMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _MenuBase, ADelegate);
        }
        /// <summary>
        /// Bubbling StylusMove, raised after PreviewStylusMove for the same movement.
        /// </summary>
        [DispId(354)]
        public void Add_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if(Event != null)
            {
                // Same wrapping as the Preview form, with the name "StylusMove" as the key string.
                _MenuBase.StylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
            }
        }
        [DispId(355)]
        public void Remove_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if(Event != null)
            {
                _MenuBase.StylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
            }
        }
        /// <summary>
        /// Native function-pointer registration for StylusMove.
        /// </summary>
        [DispId(356)]
        public void Add_StylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _MenuBase, DelphiObject, FunctionPointer);
        }
        [DispId(357)]
        public void Remove_StylusMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _MenuBase, FunctionPointer);
        }
        [DispId(358)]
        public void Add_StylusMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _MenuBase, DelphiObject, ADelegate);
        }
        [DispId(359)]
        public void Remove_StylusMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _MenuBase, ADelegate);
        }
        /// <summary>
        /// PreviewStylusInAirMove covers stylus movement while it is above, but not touching, the
        /// digitizer; it uses the plain stylus argument type.
        /// </summary>
        [DispId(360)]
        public void Add_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if(Event != null)
            {
                // The wrapper for the in-air tunneling event; the cast is the same as for contact
                // moves.
                _MenuBase.PreviewStylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
            }
        }
        [DispId(361)]
        public void Remove_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if(Event != null)
            {
                // Detaches through TakeHandler with the same name used by
                // Add_PreviewStylusInAirMove.
                _MenuBase.PreviewStylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
            }
        }
        /// <summary>
        /// Native registration under "PreviewStylusInAirMove".
        /// </summary>
        [DispId(362)]
        public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _MenuBase, DelphiObject, FunctionPointer);
        }
        [DispId(363)]
        public void Remove_PreviewStylusInAirMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _MenuBase, FunctionPointer);
        }
        [DispId(364)]
        public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _MenuBase, DelphiObject, ADelegate);
        }
        [DispId(365)]
        public void Remove_PreviewStylusInAirMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _MenuBase, ADelegate);
        }
        /// <summary>
        /// Bubbling counterpart of PreviewStylusInAirMove.
        /// </summary>
        [DispId(366)]
        public void Add_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if(Event != null)
            {
                // Wraps the handler for StylusInAirMove and attaches the delegate returned by
                // KeepHandler.
                _MenuBase.StylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
            }
        }
        [DispId(367)]
        public void Remove_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if(Event != null)
            {
                _MenuBase.StylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
            }
        }
        /// <summary>
        /// Native function-pointer registration for StylusInAirMove.
        /// </summary>
        [DispId(368)]
        public void Add_StylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _MenuBase, DelphiObject, FunctionPointer);
        }
        [DispId(369)]
        public void Remove_StylusInAirMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _MenuBase, FunctionPointer);
        }
        [DispId(370)]
        public void Add_StylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _MenuBase, DelphiObject, ADelegate);
        }
        [DispId(371)]
        public void Remove_StylusInAirMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _MenuBase, ADelegate);
        }
        /// <summary>
        /// StylusEnter is a direct WPF event raised on the element when the stylus enters its
        /// bounds; it has no tunneling Preview form.
        /// </summary>
        [DispId(372)]
        public void Add_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if(Event != null)
            {
                // Same wrapping and cast as the other plain stylus events.
                _MenuBase.StylusEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
            }
        }
        [DispId(373)]
        public void Remove_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if(Event != null)
            {
                // The detach relies on the delegate TakeHandler returns for "StylusEnter".
                _MenuBase.StylusEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
            }
        }
        /// <summary>
        /// Native registration for StylusEnter.
        /// </summary>
        [DispId(374)]
        public void Add_StylusEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _MenuBase, DelphiObject, FunctionPointer);
        }
        [DispId(375)]
        public void Remove_StylusEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _MenuBase, FunctionPointer);
        }
        [DispId(376)]
        public void Add_StylusEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _MenuBase, DelphiObject, ADelegate);
        }
        [DispId(377)]
        public void Remove_StylusEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _MenuBase, ADelegate);
        }
        /// <summary>
        /// StylusLeave is the direct event raised when the stylus leaves the element's bounds, the
        /// counterpart of StylusEnter.
        /// </summary>
        [DispId(378)]
        public void Add_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if(Event != null)
            {
                // The name "StylusLeave" must match the one used in Remove_StylusLeave.
                _MenuBase.StylusLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
            }
        }
        [DispId(379)]
        public void Remove_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if(Event != null)
            {
                _MenuBase.StylusLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
            }
        }
        /// <summary>
        /// Native function-pointer registration for StylusLeave.
        /// </summary>
        [DispId(380)]
        public void Add_StylusLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _MenuBase, DelphiObject, FunctionPointer);
        }
        [DispId(381)]
        public void Remove_StylusLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _MenuBase, FunctionPointer);
        }
        [DispId(382)]
        public void Add_StylusLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _MenuBase, DelphiObject, ADelegate);
        }
        [DispId(383)]
        public void Remove_StylusLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _MenuBase, ADelegate);
        }
        /// <summary>
        /// PreviewStylusInRange is the tunneling event raised when the stylus comes within the
        /// digitizer's detection range.
        /// </summary>
        [DispId(384)]
        public void Add_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if(Event != null)
            {
                // Wraps the handler for the in-range tunneling event using the plain stylus
                // argument cast.
                _MenuBase.PreviewStylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
            }
        }
        [DispId(385)]
        public void Remove_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if(Event != null)
            {
                // Same TakeHandler-based detach as the other typed removals.
                _MenuBase.PreviewStylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
            }
        }
        /// <summary>
        /// Native registration under "PreviewStylusInRange".
        /// </summary>
        [DispId(386)]
        public void Add_PreviewStylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _MenuBase, DelphiObject, FunctionPointer);
        }
        [DispId(387)]
        public void Remove_PreviewStylusInRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _MenuBase, FunctionPointer);
        }
        [DispId(388)]
        public void Add_PreviewStylusInRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _MenuBase, DelphiObject, ADelegate);
        }
        [DispId(389)]
        public void Remove_PreviewStylusInRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _MenuBase, ADelegate);
        }
        /// <summary>
        /// Bubbling StylusInRange, raised after PreviewStylusInRange.
        /// </summary>
        [DispId(390)]
        public void Add_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if(Event != null)
            {
                // Attaches the wrapper KeepHandler returns for "StylusInRange".
                _MenuBase.StylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
            }
        }
        [DispId(391)]
        public void Remove_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if(Event != null)
            {
                // Detaches the wrapper retrieved by TakeHandler for the same handler instance.
                _MenuBase.StylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _MenuBase, Event, (sender, e)=>{Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);});
            }
        }
        /// <summary>
        /// Native function-pointer registration for StylusInRange; it is undone by the
        /// function-pointer removal below, using the same pointer.
        /// </summary>
        [DispId(392)]
        public void Add_StylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _MenuBase, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes the StylusInRange registration identified by name, _MenuBase and the function
        /// pointer.
        /// </summary>
        [DispId(393)]
        public void Remove_StylusInRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _MenuBase, FunctionPointer);
        }
    }
}
