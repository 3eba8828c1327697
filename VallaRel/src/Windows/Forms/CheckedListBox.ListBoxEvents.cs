/*
 * Exposes the events of the wrapped _CheckedListBox to dispatch callers. Each event from Click
 * onward gets six members: a managed add/remove pair, a pair taking IntPtr callbacks and a pair
 * taking System.Delegate callbacks. Managed handlers go through an adapter delegate.
 * ClrEventCallbacks.Instance records it through KeepHandler, and += attaches it; removal asks
 * TakeHandler for the delegate to detach with -=. The IntPtr and Delegate overloads never touch
 * the control's events here. They pass the event name, the control and the callback to
 * RegisterEventCallBack or UnRegisterEventCallBack, so the name string is the only link to the
 * real event. DispIds run consecutively from 124 to 224.
 */
using VallaRel.Globalization;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    public partial class CheckedListBox : IClrObject
    {
        /// <summary>
        /// The unqualified ItemCheckEventHandler and ItemCheckEventArgs are resolved by the
        /// compiler, and types declared in the enclosing VallaRel namespaces win over those
        /// imported by the using directives. The generic argument is fully qualified so the
        /// detached delegate is always the WinForms type. A null Event returns at once, and the
        /// registry is never consulted.
        /// </summary>
        [DispId(124)]
        public void Remove_ItemCheck(ItemCheckEventHandler Event)
        { if (Event != null) _CheckedListBox.ItemCheck -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ItemCheckEventHandler>("ItemCheck", _CheckedListBox, Event, delegate (object sender, System.Windows.Forms.ItemCheckEventArgs e) { Event(sender, (ItemCheckEventArgs)e); }); }

        /// <summary>
        /// Registers a native-style callback by handing the registry the event name, the control,
        /// DelphiObject and FunctionPointer. No += appears here, so hooking the control's ItemCheck
        /// depends on the registry matching the string "ItemCheck". A misspelled name compiles
        /// without complaint.
        /// </summary>
        [DispId(125)]
        public void Add_ItemCheck(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ItemCheck", _CheckedListBox, DelphiObject, FunctionPointer); }

        /// <summary>
        /// Takes no DelphiObject, so the only key passed to the registry is the name, the control
        /// and the pointer. Two registrations of one pointer with different DelphiObject values are
        /// not told apart by these arguments.
        /// </summary>
        [DispId(126)]
        public void Remove_ItemCheck(System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemCheck", _CheckedListBox, FunctionPointer); }

        /// <summary>
        /// The callback is any System.Delegate and its parameter list is not checked here. It is
        /// passed to RegisterEventCallBack unchanged, together with DelphiObject.
        /// </summary>
        [DispId(127)]
        public void Add_ItemCheck(System.IntPtr DelphiObject, System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ItemCheck", _CheckedListBox, DelphiObject, ADelegate); }

        /// <summary>
        /// To find a registration, pass the same delegate given to the matching
        /// Add_ItemCheck(DelphiObject, ADelegate). Only the name, the control and the delegate
        /// reach the registry.
        /// </summary>
        [DispId(128)]
        public void Remove_ItemCheck(System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemCheck", _CheckedListBox, ADelegate); }

        /// <summary>
        /// KeepHandler receives the name, the control, the original Event and a fresh wrapper, and
        /// its return value is what gets attached. The control therefore holds whatever the
        /// registry returns, not Event itself. Calling this twice with the same Event makes two
        /// KeepHandler calls, and the registry decides whether that means two subscriptions.
        /// </summary>
        [DispId(129)]
        public void Add_Click(EventHandler Event)
        { if (Event != null) _CheckedListBox.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        /// <summary>
        /// Pass the same Event that was added. Two delegates compare equal only when their targets
        /// and methods match, so a new delegate over another instance's method will not match the
        /// recorded entry.
        /// </summary>
        [DispId(130)]
        public void Remove_Click(EventHandler Event)
        { if (Event != null) _CheckedListBox.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        /// <summary>
        /// Worked example: Add_Click(obj, p) followed by Remove_Click(p) hands "Click",
        /// _CheckedListBox and p to both registry calls, so the pair lines up on the pointer alone.
        /// </summary>
        [DispId(131)]
        public void Add_Click(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _CheckedListBox, DelphiObject, FunctionPointer); }

        /// <summary>
        /// Each DispId fixes the number a late-bound caller uses to invoke one overload. Callers
        /// that cached these numbers would reach a different method if members were inserted in the
        /// middle and renumbered, so new members belong after 224.
        /// </summary>
        [DispId(132)]
        public void Remove_Click(System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _CheckedListBox, FunctionPointer); }

        /// <summary>
        /// Delegate-based registration for Click. It mirrors the IntPtr form, but the callback is a
        /// managed delegate instead of a raw function pointer.
        /// </summary>
        [DispId(133)]
        public void Add_Click(System.IntPtr DelphiObject, System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _CheckedListBox, DelphiObject, ADelegate); }

        [DispId(134)]
        public void Remove_Click(System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _CheckedListBox, ADelegate); }

        /// <summary>
        /// MouseClick carries MouseEventArgs, with button, click count and location. The generic
        /// argument and the wrapper's parameter use the full System.Windows.Forms names, so the +=
        /// target type stays fixed whatever the unqualified MouseEventHandler resolves to.
        /// </summary>
        [DispId(135)]
        public void Add_MouseClick(MouseEventHandler Event)
        { if (Event != null) _CheckedListBox.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _CheckedListBox, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (MouseEventArgs)e); }); }

        /// <summary>
        /// Same removal rule as Remove_Click. The wrapper built here matters only if TakeHandler
        /// uses it, because the closure itself never equals the one attached by Add_MouseClick.
        /// </summary>
        [DispId(136)]
        public void Remove_MouseClick(MouseEventHandler Event)
        { if (Event != null) _CheckedListBox.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _CheckedListBox, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e) { Event(sender, (MouseEventArgs)e); }); }

        /// <summary>
        /// Pointer registration under the name "MouseClick". The string must match the WinForms
        /// event name exactly, since the registry receives nothing else identifying the event.
        /// </summary>
        [DispId(137)]
        public void Add_MouseClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _CheckedListBox, DelphiObject, FunctionPointer); }

        [DispId(138)]
        public void Remove_MouseClick(System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _CheckedListBox, FunctionPointer); }

        [DispId(139)]
        public void Add_MouseClick(System.IntPtr DelphiObject, System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _CheckedListBox, DelphiObject, ADelegate); }

        [DispId(140)]
        public void Remove_MouseClick(System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _CheckedListBox, ADelegate); }

        /// <summary>
        /// DrawItemEventArgs carry the Graphics, bounds, index and state for one item. The wrapper
        /// does no drawing of its own, so anything painted comes only from Event.
        /// </summary>
        [DispId(141)]
        public void Add_DrawItem(DrawItemEventHandler Event)
        { if (Event != null) _CheckedListBox.DrawItem += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DrawItemEventHandler>("DrawItem", _CheckedListBox, Event, delegate (object sender, System.Windows.Forms.DrawItemEventArgs e) { Event(sender, (DrawItemEventArgs)e); }); }

        /// <summary>
        /// A null Event is ignored, as in every managed remove here, so Remove_DrawItem(null) has
        /// no effect even when wrappers are attached.
        /// </summary>
        [DispId(142)]
        public void Remove_DrawItem(DrawItemEventHandler Event)
        { if (Event != null) _CheckedListBox.DrawItem -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DrawItemEventHandler>("DrawItem", _CheckedListBox, Event, delegate (object sender, System.Windows.Forms.DrawItemEventArgs e) { Event(sender, (DrawItemEventArgs)e); }); }

        /// <summary>
        /// Example: registering p twice under "DrawItem" makes two RegisterEventCallBack calls with
        /// identical arguments. How duplicates are counted is left to the registry.
        /// </summary>
        [DispId(143)]
        public void Add_DrawItem(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DrawItem", _CheckedListBox, DelphiObject, FunctionPointer); }

        [DispId(144)]
        public void Remove_DrawItem(System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DrawItem", _CheckedListBox, FunctionPointer); }

        [DispId(145)]
        public void Add_DrawItem(System.IntPtr DelphiObject, System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DrawItem", _CheckedListBox, DelphiObject, ADelegate); }

        [DispId(146)]
        public void Remove_DrawItem(System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DrawItem", _CheckedListBox, ADelegate); }

        /// <summary>
        /// MeasureItemEventArgs let a handler set ItemHeight and ItemWidth. As with ItemCheck, the
        /// values reach the control only if Event receives the arguments object the control raised.
        /// </summary>
        [DispId(147)]
        public void Add_MeasureItem(MeasureItemEventHandler Event)
        { if (Event != null) _CheckedListBox.MeasureItem += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MeasureItemEventHandler>("MeasureItem", _CheckedListBox, Event, delegate (object sender, System.Windows.Forms.MeasureItemEventArgs e) { Event(sender, (MeasureItemEventArgs)e); }); }

        [DispId(148)]
        public void Remove_MeasureItem(MeasureItemEventHandler Event)
        { if (Event != null) _CheckedListBox.MeasureItem -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MeasureItemEventHandler>("MeasureItem", _CheckedListBox, Event, delegate (object sender, System.Windows.Forms.MeasureItemEventArgs e) { Event(sender, (MeasureItemEventArgs)e); }); }

        /// <summary>
        /// The IntPtr callback for MeasureItem is registered the same way as for DrawItem. Only the
        /// name string differs.
        /// </summary>
        [DispId(149)]
        public void Add_MeasureItem(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MeasureItem", _CheckedListBox, DelphiObject, FunctionPointer); }

        [DispId(150)]
        public void Remove_MeasureItem(System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MeasureItem", _CheckedListBox, FunctionPointer); }

        [DispId(151)]
        public void Add_MeasureItem(System.IntPtr DelphiObject, System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("MeasureItem", _CheckedListBox, DelphiObject, ADelegate); }

        [DispId(152)]
        public void Remove_MeasureItem(System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("MeasureItem", _CheckedListBox, ADelegate); }

        /// <summary>
        /// Plain EventArgs event. The cast in the wrapper is an identity conversion when EventArgs
        /// resolves to System.EventArgs.
        /// </summary>
        [DispId(153)]
        public void Add_ValueMemberChanged(EventHandler Event)
        { if (Event != null) _CheckedListBox.ValueMemberChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ValueMemberChanged", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        [DispId(154)]
        public void Remove_ValueMemberChanged(EventHandler Event)
        { if (Event != null) _CheckedListBox.ValueMemberChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ValueMemberChanged", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        /// <summary>
        /// Registration passes "ValueMemberChanged". Removing with
        /// Remove_ValueMemberChanged(FunctionPointer) must use the same pointer value.
        /// </summary>
        [DispId(155)]
        public void Add_ValueMemberChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ValueMemberChanged", _CheckedListBox, DelphiObject, FunctionPointer); }

        [DispId(156)]
        public void Remove_ValueMemberChanged(System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValueMemberChanged", _CheckedListBox, FunctionPointer); }

        [DispId(157)]
        public void Add_ValueMemberChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ValueMemberChanged", _CheckedListBox, DelphiObject, ADelegate); }

        [DispId(158)]
        public void Remove_ValueMemberChanged(System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValueMemberChanged", _CheckedListBox, ADelegate); }

        /// <summary>
        /// Same adapter shape as Click, bound to BackgroundImageChanged. Only the event, the name
        /// string and the DispId change.
        /// </summary>
        [DispId(159)]
        public void Add_BackgroundImageChanged(EventHandler Event)
        { if (Event != null) _CheckedListBox.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        [DispId(160)]
        public void Remove_BackgroundImageChanged(EventHandler Event)
        { if (Event != null) _CheckedListBox.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        /// <summary>
        /// Pointer registration for BackgroundImageChanged. It does not check the pointer for zero,
        /// so validation, if any, happens in the registry.
        /// </summary>
        [DispId(161)]
        public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _CheckedListBox, DelphiObject, FunctionPointer); }

        [DispId(162)]
        public void Remove_BackgroundImageChanged(System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _CheckedListBox, FunctionPointer); }

        [DispId(163)]
        public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _CheckedListBox, DelphiObject, ADelegate); }

        [DispId(164)]
        public void Remove_BackgroundImageChanged(System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _CheckedListBox, ADelegate); }

        /// <summary>
        /// The name string "BackgroundImageLayoutChanged" is both the registry key and the
        /// description of the event. It has to stay in step with the += target on the same line.
        /// </summary>
        [DispId(165)]
        public void Add_BackgroundImageLayoutChanged(EventHandler Event)
        { if (Event != null) _CheckedListBox.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        [DispId(166)]
        public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
        { if (Event != null) _CheckedListBox.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        /// <summary>
        /// Pointer registration for BackgroundImageLayoutChanged, keyed by the name, the control,
        /// DelphiObject and FunctionPointer.
        /// </summary>
        [DispId(167)]
        public void Add_BackgroundImageLayoutChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _CheckedListBox, DelphiObject, FunctionPointer); }

        [DispId(168)]
        public void Remove_BackgroundImageLayoutChanged(System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _CheckedListBox, FunctionPointer); }

        [DispId(169)]
        public void Add_BackgroundImageLayoutChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _CheckedListBox, DelphiObject, ADelegate); }

        [DispId(170)]
        public void Remove_BackgroundImageLayoutChanged(System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _CheckedListBox, ADelegate); }

        /// <summary>
        /// Example: Add_TextChanged(h) twice yields two distinct wrappers, each passed to
        /// KeepHandler with the same name, control and h. A later Remove_TextChanged(h) detaches
        /// whichever delegate TakeHandler returns.
        /// </summary>
        [DispId(171)]
        public void Add_TextChanged(EventHandler Event)
        { if (Event != null) _CheckedListBox.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        [DispId(172)]
        public void Remove_TextChanged(EventHandler Event)
        { if (Event != null) _CheckedListBox.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        /// <summary>
        /// Pointer registration for TextChanged, with the same ordering rule as every pair here:
        /// register before unregistering the same pointer.
        /// </summary>
        [DispId(173)]
        public void Add_TextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _CheckedListBox, DelphiObject, FunctionPointer); }

        [DispId(174)]
        public void Remove_TextChanged(System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _CheckedListBox, FunctionPointer); }

        [DispId(175)]
        public void Add_TextChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _CheckedListBox, DelphiObject, ADelegate); }

        [DispId(176)]
        public void Remove_TextChanged(System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _CheckedListBox, ADelegate); }

        /// <summary>
        /// PaddingChanged uses plain EventArgs, so its wrapper is identical in shape to Click's.
        /// </summary>
        [DispId(177)]
        public void Add_PaddingChanged(EventHandler Event)
        { if (Event != null) _CheckedListBox.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        [DispId(178)]
        public void Remove_PaddingChanged(EventHandler Event)
        { if (Event != null) _CheckedListBox.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        /// <summary>
        /// Pointer registration for PaddingChanged, passing the same four values as the other
        /// IntPtr adds.
        /// </summary>
        [DispId(179)]
        public void Add_PaddingChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _CheckedListBox, DelphiObject, FunctionPointer); }

        [DispId(180)]
        public void Remove_PaddingChanged(System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _CheckedListBox, FunctionPointer); }

        [DispId(181)]
        public void Add_PaddingChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _CheckedListBox, DelphiObject, ADelegate); }

        [DispId(182)]
        public void Remove_PaddingChanged(System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _CheckedListBox, ADelegate); }

        /// <summary>
        /// PaintEventArgs hold a Graphics that WinForms makes valid only during the Paint call, so
        /// Event must not keep it. The wrapper passes it through during the call.
        /// </summary>
        [DispId(183)]
        public void Add_Paint(PaintEventHandler Event)
        { if (Event != null) _CheckedListBox.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _CheckedListBox, Event, delegate (object sender, System.Windows.Forms.PaintEventArgs e) { Event(sender, (PaintEventArgs)e); }); }

        [DispId(184)]
        public void Remove_Paint(PaintEventHandler Event)
        { if (Event != null) _CheckedListBox.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _CheckedListBox, Event, delegate (object sender, System.Windows.Forms.PaintEventArgs e) { Event(sender, (PaintEventArgs)e); }); }

        /// <summary>
        /// Pointer registration for Paint. The control raises Paint on every repaint, so the
        /// registered callback runs often.
        /// </summary>
        [DispId(185)]
        public void Add_Paint(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _CheckedListBox, DelphiObject, FunctionPointer); }

        [DispId(186)]
        public void Remove_Paint(System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _CheckedListBox, FunctionPointer); }

        [DispId(187)]
        public void Add_Paint(System.IntPtr DelphiObject, System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _CheckedListBox, DelphiObject, ADelegate); }

        [DispId(188)]
        public void Remove_Paint(System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _CheckedListBox, ADelegate); }

        /// <summary>
        /// SelectedIndexChanged uses plain EventArgs and follows the Click pattern exactly.
        /// </summary>
        [DispId(189)]
        public void Add_SelectedIndexChanged(EventHandler Event)
        { if (Event != null) _CheckedListBox.SelectedIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SelectedIndexChanged", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        [DispId(190)]
        public void Remove_SelectedIndexChanged(EventHandler Event)
        { if (Event != null) _CheckedListBox.SelectedIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SelectedIndexChanged", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        /// <summary>
        /// Pointer registration keyed by "SelectedIndexChanged".
        /// Remove_SelectedIndexChanged(FunctionPointer) is its counterpart.
        /// </summary>
        [DispId(191)]
        public void Add_SelectedIndexChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedIndexChanged", _CheckedListBox, DelphiObject, FunctionPointer); }

        [DispId(192)]
        public void Remove_SelectedIndexChanged(System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedIndexChanged", _CheckedListBox, FunctionPointer); }

        [DispId(193)]
        public void Add_SelectedIndexChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedIndexChanged", _CheckedListBox, DelphiObject, ADelegate); }

        [DispId(194)]
        public void Remove_SelectedIndexChanged(System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedIndexChanged", _CheckedListBox, ADelegate); }

        /// <summary>
        /// Format handlers replace e.Value to change the displayed text of an item. That
        /// replacement takes effect only if Event receives the ListControlConvertEventArgs object
        /// the control raised.
        /// </summary>
        [DispId(195)]
        public void Add_Format(ListControlConvertEventHandler Event)
        { if (Event != null) _CheckedListBox.Format += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ListControlConvertEventHandler>("Format", _CheckedListBox, Event, delegate (object sender, System.Windows.Forms.ListControlConvertEventArgs e) { Event(sender, (ListControlConvertEventArgs)e); }); }

        [DispId(196)]
        public void Remove_Format(ListControlConvertEventHandler Event)
        { if (Event != null) _CheckedListBox.Format -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ListControlConvertEventHandler>("Format", _CheckedListBox, Event, delegate (object sender, System.Windows.Forms.ListControlConvertEventArgs e) { Event(sender, (ListControlConvertEventArgs)e); }); }

        /// <summary>
        /// Pointer registration for Format. Unlike the plain EventArgs events, a callback here sees
        /// arguments it may be expected to modify.
        /// </summary>
        [DispId(197)]
        public void Add_Format(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Format", _CheckedListBox, DelphiObject, FunctionPointer); }

        [DispId(198)]
        public void Remove_Format(System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Format", _CheckedListBox, FunctionPointer); }

        [DispId(199)]
        public void Add_Format(System.IntPtr DelphiObject, System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Format", _CheckedListBox, DelphiObject, ADelegate); }

        [DispId(200)]
        public void Remove_Format(System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Format", _CheckedListBox, ADelegate); }

        /// <summary>
        /// FormatInfoChanged uses plain EventArgs. The wrapper adds nothing beyond forwarding
        /// sender and e.
        /// </summary>
        [DispId(201)]
        public void Add_FormatInfoChanged(EventHandler Event)
        { if (Event != null) _CheckedListBox.FormatInfoChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FormatInfoChanged", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        [DispId(202)]
        public void Remove_FormatInfoChanged(EventHandler Event)
        { if (Event != null) _CheckedListBox.FormatInfoChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FormatInfoChanged", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        /// <summary>
        /// Pointer registration under "FormatInfoChanged", keyed like all the others by name,
        /// control, DelphiObject and pointer.
        /// </summary>
        [DispId(203)]
        public void Add_FormatInfoChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("FormatInfoChanged", _CheckedListBox, DelphiObject, FunctionPointer); }

        [DispId(204)]
        public void Remove_FormatInfoChanged(System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatInfoChanged", _CheckedListBox, FunctionPointer); }

        [DispId(205)]
        public void Add_FormatInfoChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("FormatInfoChanged", _CheckedListBox, DelphiObject, ADelegate); }

        [DispId(206)]
        public void Remove_FormatInfoChanged(System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatInfoChanged", _CheckedListBox, ADelegate); }

        /// <summary>
        /// FormatStringChanged follows the same KeepHandler-then-attach order. The order matters,
        /// because += attaches what KeepHandler returns.
        /// </summary>
        [DispId(207)]
        public void Add_FormatStringChanged(EventHandler Event)
        { if (Event != null) _CheckedListBox.FormatStringChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FormatStringChanged", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        [DispId(208)]
        public void Remove_FormatStringChanged(EventHandler Event)
        { if (Event != null) _CheckedListBox.FormatStringChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FormatStringChanged", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        /// <summary>
        /// Pointer registration under "FormatStringChanged".
        /// </summary>
        [DispId(209)]
        public void Add_FormatStringChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("FormatStringChanged", _CheckedListBox, DelphiObject, FunctionPointer); }

        [DispId(210)]
        public void Remove_FormatStringChanged(System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatStringChanged", _CheckedListBox, FunctionPointer); }

        [DispId(211)]
        public void Add_FormatStringChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("FormatStringChanged", _CheckedListBox, DelphiObject, ADelegate); }

        [DispId(212)]
        public void Remove_FormatStringChanged(System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormatStringChanged", _CheckedListBox, ADelegate); }

        /// <summary>
        /// FormattingEnabledChanged takes plain EventArgs. A null Event skips both the registry and
        /// the +=.
        /// </summary>
        [DispId(213)]
        public void Add_FormattingEnabledChanged(EventHandler Event)
        { if (Event != null) _CheckedListBox.FormattingEnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FormattingEnabledChanged", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        [DispId(214)]
        public void Remove_FormattingEnabledChanged(EventHandler Event)
        { if (Event != null) _CheckedListBox.FormattingEnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FormattingEnabledChanged", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        /// <summary>
        /// Pointer registration under "FormattingEnabledChanged". Only the registry holds the link
        /// to the control's event.
        /// </summary>
        [DispId(215)]
        public void Add_FormattingEnabledChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("FormattingEnabledChanged", _CheckedListBox, DelphiObject, FunctionPointer); }

        [DispId(216)]
        public void Remove_FormattingEnabledChanged(System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormattingEnabledChanged", _CheckedListBox, FunctionPointer); }

        [DispId(217)]
        public void Add_FormattingEnabledChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("FormattingEnabledChanged", _CheckedListBox, DelphiObject, ADelegate); }

        [DispId(218)]
        public void Remove_FormattingEnabledChanged(System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormattingEnabledChanged", _CheckedListBox, ADelegate); }

        /// <summary>
        /// SelectedValueChanged takes plain EventArgs. It is registered under its own name string
        /// and kept separate from SelectedIndexChanged.
        /// </summary>
        [DispId(219)]
        public void Add_SelectedValueChanged(EventHandler Event)
        { if (Event != null) _CheckedListBox.SelectedValueChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SelectedValueChanged", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        [DispId(220)]
        public void Remove_SelectedValueChanged(EventHandler Event)
        { if (Event != null) _CheckedListBox.SelectedValueChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SelectedValueChanged", _CheckedListBox, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); }); }

        /// <summary>
        /// Pointer registration under "SelectedValueChanged". The name must match the one given to
        /// Remove_SelectedValueChanged(FunctionPointer).
        /// </summary>
        [DispId(221)]
        public void Add_SelectedValueChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedValueChanged", _CheckedListBox, DelphiObject, FunctionPointer); }

        [DispId(222)]
        public void Remove_SelectedValueChanged(System.IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedValueChanged", _CheckedListBox, FunctionPointer); }

        [DispId(223)]
        public void Add_SelectedValueChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedValueChanged", _CheckedListBox, DelphiObject, ADelegate); }

        /// <summary>
        /// Last member, with DispId 224, the highest in the sequence. Only the name, the control
        /// and ADelegate are passed, so the delegate must be the one given to
        /// Add_SelectedValueChanged(DelphiObject, ADelegate).
        /// </summary>
        [DispId(224)]
        public void Remove_SelectedValueChanged(System.Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedValueChanged", _CheckedListBox, ADelegate); }
    }
}
