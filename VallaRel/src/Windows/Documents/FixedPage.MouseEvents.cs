/*
 * Lets an outside caller attach and detach handlers for the mouse, cursor and stylus events of the
 * WPF FixedPage held in _FixedPage. Every entry point carries its own DispId, so it can be called
 * by number through IDispatch. Each event has up to three add/remove forms. The first is a
 * VallaRel-typed managed handler, wrapped in a lambda that converts the WPF arguments and attaches
 * directly to the page event. The second is a DelphiObject plus FunctionPointer pair, and the
 * third is a DelphiObject plus System.Delegate. All bookkeeping sits in the shared
 * ClrEventCallbacks.Instance, keyed by the event-name string and the page, so a remove call undoes
 * an add only when both pass matching values.
 */
using System;
using System.Windows.Documents;
using System.Windows.Controls;
using VallaRel.Windows.Input;
using System.Windows;
using System.Windows.Threading;
using VallaRel.Windows.Media;

namespace VallaRel.Windows.Documents
{
    public partial class FixedPage : IClrObject
    {
        /// <summary>
        /// DispIds in this part of the class run upward from 209, one per method. IDispatch clients
        /// call members by these numbers, so each must stay unique within the class and must not
        /// change once clients depend on it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(209)]
        public void Add_PreviewMouseRightButtonDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // This method attaches nothing to _FixedPage itself. Registration is handed entirely
            // to ClrEventCallbacks under the name "PreviewMouseRightButtonDown", and that code
            // decides how and when the delegate is invoked.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _FixedPage, DelphiObject, ADelegate);
        }

        /// <summary>
        /// The remove form takes only the delegate, not DelphiObject. The entry is therefore
        /// identified by event name, page and delegate, so pass the same delegate that was given to
        /// the add call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(210)]
        public void Remove_PreviewMouseRightButtonDown(System.Delegate ADelegate)
        {
            // The name string has to match the one used at registration character for character,
            // because it is part of what identifies the entry.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _FixedPage, ADelegate);
        }

