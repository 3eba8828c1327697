/*
 * Exposes the panel's drag-and-drop, touch and IsMouseDirectlyOverChanged events to dispatch
 * callers through numbered Add_ and Remove_ members, each a single call into the shared
 * ClrEventCallbacks.Instance. An event can be reached in up to three forms: a typed handler, which
 * is wrapped in a lambda and attached straight to the matching _Panel event; a DelphiObject with a
 * function pointer; or a DelphiObject with a Delegate. The last two forms are passed with the
 * event's name string and _Panel to RegisterEventCallBack and UnRegisterEventCallBack. These
 * methods hold no state of their own, so what is subscribed is held by the panel's event lists and
 * by ClrEventCallbacks. Each Remove_ form pairs with the Add_ of the same form and sends the same
 * name and panel.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Windows.Media;

namespace VallaRel.Windows.Controls
{
    public partial class Panel_Controls : IClrObject
    {
        /// <summary>
        /// The DispId values run without a gap, one per member, from 483 up to 588. Late-bound
        /// callers invoke members by these numbers, so renumbering, reusing or reordering them
        /// changes which method an existing caller reaches.
        /// </summary>
        [DispId(483)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            // Only the function pointer is sent with the name and panel. The DelphiObject given to
            // the matching Add_ is not part of this call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _Panel, FunctionPointer);
        }

        [DispId(484)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The Delegate is passed as it stands, with no null check. Whether it is stored or
            // invoked is decided inside RegisterEventCallBack.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _Panel, DelphiObject, ADelegate);
        }

        [DispId(485)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            // This overload shares its name with the IntPtr removal above. C# tells the two apart
            // by parameter type, and dispatch callers tell them apart by DispId.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _Panel, ADelegate);
        }

        // ===========================================================

        [DispId(486)]
        public void Add_PreviewGiveFeedback(GiveFeedbackEventHandler Event)
        {
            // A null handler is dropped here because the wrapper below calls Event
            // unconditionally. Attaching it would throw NullReferenceException each time the panel
            // raised PreviewGiveFeedback.
            if (Event == null)
            {
                return;
            }

            // KeepHandler gets the event name, the panel, Event and a new wrapper, and the panel
            // is subscribed to whatever delegate KeepHandler returns. The generic argument types
            // that delegate as System.Windows.GiveFeedbackEventHandler, which is the type the
            // panel event accepts.
            _Panel.PreviewGiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _Panel, Event, (sender, e) =>
            {
                // The same sender and event data are passed on. Anything Event sets on e, such as
                // Handled or UseDefaultCursors, is seen by WPF and by later handlers.
                Event(sender, e);
            });
        }

        [DispId(487)]
        public void Remove_PreviewGiveFeedback(GiveFeedbackEventHandler Event)
        {
            // A null handler is ignored here as well, so TakeHandler is never asked for a wrapper
            // around null.
            if (Event == null)
            {
                return;
            }

            // This lambda is a new instance and does not compare equal to the one built in
            // Add_PreviewGiveFeedback. The -= therefore detaches something only if TakeHandler
            // returns the delegate that was attached for this name, panel and Event; removing a
            // delegate the event does not hold does nothing.
            _Panel.PreviewGiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _Panel, Event, (sender, e) =>
            {
                Event(sender, e);
            });
        }

        [DispId(488)]
        public void Add_PreviewGiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Both IntPtr values go to ClrEventCallbacks unchanged. A zero DelphiObject or
            // function pointer is not checked here and reaches RegisterEventCallBack as is.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(489)]
        public void Remove_PreviewGiveFeedback(IntPtr FunctionPointer)
        {
            // Only the function pointer is sent. Two registrations on this panel and event that
            // share a function pointer but differ in DelphiObject are not told apart by anything
            // this call passes.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _Panel, FunctionPointer);
        }

        [DispId(490)]
        public void Add_PreviewGiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the Delegate form of the native registration. It pairs with
            // Remove_PreviewGiveFeedback(Delegate), not with the typed-handler removal, because
            // each form goes to a different ClrEventCallbacks method.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", _Panel, DelphiObject, ADelegate);
        }

        [DispId(491)]
        public void Remove_PreviewGiveFeedback(Delegate ADelegate)
        {
            // The Delegate must be the same one that was registered. A different but equivalent
            // delegate is a separate value for whatever matching UnRegisterEventCallBack does.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _Panel, ADelegate);
        }

        // ===========================================================

        [DispId(492)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler Event)
        {
            // Without this check a null handler would be wrapped and would throw on the first
            // GiveFeedback the panel raised.
            if (Event == null)
            {
                return;
            }

            // This attaches to the bubbling GiveFeedback. WPF raises it after PreviewGiveFeedback
            // with the same event data, so if a preview handler sets Handled, this wrapper, added
            // with +=, does not run.
            _Panel.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _Panel, Event, (sender, e) =>
            {
                Event(sender, e);
            });
        }

        [DispId(493)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler Event)
        {
            if (Event == null)
            {
                return;
            }

            // Detaching depends on TakeHandler returning the delegate that Add_GiveFeedback
            // attached. The lambda written here is new and matches nothing on its own.
            _Panel.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _Panel, Event, (sender, e) =>
            {
                Event(sender, e);
            });
        }

        [DispId(494)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name string "GiveFeedback" must match the one in Remove_GiveFeedback. If only
            // one side is edited, the two calls address different names.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(495)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            // There is no null or zero check before the call. A zero pointer is handed on as is.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _Panel, FunctionPointer);
        }

        [DispId(496)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The DelphiObject and Delegate form. Unlike the typed overload, nothing here
            // subscribes to _Panel directly; any subscription is left to RegisterEventCallBack.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _Panel, DelphiObject, ADelegate);
        }

        [DispId(497)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            // This is the counterpart of the Delegate-form Add_GiveFeedback. It does not affect
            // handlers attached through the typed Add_GiveFeedback.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _Panel, ADelegate);
        }

        // ===========================================================

        [DispId(498)]
        public void Add_PreviewDragEnter(DragEventHandler Event)
        {
            // Null is rejected so the wrapper never holds a handler it would dereference when
            // PreviewDragEnter fires.
            if (Event == null)
            {
                return;
            }

            // PreviewDragEnter is the tunnelling partner of DragEnter and shares its event data. A
            // handler here that sets Handled stops DragEnter handlers added with += from running.
            _Panel.PreviewDragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _Panel, Event, (sender, e) =>
            {
                // DragEventArgs is a class, so Event receives the same instance WPF uses. Values
                // it assigns to e.Effects or e.Handled carry back to the drag operation.
                Event(sender, e);
            });
        }

        [DispId(499)]
        public void Remove_PreviewDragEnter(DragEventHandler Event)
        {
            if (Event == null)
            {
                return;
            }

            // The new lambda only serves as an argument to TakeHandler. The delegate actually
            // removed is whatever TakeHandler returns.
            _Panel.PreviewDragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _Panel, Event, (sender, e) =>
            {
                Event(sender, e);
            });
        }

        [DispId(500)]
        public void Add_PreviewDragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the native callback for PreviewDragEnter under the same name string that
            // both removal overloads below pass.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(501)]
        public void Remove_PreviewDragEnter(IntPtr FunctionPointer)
        {
            // Only the pointer, name and panel are passed. The DelphiObject from registration is
            // not sent.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _Panel, FunctionPointer);
        }

        [DispId(502)]
        public void Add_PreviewDragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Like the other Delegate-form adds, the Delegate is forwarded without a null check.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", _Panel, DelphiObject, ADelegate);
        }

        [DispId(503)]
        public void Remove_PreviewDragEnter(Delegate ADelegate)
        {
            // Pairs with the Delegate-form Add_PreviewDragEnter above and passes the same name and
            // panel.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _Panel, ADelegate);
        }

        // ===========================================================

        [DispId(504)]
        public void Add_DragEnter(DragEventHandler Event)
        {
            // A null Event returns before anything is attached to DragEnter.
            if (Event == null)
            {
                return;
            }

            // Each call attaches whatever KeepHandler returns, and += accepts duplicates. Adding
            // the same Event twice can leave the panel with two entries unless KeepHandler returns
            // a delegate already attached.
            _Panel.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragEnter", _Panel, Event, (sender, e) =>
            {
                // The sender is the element whose handler list is being run, which for a bubbling
                // event can differ from e.OriginalSource.
                Event(sender, e);
            });
        }

        [DispId(505)]
        public void Remove_DragEnter(DragEventHandler Event)
        {
            if (Event == null)
            {
                return;
            }

            // As with the other typed removals, the outcome rests on TakeHandler's return value
            // and not on this lambda.
            _Panel.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragEnter", _Panel, Event, (sender, e) =>
            {
                Event(sender, e);
            });
        }

        [DispId(506)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The "DragEnter" string is the only thing that tells ClrEventCallbacks which panel
            // event is meant. A misspelling here would not be caught by the compiler.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(507)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            // Removal by function pointer for DragEnter, with the same name and panel as the
            // pointer-form add.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _Panel, FunctionPointer);
        }

        [DispId(508)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate-form registration for DragEnter, passed straight through.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _Panel, DelphiObject, ADelegate);
        }

        [DispId(509)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            // Undoes only what the Delegate-form add did. Typed handlers attached through
            // Add_DragEnter(DragEventHandler) stay attached.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _Panel, ADelegate);
        }

        // ===========================================================

        [DispId(510)]
        public void Add_PreviewDragOver(DragEventHandler Event)
        {
            // Null is turned away before any wrapper for PreviewDragOver is built.
            if (Event == null)
            {
                return;
            }

            // PreviewDragOver is raised repeatedly while the pointer moves over the panel during a
            // drag, so the wrapper and Event run once per raise.
            _Panel.PreviewDragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragOver", _Panel, Event, (sender, e) =>
            {
                // The forwarded e lets Event set Effects on each raise; the value set on a raise
                // applies to that raise.
                Event(sender, e);
            });
        }

        [DispId(511)]
        public void Remove_PreviewDragOver(DragEventHandler Event)
        {
            if (Event == null)
            {
                return;
            }

            // A fresh lambda is built, and TakeHandler's return value is what is unsubscribed from
            // PreviewDragOver.
            _Panel.PreviewDragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragOver", _Panel, Event, (sender, e) =>
            {
                Event(sender, e);
            });
        }

        [DispId(512)]
        public void Add_PreviewDragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for PreviewDragOver, with both IntPtr values passed unchanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(513)]
        public void Remove_PreviewDragOver(IntPtr FunctionPointer)
        {
            // Only the function pointer identifies what to remove in this call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", _Panel, FunctionPointer);
        }

        [DispId(514)]
        public void Add_PreviewDragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers the Delegate under the "PreviewDragOver" name used by the matching
            // removal.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", _Panel, DelphiObject, ADelegate);
        }

        [DispId(515)]
        public void Remove_PreviewDragOver(Delegate ADelegate)
        {
            // The counterpart to the Delegate-form Add_PreviewDragOver.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", _Panel, ADelegate);
        }

        // ===========================================================

        [DispId(516)]
        public void Add_DragOver(DragEventHandler Event)
        {
            // A null Event is ignored; subscribing its wrapper would throw on every DragOver.
            if (Event == null)
            {
                return;
            }

            // This is the bubbling partner of PreviewDragOver and runs after it with the same
            // event data, unless a preview handler has already marked it handled.
            _Panel.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragOver", _Panel, Event, (sender, e) =>
            {
                Event(sender, e);
            });
        }

        [DispId(517)]
        public void Remove_DragOver(DragEventHandler Event)
        {
            if (Event == null)
            {
                return;
            }

            // Removal goes through TakeHandler. Calling it before any Add_DragOver with this Event
            // leaves DragOver as it was if TakeHandler returns a delegate the event does not hold.
            _Panel.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragOver", _Panel, Event, (sender, e) =>
            {
                Event(sender, e);
            });
        }

        [DispId(518)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer-form registration for DragOver, sent without checks.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(519)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            // Removes by function pointer, name and panel only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _Panel, FunctionPointer);
        }

        [DispId(520)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The Delegate-form add for DragOver.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _Panel, DelphiObject, ADelegate);
        }

        [DispId(521)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            // Pairs with the Delegate-form add above.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _Panel, ADelegate);
        }

        // ===========================================================

        [DispId(522)]
        public void Add_PreviewDragLeave(DragEventHandler Event)
        {
            // Null guard, matching every typed add here.
            if (Event == null)
            {
                return;
            }

            // PreviewDragLeave tunnels before DragLeave and shares its event data.
            _Panel.PreviewDragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _Panel, Event, (sender, e) =>
            {
                Event(sender, e);
            });
        }

        [DispId(523)]
        public void Remove_PreviewDragLeave(DragEventHandler Event)
        {
            if (Event == null)
            {
                return;
            }

            // The panel is unsubscribed from whatever TakeHandler returns for this name, panel and
            // Event.
            _Panel.PreviewDragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _Panel, Event, (sender, e) =>
            {
                Event(sender, e);
            });
        }

        [DispId(524)]
        public void Add_PreviewDragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for PreviewDragLeave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(525)]
        public void Remove_PreviewDragLeave(IntPtr FunctionPointer)
        {
            // Removes the pointer-form registration; DelphiObject is not sent.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", _Panel, FunctionPointer);
        }

        [DispId(526)]
        public void Add_PreviewDragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate-form registration, passed through unchecked.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", _Panel, DelphiObject, ADelegate);
        }

        [DispId(527)]
        public void Remove_PreviewDragLeave(Delegate ADelegate)
        {
            // Counterpart of the Delegate-form add for PreviewDragLeave.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", _Panel, ADelegate);
        }

        // ===========================================================

        [DispId(528)]
        public void Add_DragLeave(DragEventHandler Event)
        {
            // A null Event returns early.
            if (Event == null)
            {
                return;
            }

            // Attaches the wrapper to the bubbling DragLeave. The delegate on the panel is
            // KeepHandler's result, not Event.
            _Panel.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragLeave", _Panel, Event, (sender, e) =>
            {
                Event(sender, e);
            });
        }

        [DispId(529)]
        public void Remove_DragLeave(DragEventHandler Event)
        {
            if (Event == null)
            {
                return;
            }

            // As elsewhere, a mismatched or missing kept handler means -= removes nothing.
            _Panel.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragLeave", _Panel, Event, (sender, e) =>
            {
                Event(sender, e);
            });
        }

        [DispId(530)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native pointer registration for DragLeave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(531)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            // Pointer-only removal for DragLeave.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _Panel, FunctionPointer);
        }

        [DispId(532)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate-form registration for DragLeave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _Panel, DelphiObject, ADelegate);
        }

        [DispId(533)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            // Delegate-form removal for DragLeave.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _Panel, ADelegate);
        }

        // ===========================================================

        [DispId(534)]
        public void Add_PreviewDrop(DragEventHandler Event)
        {
            // A null Event returns before PreviewDrop is touched.
            if (Event == null)
            {
                return;
            }

            // PreviewDrop tunnels before Drop with the same event data. Setting Handled here keeps
            // Drop handlers added with += from running.
            _Panel.PreviewDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDrop", _Panel, Event, (sender, e) =>
            {
                // Event can read the dropped data through e.Data and report the outcome through
                // e.Effects on the shared args object.
                Event(sender, e);
            });
        }

        [DispId(535)]
        public void Remove_PreviewDrop(DragEventHandler Event)
        {
            if (Event == null)
            {
                return;
            }

            // Unsubscribes TakeHandler's result from PreviewDrop; the local lambda is only an
            // argument.
            _Panel.PreviewDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDrop", _Panel, Event, (sender, e) =>
            {
                Event(sender, e);
            });
        }

        [DispId(536)]
        public void Add_PreviewDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for PreviewDrop.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(537)]
        public void Remove_PreviewDrop(IntPtr FunctionPointer)
        {
            // Pointer-only removal for PreviewDrop.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", _Panel, FunctionPointer);
        }

        [DispId(538)]
        public void Add_PreviewDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate-form registration for PreviewDrop.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", _Panel, DelphiObject, ADelegate);
        }

        [DispId(539)]
        public void Remove_PreviewDrop(Delegate ADelegate)
        {
            // Delegate-form removal for PreviewDrop.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", _Panel, ADelegate);
        }

        // ===========================================================

        [DispId(540)]
        public void Add_Drop(DragEventHandler Event)
        {
            // A null Event is ignored, so Drop never gets a wrapper around null.
            if (Event == null)
            {
                return;
            }

            // Drop is the bubbling event of the pair and runs after PreviewDrop.
            _Panel.Drop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("Drop", _Panel, Event, (sender, e) =>
            {
                Event(sender, e);
            });
        }

        [DispId(541)]
        public void Remove_Drop(DragEventHandler Event)
        {
            if (Event == null)
            {
                return;
            }

            // Detaches the kept Drop wrapper only if TakeHandler supplies it.
            _Panel.Drop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("Drop", _Panel, Event, (sender, e) =>
            {
                Event(sender, e);
            });
        }

        [DispId(542)]
        public void Add_Drop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for Drop.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(543)]
        public void Remove_Drop(IntPtr FunctionPointer)
        {
            // Pointer-only removal for Drop.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", _Panel, FunctionPointer);
        }

        [DispId(544)]
        public void Add_Drop(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate-form registration for Drop.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", _Panel, DelphiObject, ADelegate);
        }

        [DispId(545)]
        public void Remove_Drop(Delegate ADelegate)
        {
            // Delegate-form removal for Drop.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", _Panel, ADelegate);
        }

        // ===========================================================

        [DispId(546)]
        public void Add_PreviewTouchDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The touch events below have only the pointer and Delegate forms. No handler is
            // attached to _Panel directly by these methods, and every subscription is passed to
            // ClrEventCallbacks by name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(547)]
        public void Remove_PreviewTouchDown(IntPtr FunctionPointer)
        {
            // Removes the PreviewTouchDown callback by function pointer, name and panel.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", _Panel, FunctionPointer);
        }

        [DispId(548)]
        public void Add_PreviewTouchDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate-form registration for PreviewTouchDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", _Panel, DelphiObject, ADelegate);
        }

        [DispId(549)]
        public void Remove_PreviewTouchDown(Delegate ADelegate)
        {
            // Delegate-form removal for PreviewTouchDown.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", _Panel, ADelegate);
        }

        // ===========================================================

        [DispId(550)]
        public void Add_TouchDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer-form registration for the bubbling TouchDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(551)]
        public void Remove_TouchDown(IntPtr FunctionPointer)
        {
            // Pointer-only removal for TouchDown.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", _Panel, FunctionPointer);
        }

        [DispId(552)]
        public void Add_TouchDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate-form registration for TouchDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", _Panel, DelphiObject, ADelegate);
        }

        [DispId(553)]
        public void Remove_TouchDown(Delegate ADelegate)
        {
            // Delegate-form removal for TouchDown.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", _Panel, ADelegate);
        }

        // ===========================================================

        [DispId(554)]
        public void Add_PreviewTouchMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // PreviewTouchMove can be raised many times per touch, so each registered callback
            // runs once per raise.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(555)]
        public void Remove_PreviewTouchMove(IntPtr FunctionPointer)
        {
            // Pointer-only removal for PreviewTouchMove.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", _Panel, FunctionPointer);
        }

        [DispId(556)]
        public void Add_PreviewTouchMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate-form registration for PreviewTouchMove.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", _Panel, DelphiObject, ADelegate);
        }

        [DispId(557)]
        public void Remove_PreviewTouchMove(Delegate ADelegate)
        {
            // Delegate-form removal for PreviewTouchMove.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", _Panel, ADelegate);
        }

        // ===========================================================

        [DispId(558)]
        public void Add_TouchMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer-form registration for TouchMove.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(559)]
        public void Remove_TouchMove(IntPtr FunctionPointer)
        {
            // Pointer-only removal for TouchMove.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", _Panel, FunctionPointer);
        }

        [DispId(560)]
        public void Add_TouchMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate-form registration for TouchMove.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", _Panel, DelphiObject, ADelegate);
        }

        [DispId(561)]
        public void Remove_TouchMove(Delegate ADelegate)
        {
            // Delegate-form removal for TouchMove.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", _Panel, ADelegate);
        }

        // ===========================================================

        [DispId(562)]
        public void Add_PreviewTouchUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer-form registration for PreviewTouchUp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(563)]
        public void Remove_PreviewTouchUp(IntPtr FunctionPointer)
        {
            // Pointer-only removal for PreviewTouchUp.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", _Panel, FunctionPointer);
        }

        [DispId(564)]
        public void Add_PreviewTouchUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate-form registration for PreviewTouchUp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", _Panel, DelphiObject, ADelegate);
        }

        [DispId(565)]
        public void Remove_PreviewTouchUp(Delegate ADelegate)
        {
            // Delegate-form removal for PreviewTouchUp.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", _Panel, ADelegate);
        }

        // ===========================================================

        [DispId(566)]
        public void Add_TouchUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer-form registration for TouchUp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(567)]
        public void Remove_TouchUp(IntPtr FunctionPointer)
        {
            // Pointer-only removal for TouchUp.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", _Panel, FunctionPointer);
        }

        [DispId(568)]
        public void Add_TouchUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate-form registration for TouchUp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", _Panel, DelphiObject, ADelegate);
        }

        [DispId(569)]
        public void Remove_TouchUp(Delegate ADelegate)
        {
            // Delegate-form removal for TouchUp.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", _Panel, ADelegate);
        }

        // ===========================================================

        [DispId(570)]
        public void Add_GotTouchCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer-form registration for GotTouchCapture.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(571)]
        public void Remove_GotTouchCapture(IntPtr FunctionPointer)
        {
            // Pointer-only removal for GotTouchCapture.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _Panel, FunctionPointer);
        }

        [DispId(572)]
        public void Add_GotTouchCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate-form registration for GotTouchCapture.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", _Panel, DelphiObject, ADelegate);
        }

        [DispId(573)]
        public void Remove_GotTouchCapture(Delegate ADelegate)
        {
            // Delegate-form removal for GotTouchCapture.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _Panel, ADelegate);
        }

        // ===========================================================

        [DispId(574)]
        public void Add_LostTouchCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer-form registration for LostTouchCapture.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(575)]
        public void Remove_LostTouchCapture(IntPtr FunctionPointer)
        {
            // Pointer-only removal for LostTouchCapture.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _Panel, FunctionPointer);
        }

        [DispId(576)]
        public void Add_LostTouchCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate-form registration for LostTouchCapture.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _Panel, DelphiObject, ADelegate);
        }

        [DispId(577)]
        public void Remove_LostTouchCapture(Delegate ADelegate)
        {
            // Delegate-form removal for LostTouchCapture.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _Panel, ADelegate);
        }

        // ===========================================================

        [DispId(578)]
        public void Add_TouchEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer-form registration for TouchEnter.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(579)]
        public void Remove_TouchEnter(IntPtr FunctionPointer)
        {
            // Pointer-only removal for TouchEnter.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _Panel, FunctionPointer);
        }

        [DispId(580)]
        public void Add_TouchEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate-form registration for TouchEnter.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _Panel, DelphiObject, ADelegate);
        }

        [DispId(581)]
        public void Remove_TouchEnter(Delegate ADelegate)
        {
            // Delegate-form removal for TouchEnter.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _Panel, ADelegate);
        }

        // ===========================================================

        [DispId(582)]
        public void Add_TouchLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer-form registration for TouchLeave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _Panel, DelphiObject, FunctionPointer);
        }

        [DispId(583)]
        public void Remove_TouchLeave(IntPtr FunctionPointer)
        {
            // Pointer-only removal for TouchLeave.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _Panel, FunctionPointer);
        }

        [DispId(584)]
        public void Add_TouchLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate-form registration for TouchLeave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _Panel, DelphiObject, ADelegate);
        }

        [DispId(585)]
        public void Remove_TouchLeave(Delegate ADelegate)
        {
            // Delegate-form removal for TouchLeave.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _Panel, ADelegate);
        }

        // ===========================================================

        [DispId(586)]
        public void Add_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            // A null handler is dropped because the wrapper would call it whenever
            // IsMouseDirectlyOverChanged fired.
            if (Event == null)
            {
                return;
            }

            // This is a plain CLR event rather than a routed one, so there is no Handled flag or
            // preview partner. The wrapper gets the property's OldValue and NewValue in e.
            _Panel.IsMouseDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _Panel, Event, (sender, e) =>
            {
                // The DependencyPropertyChangedEventArgs e is a struct, so Event receives a copy
                // of it.
                Event(sender, e);
            });
        }

        [DispId(587)]
        public void Remove_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event == null)
            {
                return;
            }

            // As with the other typed removals, TakeHandler's return value decides what leaves the
            // event.
            _Panel.IsMouseDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _Panel, Event, (sender, e) =>
            {
                Event(sender, e);
            });
        }

        [DispId(588)]
        public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer-form registration under the "IsMouseDirectlyOverChanged" name, with both
            // IntPtr values passed unchanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _Panel, DelphiObject, FunctionPointer);
        }

    }
}
