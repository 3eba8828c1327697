/*
 * Exposes the stylus events of the wrapped _FixedDocumentSequence object as methods that COM-style
 * callers reach by fixed dispatch identifiers 275 to 361. For most events there are three
 * add/remove pairs. One pair takes a VallaRel handler, wraps it in a lambda, and attaches or
 * detaches the result with += or -=. One registers a raw function pointer with a DelphiObject
 * pointer. One registers a Delegate with that pointer. All bookkeeping goes through the shared
 * ClrEventCallbacks.Instance, keyed by an event-name string and the wrapped object, so a removal
 * can only address what an addition through the same route recorded.
 */
using System;
using System.Windows.Documents;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Documents
{
    public partial class FixedDocumentSequence : IClrObject
    {
        /// <summary>
        /// Late-bound callers pick a method by this number, not by name, which is how the
        /// same-named C# overloads stay distinct. For example, 278 reaches
        /// Add_StylusUp(StylusEventHandler) while 280 reaches Add_StylusUp(IntPtr, IntPtr).
        /// Renumbering or reordering these attributes changes which method an existing caller lands
        /// on.
        /// </summary>
        [DispIdAttribute(275)]
        public void Remove_PreviewStylusUp(IntPtr FunctionPointer)
        {
            // Unregisters by function pointer alone. The DelphiObject given at registration is not
            // passed, so only the name "PreviewStylusUp", the wrapped object and this pointer
            // identify the entry.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _FixedDocumentSequence, FunctionPointer);
        }
        /// <summary>
        /// Hands the Delegate and DelphiObject to RegisterEventCallBack under "PreviewStylusUp".
        /// Nothing is attached to the WPF event in this method itself.
        /// </summary>
        [DispIdAttribute(276)]
        public void Add_PreviewStylusUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _FixedDocumentSequence, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Receives no DelphiObject, so ClrEventCallbacks gets only the event name, the wrapped
        /// object and this Delegate to find what to remove.
        /// </summary>
        [DispIdAttribute(277)]
        public void Remove_PreviewStylusUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _FixedDocumentSequence, ADelegate);
        }
        /// <summary>
        /// Typed route for StylusUp. A null handler is ignored without error. Otherwise KeepHandler
        /// receives the name, the wrapped object, the caller's handler and an adapter lambda, and
        /// the StylusEventHandler it returns is what += attaches.
        /// </summary>
        [DispIdAttribute(278)]
        public void Add_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            // Without this check, a null Event would be captured by the lambda, and Event(sender,
            // e) would throw NullReferenceException every time StylusUp fired.
            if (Event != null)
            {
                // The lambda adapts the VallaRel.Windows.Input.StylusEventHandler to the WPF
                // event's own delegate type. The WPF sender and StylusEventArgs are forwarded
                // unchanged.
                _FixedDocumentSequence.StylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    // Runs on the thread that raises StylusUp. An exception thrown by Event
                    // propagates back into WPF's event raising rather than being caught here.
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Mirrors Add_StylusUp: a null handler is again a no-op, and TakeHandler receives the same
        /// name, wrapped object and handler values that KeepHandler got.
        /// </summary>
        [DispIdAttribute(279)]
        public void Remove_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            if (Event != null)
            {
                // This lambda is a new delegate, and two lambdas from different source locations
                // never compare equal. So -= detaches the attached handler only if TakeHandler
                // returns the delegate that += received; if it returned this new lambda, -= would
                // silently remove nothing.
                _FixedDocumentSequence.StylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    // This body exists only so the argument has the same shape as in Add_StylusUp;
                    // it is never invoked by the removal itself.
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Function-pointer route for StylusUp. No managed wrapper is built here, and neither
        /// pointer is checked, so IntPtr.Zero values go straight to RegisterEventCallBack.
        /// </summary>
        [DispIdAttribute(280)]
        public void Add_StylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes by FunctionPointer only. If one pointer was registered for StylusUp with two
        /// different DelphiObject values, this call carries nothing to tell them apart.
        /// </summary>
        [DispIdAttribute(281)]
        public void Remove_StylusUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _FixedDocumentSequence, FunctionPointer);
        }
        /// <summary>
        /// The same registration as the pointer overload, but with a managed callback. Because the
        /// parameter is typed as the base Delegate, nothing checks at compile time that its
        /// signature fits StylusEventHandler.
        /// </summary>
        [DispIdAttribute(282)]
        public void Add_StylusUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _FixedDocumentSequence, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Pairs with the Delegate overload of Add_StylusUp. The pointer-based entries for StylusUp
        /// are addressed only through Remove_StylusUp(IntPtr).
        /// </summary>
        [DispIdAttribute(283)]
        public void Remove_StylusUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _FixedDocumentSequence, ADelegate);
        }
        /// <summary>
        /// PreviewStylusMove is the tunneling partner of StylusMove, so a handler added here runs
        /// before those added through Add_StylusMove for the same input. Setting e.Handled here
        /// reaches WPF, because the args object is forwarded as is, and it can stop the bubbling
        /// handlers attached with += from running.
        /// </summary>
        [DispIdAttribute(284)]
        public void Add_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            // Same null guard as the other typed adders. A null handler leaves both the WPF event
            // and ClrEventCallbacks untouched.
            if (Event != null)
            {
                // The string "PreviewStylusMove" is one half of the key shared with
                // Remove_PreviewStylusMove. A spelling difference between the two copies would
                // make them address different entries.
                _FixedDocumentSequence.PreviewStylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Undoes Add_PreviewStylusMove(StylusEventHandler). Calling it for a handler that was
        /// never added reaches -= with whatever TakeHandler returns, and removing a delegate that
        /// is not attached is a no-op for the event.
        /// </summary>
        [DispIdAttribute(285)]
        public void Remove_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            if (Event != null)
            {
                // As in Remove_StylusUp, the lambda is only an argument. The delegate that -= uses
                // is whatever TakeHandler returns.
                _FixedDocumentSequence.PreviewStylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Registers a native callback for PreviewStylusMove. Since it tunnels, this callback sees
        /// the movement before any StylusMove listener does.
        /// </summary>
        [DispIdAttribute(286)]
        public void Add_PreviewStylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Looks up the entry by "PreviewStylusMove", the wrapped object and FunctionPointer. The
        /// DelphiObject is not needed to remove it.
        /// </summary>
        [DispIdAttribute(287)]
        public void Remove_PreviewStylusMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _FixedDocumentSequence, FunctionPointer);
        }
        /// <summary>
        /// The managed-Delegate variant for PreviewStylusMove, stored with the DelphiObject that
        /// ClrEventCallbacks keeps alongside it.
        /// </summary>
        [DispIdAttribute(288)]
        public void Add_PreviewStylusMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _FixedDocumentSequence, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removal counterpart of the Delegate overload above. It passes no DelphiObject.
        /// </summary>
        [DispIdAttribute(289)]
        public void Remove_PreviewStylusMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _FixedDocumentSequence, ADelegate);
        }
        /// <summary>
        /// Bubbling move event, which can fire many times during one stroke. Every firing goes
        /// through the adapter lambda and then the VallaRel handler, so work done in that handler
        /// is repeated at input rate.
        /// </summary>
        [DispIdAttribute(290)]
        public void Add_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            // A null Event returns immediately and records nothing, so a later
            // Remove_StylusMove(null) is equally a no-op.
            if (Event != null)
            {
                // KeepHandler's type argument fixes the delegate type that += expects here, namely
                // System.Windows.Input.StylusEventHandler, the type of the WPF StylusMove event.
                _FixedDocumentSequence.StylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Detaches the StylusMove handler added by Add_StylusMove. It must be given the same
        /// VallaRel handler for the key values passed to TakeHandler to equal those given to
        /// KeepHandler.
        /// </summary>
        [DispIdAttribute(291)]
        public void Remove_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            if (Event != null)
            {
                _FixedDocumentSequence.StylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Pointer registration for StylusMove. It sits between the typed and Delegate variants in
        /// the numbering: 290 and 291 are the typed pair, 292 and 293 the pointer pair, 294 and 295
        /// the Delegate pair.
        /// </summary>
        [DispIdAttribute(292)]
        public void Add_StylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes the StylusMove pointer entry. It does not affect handlers added through
        /// Add_StylusMove(StylusEventHandler), which are tracked through KeepHandler.
        /// </summary>
        [DispIdAttribute(293)]
        public void Remove_StylusMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _FixedDocumentSequence, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for StylusMove, keyed like the others by the name and the wrapped
        /// object.
        /// </summary>
        [DispIdAttribute(294)]
        public void Add_StylusMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _FixedDocumentSequence, DelphiObject, ADelegate);
        }
        [DispIdAttribute(295)]
        public void Remove_StylusMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _FixedDocumentSequence, ADelegate);
        }
        /// <summary>
        /// In-air moves are reported while the pen is in range but not touching the surface, so
        /// this preview event and StylusMove do not both fire for the same movement. The wrapper
        /// follows the same keep-and-attach pattern as the other typed adders.
        /// </summary>
        [DispIdAttribute(296)]
        public void Add_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            // Guard against null, so that the lambda never captures a null handler.
            if (Event != null)
            {
                _FixedDocumentSequence.PreviewStylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removal for PreviewStylusInAirMove. Here too, TakeHandler receives the name, the wrapped
        /// object and Event, which match what the adder passed.
        /// </summary>
        [DispIdAttribute(297)]
        public void Remove_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            if (Event != null)
            {
                _FixedDocumentSequence.PreviewStylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Native-pointer registration for PreviewStylusInAirMove.
        /// </summary>
        [DispIdAttribute(298)]
        public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Unregisters the PreviewStylusInAirMove pointer entry by pointer alone.
        /// </summary>
        [DispIdAttribute(299)]
        public void Remove_PreviewStylusInAirMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _FixedDocumentSequence, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for PreviewStylusInAirMove, paired with the DelphiObject pointer.
        /// </summary>
        [DispIdAttribute(300)]
        public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _FixedDocumentSequence, DelphiObject, ADelegate);
        }
        [DispIdAttribute(301)]
        public void Remove_PreviewStylusInAirMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _FixedDocumentSequence, ADelegate);
        }
        /// <summary>
        /// Bubbling in-air move. A handler here runs after any PreviewStylusInAirMove handler for
        /// the same movement, unless a preview handler marked the args handled.
        /// </summary>
        [DispIdAttribute(302)]
        public void Add_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            if (Event != null)
            {
                _FixedDocumentSequence.StylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Remove counterpart for StylusInAirMove. A null handler is ignored, as in every typed
        /// remover here.
        /// </summary>
        [DispIdAttribute(303)]
        public void Remove_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            if (Event != null)
            {
                _FixedDocumentSequence.StylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Native-pointer registration for StylusInAirMove.
        /// </summary>
        [DispIdAttribute(304)]
        public void Add_StylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }
        [DispIdAttribute(305)]
        public void Remove_StylusInAirMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _FixedDocumentSequence, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for StylusInAirMove.
        /// </summary>
        [DispIdAttribute(306)]
        public void Add_StylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _FixedDocumentSequence, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Unregisters the StylusInAirMove Delegate entry.
        /// </summary>
        [DispIdAttribute(307)]
        public void Remove_StylusInAirMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _FixedDocumentSequence, ADelegate);
        }
        /// <summary>
        /// WPF defines no Preview event for StylusEnter or StylusLeave, so these two have only the
        /// plain set of six overloads.
        /// </summary>
        [DispIdAttribute(308)]
        public void Add_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            if (Event != null)
            {
                // Attaches the adapter for StylusEnter. Each call with a non-null handler goes
                // through KeepHandler and +=, so how adding the same handler twice behaves depends
                // on what KeepHandler returns for a repeated key.
                _FixedDocumentSequence.StylusEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Detaches the StylusEnter adapter through TakeHandler and -=.
        /// </summary>
        [DispIdAttribute(309)]
        public void Remove_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            if (Event != null)
            {
                _FixedDocumentSequence.StylusEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Native-pointer registration for StylusEnter.
        /// </summary>
        [DispIdAttribute(310)]
        public void Add_StylusEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }
        [DispIdAttribute(311)]
        public void Remove_StylusEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _FixedDocumentSequence, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for StylusEnter.
        /// </summary>
        [DispIdAttribute(312)]
        public void Add_StylusEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _FixedDocumentSequence, DelphiObject, ADelegate);
        }
        [DispIdAttribute(313)]
        public void Remove_StylusEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _FixedDocumentSequence, ADelegate);
        }
        /// <summary>
        /// StylusLeave pairs with StylusEnter. A caller tracking hover state would add both and
        /// remove both through the same route.
        /// </summary>
        [DispIdAttribute(314)]
        public void Add_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            if (Event != null)
            {
                // Key name "StylusLeave". The remover below passes the same literal.
                _FixedDocumentSequence.StylusLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removal for StylusLeave. It has the same null and lambda rules as the other typed
        /// removers.
        /// </summary>
        [DispIdAttribute(315)]
        public void Remove_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            if (Event != null)
            {
                _FixedDocumentSequence.StylusLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Native-pointer registration for StylusLeave.
        /// </summary>
        [DispIdAttribute(316)]
        public void Add_StylusLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }
        [DispIdAttribute(317)]
        public void Remove_StylusLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _FixedDocumentSequence, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for StylusLeave.
        /// </summary>
        [DispIdAttribute(318)]
        public void Add_StylusLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _FixedDocumentSequence, DelphiObject, ADelegate);
        }
        [DispIdAttribute(319)]
        public void Remove_StylusLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _FixedDocumentSequence, ADelegate);
        }
        /// <summary>
        /// Range events report the pen entering detection range of the digitizer. This is the
        /// tunneling form, seen before StylusInRange handlers.
        /// </summary>
        [DispIdAttribute(320)]
        public void Add_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            if (Event != null)
            {
                _FixedDocumentSequence.PreviewStylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removal for PreviewStylusInRange through TakeHandler and -=.
        /// </summary>
        [DispIdAttribute(321)]
        public void Remove_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            if (Event != null)
            {
                _FixedDocumentSequence.PreviewStylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Native-pointer registration for PreviewStylusInRange.
        /// </summary>
        [DispIdAttribute(322)]
        public void Add_PreviewStylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }
        [DispIdAttribute(323)]
        public void Remove_PreviewStylusInRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _FixedDocumentSequence, FunctionPointer);
        }
        [DispIdAttribute(324)]
        public void Add_PreviewStylusInRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _FixedDocumentSequence, DelphiObject, ADelegate);
        }
        [DispIdAttribute(325)]
        public void Remove_PreviewStylusInRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _FixedDocumentSequence, ADelegate);
        }
        /// <summary>
        /// Bubbling range-entry event. It uses the same StylusEventHandler and StylusEventArgs
        /// types as the move and up events.
        /// </summary>
        [DispIdAttribute(326)]
        public void Add_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            if (Event != null)
            {
                _FixedDocumentSequence.StylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removal for StylusInRange.
        /// </summary>
        [DispIdAttribute(327)]
        public void Remove_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            if (Event != null)
            {
                _FixedDocumentSequence.StylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Native-pointer registration for StylusInRange.
        /// </summary>
        [DispIdAttribute(328)]
        public void Add_StylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }
        [DispIdAttribute(329)]
        public void Remove_StylusInRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _FixedDocumentSequence, FunctionPointer);
        }
        [DispIdAttribute(330)]
        public void Add_StylusInRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _FixedDocumentSequence, DelphiObject, ADelegate);
        }
        [DispIdAttribute(331)]
        public void Remove_StylusInRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _FixedDocumentSequence, ADelegate);
        }
        /// <summary>
        /// Tunneling form of the out-of-range event, the counterpart of PreviewStylusInRange.
        /// </summary>
        [DispIdAttribute(332)]
        public void Add_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            if (Event != null)
            {
                _FixedDocumentSequence.PreviewStylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removal for PreviewStylusOutOfRange.
        /// </summary>
        [DispIdAttribute(333)]
        public void Remove_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            if (Event != null)
            {
                _FixedDocumentSequence.PreviewStylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Native-pointer registration for PreviewStylusOutOfRange.
        /// </summary>
        [DispIdAttribute(334)]
        public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }
        [DispIdAttribute(335)]
        public void Remove_PreviewStylusOutOfRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _FixedDocumentSequence, FunctionPointer);
        }
        [DispIdAttribute(336)]
        public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _FixedDocumentSequence, DelphiObject, ADelegate);
        }
        [DispIdAttribute(337)]
        public void Remove_PreviewStylusOutOfRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _FixedDocumentSequence, ADelegate);
        }
        /// <summary>
        /// Bubbling out-of-range event. It closes the in-range/out-of-range pair that callers add
        /// together.
        /// </summary>
        [DispIdAttribute(338)]
        public void Add_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            if (Event != null)
            {
                _FixedDocumentSequence.StylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removal for StylusOutOfRange.
        /// </summary>
        [DispIdAttribute(339)]
        public void Remove_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            if (Event != null)
            {
                _FixedDocumentSequence.StylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Native-pointer registration for StylusOutOfRange.
        /// </summary>
        [DispIdAttribute(340)]
        public void Add_StylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }
        [DispIdAttribute(341)]
        public void Remove_StylusOutOfRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _FixedDocumentSequence, FunctionPointer);
        }
        [DispIdAttribute(342)]
        public void Add_StylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _FixedDocumentSequence, DelphiObject, ADelegate);
        }
        [DispIdAttribute(343)]
        public void Remove_StylusOutOfRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _FixedDocumentSequence, ADelegate);
        }
        /// <summary>
        /// Differs from the events above only in its types. KeepHandler is instantiated with
        /// StylusSystemGestureEventHandler, and the lambda takes StylusSystemGestureEventArgs, so
        /// the VallaRel handler has to accept that args type for Event(sender, e) to compile.
        /// </summary>
        [DispIdAttribute(344)]
        public void Add_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
        {

            if (Event != null)
            {
                // The type argument has to match the delegate type of PreviewStylusSystemGesture,
                // because += needs KeepHandler's result to convert to it. Copying
                // StylusEventHandler from the neighbouring methods would not compile.
                _FixedDocumentSequence.PreviewStylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusSystemGestureEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removal for PreviewStylusSystemGesture. TakeHandler uses the same gesture delegate type
        /// as the adder.
        /// </summary>
        [DispIdAttribute(345)]
        public void Remove_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
        {

            if (Event != null)
            {
                _FixedDocumentSequence.PreviewStylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusSystemGestureEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Native-pointer registration for PreviewStylusSystemGesture. ClrEventCallbacks receives
        /// only the name, so the pointer callback itself gets no compile-time check against the
        /// gesture args type.
        /// </summary>
        [DispIdAttribute(346)]
        public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }
        [DispIdAttribute(347)]
        public void Remove_PreviewStylusSystemGesture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _FixedDocumentSequence, FunctionPointer);
        }
        [DispIdAttribute(348)]
        public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _FixedDocumentSequence, DelphiObject, ADelegate);
        }
        [DispIdAttribute(349)]
        public void Remove_PreviewStylusSystemGesture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _FixedDocumentSequence, ADelegate);
        }
        /// <summary>
        /// Bubbling gesture event. It uses the same gesture delegate and args types as its preview
        /// partner.
        /// </summary>
        [DispIdAttribute(350)]
        public void Add_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
        {

            if (Event != null)
            {
                _FixedDocumentSequence.StylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusSystemGestureEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removal for StylusSystemGesture.
        /// </summary>
        [DispIdAttribute(351)]
        public void Remove_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
        {

            if (Event != null)
            {
                _FixedDocumentSequence.StylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusSystemGestureEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Native-pointer registration for StylusSystemGesture.
        /// </summary>
        [DispIdAttribute(352)]
        public void Add_StylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }
        [DispIdAttribute(353)]
        public void Remove_StylusSystemGesture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _FixedDocumentSequence, FunctionPointer);
        }
        [DispIdAttribute(354)]
        public void Add_StylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _FixedDocumentSequence, DelphiObject, ADelegate);
        }
        [DispIdAttribute(355)]
        public void Remove_StylusSystemGesture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _FixedDocumentSequence, ADelegate);
        }
        /// <summary>
        /// Like StylusEnter, GotStylusCapture has no Preview partner in WPF. It fires when the
        /// element gains stylus capture and uses the plain StylusEventArgs.
        /// </summary>
        [DispIdAttribute(356)]
        public void Add_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            if (Event != null)
            {
                _FixedDocumentSequence.GotStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Removal for GotStylusCapture through TakeHandler and -=.
        /// </summary>
        [DispIdAttribute(357)]
        public void Remove_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            if (Event != null)
            {
                _FixedDocumentSequence.GotStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _FixedDocumentSequence, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, e);
                });
            }
        }
        /// <summary>
        /// Native-pointer registration for GotStylusCapture.
        /// </summary>
        [DispIdAttribute(358)]
        public void Add_GotStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }
        [DispIdAttribute(359)]
        public void Remove_GotStylusCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _FixedDocumentSequence, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for GotStylusCapture.
        /// </summary>
        [DispIdAttribute(360)]
        public void Add_GotStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _FixedDocumentSequence, DelphiObject, ADelegate);
        }
        /// <summary>
        /// 361 is the highest identifier used here. Any member added to the class needs a number
        /// not already taken, because COM dispatch selects members by number alone.
        /// </summary>
        [DispIdAttribute(361)]
        public void Remove_GotStylusCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _FixedDocumentSequence, ADelegate);
        }
    }
}
