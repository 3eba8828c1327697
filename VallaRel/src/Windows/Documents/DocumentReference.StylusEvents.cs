/*
 * Exposes the stylus events of the wrapped _DocumentReference to callers outside .NET through
 * pairs of Add_ and Remove_ methods. Their COM dispatch ids run in sequence from 294 to 382, with
 * even ids on Add_ and odd ids on Remove_. Most events come in three forms. In the managed form, a
 * VallaRel handler is adapted into a platform delegate and attached to the event directly. The
 * other two forms, a Delphi object with a raw function pointer and a Delphi object with a
 * delegate, are handed to the shared ClrEventCallbacks.Instance registry under the event name and
 * _DocumentReference. Detaching with -= works only if TakeHandler yields a delegate equal to the
 * one KeepHandler yielded for the same name, object and handler, so attach and detach rely on that
 * registry to pair them.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Documents;

namespace VallaRel.Windows.Documents
{
    public partial class DocumentReference : IClrObject
    {
        #region DocumentReference Events

        #region PreviewStylusUp
        /// <summary>
        /// Registers a delegate for PreviewStylusUp, the tunnelling event the platform raises
        /// before the bubbling StylusUp. Neither argument is checked here, so a zero DelphiObject
        /// or a null delegate reaches RegisterEventCallBack unchanged.
        /// </summary>
        [DispId(294)]
        public void Add_PreviewStylusUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp",
                _DocumentReference, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes by event name, _DocumentReference and the delegate alone; the DelphiObject given
        /// at registration is not passed. The delegate is therefore the only caller-specific value
        /// that identifies what to remove.
        /// </summary>
        [DispId(295)]
        public void Remove_PreviewStylusUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _DocumentReference, ADelegate);
        }
        #endregion
        #region StylusUp
        /// <summary>
        /// Managed form, id 296. The caller's VallaRel handler cannot be attached to the platform
        /// event as it is, because its delegate type differs. It is wrapped in a lambda of the
        /// platform StylusEventHandler type instead.
        /// </summary>
        [DispId(296)]
        public void Add_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // A null handler returns early instead of being wrapped, so no lambda that would
            // invoke null is ever attached. The matching Remove_StylusUp ignores null in the same
            // way.
            if (Event == null) { return; }

            // The delegate attached is whatever KeepHandler returns for this name, object and
            // handler, not necessarily the lambda written here. Giving KeepHandler the caller's
            // handler as well as the lambda is what lets Remove_StylusUp ask for the same delegate
            // later.
            _DocumentReference.StylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _DocumentReference, Event, (sender, e) => {
                // Passes the sender through unchanged and converts the platform StylusEventArgs to
                // the VallaRel type with an explicit cast. That cast compiles only because a
                // conversion between the two types is defined for the VallaRel type.
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }
        
        /// <summary>
        /// Detaching the lambda built below with -= would remove nothing on its own. Each call
        /// creates a new closure, and delegates with different targets are never equal, so the
        /// detach depends on TakeHandler returning the delegate KeepHandler handed out.
        /// </summary>
        [DispId(297)]
        public void Remove_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Mirrors the null check in Add_StylusUp, so a null handler can neither be added nor
            // removed.
            if (Event == null) { return; }

            // If the delegate TakeHandler returns is not among the attached handlers, the event's
            // remove accessor leaves the handler list as it was and nothing else happens here.
            _DocumentReference.StylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }

        /// <summary>
        /// Raw-pointer form, id 298. The function pointer is not turned into a delegate here; it
        /// goes straight into the registry together with the Delphi object, under the name
        /// "StylusUp" and _DocumentReference.
        /// </summary>
        [DispId(298)]
        public void Add_StylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp",
                _DocumentReference, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes using the pointer value only. Two Add_StylusUp calls with the same pointer but
        /// different Delphi objects cannot be told apart through this signature.
        /// </summary>
        [DispId(299)]
        public void Remove_StylusUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _DocumentReference, FunctionPointer);
        }

        /// <summary>
        /// Delegate form, id 300. The three Add_StylusUp overloads differ only in parameter types,
        /// and their dispatch ids 296, 298 and 300 keep them distinct for COM callers.
        /// </summary>
        [DispId(300)]
        public void Add_StylusUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp",
                _DocumentReference, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Pairs with id 300. It uses the same name string as the Add_, so keep the two strings
        /// identical when editing either one.
        /// </summary>
        [DispId(301)]
        public void Remove_StylusUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _DocumentReference, ADelegate);
        }
        #endregion
        #region PreviewStylusMove
        /// <summary>
        /// PreviewStylusMove occupies ids 302 to 307 in the same order as StylusUp: managed handler
        /// (302 and 303), function pointer (304 and 305), then delegate (306 and 307). Shifting any
        /// id moves every caller bound to that number onto a different method.
        /// </summary>
        [DispId(302)]
        public void Add_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Stops a null handler before KeepHandler is reached, so the registry never holds an
            // entry for one.
            if (Event == null) { return; }

            // "PreviewStylusMove" names the tunnelling event raised before StylusMove. It is
            // registered separately from "StylusMove", so handlers on one never fire for the
            // other.
            _DocumentReference.PreviewStylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }
        
        /// <summary>
        /// Detaches the handler attached by Add_PreviewStylusMove. It must pass the same handler
        /// instance and the same generic type argument for TakeHandler to match it.
        /// </summary>
        [DispId(303)]
        public void Remove_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            _DocumentReference.PreviewStylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }

        /// <summary>
        /// Pointer registration for PreviewStylusMove. It differs from the StylusMove version only
        /// in the name string passed to the registry.
        /// </summary>
        [DispId(304)]
        public void Add_PreviewStylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove",
                _DocumentReference, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// The pointer passed here must equal the one registered at id 304 for the same event name,
        /// or the registry is given a key it was not filed under.
        /// </summary>
        [DispId(305)]
        public void Remove_PreviewStylusMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _DocumentReference, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for PreviewStylusMove, id 306. A later call with the same delegate
        /// still goes to RegisterEventCallBack, because no duplicate check happens in this method.
        /// </summary>
        [DispId(306)]
        public void Add_PreviewStylusMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove",
                _DocumentReference, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Closes the PreviewStylusMove block at id 307. The next block starts at the following
        /// even id, 308.
        /// </summary>
        [DispId(307)]
        public void Remove_PreviewStylusMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _DocumentReference, ADelegate);
        }
        #endregion
        #region StylusMove
        /// <summary>
        /// StylusMove is the bubbling event raised while the stylus moves in contact with the
        /// digitizer, after PreviewStylusMove. Its block spans ids 308 to 313.
        /// </summary>
        [DispId(308)]
        public void Add_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            // Subscribes through the platform event, which adds the returned delegate to that
            // event's handler list. A second call with the same handler adds whatever KeepHandler
            // returns again.
            _DocumentReference.StylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _DocumentReference, Event, (sender, e) => {
                // Same adaptation as for every StylusEventHandler here: sender unchanged,
                // arguments cast to the VallaRel StylusEventArgs.
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }
        
        [DispId(309)]
        public void Remove_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            // Unsubscribes with the same type argument, name and object as Add_StylusMove. A
            // mismatch in any of them would give TakeHandler a different lookup from the one used
            // when attaching.
            _DocumentReference.StylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }

        /// <summary>
        /// Pointer form of StylusMove, id 310. Add_ passes both the Delphi object and the pointer,
        /// while the Remove_ at 311 passes the pointer only.
        /// </summary>
        [DispId(310)]
        public void Add_StylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove",
                _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(311)]
        public void Remove_StylusMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _DocumentReference, FunctionPointer);
        }

        /// <summary>
        /// Delegate form of StylusMove, id 312. Like the pointer form, it bypasses KeepHandler
        /// entirely and leaves attaching to RegisterEventCallBack.
        /// </summary>
        [DispId(312)]
        public void Add_StylusMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove",
                _DocumentReference, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Last id of the StylusMove block, 313.
        /// </summary>
        [DispId(313)]
        public void Remove_StylusMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _DocumentReference, ADelegate);
        }
        #endregion
        #region PreviewStylusInAirMove
        /// <summary>
        /// PreviewStylusInAirMove is the tunnelling event for stylus movement without contact. Its
        /// block spans ids 314 to 319.
        /// </summary>
        [DispId(314)]
        public void Add_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            // The lambda closes over Event, so the adapted delegate stays tied to this one caller
            // handler for as long as it remains attached.
            _DocumentReference.PreviewStylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }
        
        [DispId(315)]
        public void Remove_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            // Detaches the in-air preview handler. If nothing was attached for this handler, the
            // event is left unchanged.
            _DocumentReference.PreviewStylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }

        /// <summary>
        /// Pointer registration for PreviewStylusInAirMove, id 316. It shares the registry with
        /// every other event here, and the name string is what separates it.
        /// </summary>
        [DispId(316)]
        public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove",
                _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(317)]
        public void Remove_PreviewStylusInAirMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _DocumentReference, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for PreviewStylusInAirMove, id 318, with its removal at 319.
        /// </summary>
        [DispId(318)]
        public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove",
                _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(319)]
        public void Remove_PreviewStylusInAirMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _DocumentReference, ADelegate);
        }
        #endregion
        #region StylusInAirMove
        /// <summary>
        /// StylusInAirMove is the bubbling counterpart raised after PreviewStylusInAirMove. Its
        /// block spans ids 320 to 325.
        /// </summary>
        [DispId(320)]
        public void Add_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Null handlers are ignored here as in every managed Add_ in this class.
            if (Event == null) { return; }

            _DocumentReference.StylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }
        
        [DispId(321)]
        public void Remove_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            // Detach for StylusInAirMove. The outcome depends only on what TakeHandler returns for
            // "StylusInAirMove", _DocumentReference and Event.
            _DocumentReference.StylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }

        /// <summary>
        /// Pointer form, id 322. The Delphi object is recorded with the pointer at registration but
        /// plays no part in removal at 323.
        /// </summary>
        [DispId(322)]
        public void Add_StylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove",
                _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(323)]
        public void Remove_StylusInAirMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _DocumentReference, FunctionPointer);
        }

        /// <summary>
        /// Delegate form, id 324. The three Add_StylusInAirMove overloads are told apart by id:
        /// 320, 322 and 324.
        /// </summary>
        [DispId(324)]
        public void Add_StylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove",
                _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(325)]
        public void Remove_StylusInAirMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _DocumentReference, ADelegate);
        }
        #endregion
        #region StylusEnter
        /// <summary>
        /// StylusEnter is raised when the stylus enters the element's bounds. Its block spans ids
        /// 326 to 331, and unlike the move events it has no separate preview block here.
        /// </summary>
        [DispId(326)]
        public void Add_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            // Attaches the adapted handler for StylusEnter. The matching StylusLeave block below
            // uses the identical pattern under its own name.
            _DocumentReference.StylusEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }
        
        [DispId(327)]
        public void Remove_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            // Removal mirrors Add_StylusEnter; the name string and type argument must stay
            // identical to those in the Add_.
            _DocumentReference.StylusEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }

        /// <summary>
        /// Pointer form, id 328. The registry receives "StylusEnter" as the name, and that string
        /// must match the one at 329.
        /// </summary>
        [DispId(328)]
        public void Add_StylusEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter",
                _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(329)]
        public void Remove_StylusEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _DocumentReference, FunctionPointer);
        }

        /// <summary>
        /// Delegate form, id 330, with its removal at 331, the last id of the StylusEnter block.
        /// </summary>
        [DispId(330)]
        public void Add_StylusEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter",
                _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(331)]
        public void Remove_StylusEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _DocumentReference, ADelegate);
        }
        #endregion
        #region StylusLeave
        /// <summary>
        /// StylusLeave is raised when the stylus leaves the element's bounds. Its block spans ids
        /// 332 to 337.
        /// </summary>
        [DispId(332)]
        public void Add_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            // Attaches the delegate KeepHandler returns; the return value, not the local lambda,
            // is what ends up on the event.
            _DocumentReference.StylusLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }
        
        [DispId(333)]
        public void Remove_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            // Detach for StylusLeave. A null Event never reaches here because of the early return
            // above it.
            _DocumentReference.StylusLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }

        /// <summary>
        /// Pointer form of StylusLeave, id 334.
        /// </summary>
        [DispId(334)]
        public void Add_StylusLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave",
                _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(335)]
        public void Remove_StylusLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _DocumentReference, FunctionPointer);
        }

        /// <summary>
        /// Delegate form of StylusLeave, id 336, removed through 337.
        /// </summary>
        [DispId(336)]
        public void Add_StylusLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave",
                _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(337)]
        public void Remove_StylusLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _DocumentReference, ADelegate);
        }
        #endregion
        #region PreviewStylusInRange
        /// <summary>
        /// PreviewStylusInRange is the tunnelling event raised when the stylus comes within the
        /// digitizer's detection range. Its block spans ids 338 to 343, with 338 and 339 managed,
        /// 340 and 341 pointer, and 342 and 343 delegate.
        /// </summary>
        [DispId(338)]
        public void Add_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            // The platform delegate type in the type argument must agree with the event's handler
            // type, StylusEventHandler, or the += would not compile.
            _DocumentReference.PreviewStylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }
        
        [DispId(339)]
        public void Remove_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            _DocumentReference.PreviewStylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }

        /// <summary>
        /// Pointer registration for PreviewStylusInRange, id 340.
        /// </summary>
        [DispId(340)]
        public void Add_PreviewStylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange",
                _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(341)]
        public void Remove_PreviewStylusInRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _DocumentReference, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for PreviewStylusInRange, id 342.
        /// </summary>
        [DispId(342)]
        public void Add_PreviewStylusInRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange",
                _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(343)]
        public void Remove_PreviewStylusInRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _DocumentReference, ADelegate);
        }
        #endregion
        #region StylusInRange
        /// <summary>
        /// StylusInRange is the bubbling counterpart raised after PreviewStylusInRange. Its block
        /// spans ids 344 to 349.
        /// </summary>
        [DispId(344)]
        public void Add_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            _DocumentReference.StylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }
        
        [DispId(345)]
        public void Remove_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            // Detach for StylusInRange. It pairs with the Add_ at id 344 through TakeHandler.
            _DocumentReference.StylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }

        /// <summary>
        /// Pointer form, id 346. Calling it twice with the same arguments makes two registry calls,
        /// because no guard against repeats is applied here.
        /// </summary>
        [DispId(346)]
        public void Add_StylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange",
                _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(347)]
        public void Remove_StylusInRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _DocumentReference, FunctionPointer);
        }

        /// <summary>
        /// Delegate form of StylusInRange, id 348, with its removal at 349.
        /// </summary>
        [DispId(348)]
        public void Add_StylusInRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange",
                _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(349)]
        public void Remove_StylusInRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _DocumentReference, ADelegate);
        }
        #endregion
        #region PreviewStylusOutOfRange
        /// <summary>
        /// PreviewStylusOutOfRange is the tunnelling event raised when the stylus leaves detection
        /// range. Its block spans ids 350 to 355.
        /// </summary>
        [DispId(350)]
        public void Add_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            _DocumentReference.PreviewStylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }
        
        [DispId(351)]
        public void Remove_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            // Detach for PreviewStylusOutOfRange, keyed like its Add_ by name, object and handler.
            _DocumentReference.PreviewStylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }

        /// <summary>
        /// Pointer form, id 352.
        /// </summary>
        [DispId(352)]
        public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange",
                _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(353)]
        public void Remove_PreviewStylusOutOfRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _DocumentReference, FunctionPointer);
        }

        [DispId(354)]
        public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange",
                _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(355)]
        public void Remove_PreviewStylusOutOfRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _DocumentReference, ADelegate);
        }
        #endregion
        #region StylusOutOfRange
        /// <summary>
        /// StylusOutOfRange is the bubbling counterpart, raised after PreviewStylusOutOfRange. Its
        /// block spans ids 356 to 361.
        /// </summary>
        [DispId(356)]
        public void Add_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            _DocumentReference.StylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }
        
        [DispId(357)]
        public void Remove_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            _DocumentReference.StylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }

        /// <summary>
        /// Pointer form of StylusOutOfRange, id 358, removed through 359 by pointer alone.
        /// </summary>
        [DispId(358)]
        public void Add_StylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange",
                _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(359)]
        public void Remove_StylusOutOfRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _DocumentReference, FunctionPointer);
        }

        [DispId(360)]
        public void Add_StylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange",
                _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(361)]
        public void Remove_StylusOutOfRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _DocumentReference, ADelegate);
        }
        #endregion
        #region PreviewStylusSystemGesture
        /// <summary>
        /// The system-gesture events use StylusSystemGestureEventHandler rather than
        /// StylusEventHandler. Both the VallaRel parameter type and the platform type argument
        /// change together, and this block spans ids 362 to 367.
        /// </summary>
        [DispId(362)]
        public void Add_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
        {
            if (Event == null) { return; }

            // KeepHandler here is given StylusSystemGestureEventHandler, so the matching
            // TakeHandler call must use the same type argument for the pair to line up.
            _DocumentReference.PreviewStylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _DocumentReference, Event, (sender, e) => {
                // The cast targets VallaRel's StylusSystemGestureEventArgs, which relies on a
                // conversion from the platform's gesture arguments rather than the plain stylus
                // one.
                Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e);
            });
        }
        
        [DispId(363)]
        public void Remove_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
        {
            if (Event == null) { return; }

            // Detach for PreviewStylusSystemGesture, with the same gesture handler type argument
            // as the Add_ above.
            _DocumentReference.PreviewStylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e);
            });
        }

        /// <summary>
        /// Pointer form, id 364. The registry call looks the same as for the plain stylus events;
        /// only the name string differs.
        /// </summary>
        [DispId(364)]
        public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture",
                _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(365)]
        public void Remove_PreviewStylusSystemGesture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _DocumentReference, FunctionPointer);
        }

        [DispId(366)]
        public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture",
                _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(367)]
        public void Remove_PreviewStylusSystemGesture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _DocumentReference, ADelegate);
        }
        #endregion
        #region StylusSystemGesture
        /// <summary>
        /// StylusSystemGesture is the bubbling counterpart of PreviewStylusSystemGesture. Its block
        /// spans ids 368 to 373.
        /// </summary>
        [DispId(368)]
        public void Add_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
        {
            if (Event == null) { return; }

            // Uses the gesture handler type, as its preview counterpart does; mixing in
            // StylusEventHandler here would not match the event's type.
            _DocumentReference.StylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e);
            });
        }
        
        [DispId(369)]
        public void Remove_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
        {
            if (Event == null) { return; }

            // Detach for StylusSystemGesture.
            _DocumentReference.StylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e);
            });
        }

        /// <summary>
        /// Pointer form, id 370.
        /// </summary>
        [DispId(370)]
        public void Add_StylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture",
                _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(371)]
        public void Remove_StylusSystemGesture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _DocumentReference, FunctionPointer);
        }

        /// <summary>
        /// Delegate form, id 372, with its removal at 373.
        /// </summary>
        [DispId(372)]
        public void Add_StylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture",
                _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(373)]
        public void Remove_StylusSystemGesture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _DocumentReference, ADelegate);
        }
        #endregion
        #region GotStylusCapture
        /// <summary>
        /// GotStylusCapture is raised when the element acquires stylus capture and uses the plain
        /// StylusEventHandler again. Its block spans ids 374 to 379.
        /// </summary>
        [DispId(374)]
        public void Add_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            // Attaches the adapted handler for GotStylusCapture, which is paired with
            // LostStylusCapture below.
            _DocumentReference.GotStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }
        
        [DispId(375)]
        public void Remove_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            // Detach for GotStylusCapture through TakeHandler.
            _DocumentReference.GotStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }

        /// <summary>
        /// Pointer form, id 376.
        /// </summary>
        [DispId(376)]
        public void Add_GotStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture",
                _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(377)]
        public void Remove_GotStylusCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _DocumentReference, FunctionPointer);
        }

        /// <summary>
        /// Delegate form, id 378, with its removal at 379.
        /// </summary>
        [DispId(378)]
        public void Add_GotStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture",
                _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(379)]
        public void Remove_GotStylusCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _DocumentReference, ADelegate);
        }
        #endregion
        #region LostStylusCapture
        /// <summary>
        /// LostStylusCapture is raised when the element loses stylus capture. Its managed pair
        /// takes ids 380 and 381.
        /// </summary>
        [DispId(380)]
        public void Add_LostStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            // Attaches the adapted handler for LostStylusCapture, with null handlers already
            // filtered out above.
            _DocumentReference.LostStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }
        
        [DispId(381)]
        public void Remove_LostStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event == null) { return; }

            // Detach for LostStylusCapture. It relies on TakeHandler returning the delegate
            // attached at 691.
            _DocumentReference.LostStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _DocumentReference, Event, (sender, e) => {
                Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
            });
        }

        /// <summary>
        /// Registers a raw function pointer with its Delphi object for LostStylusCapture under id
        /// 382, the highest dispatch id in this file.
        /// </summary>
        [DispId(382)]
        public void Add_LostStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture",
                _DocumentReference, DelphiObject, FunctionPointer);
        }

        #endregion
        #endregion
    }
}
