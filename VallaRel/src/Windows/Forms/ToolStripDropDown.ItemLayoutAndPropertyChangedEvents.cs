/*
 * Exposes the _ToolStripDropDown object's drag, item, layout, grip-painting, appearance and click
 * events to late-bound callers. Each event gets up to three add/remove pairs: one for managed
 * handlers, one for native callbacks given as a DelphiObject pointer with a function pointer, and
 * one for callbacks given as a Delegate. Every method passes the work to the shared
 * VallaRel.ClrEventCallbacks.Instance, giving it the event name as a string literal, the
 * _ToolStripDropDown object and the handler. Managed handlers are wrapped: KeepHandler's result is
 * attached with +=, and TakeHandler's result is detached with -=. DispIds run without gaps from
 * 322 to 422: EndDrag has five methods here, and each later event has six.
 */
using System;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{

    public partial class ToolStripDropDown
    {
        // event Remove
        [System.Runtime.InteropServices.DispId(322)]
        public void Remove_EndDrag(System.EventHandler Event)
        {
            // A null handler is ignored, so calling this with null never reaches the registry and
            // detaches nothing.
            if (Event != null)
            {
                // The -= removes a delegate only when it equals one already in EndDrag's
                // invocation list. The forwarding lambda built here is a new closure each call, so
                // it cannot match by itself. Removal therefore relies on TakeHandler returning the
                // delegate kept when this handler was added under the same name, object and
                // handler.
                _ToolStripDropDown.EndDrag -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EndDrag", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event AddCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(323)]
        public void Add_EndDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // No += happens on this path. The registry receives the event name, the control, the
            // DelphiObject pointer and the function pointer, and is left to connect them to
            // EndDrag.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("EndDrag", _ToolStripDropDown, DelphiObject, FunctionPointer);

        }

        // event UnregisterCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(324)]
        public void Remove_EndDrag(IntPtr FunctionPointer)
        {
            // Removal is identified by the event name, the control and the function pointer only.
            // The DelphiObject pointer given at registration is not passed, so these arguments
            // cannot tell apart two registrations that share a function pointer.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("EndDrag", _ToolStripDropDown, FunctionPointer);
        }

        // event AddCallBack with "Delegate"
        [System.Runtime.InteropServices.DispId(325)]
        public void Add_EndDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This follows the same registration path as the pointer overload, but the callback
            // arrives as a Delegate. ADelegate is not checked for null here, so any handling of
            // null is left to RegisterEventCallBack.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("EndDrag", _ToolStripDropDown, DelphiObject, ADelegate);

        }
        // event UnRegisterCallBack With "Delegate"
        [System.Runtime.InteropServices.DispId(326)]
        public void Remove_EndDrag(Delegate ADelegate)
        {
            // Which registered entry this Delegate matches is decided inside
            // UnRegisterEventCallBack. The only inputs are the name "EndDrag", the control and
            // ADelegate.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("EndDrag", _ToolStripDropDown, ADelegate);
        }
        // event Add
        [System.Runtime.InteropServices.DispId(327)]
        public void Add_ItemAdded(System.Windows.Forms.ToolStripItemEventHandler Event)
        {
            // ItemAdded uses ToolStripItemEventHandler, so the ToolStripItemEventArgs naming the
            // added item reach the caller's handler unchanged.
            if (Event != null)
            {
                // The generic argument fixes the lambda's parameter types, and the lambda just
                // calls Event with the same sender and arguments. Calling this twice with one
                // handler attaches twice, because += keeps duplicates, so the handler would then
                // run twice per added item.
                _ToolStripDropDown.ItemAdded += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemAdded", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event Remove
        [System.Runtime.InteropServices.DispId(328)]
        public void Remove_ItemAdded(System.Windows.Forms.ToolStripItemEventHandler Event)
        {
            if (Event != null)
            {
                // TakeHandler gets the same name, control and handler that KeepHandler got in
                // Add_ItemAdded, so the name and generic argument must stay identical in both
                // methods. If the returned delegate is not in the list, or is null, -= leaves the
                // event unchanged without an error.
                _ToolStripDropDown.ItemAdded -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemAdded", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event AddCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(329)]
        public void Add_ItemAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // DispId 329 is the third of the ItemAdded block's six numbers: 327 managed add, 328
            // managed remove, 329 pointer add, 330 pointer remove, 331 delegate add and 332
            // delegate remove.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ItemAdded", _ToolStripDropDown, DelphiObject, FunctionPointer);

        }

        // event UnregisterCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(330)]
        public void Remove_ItemAdded(IntPtr FunctionPointer)
        {
            // Only the name passed here says which event the pointer callback is removed from. A
            // callback registered under "ItemRemoved" is not named by this "ItemAdded" call.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemAdded", _ToolStripDropDown, FunctionPointer);
        }

        // event AddCallBack with "Delegate"
        [System.Runtime.InteropServices.DispId(331)]
        public void Add_ItemAdded(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ItemAdded", _ToolStripDropDown, DelphiObject, ADelegate);

        }
        // event UnRegisterCallBack With "Delegate"
        [System.Runtime.InteropServices.DispId(332)]
        public void Remove_ItemAdded(Delegate ADelegate)
        {
            // This mirrors Add_ItemAdded(IntPtr, Delegate) at DispId 331. The name string and the
            // control are the same, and only ADelegate varies between registrations.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemAdded", _ToolStripDropDown, ADelegate);
        }
        // event Add
        [System.Runtime.InteropServices.DispId(333)]
        public void Add_ItemClicked(System.Windows.Forms.ToolStripItemClickedEventHandler Event)
        {
            // ItemClicked uses ToolStripItemClickedEventHandler, whose arguments carry the clicked
            // item. The wrapper passes them on without reading them.
            if (Event != null)
            {
                // The delegate attached is the one KeepHandler returns, not necessarily Event
                // itself. Detaching therefore goes through TakeHandler in Remove_ItemClicked
                // rather than removing Event from the control directly.
                _ToolStripDropDown.ItemClicked += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("ItemClicked", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event Remove
        [System.Runtime.InteropServices.DispId(334)]
        public void Remove_ItemClicked(System.Windows.Forms.ToolStripItemClickedEventHandler Event)
        {
            if (Event != null)
            {
                // This mirrors the add: same event, same generic argument and same name string,
                // with -= in place of +=.
                _ToolStripDropDown.ItemClicked -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("ItemClicked", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event AddCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(335)]
        public void Add_ItemClicked(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer callbacks for ItemClicked never touch the control's event with += in this
            // method. Connecting them is left to RegisterEventCallBack.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ItemClicked", _ToolStripDropDown, DelphiObject, FunctionPointer);

        }

        // event UnregisterCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(336)]
        public void Remove_ItemClicked(IntPtr FunctionPointer)
        {
            // The literal must be spelled exactly as in Add_ItemClicked(IntPtr, IntPtr). A
            // different spelling would pass a different name to the registry than the one
            // registered.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemClicked", _ToolStripDropDown, FunctionPointer);
        }

        // event AddCallBack with "Delegate"
        [System.Runtime.InteropServices.DispId(337)]
        public void Add_ItemClicked(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ItemClicked", _ToolStripDropDown, DelphiObject, ADelegate);

        }
        // event UnRegisterCallBack With "Delegate"
        [System.Runtime.InteropServices.DispId(338)]
        public void Remove_ItemClicked(Delegate ADelegate)
        {
            // Being the last ItemClicked method, it takes DispId 338. That is 333 + 5, the block's
            // start plus the delegate-remove slot.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemClicked", _ToolStripDropDown, ADelegate);
        }
        // event Add
        [System.Runtime.InteropServices.DispId(339)]
        public void Add_ItemRemoved(System.Windows.Forms.ToolStripItemEventHandler Event)
        {
            // The null guard keeps KeepHandler from ever being called with a null handler.
            if (Event != null)
            {
                // ItemRemoved shares ToolStripItemEventHandler with ItemAdded, and only the event
                // and the name string differ. Mixing up the two names would hand the registry the
                // wrong event for the same handler type.
                _ToolStripDropDown.ItemRemoved += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemRemoved", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event Remove
        [System.Runtime.InteropServices.DispId(340)]
        public void Remove_ItemRemoved(System.Windows.Forms.ToolStripItemEventHandler Event)
        {
            if (Event != null)
            {
                // Removing a handler that was never added leaves ItemRemoved unchanged, whatever
                // TakeHandler returns, because -= with a non-matching or null delegate does
                // nothing.
                _ToolStripDropDown.ItemRemoved -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemRemoved", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event AddCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(341)]
        public void Add_ItemRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // DispId 341 equals 339 + 2, the pointer-add slot of the ItemRemoved block, which
            // starts at 339.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ItemRemoved", _ToolStripDropDown, DelphiObject, FunctionPointer);

        }

        // event UnregisterCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(342)]
        public void Remove_ItemRemoved(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemRemoved", _ToolStripDropDown, FunctionPointer);
        }

        // event AddCallBack with "Delegate"
        [System.Runtime.InteropServices.DispId(343)]
        public void Add_ItemRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ItemRemoved", _ToolStripDropDown, DelphiObject, ADelegate);

        }
        // event UnRegisterCallBack With "Delegate"
        [System.Runtime.InteropServices.DispId(344)]
        public void Remove_ItemRemoved(Delegate ADelegate)
        {
            // Callbacks registered as Delegate and as function pointer go through separate
            // overloads. Each must be removed with the overload of its own kind.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemRemoved", _ToolStripDropDown, ADelegate);
        }
        // event Add
        [System.Runtime.InteropServices.DispId(345)]
        public void Add_LayoutCompleted(System.EventHandler Event)
        {
            // LayoutCompleted starts the run of plain System.EventHandler events, whose arguments
            // are EventArgs.
            if (Event != null)
            {
                // For EventHandler, the lambda's (sender, e) is inferred as (object, EventArgs)
                // from the generic argument, so it matches the event's signature without casts.
                _ToolStripDropDown.LayoutCompleted += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutCompleted", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event Remove
        [System.Runtime.InteropServices.DispId(346)]
        public void Remove_LayoutCompleted(System.EventHandler Event)
        {
            if (Event != null)
            {
                // Each successful Add_LayoutCompleted needs its own Remove_LayoutCompleted. With
                // duplicates, one -= removes a single matching entry, the last one added.
                _ToolStripDropDown.LayoutCompleted -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutCompleted", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event AddCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(347)]
        public void Add_LayoutCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The LayoutCompleted block runs from DispId 345 to 350, so this pointer add is 345 +
            // 2 = 347.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutCompleted", _ToolStripDropDown, DelphiObject, FunctionPointer);

        }

        // event UnregisterCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(348)]
        public void Remove_LayoutCompleted(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutCompleted", _ToolStripDropDown, FunctionPointer);
        }

        // event AddCallBack with "Delegate"
        [System.Runtime.InteropServices.DispId(349)]
        public void Add_LayoutCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutCompleted", _ToolStripDropDown, DelphiObject, ADelegate);

        }
        // event UnRegisterCallBack With "Delegate"
        [System.Runtime.InteropServices.DispId(350)]
        public void Remove_LayoutCompleted(Delegate ADelegate)
        {
            // DispId 350 closes the LayoutCompleted block, and LayoutStyleChanged starts at the
            // next number, 351.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutCompleted", _ToolStripDropDown, ADelegate);
        }
        // event Add
        [System.Runtime.InteropServices.DispId(351)]
        public void Add_LayoutStyleChanged(System.EventHandler Event)
        {
            // LayoutStyleChanged uses the plain EventHandler signature, so the same wrapping
            // pattern applies unchanged.
            if (Event != null)
            {
                // If KeepHandler returned null, += null would attach nothing, and
                // LayoutStyleChanged would not call the handler.
                _ToolStripDropDown.LayoutStyleChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutStyleChanged", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event Remove
        [System.Runtime.InteropServices.DispId(352)]
        public void Remove_LayoutStyleChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                // The "LayoutStyleChanged" string in TakeHandler must be the same literal used in
                // Add_LayoutStyleChanged above.
                _ToolStripDropDown.LayoutStyleChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutStyleChanged", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event AddCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(353)]
        public void Add_LayoutStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The native object pointer and function pointer are passed through as they are, with
            // no check for zero in this method.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutStyleChanged", _ToolStripDropDown, DelphiObject, FunctionPointer);

        }

        // event UnregisterCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(354)]
        public void Remove_LayoutStyleChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutStyleChanged", _ToolStripDropDown, FunctionPointer);
        }

        // event AddCallBack with "Delegate"
        [System.Runtime.InteropServices.DispId(355)]
        public void Add_LayoutStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutStyleChanged", _ToolStripDropDown, DelphiObject, ADelegate);

        }
        // event UnRegisterCallBack With "Delegate"
        [System.Runtime.InteropServices.DispId(356)]
        public void Remove_LayoutStyleChanged(Delegate ADelegate)
        {
            // This is the last of the six LayoutStyleChanged methods, at DispId 356 = 351 + 5.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutStyleChanged", _ToolStripDropDown, ADelegate);
        }
        // event Add
        [System.Runtime.InteropServices.DispId(357)]
        public void Add_PaintGrip(System.Windows.Forms.PaintEventHandler Event)
        {
            // PaintGrip is the only event in this group using PaintEventHandler.
            if (Event != null)
            {
                // The forwarded PaintEventArgs carries the Graphics for drawing the grip. That
                // Graphics is only usable while the handler runs, so the caller's handler must
                // draw before it returns.
                _ToolStripDropDown.PaintGrip += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("PaintGrip", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event Remove
        [System.Runtime.InteropServices.DispId(358)]
        public void Remove_PaintGrip(System.Windows.Forms.PaintEventHandler Event)
        {
            if (Event != null)
            {
                // The generic argument here must stay PaintEventHandler, matching Add_PaintGrip,
                // for the -= to type-check against the PaintGrip event.
                _ToolStripDropDown.PaintGrip -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("PaintGrip", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event AddCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(359)]
        public void Add_PaintGrip(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // DispId 359 = 357 + 2, the pointer-add slot of the PaintGrip block, which spans 357
            // to 362.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PaintGrip", _ToolStripDropDown, DelphiObject, FunctionPointer);

        }

        // event UnregisterCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(360)]
        public void Remove_PaintGrip(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaintGrip", _ToolStripDropDown, FunctionPointer);
        }

        // event AddCallBack with "Delegate"
        [System.Runtime.InteropServices.DispId(361)]
        public void Add_PaintGrip(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PaintGrip", _ToolStripDropDown, DelphiObject, ADelegate);

        }
        // event UnRegisterCallBack With "Delegate"
        [System.Runtime.InteropServices.DispId(362)]
        public void Remove_PaintGrip(Delegate ADelegate)
        {
            // Removing a PaintGrip Delegate callback does not affect a managed handler added
            // through Add_PaintGrip(PaintEventHandler). That handler is detached only through
            // Remove_PaintGrip(PaintEventHandler).
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaintGrip", _ToolStripDropDown, ADelegate);
        }
        // event Add
        [System.Runtime.InteropServices.DispId(363)]
        public void Add_RendererChanged(System.EventHandler Event)
        {
            // RendererChanged uses EventHandler, and the lambda forwards the same sender and
            // EventArgs it receives.
            if (Event != null)
            {
                // The registry is given the control as well as the name, so the same handler added
                // to two different wrapped controls is passed with different objects.
                _ToolStripDropDown.RendererChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RendererChanged", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event Remove
        [System.Runtime.InteropServices.DispId(364)]
        public void Remove_RendererChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                // This mirrors Add_RendererChanged. A null handler skips both TakeHandler and the
                // -=.
                _ToolStripDropDown.RendererChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RendererChanged", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event AddCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(365)]
        public void Add_RendererChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The RendererChanged block starts at 363, so this pointer add is DispId 365.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RendererChanged", _ToolStripDropDown, DelphiObject, FunctionPointer);

        }

        // event UnregisterCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(366)]
        public void Remove_RendererChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RendererChanged", _ToolStripDropDown, FunctionPointer);
        }

        // event AddCallBack with "Delegate"
        [System.Runtime.InteropServices.DispId(367)]
        public void Add_RendererChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RendererChanged", _ToolStripDropDown, DelphiObject, ADelegate);

        }
        // event UnRegisterCallBack With "Delegate"
        [System.Runtime.InteropServices.DispId(368)]
        public void Remove_RendererChanged(Delegate ADelegate)
        {
            // Closing DispId 368 of the RendererChanged block. BackColorChanged starts at 369.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RendererChanged", _ToolStripDropDown, ADelegate);
        }
        // event Add
        [System.Runtime.InteropServices.DispId(369)]
        public void Add_BackColorChanged(System.EventHandler Event)
        {
            // BackColorChanged is the first of the control-property change events in this group.
            // Each follows the same EventHandler pattern.
            if (Event != null)
            {
                // Attaching happens only when Event is non-null. The KeepHandler result, not
                // Event, is what BackColorChanged invokes.
                _ToolStripDropDown.BackColorChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event Remove
        [System.Runtime.InteropServices.DispId(370)]
        public void Remove_BackColorChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                // The -= takes effect only if TakeHandler returns a delegate equal to the one
                // attached by Add_BackColorChanged.
                _ToolStripDropDown.BackColorChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event AddCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(371)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // DispId 371 = 369 + 2, the pointer-add slot of the BackColorChanged block.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripDropDown, DelphiObject, FunctionPointer);

        }

        // event UnregisterCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(372)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripDropDown, FunctionPointer);
        }

        // event AddCallBack with "Delegate"
        [System.Runtime.InteropServices.DispId(373)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ToolStripDropDown, DelphiObject, ADelegate);

        }
        // event UnRegisterCallBack With "Delegate"
        [System.Runtime.InteropServices.DispId(374)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            // The delegate-remove slot of the block starting at 369 is 369 + 5 = 374.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ToolStripDropDown, ADelegate);
        }
        // event Add
        [System.Runtime.InteropServices.DispId(375)]
        public void Add_ClientSizeChanged(System.EventHandler Event)
        {
            // ClientSizeChanged follows the EventHandler pattern, with "ClientSizeChanged" as the
            // name string in every call below.
            if (Event != null)
            {
                // As with every managed add here, a second call with the same handler puts a
                // second entry on ClientSizeChanged.
                _ToolStripDropDown.ClientSizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event Remove
        [System.Runtime.InteropServices.DispId(376)]
        public void Remove_ClientSizeChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                // When removing, the name, control and handler passed to TakeHandler must match
                // those given to KeepHandler in Add_ClientSizeChanged.
                _ToolStripDropDown.ClientSizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event AddCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(377)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The ClientSizeChanged block spans DispIds 375 to 380, and this pointer add is 377.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ToolStripDropDown, DelphiObject, FunctionPointer);

        }

        // event UnregisterCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(378)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ToolStripDropDown, FunctionPointer);
        }

        // event AddCallBack with "Delegate"
        [System.Runtime.InteropServices.DispId(379)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ToolStripDropDown, DelphiObject, ADelegate);

        }
        // event UnRegisterCallBack With "Delegate"
        [System.Runtime.InteropServices.DispId(380)]
        public void Remove_ClientSizeChanged(Delegate ADelegate)
        {
            // DispId 380 ends the ClientSizeChanged block.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ToolStripDropDown, ADelegate);
        }
        // event Add
        [System.Runtime.InteropServices.DispId(381)]
        public void Add_EnabledChanged(System.EventHandler Event)
        {
            // EnabledChanged uses EventHandler. Its block begins at DispId 381.
            if (Event != null)
            {
                // The wrapper lambda forwards sender and EventArgs unchanged to Event.
                _ToolStripDropDown.EnabledChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event Remove
        [System.Runtime.InteropServices.DispId(382)]
        public void Remove_EnabledChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                // A null or non-matching TakeHandler result makes this -= a no-op rather than an
                // error.
                _ToolStripDropDown.EnabledChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event AddCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(383)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The pointer add is 381 + 2 = 383. The registry gets "EnabledChanged" with both
            // pointers.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripDropDown, DelphiObject, FunctionPointer);

        }

        // event UnregisterCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(384)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripDropDown, FunctionPointer);
        }

        // event AddCallBack with "Delegate"
        [System.Runtime.InteropServices.DispId(385)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ToolStripDropDown, DelphiObject, ADelegate);

        }
        // event UnRegisterCallBack With "Delegate"
        [System.Runtime.InteropServices.DispId(386)]
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            // DispId 386 closes the EnabledChanged block, and LocationChanged starts at 387.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ToolStripDropDown, ADelegate);
        }
        // event Add
        [System.Runtime.InteropServices.DispId(387)]
        public void Add_LocationChanged(System.EventHandler Event)
        {
            // LocationChanged uses EventHandler, with the name "LocationChanged" used consistently
            // in all six methods.
            if (Event != null)
            {
                // KeepHandler receives the handler and the forwarding lambda, and whatever it
                // returns is added to LocationChanged.
                _ToolStripDropDown.LocationChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event Remove
        [System.Runtime.InteropServices.DispId(388)]
        public void Remove_LocationChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                // Removal goes through TakeHandler, so it must use the same handler instance
                // passed to Add_LocationChanged.
                _ToolStripDropDown.LocationChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event AddCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(389)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // DispId 389 = 387 + 2 for the LocationChanged pointer add.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripDropDown, DelphiObject, FunctionPointer);

        }

        // event UnregisterCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(390)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripDropDown, FunctionPointer);
        }

        // event AddCallBack with "Delegate"
        [System.Runtime.InteropServices.DispId(391)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ToolStripDropDown, DelphiObject, ADelegate);

        }
        // event UnRegisterCallBack With "Delegate"
        [System.Runtime.InteropServices.DispId(392)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            // The last LocationChanged method takes DispId 392.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ToolStripDropDown, ADelegate);
        }
        // event Add
        [System.Runtime.InteropServices.DispId(393)]
        public void Add_MarginChanged(System.EventHandler Event)
        {
            // MarginChanged starts its block at DispId 393 and uses EventHandler.
            if (Event != null)
            {
                // As elsewhere, KeepHandler's return is attached with +=, and a null return
                // attaches nothing.
                _ToolStripDropDown.MarginChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event Remove
        [System.Runtime.InteropServices.DispId(394)]
        public void Remove_MarginChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                // If TakeHandler returns no delegate that is still attached, MarginChanged is left
                // as it was.
                _ToolStripDropDown.MarginChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event AddCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(395)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The MarginChanged pointer add sits at 393 + 2 = 395.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ToolStripDropDown, DelphiObject, FunctionPointer);

        }

        // event UnregisterCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(396)]
        public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ToolStripDropDown, FunctionPointer);
        }

        // event AddCallBack with "Delegate"
        [System.Runtime.InteropServices.DispId(397)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ToolStripDropDown, DelphiObject, ADelegate);

        }
        // event UnRegisterCallBack With "Delegate"
        [System.Runtime.InteropServices.DispId(398)]
        public void Remove_MarginChanged(Delegate ADelegate)
        {
            // DispId 398 ends the MarginChanged block.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ToolStripDropDown, ADelegate);
        }
        // event Add
        [System.Runtime.InteropServices.DispId(399)]
        public void Add_RightToLeftChanged(System.EventHandler Event)
        {
            // RightToLeftChanged uses EventHandler, and its block starts at DispId 399.
            if (Event != null)
            {
                // The forwarding lambda is typed by the generic argument EventHandler and passes
                // the arguments through unchanged.
                _ToolStripDropDown.RightToLeftChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event Remove
        [System.Runtime.InteropServices.DispId(400)]
        public void Remove_RightToLeftChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                // Detaching depends on TakeHandler matching the name "RightToLeftChanged", the
                // control and this handler.
                _ToolStripDropDown.RightToLeftChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event AddCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(401)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the pointer add for RightToLeftChanged at 399 + 2 = 401.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripDropDown, DelphiObject, FunctionPointer);

        }

        // event UnregisterCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(402)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripDropDown, FunctionPointer);
        }

        // event AddCallBack with "Delegate"
        [System.Runtime.InteropServices.DispId(403)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ToolStripDropDown, DelphiObject, ADelegate);

        }
        // event UnRegisterCallBack With "Delegate"
        [System.Runtime.InteropServices.DispId(404)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            // DispId 404 is the final method of the RightToLeftChanged block.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ToolStripDropDown, ADelegate);
        }
        // event Add
        [System.Runtime.InteropServices.DispId(405)]
        public void Add_SizeChanged(System.EventHandler Event)
        {
            // SizeChanged uses EventHandler, and its block begins at DispId 405.
            if (Event != null)
            {
                // Two adds of one handler leave two entries on SizeChanged, so two removes are
                // needed to clear both.
                _ToolStripDropDown.SizeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event Remove
        [System.Runtime.InteropServices.DispId(406)]
        public void Remove_SizeChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                // The -= removes one matching entry at most, the most recently added equal
                // delegate.
                _ToolStripDropDown.SizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event AddCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(407)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // DispId 407 = 405 + 2, the SizeChanged pointer add.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ToolStripDropDown, DelphiObject, FunctionPointer);

        }

        // event UnregisterCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(408)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ToolStripDropDown, FunctionPointer);
        }

        // event AddCallBack with "Delegate"
        [System.Runtime.InteropServices.DispId(409)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ToolStripDropDown, DelphiObject, ADelegate);

        }
        // event UnRegisterCallBack With "Delegate"
        [System.Runtime.InteropServices.DispId(410)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            // DispId 410 closes the SizeChanged block.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ToolStripDropDown, ADelegate);
        }
        // event Add
        [System.Runtime.InteropServices.DispId(411)]
        public void Add_VisibleChanged(System.EventHandler Event)
        {
            // VisibleChanged uses EventHandler, and its block starts at DispId 411.
            if (Event != null)
            {
                // The name "VisibleChanged" and the control go to KeepHandler with the handler and
                // its forwarding lambda.
                _ToolStripDropDown.VisibleChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event Remove
        [System.Runtime.InteropServices.DispId(412)]
        public void Remove_VisibleChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                // Removal must pass the same handler used in Add_VisibleChanged. A null one is
                // skipped by the guard.
                _ToolStripDropDown.VisibleChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event AddCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(413)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The VisibleChanged pointer add takes DispId 413.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripDropDown, DelphiObject, FunctionPointer);

        }

        // event UnregisterCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(414)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripDropDown, FunctionPointer);
        }

        // event AddCallBack with "Delegate"
        [System.Runtime.InteropServices.DispId(415)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ToolStripDropDown, DelphiObject, ADelegate);

        }
        // event UnRegisterCallBack With "Delegate"
        [System.Runtime.InteropServices.DispId(416)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            // DispId 416 ends the VisibleChanged block, and Click starts at 417.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ToolStripDropDown, ADelegate);
        }
        // event Add
        [System.Runtime.InteropServices.DispId(417)]
        public void Add_Click(System.EventHandler Event)
        {
            // Click is the last event in the group, with DispIds 417 to 422, and 422 is the
            // highest number used.
            if (Event != null)
            {
                // Click uses EventHandler, and its handler receives the same sender and EventArgs
                // the control raises.
                _ToolStripDropDown.Click += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event Remove
        [System.Runtime.InteropServices.DispId(418)]
        public void Remove_Click(System.EventHandler Event)
        {
            if (Event != null)
            {
                // As with every managed remove here, a -= given a delegate that was never added
                // leaves Click unchanged.
                _ToolStripDropDown.Click -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ToolStripDropDown, Event, (sender, e) => { Event(sender, e); });
            }
        }

        // event AddCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(419)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // DispId 419 = 417 + 2, the Click pointer add.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripDropDown, DelphiObject, FunctionPointer);

        }

        // event UnregisterCallBack with IntPtr
        [System.Runtime.InteropServices.DispId(420)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
            // Only the name "Click", the control and the function pointer identify the callback to
            // drop.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripDropDown, FunctionPointer);
        }

        // event AddCallBack with "Delegate"
        [System.Runtime.InteropServices.DispId(421)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The Delegate-based Click registration is the second-to-last method, at DispId 421.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ToolStripDropDown, DelphiObject, ADelegate);

        }
        // event UnRegisterCallBack With "Delegate"
        [System.Runtime.InteropServices.DispId(422)]
        public void Remove_Click(Delegate ADelegate)
        {
            // DispId 422 is the final number, so any method added after it needs a number not
            // already taken from 322 to 422.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ToolStripDropDown, ADelegate);
        }
    }
}
