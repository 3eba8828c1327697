/*
 * Exposes the events of the wrapped _ContextMenuStrip control to late-bound callers through Add_
 * and Remove_ methods, each with its own DispId. A typed Add_ method takes a managed handler of
 * the event's own delegate type. It wraps that handler in a forwarding lambda, passes it through
 * ClrEventCallbacks.Instance.KeepHandler, and adds the returned delegate to the control's event
 * with +=. The pointer-pair and Delegate overloads do not touch the control's event in these
 * methods. They only register or unregister the event name string and _ContextMenuStrip with the
 * ClrEventCallbacks singleton, which holds the registration state. Each Remove_ overload pairs
 * with one Add_ overload and passes the same name literal and target.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms {

    public partial class ContextMenuStrip : IClrObject {

        /// <summary>
        /// Removes a pointer-registered ControlRemoved callback. Only the event name, the wrapped
        /// control and the function pointer are handed to UnRegisterEventCallBack; the DelphiObject
        /// supplied when the callback was added is not passed on removal.
        /// </summary>
        [DispId(321)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ContextMenuStrip, FunctionPointer); }

        /// <summary>
        /// Registers ADelegate together with DelphiObject for ControlRemoved. Unlike the typed
        /// adds, there is no null check here, so a null ADelegate or a zero DelphiObject goes
        /// straight to RegisterEventCallBack.
        /// </summary>
        [DispId(322)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ContextMenuStrip, DelphiObject, ADelegate); }

        /// <summary>
        /// Passes the same "ControlRemoved" literal and _ContextMenuStrip as the Delegate-based
        /// add. If the string is renamed in one of the two methods but not the other, the two calls
        /// address different names in ClrEventCallbacks.
        /// </summary>
        [DispId(323)]
        public void Remove_ControlRemoved(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ContextMenuStrip, ADelegate); }

        /// <summary>
        /// A null handler is skipped, so nothing is kept or subscribed for it. Otherwise a new
        /// lambda forwarding sender and e to Event is built and given to KeepHandler with the name,
        /// the target and the caller's handler. Whatever delegate KeepHandler returns is what gets
        /// added to EndDrag. The generic argument has to be System.EventHandler, because += on
        /// EndDrag only accepts that delegate type. The (EventArgs) cast is an identity conversion,
        /// since e already has that type.
        /// </summary>
        [DispId(324)]
        public void Add_EndDrag(EventHandler Event) { if (Event != null) { _ContextMenuStrip.EndDrag += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EndDrag", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        /// <summary>
        /// ClrEventCallbacks hands back the delegate that Add_EndDrag subscribed for this handler,
        /// so this detaches it. A null handler is ignored here too.
        /// </summary>
        [DispId(325)]
        public void Remove_EndDrag(EventHandler Event) { if (Event != null) { _ContextMenuStrip.EndDrag -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EndDrag", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        /// <summary>
        /// Pointer form of EndDrag. The event name, the wrapped control and both pointers are
        /// stored through RegisterEventCallBack, and neither pointer is checked for zero before the
        /// call.
        /// </summary>
        [DispId(326)]
        public void Add_EndDrag(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("EndDrag", _ContextMenuStrip, DelphiObject, FunctionPointer); }

        /// <summary>
        /// Removal by pointer uses the same "EndDrag" literal as the pointer-based add at DispId
        /// 326, so both calls name the same event in ClrEventCallbacks.
        /// </summary>
        [DispId(327)]
        public void Remove_EndDrag(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("EndDrag", _ContextMenuStrip, FunctionPointer); }

        /// <summary>
        /// ADelegate is typed as a plain System.Delegate, so the compiler does not check its
        /// signature against EventHandler at this point.
        /// </summary>
        [DispId(328)]
        public void Add_EndDrag(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("EndDrag", _ContextMenuStrip, DelphiObject, ADelegate); }

        /// <summary>
        /// Each event takes six consecutive DispIds in this order: typed add, typed remove, pointer
        /// add, pointer remove, delegate add, delegate remove. EndDrag spans 324 to 329, so this is
        /// its last method and ItemAdded starts at 330. Callers bind to these numbers, so inserting
        /// a method shifts nothing only if fresh numbers are used.
        /// </summary>
        [DispId(329)]
        public void Remove_EndDrag(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("EndDrag", _ContextMenuStrip, ADelegate); }

        /// <summary>
        /// ItemAdded uses ToolStripItemEventHandler both as the generic argument and as the
        /// wrapper's type, so the ToolStripItemEventArgs instance the control raises reaches Event
        /// unchanged. The lambda closes over Event, so whatever holds the wrapper also keeps the
        /// caller's handler reachable.
        /// </summary>
        [DispId(330)]
        public void Add_ItemAdded(ToolStripItemEventHandler Event) { if (Event != null) { _ContextMenuStrip.ItemAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemAdded", _ContextMenuStrip, Event, new System.Windows.Forms.ToolStripItemEventHandler((sender, e) => { Event(sender, (ToolStripItemEventArgs)e); })); } }

        /// <summary>
        /// A fresh wrapper is built here. It captures a new closure, so it never equals the wrapper
        /// built in Add_ItemAdded, and -= with it alone would detach nothing. Detachment therefore
        /// depends on the delegate TakeHandler returns for this name, target and handler.
        /// </summary>
        [DispId(331)]
        public void Remove_ItemAdded(ToolStripItemEventHandler Event) { if (Event != null) { _ContextMenuStrip.ItemAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemAdded", _ContextMenuStrip, Event, new System.Windows.Forms.ToolStripItemEventHandler((sender, e) => { Event(sender, (ToolStripItemEventArgs)e); })); } }

        /// <summary>
        /// Pointer registration for ItemAdded. The control's ItemAdded event is not subscribed in
        /// this method; only the record in ClrEventCallbacks changes.
        /// </summary>
        [DispId(332)]
        public void Add_ItemAdded(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("ItemAdded", _ContextMenuStrip, DelphiObject, FunctionPointer); }

        /// <summary>
        /// Only the pointer, the "ItemAdded" name and the wrapped control are passed. The
        /// DelphiObject given at registration plays no part in this call.
        /// </summary>
        [DispId(333)]
        public void Remove_ItemAdded(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemAdded", _ContextMenuStrip, FunctionPointer); }

        /// <summary>
        /// Same pattern as the other Delegate-based adds. The DelphiObject and ADelegate pair is
        /// handed over unchecked, keyed by the "ItemAdded" literal.
        /// </summary>
        [DispId(334)]
        public void Add_ItemAdded(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("ItemAdded", _ContextMenuStrip, DelphiObject, ADelegate); }

        [DispId(335)]
        public void Remove_ItemAdded(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemAdded", _ContextMenuStrip, ADelegate); }

        /// <summary>
        /// ItemClicked carries ToolStripItemClickedEventArgs. The KeepHandler type argument and the
        /// wrapper's delegate type must both stay ToolStripItemClickedEventHandler, because += on
        /// ItemClicked compiles only with that exact delegate type.
        /// </summary>
        [DispId(336)]
        public void Add_ItemClicked(ToolStripItemClickedEventHandler Event) { if (Event != null) { _ContextMenuStrip.ItemClicked += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("ItemClicked", _ContextMenuStrip, Event, new System.Windows.Forms.ToolStripItemClickedEventHandler((sender, e) => { Event(sender, (ToolStripItemClickedEventArgs)e); })); } }

        /// <summary>
        /// The null check mirrors the add. With a null handler, TakeHandler is not called and
        /// nothing is removed, so the call has no effect.
        /// </summary>
        [DispId(337)]
        public void Remove_ItemClicked(ToolStripItemClickedEventHandler Event) { if (Event != null) { _ContextMenuStrip.ItemClicked -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("ItemClicked", _ContextMenuStrip, Event, new System.Windows.Forms.ToolStripItemClickedEventHandler((sender, e) => { Event(sender, (ToolStripItemClickedEventArgs)e); })); } }

        /// <summary>
        /// Pointer add for ItemClicked. Its removal partner sits one DispId higher at 339 and takes
        /// the function pointer alone.
        /// </summary>
        [DispId(338)]
        public void Add_ItemClicked(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("ItemClicked", _ContextMenuStrip, DelphiObject, FunctionPointer); }

        [DispId(339)]
        public void Remove_ItemClicked(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemClicked", _ContextMenuStrip, FunctionPointer); }

        /// <summary>
        /// The Delegate-form add and its remove at 341 close the ItemClicked block of six DispIds,
        /// 336 to 341.
        /// </summary>
        [DispId(340)]
        public void Add_ItemClicked(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("ItemClicked", _ContextMenuStrip, DelphiObject, ADelegate); }

        [DispId(341)]
        public void Remove_ItemClicked(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemClicked", _ContextMenuStrip, ADelegate); }

        /// <summary>
        /// ItemRemoved shares ToolStripItemEventHandler with ItemAdded. Apart from the event the
        /// result is added to, the "ItemRemoved" literal is the only argument that differs from
        /// Add_ItemAdded's KeepHandler call.
        /// </summary>
        [DispId(342)]
        public void Add_ItemRemoved(ToolStripItemEventHandler Event) { if (Event != null) { _ContextMenuStrip.ItemRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemRemoved", _ContextMenuStrip, Event, new System.Windows.Forms.ToolStripItemEventHandler((sender, e) => { Event(sender, (ToolStripItemEventArgs)e); })); } }

        /// <summary>
        /// TakeHandler receives "ItemRemoved". A handler added through Add_ItemAdded and passed
        /// here is therefore looked up under a different name than the one it was kept under.
        /// </summary>
        [DispId(343)]
        public void Remove_ItemRemoved(ToolStripItemEventHandler Event) { if (Event != null) { _ContextMenuStrip.ItemRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemRemoved", _ContextMenuStrip, Event, new System.Windows.Forms.ToolStripItemEventHandler((sender, e) => { Event(sender, (ToolStripItemEventArgs)e); })); } }

        /// <summary>
        /// Pointer registration for ItemRemoved, DispId 344. As elsewhere, no check is made on
        /// either pointer.
        /// </summary>
        [DispId(344)]
        public void Add_ItemRemoved(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("ItemRemoved", _ContextMenuStrip, DelphiObject, FunctionPointer); }

        [DispId(345)]
        public void Remove_ItemRemoved(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemRemoved", _ContextMenuStrip, FunctionPointer); }

        /// <summary>
        /// Delegate-form add for ItemRemoved. Its remove at 347 passes only ADelegate, without
        /// DelphiObject.
        /// </summary>
        [DispId(346)]
        public void Add_ItemRemoved(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("ItemRemoved", _ContextMenuStrip, DelphiObject, ADelegate); }

        [DispId(347)]
        public void Remove_ItemRemoved(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemRemoved", _ContextMenuStrip, ADelegate); }

        /// <summary>
        /// The wrapper passes sender through as the control supplied it. A handler sees whatever
        /// object the control raises with, not this wrapper class.
        /// </summary>
        [DispId(348)]
        public void Add_LayoutCompleted(EventHandler Event) { if (Event != null) { _ContextMenuStrip.LayoutCompleted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutCompleted", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        /// <summary>
        /// Builds its own wrapper only as an argument to TakeHandler. The delegate actually removed
        /// from LayoutCompleted is the one TakeHandler returns.
        /// </summary>
        [DispId(349)]
        public void Remove_LayoutCompleted(EventHandler Event) { if (Event != null) { _ContextMenuStrip.LayoutCompleted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutCompleted", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        /// <summary>
        /// LayoutCompleted pointer add at 350. Together with 348 and 349 it follows the six-slot
        /// order, so the block runs 348 to 353.
        /// </summary>
        [DispId(350)]
        public void Add_LayoutCompleted(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutCompleted", _ContextMenuStrip, DelphiObject, FunctionPointer); }

        [DispId(351)]
        public void Remove_LayoutCompleted(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutCompleted", _ContextMenuStrip, FunctionPointer); }

        /// <summary>
        /// Delegate-form add for LayoutCompleted. ADelegate is not compared with EventHandler here,
        /// so any delegate type passes through.
        /// </summary>
        [DispId(352)]
        public void Add_LayoutCompleted(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutCompleted", _ContextMenuStrip, DelphiObject, ADelegate); }

        [DispId(353)]
        public void Remove_LayoutCompleted(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutCompleted", _ContextMenuStrip, ADelegate); }

        /// <summary>
        /// LayoutStyleChanged starts at 354, six above LayoutCompleted's 348, which matches the
        /// fixed six-method block per event.
        /// </summary>
        [DispId(354)]
        public void Add_LayoutStyleChanged(EventHandler Event) { if (Event != null) { _ContextMenuStrip.LayoutStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutStyleChanged", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        /// <summary>
        /// Same closure-equality rule as the other typed removals. The locally built wrapper
        /// matters only as input to TakeHandler.
        /// </summary>
        [DispId(355)]
        public void Remove_LayoutStyleChanged(EventHandler Event) { if (Event != null) { _ContextMenuStrip.LayoutStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutStyleChanged", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        /// <summary>
        /// Pointer add for LayoutStyleChanged. Both pointers and the event name are stored; the
        /// control's event itself is untouched in this method.
        /// </summary>
        [DispId(356)]
        public void Add_LayoutStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutStyleChanged", _ContextMenuStrip, DelphiObject, FunctionPointer); }

        [DispId(357)]
        public void Remove_LayoutStyleChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutStyleChanged", _ContextMenuStrip, FunctionPointer); }

        [DispId(358)]
        public void Add_LayoutStyleChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutStyleChanged", _ContextMenuStrip, DelphiObject, ADelegate); }

        [DispId(359)]
        public void Remove_LayoutStyleChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutStyleChanged", _ContextMenuStrip, ADelegate); }

        /// <summary>
        /// PaintGrip raises with PaintEventArgs. The wrapper forwards that same instance, so a
        /// handler drawing through it uses the Graphics the control supplied for that raise.
        /// </summary>
        [DispId(360)]
        public void Add_PaintGrip(PaintEventHandler Event) { if (Event != null) { _ContextMenuStrip.PaintGrip += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("PaintGrip", _ContextMenuStrip, Event, new System.Windows.Forms.PaintEventHandler((sender, e) => { Event(sender, (PaintEventArgs)e); })); } }

        /// <summary>
        /// Removal mirrors Add_PaintGrip: same literal, same target, and the same delegate type for
        /// TakeHandler's generic argument and for the -= on PaintGrip.
        /// </summary>
        [DispId(361)]
        public void Remove_PaintGrip(PaintEventHandler Event) { if (Event != null) { _ContextMenuStrip.PaintGrip -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("PaintGrip", _ContextMenuStrip, Event, new System.Windows.Forms.PaintEventHandler((sender, e) => { Event(sender, (PaintEventArgs)e); })); } }

        /// <summary>
        /// Pointer add for PaintGrip at DispId 362. The zero and null cases are left to
        /// RegisterEventCallBack, since nothing is checked here.
        /// </summary>
        [DispId(362)]
        public void Add_PaintGrip(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("PaintGrip", _ContextMenuStrip, DelphiObject, FunctionPointer); }

        [DispId(363)]
        public void Remove_PaintGrip(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaintGrip", _ContextMenuStrip, FunctionPointer); }

        /// <summary>
        /// Delegate-form add for PaintGrip at 364. Its remove at 365 ends the PaintGrip block, 360
        /// to 365.
        /// </summary>
        [DispId(364)]
        public void Add_PaintGrip(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("PaintGrip", _ContextMenuStrip, DelphiObject, ADelegate); }

        [DispId(365)]
        public void Remove_PaintGrip(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaintGrip", _ContextMenuStrip, ADelegate); }

        /// <summary>
        /// RendererChanged follows at 366, six above PaintGrip's 360. It uses System.EventHandler
        /// for the generic argument and the wrapper.
        /// </summary>
        [DispId(366)]
        public void Add_RendererChanged(EventHandler Event) { if (Event != null) { _ContextMenuStrip.RendererChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RendererChanged", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        /// <summary>
        /// A null handler returns without any lookup. Otherwise the delegate returned by
        /// TakeHandler for "RendererChanged" is removed from the control's event.
        /// </summary>
        [DispId(367)]
        public void Remove_RendererChanged(EventHandler Event) { if (Event != null) { _ContextMenuStrip.RendererChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RendererChanged", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        /// <summary>
        /// Pointer add for RendererChanged. Registration is recorded per name and per wrapped
        /// control instance, because _ContextMenuStrip is passed as the target.
        /// </summary>
        [DispId(368)]
        public void Add_RendererChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("RendererChanged", _ContextMenuStrip, DelphiObject, FunctionPointer); }

        [DispId(369)]
        public void Remove_RendererChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("RendererChanged", _ContextMenuStrip, FunctionPointer); }

        [DispId(370)]
        public void Add_RendererChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("RendererChanged", _ContextMenuStrip, DelphiObject, ADelegate); }

        [DispId(371)]
        public void Remove_RendererChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("RendererChanged", _ContextMenuStrip, ADelegate); }

        /// <summary>
        /// BackColorChanged begins at 372, continuing the six-per-event numbering, 366 + 6. From
        /// here the events follow the same EventHandler-based pattern.
        /// </summary>
        [DispId(372)]
        public void Add_BackColorChanged(EventHandler Event) { if (Event != null) { _ContextMenuStrip.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        /// <summary>
        /// The "BackColorChanged" literal here must match the one in Add_BackColorChanged for
        /// TakeHandler to be asked about the same name KeepHandler received.
        /// </summary>
        [DispId(373)]
        public void Remove_BackColorChanged(EventHandler Event) { if (Event != null) { _ContextMenuStrip.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        /// <summary>
        /// Pointer add for BackColorChanged. Both the function pointer and DelphiObject are stored
        /// unchecked under the event name and target.
        /// </summary>
        [DispId(374)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ContextMenuStrip, DelphiObject, FunctionPointer); }

        [DispId(375)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ContextMenuStrip, FunctionPointer); }

        [DispId(376)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ContextMenuStrip, DelphiObject, ADelegate); }

        [DispId(377)]
        public void Remove_BackColorChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ContextMenuStrip, ADelegate); }

        /// <summary>
        /// ClientSizeChanged at 378. A null handler is ignored; otherwise the wrapper goes through
        /// KeepHandler and the returned delegate is added with +=.
        /// </summary>
        [DispId(378)]
        public void Add_ClientSizeChanged(EventHandler Event) { if (Event != null) { _ContextMenuStrip.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        /// <summary>
        /// Typed removal for ClientSizeChanged. The locally built wrapper is never the subscribed
        /// delegate itself, so the result of TakeHandler decides what is detached.
        /// </summary>
        [DispId(379)]
        public void Remove_ClientSizeChanged(EventHandler Event) { if (Event != null) { _ContextMenuStrip.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        /// <summary>
        /// Pointer add for ClientSizeChanged. This method does not subscribe the control's event;
        /// only ClrEventCallbacks is updated.
        /// </summary>
        [DispId(380)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ContextMenuStrip, DelphiObject, FunctionPointer); }

        [DispId(381)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ContextMenuStrip, FunctionPointer); }

        [DispId(382)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ContextMenuStrip, DelphiObject, ADelegate); }

        [DispId(383)]
        public void Remove_ClientSizeChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ContextMenuStrip, ADelegate); }

        /// <summary>
        /// EnabledChanged occupies 384 to 389. Adding the same handler twice calls KeepHandler
        /// twice with two distinct wrappers, and the delegates it returns are each added with +=.
        /// </summary>
        [DispId(384)]
        public void Add_EnabledChanged(EventHandler Event) { if (Event != null) { _ContextMenuStrip.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        /// <summary>
        /// Typed removal for EnabledChanged, keyed by the "EnabledChanged" literal and
        /// _ContextMenuStrip.
        /// </summary>
        [DispId(385)]
        public void Remove_EnabledChanged(EventHandler Event) { if (Event != null) { _ContextMenuStrip.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        /// <summary>
        /// Pointer add for EnabledChanged. Its partner at 387 removes by function pointer alone.
        /// </summary>
        [DispId(386)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ContextMenuStrip, DelphiObject, FunctionPointer); }

        [DispId(387)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ContextMenuStrip, FunctionPointer); }

        [DispId(388)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ContextMenuStrip, DelphiObject, ADelegate); }

        [DispId(389)]
        public void Remove_EnabledChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ContextMenuStrip, ADelegate); }

        /// <summary>
        /// LocationChanged at 390. Same wrapping and null check as the other EventHandler events,
        /// with the event name as the only argument that changes.
        /// </summary>
        [DispId(390)]
        public void Add_LocationChanged(EventHandler Event) { if (Event != null) { _ContextMenuStrip.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        [DispId(391)]
        public void Remove_LocationChanged(EventHandler Event) { if (Event != null) { _ContextMenuStrip.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        /// <summary>
        /// Pointer add for LocationChanged. Removal at 393 passes no DelphiObject.
        /// </summary>
        [DispId(392)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ContextMenuStrip, DelphiObject, FunctionPointer); }

        [DispId(393)]
        public void Remove_LocationChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ContextMenuStrip, FunctionPointer); }

        [DispId(394)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ContextMenuStrip, DelphiObject, ADelegate); }

        [DispId(395)]
        public void Remove_LocationChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ContextMenuStrip, ADelegate); }

        /// <summary>
        /// MarginChanged block, 396 to 401. The typed add subscribes only the delegate returned by
        /// KeepHandler, never the caller's handler directly.
        /// </summary>
        [DispId(396)]
        public void Add_MarginChanged(EventHandler Event) { if (Event != null) { _ContextMenuStrip.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        [DispId(397)]
        public void Remove_MarginChanged(EventHandler Event) { if (Event != null) { _ContextMenuStrip.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        /// <summary>
        /// Pointer add for MarginChanged, registered under the "MarginChanged" name and the wrapped
        /// control.
        /// </summary>
        [DispId(398)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ContextMenuStrip, DelphiObject, FunctionPointer); }

        [DispId(399)]
        public void Remove_MarginChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ContextMenuStrip, FunctionPointer); }

        [DispId(400)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ContextMenuStrip, DelphiObject, ADelegate); }

        [DispId(401)]
        public void Remove_MarginChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ContextMenuStrip, ADelegate); }

        /// <summary>
        /// RightToLeftChanged block, 402 to 407. As with every typed add here, a null handler
        /// leaves the event and ClrEventCallbacks untouched.
        /// </summary>
        [DispId(402)]
        public void Add_RightToLeftChanged(EventHandler Event) { if (Event != null) { _ContextMenuStrip.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        [DispId(403)]
        public void Remove_RightToLeftChanged(EventHandler Event) { if (Event != null) { _ContextMenuStrip.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        /// <summary>
        /// Pointer add for RightToLeftChanged. Zero pointers reach RegisterEventCallBack
        /// unfiltered.
        /// </summary>
        [DispId(404)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ContextMenuStrip, DelphiObject, FunctionPointer); }

        [DispId(405)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ContextMenuStrip, FunctionPointer); }

        [DispId(406)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ContextMenuStrip, DelphiObject, ADelegate); }

        [DispId(407)]
        public void Remove_RightToLeftChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ContextMenuStrip, ADelegate); }

        /// <summary>
        /// SizeChanged starts at 408, 402 + 6. It uses the EventHandler wrapping with an identity
        /// cast of e.
        /// </summary>
        [DispId(408)]
        public void Add_SizeChanged(EventHandler Event) { if (Event != null) { _ContextMenuStrip.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        [DispId(409)]
        public void Remove_SizeChanged(EventHandler Event) { if (Event != null) { _ContextMenuStrip.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        /// <summary>
        /// Pointer add for SizeChanged. The remove at 411 passes only the function pointer with the
        /// name and target.
        /// </summary>
        [DispId(410)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ContextMenuStrip, DelphiObject, FunctionPointer); }

        [DispId(411)]
        public void Remove_SizeChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ContextMenuStrip, FunctionPointer); }

        [DispId(412)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ContextMenuStrip, DelphiObject, ADelegate); }

        [DispId(413)]
        public void Remove_SizeChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ContextMenuStrip, ADelegate); }

        /// <summary>
        /// VisibleChanged block, 414 to 419. It is the last event that has all six overloads.
        /// </summary>
        [DispId(414)]
        public void Add_VisibleChanged(EventHandler Event) { if (Event != null) { _ContextMenuStrip.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        [DispId(415)]
        public void Remove_VisibleChanged(EventHandler Event) { if (Event != null) { _ContextMenuStrip.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        /// <summary>
        /// Pointer add for VisibleChanged. It stores the registration only; the control's
        /// VisibleChanged event is not subscribed in this method.
        /// </summary>
        [DispId(416)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ContextMenuStrip, DelphiObject, FunctionPointer); }

        [DispId(417)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ContextMenuStrip, FunctionPointer); }

        /// <summary>
        /// Delegate-form add for VisibleChanged. ADelegate and DelphiObject are handed over without
        /// null or zero checks.
        /// </summary>
        [DispId(418)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ContextMenuStrip, DelphiObject, ADelegate); }

        [DispId(419)]
        public void Remove_VisibleChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ContextMenuStrip, ADelegate); }

        /// <summary>
        /// Only the typed pair appears for Click, at DispIds 420 and 421. The handler is wrapped
        /// and kept through KeepHandler exactly as for the other EventHandler events.
        /// </summary>
        [DispId(420)]
        public void Add_Click(EventHandler Event) { if (Event != null) { _ContextMenuStrip.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }

        /// <summary>
        /// Nothing here checks that Event was ever added through Add_Click. Whether anything is
        /// detached depends solely on what TakeHandler returns for "Click", this control and Event.
        /// </summary>
        [DispId(421)]
        public void Remove_Click(EventHandler Event) { if (Event != null) { _ContextMenuStrip.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ContextMenuStrip, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); })); } }
    }
}