        /// <summary>
        /// Managed-handler form. Event has the VallaRel MouseButtonEventHandler type, which cannot
        /// be added to the WPF event directly. A WPF-typed lambda that forwards to Event is
        /// subscribed in its place.
        /// </summary>
        [System.Runtime.InteropServices.DispId(211)]
        public void Add_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // A null handler is ignored: nothing is subscribed and nothing is recorded in
            // ClrEventCallbacks. The matching null remove is likewise a no-op.
            if (Event != null)
            {
                // KeepHandler receives the event name, the page and Event along with the wrapper,
                // and its return value is what gets subscribed. The remove method passes the same
                // three values to TakeHandler.
                this._FixedPage.MouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", this._FixedPage, Event, (object sender, System.Windows.Input.MouseButtonEventArgs e) =>
                {
                    // The cast turns the WPF args into the VallaRel type. Any cast failure is
                    // thrown on the UI thread while the event is being raised, not when the
                    // handler is added.
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Must receive the very handler instance that was given to Add_MouseRightButtonDown,
        /// because that instance, the page and the name string are the lookup values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(212)]
        public void Remove_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // For a handler that was never added, what happens depends on what TakeHandler returns
            // for an unknown combination.
            if (Event != null)
            {
                // ClrEventCallbacks hands back the delegate that Add_MouseRightButtonDown
                // subscribed for this handler, so this detaches it.
                this._FixedPage.MouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", this._FixedPage, Event, (object sender, System.Windows.Input.MouseButtonEventArgs e) =>
                {
                    // Each call creates a new closure, so this lambda is never equal to the one
                    // subscribed by the add method. Detaching depends on the delegate TakeHandler
                    // returns, not on this one.
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Raw-pointer form, DispId 213. IDispatch selects members by DispId rather than by
        /// signature, so each of the three Add_MouseRightButtonDown overloads (211, 213, 215) can
        /// be reached on its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(213)]
        public void Add_MouseRightButtonDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // No null or zero check is made here. Both pointers go to ClrEventCallbacks exactly as
            // given, and any validation is left to it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _FixedPage, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal by pointer drops DelphiObject. For example, after Add_MouseRightButtonDown(obj,
        /// fp), the call Remove_MouseRightButtonDown(fp) passes only "MouseRightButtonDown", the
        /// page and fp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(214)]
        public void Remove_MouseRightButtonDown(System.IntPtr FunctionPointer)
        {
            // The name string must match the add call's string; for right-button-down it differs
            // from the preview variant's string only by the "Preview" prefix.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _FixedPage, FunctionPointer);
        }

        /// <summary>
        /// Pointer-plus-delegate form, DispId 215. It has the same shape as
        /// Add_PreviewMouseRightButtonDown but registers for the non-preview event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(215)]
        public void Add_MouseRightButtonDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // This overload and the FunctionPointer one both register through ClrEventCallbacks,
            // but they pass different argument types, so each needs its own matching remove.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _FixedPage, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Pair this with DispId 215. The remove at 214 takes an IntPtr, not a delegate, and cannot
        /// undo a delegate registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(216)]
        public void Remove_MouseRightButtonDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _FixedPage, ADelegate);
        }

        /// <summary>
        /// Preview handlers on the page run before the non-preview handlers for the same
        /// right-button release. Adding to one of the two events does not subscribe to the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(217)]
        public void Add_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // Same null guard as the other managed forms: a null Event leaves both the page and
            // ClrEventCallbacks unchanged.
            if (Event != null)
            {
                // Subscribed under "PreviewMouseRightButtonUp". This string must stay identical to
                // the one in Remove_PreviewMouseRightButtonUp, or that call will pass a different
                // key from the one recorded here.
                this._FixedPage.PreviewMouseRightButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", this._FixedPage, Event, (object sender, System.Windows.Input.MouseButtonEventArgs e) =>
                {
                    // sender is forwarded unchanged. The handler therefore receives the WPF
                    // FixedPage the wrapper was attached to, not this VallaRel object.
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Needs the same handler instance passed to Add_PreviewMouseRightButtonUp. A different
        /// delegate wrapping the same method is a different value to pass.
        /// </summary>
        [System.Runtime.InteropServices.DispId(218)]
        public void Remove_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Only the delegate returned by TakeHandler takes part in the -=. The lambda
                // argument just follows the add method's shape.
                this._FixedPage.PreviewMouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", this._FixedPage, Event, (object sender, System.Windows.Input.MouseButtonEventArgs e) =>
                {
                    // Up and down right-button events share the WPF MouseButtonEventArgs type, so
                    // one VallaRel args type serves all four right-button events here.
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        /// <summary>
        /// For each event the DispIds come in pairs per form. Here 217 and 218 are the managed
        /// handler, 219 and 220 the pointer pair, and 221 and 222 the delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(219)]
        public void Add_PreviewMouseRightButtonUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Both pointers are forwarded as given. The page is passed as _FixedPage, the same
            // object the managed form subscribes to.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(220)]
        public void Remove_PreviewMouseRightButtonUp(System.IntPtr FunctionPointer)
        {
            // Only FunctionPointer is passed, so it must be the same pointer given to the add
            // overload with DispId 219.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(221)]
        public void Add_PreviewMouseRightButtonUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Registration for the preview event is separate from the one for MouseRightButtonUp,
            // even when the same delegate is passed to both.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(222)]
        public void Remove_PreviewMouseRightButtonUp(System.Delegate ADelegate)
        {
            // Takes the delegate alone. DelphiObject is not needed to find the entry.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _FixedPage, ADelegate);
        }

        /// <summary>
        /// Non-preview right-button-up, DispId 223. It follows the same wrap-and-record pattern as
        /// the preview variant but uses the "MouseRightButtonUp" key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(223)]
        public void Add_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // Null is skipped before KeepHandler is called, so no entry is ever stored for a null
            // handler.
            if (Event != null)
            {
                // The name passed to KeepHandler matches the WPF event being subscribed. Keeping
                // the two aligned keeps the stored key meaningful for TakeHandler.
                this._FixedPage.MouseRightButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", this._FixedPage, Event, (object sender, System.Windows.Input.MouseButtonEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(224)]
        public void Remove_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            // Same null guard as the add, so removing null never reaches TakeHandler.
            if (Event != null)
            {
                // The key here must equal the one used in Add_MouseRightButtonUp:
                // "MouseRightButtonUp", _FixedPage and the same Event instance.
                this._FixedPage.MouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", this._FixedPage, Event, (object sender, System.Windows.Input.MouseButtonEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(225)]
        public void Add_MouseRightButtonUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for the bubbling right-button-up event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(226)]
        public void Remove_MouseRightButtonUp(System.IntPtr FunctionPointer)
        {
            // Undoes the pointer registration made under DispId 225.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(227)]
        public void Add_MouseRightButtonUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Delegate registration under DispId 227, undone only by DispId 228.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(228)]
        public void Remove_MouseRightButtonUp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _FixedPage, ADelegate);
        }

        /// <summary>
        /// Move events use the WPF MouseEventHandler and MouseEventArgs, paired on the VallaRel
        /// side with MouseEventHandler_Input and MouseEventArgs_Input. The same pairing serves
        /// MouseEnter, MouseLeave and both capture events below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(229)]
        public void Add_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Mouse move is raised repeatedly while the pointer travels over the page, so this
                // wrapper and its conversion run on every raise.
                this._FixedPage.PreviewMouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", this._FixedPage, Event, (object sender, System.Windows.Input.MouseEventArgs e) =>
                {
                    // The conversion targets MouseEventArgs_Input, not the button or wheel args
                    // types used elsewhere in this class.
                    Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(230)]
        public void Remove_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // The generic argument is the WPF MouseEventHandler, matching the add call. This
                // makes the returned delegate the right type for the -= on PreviewMouseMove.
                this._FixedPage.PreviewMouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", this._FixedPage, Event, (object sender, System.Windows.Input.MouseEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(231)]
        public void Add_PreviewMouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for the preview move event. Whether it is invoked on every move
            // is decided inside ClrEventCallbacks.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(232)]
        public void Remove_PreviewMouseMove(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(233)]
        public void Add_PreviewMouseMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The pointer-plus-delegate form keeps DelphiObject with the registration, but the
            // matching remove does not take it back.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(234)]
        public void Remove_PreviewMouseMove(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _FixedPage, ADelegate);
        }

        /// <summary>
        /// Bubbling counterpart of PreviewMouseMove, DispId 235, using the same handler and args
        /// types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(235)]
        public void Add_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Wrapped and recorded under "MouseMove". A handler added here is separate from
                // one added for "PreviewMouseMove", even if it is the same instance.
                this._FixedPage.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseMove", this._FixedPage, Event, (object sender, System.Windows.Input.MouseEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(236)]
        public void Remove_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Detaches only what Add_MouseMove recorded for this exact Event instance.
                this._FixedPage.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseMove", this._FixedPage, Event, (object sender, System.Windows.Input.MouseEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(237)]
        public void Add_MouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // No checks on the pointers; both go through to ClrEventCallbacks.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(238)]
        public void Remove_MouseMove(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(239)]
        public void Add_MouseMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Delegate registration for MouseMove, paired with DispId 240.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(240)]
        public void Remove_MouseMove(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _FixedPage, ADelegate);
        }

        /// <summary>
        /// Wheel events use MouseWheelEventHandler and MouseWheelEventArgs on both sides. In WPF
        /// the args' Delta is positive when the wheel is turned away from the user.
        /// </summary>
        [System.Runtime.InteropServices.DispId(241)]
        public void Add_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
        {
            if (Event != null)
            {
                // Recorded under "PreviewMouseWheel" with the page and Event, so
                // Remove_PreviewMouseWheel can detach the same wrapper.
                this._FixedPage.PreviewMouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", this._FixedPage, Event, (object sender, System.Windows.Input.MouseWheelEventArgs e) =>
                {
                    // The wheel args object is converted once per raise and then handed to Event
                    // together with the original sender.
                    Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(242)]
        public void Remove_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
        {
            if (Event != null)
            {
                // Passes the same name, page and handler as the add call. A mismatch in any of
                // them changes what TakeHandler is asked to find.
                this._FixedPage.PreviewMouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", this._FixedPage, Event, (object sender, System.Windows.Input.MouseWheelEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(243)]
        public void Add_PreviewMouseWheel(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration; the event name distinguishes it from the MouseWheel
            // registration made with the same pointers.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(244)]
        public void Remove_PreviewMouseWheel(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(245)]
        public void Add_PreviewMouseWheel(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Delegate form of the preview wheel registration, DispId 245.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(246)]
        public void Remove_PreviewMouseWheel(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _FixedPage, ADelegate);
        }

        /// <summary>
        /// Non-preview wheel event, DispIds 247 to 252, handled exactly like PreviewMouseWheel
        /// apart from the event and key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(247)]
        public void Add_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
        {
            if (Event != null)
            {
                // Subscribed to MouseWheel under the "MouseWheel" key.
                this._FixedPage.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", this._FixedPage, Event, (object sender, System.Windows.Input.MouseWheelEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(248)]
        public void Remove_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
        {
            if (Event != null)
            {
                // Mirrors Add_MouseWheel's arguments so that TakeHandler gets the key it stored.
                this._FixedPage.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", this._FixedPage, Event, (object sender, System.Windows.Input.MouseWheelEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(249)]
        public void Add_MouseWheel(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // DelphiObject and FunctionPointer are forwarded as given.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(250)]
        public void Remove_MouseWheel(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(251)]
        public void Add_MouseWheel(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Undone only by Remove_MouseWheel with the same delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(252)]
        public void Remove_MouseWheel(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _FixedPage, ADelegate);
        }

        /// <summary>
        /// In WPF, MouseEnter and MouseLeave are direct events raised on the element itself and
        /// have no Preview counterparts. Each therefore has only one group of add and remove
        /// methods here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(253)]
        public void Add_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Uses the plain mouse handler types, like the move events, with the key
                // "MouseEnter".
                this._FixedPage.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", this._FixedPage, Event, (object sender, System.Windows.Input.MouseEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(254)]
        public void Remove_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Same key as Add_MouseEnter, so the recorded wrapper can be found and detached.
                this._FixedPage.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", this._FixedPage, Event, (object sender, System.Windows.Input.MouseEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(255)]
        public void Add_MouseEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for MouseEnter.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(256)]
        public void Remove_MouseEnter(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(257)]
        public void Add_MouseEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Delegate registration for MouseEnter, DispId 257.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(258)]
        public void Remove_MouseEnter(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _FixedPage, ADelegate);
        }

        /// <summary>
        /// Pair of MouseEnter, DispIds 259 to 264, using the same types and pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispId(259)]
        public void Add_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Recorded under "MouseLeave", independent of any MouseEnter registration for the
                // same handler.
                this._FixedPage.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", this._FixedPage, Event, (object sender, System.Windows.Input.MouseEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(260)]
        public void Remove_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Detaches only the wrapper recorded for this name, page and handler.
                this._FixedPage.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", this._FixedPage, Event, (object sender, System.Windows.Input.MouseEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(261)]
        public void Add_MouseLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for MouseLeave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(262)]
        public void Remove_MouseLeave(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(263)]
        public void Add_MouseLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Delegate registration for MouseLeave, removed by DispId 264.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(264)]
        public void Remove_MouseLeave(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _FixedPage, ADelegate);
        }

        /// <summary>
        /// WPF raises GotMouseCapture when this page takes mouse capture and LostMouseCapture when
        /// capture leaves it. Both use the plain mouse handler and args types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(265)]
        public void Add_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Recorded under "GotMouseCapture" with the page and Event.
                this._FixedPage.GotMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", this._FixedPage, Event, (object sender, System.Windows.Input.MouseEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(266)]
        public void Remove_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Uses the same key as Add_GotMouseCapture.
                this._FixedPage.GotMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", this._FixedPage, Event, (object sender, System.Windows.Input.MouseEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(267)]
        public void Add_GotMouseCapture(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for the capture-gained event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(268)]
        public void Remove_GotMouseCapture(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(269)]
        public void Add_GotMouseCapture(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Delegate registration, paired with DispId 270.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(270)]
        public void Remove_GotMouseCapture(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _FixedPage, ADelegate);
        }

        /// <summary>
        /// Capture-lost counterpart, DispIds 271 to 276.
        /// </summary>
        [System.Runtime.InteropServices.DispId(271)]
        public void Add_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Recorded under "LostMouseCapture".
                this._FixedPage.LostMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", this._FixedPage, Event, (object sender, System.Windows.Input.MouseEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(272)]
        public void Remove_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Detaches the wrapper Add_LostMouseCapture stored for this handler.
                this._FixedPage.LostMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", this._FixedPage, Event, (object sender, System.Windows.Input.MouseEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(273)]
        public void Add_LostMouseCapture(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for LostMouseCapture.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(274)]
        public void Remove_LostMouseCapture(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(275)]
        public void Add_LostMouseCapture(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Delegate registration, paired with DispId 276.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(276)]
        public void Remove_LostMouseCapture(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _FixedPage, ADelegate);
        }

        /// <summary>
        /// QueryCursor lets handlers choose the cursor shown over the page. It has its own WPF
        /// handler and args types, converted here to the VallaRel QueryCursorEventArgs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(277)]
        public void Add_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event)
        {
            if (Event != null)
            {
                // The generic argument is QueryCursorEventHandler rather than a mouse handler
                // type, because QueryCursor's WPF event is declared with that delegate.
                this._FixedPage.QueryCursor += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", this._FixedPage, Event, (object sender, System.Windows.Input.QueryCursorEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.QueryCursorEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(278)]
        public void Remove_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event)
        {
            if (Event != null)
            {
                // Same name, page and handler as Add_QueryCursor.
                this._FixedPage.QueryCursor -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", this._FixedPage, Event, (object sender, System.Windows.Input.QueryCursorEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.QueryCursorEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(279)]
        public void Add_QueryCursor(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration under "QueryCursor".
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(280)]
        public void Remove_QueryCursor(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(281)]
        public void Add_QueryCursor(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Delegate registration, DispId 281, paired with 282.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(282)]
        public void Remove_QueryCursor(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _FixedPage, ADelegate);
        }

        /// <summary>
        /// Stylus-down events use StylusDownEventHandler and StylusDownEventArgs. The stylus-up
        /// events further down use the more general StylusEventHandler and StylusEventArgs, and
        /// each wrapper converts to the VallaRel type of the same name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(283)]
        public void Add_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
        {
            if (Event != null)
            {
                // Recorded under "PreviewStylusDown". It is unrelated to any mouse-button
                // registration, even when the same pointer input raises both kinds.
                this._FixedPage.PreviewStylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", this._FixedPage, Event, (object sender, System.Windows.Input.StylusDownEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(284)]
        public void Remove_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
        {
            if (Event != null)
            {
                // Uses the same key as the add, so the stored wrapper is the one detached.
                this._FixedPage.PreviewStylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", this._FixedPage, Event, (object sender, System.Windows.Input.StylusDownEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(285)]
        public void Add_PreviewStylusDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for the preview stylus-down event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(286)]
        public void Remove_PreviewStylusDown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(287)]
        public void Add_PreviewStylusDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Delegate registration, paired with DispId 288.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(288)]
        public void Remove_PreviewStylusDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _FixedPage, ADelegate);
        }

        /// <summary>
        /// Non-preview stylus down, DispIds 289 to 294, with the same args types as the preview
        /// variant.
        /// </summary>
        [System.Runtime.InteropServices.DispId(289)]
        public void Add_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
        {
            if (Event != null)
            {
                // Recorded under "StylusDown".
                this._FixedPage.StylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", this._FixedPage, Event, (object sender, System.Windows.Input.StylusDownEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(290)]
        public void Remove_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
        {
            if (Event != null)
            {
                // Passes the same name, page and handler as Add_StylusDown.
                this._FixedPage.StylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", this._FixedPage, Event, (object sender, System.Windows.Input.StylusDownEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(291)]
        public void Add_StylusDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Pointer registration for StylusDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _FixedPage, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(292)]
        public void Remove_StylusDown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _FixedPage, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(293)]
        public void Add_StylusDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Delegate registration, removed by DispId 294.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _FixedPage, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(294)]
        public void Remove_StylusDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _FixedPage, ADelegate);
        }

        /// <summary>
        /// Stylus up uses StylusEventHandler and StylusEventArgs, not the stylus-down types, so the
        /// wrapper lambda takes the general WPF args.
        /// </summary>
        [System.Runtime.InteropServices.DispId(295)]
        public void Add_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // Recorded under "PreviewStylusUp" with the page and Event.
                this._FixedPage.PreviewStylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", this._FixedPage, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    // Converts to VallaRel StylusEventArgs. A handler written for
                    // StylusDownEventArgs does not fit this signature.
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(296)]
        public void Remove_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // Same name, page and handler as the add, so TakeHandler is asked for the wrapper
                // stored there.
                this._FixedPage.PreviewStylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", this._FixedPage, Event, (object sender, System.Windows.Input.StylusEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
                });
            }
        }

        /// <summary>
        /// DispId 297: pointer registration for the preview stylus-up event, continuing the
        /// one-number-per-method sequence.
        /// </summary>
        [System.Runtime.InteropServices.DispId(297)]
        public void Add_PreviewStylusUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // DelphiObject and FunctionPointer are forwarded as given under the "PreviewStylusUp"
            // name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _FixedPage, DelphiObject, FunctionPointer);
        }
    }
}
