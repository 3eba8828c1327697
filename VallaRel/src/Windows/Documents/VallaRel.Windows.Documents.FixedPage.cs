/*
 * Exposes the stylus and stylus-capture events of the object held in _FixedPage through methods
 * marked with sequential DispId numbers. Most events get six methods: a typed Add_/Remove_ pair
 * taking a VallaRel handler, an Add taking IntPtr DelphiObject with IntPtr FunctionPointer plus a
 * Remove taking just the pointer, and an Add taking IntPtr DelphiObject with a Delegate plus a
 * Remove taking just the Delegate. The typed pair subscribes to the event on _FixedPage itself,
 * through a lambda that casts the WPF event args to the matching VallaRel type, and routes that
 * delegate through ClrEventCallbacks.KeepHandler and TakeHandler. The pointer and Delegate forms
 * attach nothing here and pass the event name, _FixedPage and the callback to
 * RegisterEventCallBack or UnRegisterEventCallBack. Each call names its event by a string literal,
 * and each Add uses the same literal as its matching Remove.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Documents;
using System.Windows;
using System.Windows.Markup;
using System.Runtime.CompilerServices;
namespace VallaRel.Windows.Documents
{
    public partial class FixedPage : IClrObject
    {
        /// <summary>
        /// DispId numbers rise by one per method through the class, and overloads sharing a name,
        /// such as the two Remove_PreviewStylusUp methods here, each get their own number. A COM
        /// dispatch caller therefore reaches each overload by number even though the names repeat,
        /// and renumbering changes which method an existing caller invokes.
        /// </summary>
        [DispId(298)]
        public void Remove_PreviewStylusUp(IntPtr FunctionPointer)
        {
            // Removal by pointer passes only "PreviewStylusUp", _FixedPage and FunctionPointer;
            // the DelphiObject given to the pointer-based Add is not part of this call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// Registers an arbitrary Delegate rather than a typed handler. Nothing is attached to
        /// _FixedPage.PreviewStylusUp in this method, and ADelegate is not checked for null here,
        /// so what happens with null depends on RegisterEventCallBack.
        /// </summary>
        [DispId(299)]
        public void Add_PreviewStylusUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _FixedPage, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Counterpart of Add_PreviewStylusUp(IntPtr, Delegate): it passes the Delegate but no
        /// DelphiObject, with the same "PreviewStylusUp" literal.
        /// </summary>
        [DispId(300)]
        public void Remove_PreviewStylusUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _FixedPage, ADelegate);
        }

        /// <summary>
        /// A VallaRel StylusEventHandler cannot be added to the WPF StylusUp event directly,
        /// because C# only combines delegates of the same type. A lambda of type
        /// System.Windows.Input.StylusEventHandler is built instead, and it forwards each raise to
        /// the caller's handler.
        /// </summary>
        [DispId(301)]
        public void Add_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // A null handler returns at once. Add_StylusUp(null) makes no subscription and never
            // calls ClrEventCallbacks, so _FixedPage is left unchanged.
            if (Event != null)
            {
                // KeepHandler receives the event name, _FixedPage, the caller's handler and the
                // forwarding lambda, and += attaches whatever delegate it returns. Remove_StylusUp
                // later passes the same name, page and handler to TakeHandler.
                _FixedPage.StylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _FixedPage, Event, ((sender, e) =>
                {
                    // Forwards sender unchanged and converts e to
                    // VallaRel.Windows.Input.StylusEventArgs with an explicit cast on every raise.
                    // If that cast throws, the exception surfaces inside the StylusUp raise on
                    // _FixedPage, not in Add_StylusUp.
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        /// <summary>
        /// The lambda built in this method is a new closure over Event, so it never equals the
        /// lambda created in Add_StylusUp, even for the same handler. Passing it straight to -=
        /// would therefore detach nothing.
        /// </summary>
        [DispId(302)]
        public void Remove_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // A null handler detaches nothing, and TakeHandler is not reached.
            if (Event != null)
            {
                // ClrEventCallbacks hands back the delegate that Add_StylusUp subscribed for this
                // handler, so this detaches it.
                _FixedPage.StylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        /// <summary>
        /// Pointer registration hands DelphiObject and FunctionPointer, with "StylusUp" and
        /// _FixedPage, to RegisterEventCallBack. This method does not touch _FixedPage.StylusUp
        /// itself.
        /// </summary>
        [DispId(303)]
        public void Add_StylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Undoes Add_StylusUp(IntPtr, IntPtr) given only FunctionPointer; no DelphiObject is
        /// supplied.
        /// </summary>
        [DispId(304)]
        public void Remove_StylusUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// This registration pairs with Remove_StylusUp(Delegate). The typed Remove_StylusUp calls
        /// TakeHandler and -= rather than UnRegisterEventCallBack, so it is not its counterpart.
        /// </summary>
        [DispId(305)]
        public void Add_StylusUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _FixedPage, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes by ADelegate alone under the "StylusUp" literal that Add_StylusUp(IntPtr,
        /// Delegate) also uses.
        /// </summary>
        [DispId(306)]
        public void Remove_StylusUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The PreviewStylusMove methods follow the StylusUp layout on DispIds 307 to 312: the
        /// typed pair first, then the pointer pair, then the Delegate pair. PreviewStylusMove is
        /// the tunnelling counterpart of StylusMove in WPF, and each is subscribed separately, so a
        /// caller wanting both calls both Add methods.
        /// </summary>
        [DispId(307)]
        public void Add_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Null handler: no subscription and no KeepHandler call.
            if (Event != null)
            {
                // The name passed to KeepHandler and the event on the left of += are written
                // separately. Changing one without the other would leave ClrEventCallbacks told
                // about a different event than the one actually subscribed.
                _FixedPage.PreviewStylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _FixedPage, Event, ((sender, e) =>
                {
                    // Casts e to the VallaRel StylusEventArgs on each PreviewStylusMove raise
                    // before calling the caller's handler.
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        /// <summary>
        /// Typed removal for PreviewStylusMove; the new lambda here differs from the one built in
        /// Add_PreviewStylusMove.
        /// </summary>
        [DispId(308)]
        public void Remove_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // TakeHandler gets the same name, page and handler that Add_PreviewStylusMove gave
                // KeepHandler, and -= detaches what it returns.
                _FixedPage.PreviewStylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        /// <summary>
        /// Pointer-based subscription: only ClrEventCallbacks is called, with "PreviewStylusMove"
        /// and _FixedPage.
        /// </summary>
        [DispId(309)]
        public void Add_PreviewStylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Takes FunctionPointer without DelphiObject, like the other pointer-based Remove methods.
        /// </summary>
        [DispId(310)]
        public void Remove_PreviewStylusMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// Delegate-based form; it pairs with Remove_PreviewStylusMove(Delegate) at DispId 312.
        /// </summary>
        [DispId(311)]
        public void Add_PreviewStylusMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _FixedPage, DelphiObject, ADelegate);
        }

        [DispId(312)]
        public void Remove_PreviewStylusMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The StylusMove group occupies DispIds 313 to 318. Each group starts at a number n with
        /// the typed Add, so here Remove_StylusMove(IntPtr) is n + 3 = 316 and
        /// Remove_StylusMove(Delegate) is n + 5 = 318.
        /// </summary>
        [DispId(313)]
        public void Add_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Skips everything for a null handler.
            if (Event != null)
            {
                // Subscribes the delegate that KeepHandler returns for "StylusMove" on _FixedPage
                // and this handler.
                _FixedPage.StylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _FixedPage, Event, ((sender, e) =>
                {
                    // The explicit cast runs on every StylusMove raise, so its cost and any
                    // exception it throws come per event.
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        /// <summary>
        /// Typed removal mirrors Add_StylusMove, but builds its own lambda, which is never equal to
        /// Add's.
        /// </summary>
        [DispId(314)]
        public void Remove_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the delegate that TakeHandler returns for this name, page and handler.
                _FixedPage.StylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        /// <summary>
        /// Registers by DelphiObject and FunctionPointer; _FixedPage.StylusMove is not touched
        /// here.
        /// </summary>
        [DispId(315)]
        public void Add_StylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal keyed by FunctionPointer with "StylusMove" and _FixedPage.
        /// </summary>
        [DispId(316)]
        public void Remove_StylusMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// Delegate-based registration for StylusMove; its counterpart is the
        /// Remove_StylusMove(Delegate) method at DispId 318.
        /// </summary>
        [DispId(317)]
        public void Add_StylusMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _FixedPage, DelphiObject, ADelegate);
        }

        [DispId(318)]
        public void Remove_StylusMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _FixedPage, ADelegate);
        }

        /// <summary>
        /// PreviewStylusInAirMove runs on DispIds 319 to 324 in the same six-method order as the
        /// groups above.
        /// </summary>
        [DispId(319)]
        public void Add_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Null handler leaves _FixedPage.PreviewStylusInAirMove without a new subscriber.
            if (Event != null)
            {
                // KeepHandler is given "PreviewStylusInAirMove", matching the event on the left of
                // +=.
                _FixedPage.PreviewStylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        /// <summary>
        /// Typed removal; a non-null handler is required before TakeHandler is reached.
        /// </summary>
        [DispId(320)]
        public void Remove_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // The lambda passed here is a fresh closure; -= detaches whatever TakeHandler
                // hands back for this name, page and handler.
                _FixedPage.PreviewStylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        /// <summary>
        /// Pointer form: DelphiObject and FunctionPointer both reach RegisterEventCallBack.
        /// </summary>
        [DispId(321)]
        public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only FunctionPointer identifies what to remove.
        /// </summary>
        [DispId(322)]
        public void Remove_PreviewStylusInAirMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// Delegate form, paired with the Remove at DispId 324.
        /// </summary>
        [DispId(323)]
        public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _FixedPage, DelphiObject, ADelegate);
        }

        [DispId(324)]
        public void Remove_PreviewStylusInAirMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _FixedPage, ADelegate);
        }

        /// <summary>
        /// StylusInAirMove group, DispIds 325 to 330; it is subscribed independently of
        /// PreviewStylusInAirMove.
        /// </summary>
        [DispId(325)]
        public void Add_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Null handler: no subscription is made.
            if (Event != null)
            {
                // += attaches the delegate returned by KeepHandler for "StylusInAirMove", not the
                // lambda written here.
                _FixedPage.StylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _FixedPage, Event, ((sender, e) =>
                {
                    // Forwards sender as is and e after the cast to the VallaRel StylusEventArgs.
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        /// <summary>
        /// Typed removal counterpart of Add_StylusInAirMove.
        /// </summary>
        [DispId(326)]
        public void Remove_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // Uses TakeHandler with the same arguments Add_StylusInAirMove gave KeepHandler.
                _FixedPage.StylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        /// <summary>
        /// Pointer registration for StylusInAirMove through ClrEventCallbacks only.
        /// </summary>
        [DispId(327)]
        public void Add_StylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes by FunctionPointer alone.
        /// </summary>
        [DispId(328)]
        public void Remove_StylusInAirMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration, undone by Remove_StylusInAirMove(Delegate) at DispId 330.
        /// </summary>
        [DispId(329)]
        public void Add_StylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _FixedPage, DelphiObject, ADelegate);
        }

        [DispId(330)]
        public void Remove_StylusInAirMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _FixedPage, ADelegate);
        }

        /// <summary>
        /// StylusEnter group, DispIds 331 to 336, with the same layout and the same
        /// StylusEventHandler and StylusEventArgs types.
        /// </summary>
        [DispId(331)]
        public void Add_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Null handler returns without subscribing.
            if (Event != null)
            {
                // Passes "StylusEnter", _FixedPage, the handler and the forwarding lambda to
                // KeepHandler.
                _FixedPage.StylusEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        /// <summary>
        /// Typed removal for StylusEnter.
        /// </summary>
        [DispId(332)]
        public void Remove_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // -= detaches the TakeHandler result; the lambda given here only serves as an
                // argument.
                _FixedPage.StylusEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        /// <summary>
        /// Pointer form for StylusEnter; it attaches nothing directly.
        /// </summary>
        [DispId(333)]
        public void Add_StylusEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _FixedPage, DelphiObject, FunctionPointer);
        }

        [DispId(334)]
        public void Remove_StylusEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// Delegate form; pairs with DispId 336.
        /// </summary>
        [DispId(335)]
        public void Add_StylusEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _FixedPage, DelphiObject, ADelegate);
        }

        [DispId(336)]
        public void Remove_StylusEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _FixedPage, ADelegate);
        }

        /// <summary>
        /// StylusLeave group, DispIds 337 to 342, laid out like StylusEnter.
        /// </summary>
        [DispId(337)]
        public void Add_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Null handler: nothing is attached.
            if (Event != null)
            {
                // Subscribes the KeepHandler result under the name "StylusLeave".
                _FixedPage.StylusLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        /// <summary>
        /// Typed removal, using the same name, page and handler as the Add.
        /// </summary>
        [DispId(338)]
        public void Remove_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.StylusLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        /// <summary>
        /// Pointer registration for StylusLeave.
        /// </summary>
        [DispId(339)]
        public void Add_StylusLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal; DelphiObject is not passed.
        /// </summary>
        [DispId(340)]
        public void Remove_StylusLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _FixedPage, FunctionPointer);
        }

        [DispId(341)]
        public void Add_StylusLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _FixedPage, DelphiObject, ADelegate);
        }

        [DispId(342)]
        public void Remove_StylusLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _FixedPage, ADelegate);
        }

        /// <summary>
        /// PreviewStylusInRange group, DispIds 343 to 348; it is subscribed separately from
        /// StylusInRange at 349 to 354.
        /// </summary>
        [DispId(343)]
        public void Add_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler name "PreviewStylusInRange" matches the event on the left of +=.
                _FixedPage.PreviewStylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        [DispId(344)]
        public void Remove_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the delegate TakeHandler returns for "PreviewStylusInRange".
                _FixedPage.PreviewStylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        [DispId(345)]
        public void Add_PreviewStylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _FixedPage, DelphiObject, FunctionPointer);
        }

        [DispId(346)]
        public void Remove_PreviewStylusInRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _FixedPage, FunctionPointer);
        }

        [DispId(347)]
        public void Add_PreviewStylusInRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _FixedPage, DelphiObject, ADelegate);
        }

        [DispId(348)]
        public void Remove_PreviewStylusInRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _FixedPage, ADelegate);
        }

        /// <summary>
        /// StylusInRange group, DispIds 349 to 354, same six-method order.
        /// </summary>
        [DispId(349)]
        public void Add_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the KeepHandler result, with the lambda casting each raise's args.
                _FixedPage.StylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        [DispId(350)]
        public void Remove_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // Typed removal via TakeHandler for "StylusInRange".
                _FixedPage.StylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        [DispId(351)]
        public void Add_StylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _FixedPage, DelphiObject, FunctionPointer);
        }

        [DispId(352)]
        public void Remove_StylusInRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _FixedPage, FunctionPointer);
        }

        [DispId(353)]
        public void Add_StylusInRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _FixedPage, DelphiObject, ADelegate);
        }

        [DispId(354)]
        public void Remove_StylusInRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _FixedPage, ADelegate);
        }

        /// <summary>
        /// PreviewStylusOutOfRange group, DispIds 355 to 360.
        /// </summary>
        [DispId(355)]
        public void Add_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // Null-checked typed subscription through KeepHandler.
                _FixedPage.PreviewStylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        [DispId(356)]
        public void Remove_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.PreviewStylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        [DispId(357)]
        public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _FixedPage, DelphiObject, FunctionPointer);
        }

        [DispId(358)]
        public void Remove_PreviewStylusOutOfRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _FixedPage, FunctionPointer);
        }

        [DispId(359)]
        public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _FixedPage, DelphiObject, ADelegate);
        }

        [DispId(360)]
        public void Remove_PreviewStylusOutOfRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _FixedPage, ADelegate);
        }

        /// <summary>
        /// StylusOutOfRange group, DispIds 361 to 366.
        /// </summary>
        [DispId(361)]
        public void Add_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler name "StylusOutOfRange" matches the subscribed event.
                _FixedPage.StylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        [DispId(362)]
        public void Remove_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.StylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        [DispId(363)]
        public void Add_StylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _FixedPage, DelphiObject, FunctionPointer);
        }

        [DispId(364)]
        public void Remove_StylusOutOfRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _FixedPage, FunctionPointer);
        }

        [DispId(365)]
        public void Add_StylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _FixedPage, DelphiObject, ADelegate);
        }

        [DispId(366)]
        public void Remove_StylusOutOfRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The system-gesture events use StylusSystemGestureEventHandler on both sides instead of
        /// StylusEventHandler, with DispIds 367 to 372 for the Preview form. The typed Add
        /// therefore accepts only the VallaRel StylusSystemGestureEventHandler.
        /// </summary>
        [DispId(367)]
        public void Add_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler is instantiated with
                // System.Windows.Input.StylusSystemGestureEventHandler so that its result can be
                // added to PreviewStylusSystemGesture.
                _FixedPage.PreviewStylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _FixedPage, Event, ((sender, e) =>
                {
                    // Casts e to VallaRel.Windows.Input.StylusSystemGestureEventArgs, not
                    // StylusEventArgs, to match the handler type.
                    Event(sender, ((VallaRel.Windows.Input.StylusSystemGestureEventArgs)e));
                }));
            }
        }

        [DispId(368)]
        public void Remove_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
        {
            if (Event != null)
            {
                // TakeHandler uses the same gesture handler type as the Add, so the returned
                // delegate fits -= on PreviewStylusSystemGesture.
                _FixedPage.PreviewStylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusSystemGestureEventArgs)e));
                }));
            }
        }

        [DispId(369)]
        public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _FixedPage, DelphiObject, FunctionPointer);
        }

        [DispId(370)]
        public void Remove_PreviewStylusSystemGesture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _FixedPage, FunctionPointer);
        }

        [DispId(371)]
        public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _FixedPage, DelphiObject, ADelegate);
        }

        [DispId(372)]
        public void Remove_PreviewStylusSystemGesture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _FixedPage, ADelegate);
        }

        /// <summary>
        /// StylusSystemGesture group, DispIds 373 to 378, with the same gesture-specific types.
        /// </summary>
        [DispId(373)]
        public void Add_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the KeepHandler result, typed as StylusSystemGestureEventHandler.
                _FixedPage.StylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _FixedPage, Event, ((sender, e) =>
                {
                    // Casts to the VallaRel StylusSystemGestureEventArgs on each raise.
                    Event(sender, ((VallaRel.Windows.Input.StylusSystemGestureEventArgs)e));
                }));
            }
        }

        [DispId(374)]
        public void Remove_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
        {
            if (Event != null)
            {
                // Typed removal through TakeHandler with the gesture handler type.
                _FixedPage.StylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusSystemGestureEventArgs)e));
                }));
            }
        }

        [DispId(375)]
        public void Add_StylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _FixedPage, DelphiObject, FunctionPointer);
        }

        [DispId(376)]
        public void Remove_StylusSystemGesture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _FixedPage, FunctionPointer);
        }

        [DispId(377)]
        public void Add_StylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _FixedPage, DelphiObject, ADelegate);
        }

        [DispId(378)]
        public void Remove_StylusSystemGesture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _FixedPage, ADelegate);
        }

        /// <summary>
        /// The capture events go back to StylusEventHandler and StylusEventArgs; GotStylusCapture
        /// uses DispIds 379 to 384.
        /// </summary>
        [DispId(379)]
        public void Add_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // Subscribes the KeepHandler result under "GotStylusCapture".
                _FixedPage.GotStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        [DispId(380)]
        public void Remove_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the TakeHandler result for "GotStylusCapture".
                _FixedPage.GotStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        [DispId(381)]
        public void Add_GotStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _FixedPage, DelphiObject, FunctionPointer);
        }

        [DispId(382)]
        public void Remove_GotStylusCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _FixedPage, FunctionPointer);
        }

        [DispId(383)]
        public void Add_GotStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _FixedPage, DelphiObject, ADelegate);
        }

        [DispId(384)]
        public void Remove_GotStylusCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _FixedPage, ADelegate);
        }

        /// <summary>
        /// LostStylusCapture starts at DispId 385 with the typed Add, following the same pattern.
        /// </summary>
        [DispId(385)]
        public void Add_LostStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Null handler: no subscription on LostStylusCapture.
            if (Event != null)
            {
                // Passes "LostStylusCapture", _FixedPage, the handler and the forwarding lambda to
                // KeepHandler.
                _FixedPage.LostStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }

        /// <summary>
        /// Typed removal at DispId 386; a null handler detaches nothing.
        /// </summary>
        [DispId(386)]
        public void Remove_LostStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // -= detaches the delegate TakeHandler returns for this name, page and handler.
                _FixedPage.LostStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _FixedPage, Event, ((sender, e) =>
                {
                    Event(sender, ((VallaRel.Windows.Input.StylusEventArgs)e));
                }));
            }
        }
    }
}
