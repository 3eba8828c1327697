/*
 * Exposes the wrapped _PrintPreviewDialog's change, activation and closing events to a host
 * through COM-visible methods, each tagged with a DispId; the IDs run in sequence from 222 to 321
 * in the order the methods appear. Most events get three add/remove pairs. The first takes a
 * managed handler, wraps it in an adapter lambda and subscribes the dialog's own event with
 * whatever KeepHandler returns. The second takes a DelphiObject and a raw FunctionPointer, and the
 * third takes a DelphiObject and a Delegate. Those two do nothing here except name the event with
 * a string literal and pass the dialog and their arguments to the shared
 * ClrEventCallbacks.Instance. Each remove sends the same literal and dialog as its matching add,
 * so the two are tied together by those values plus the handler, pointer or delegate.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

#nullable disable

namespace VallaRel.Windows.Forms
{
    public partial class PrintPreviewDialog : IClrObject
    {
        /// <summary>
        /// Removal by raw pointer carries no DelphiObject, so the only values in this call that can
        /// pick out a registration are the "ImeModeChanged" literal, the dialog and the pointer.
        /// Two adds that used one pointer with different DelphiObject values reach this call with
        /// identical arguments.
        /// </summary>
        [DispId(222)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _PrintPreviewDialog, FunctionPointer);
        }
        /// <summary>
        /// The Delegate overloads subscribe nothing on the dialog in this method and check nothing
        /// for null. ADelegate and DelphiObject are handed to ClrEventCallbacks.Instance as given,
        /// paired with the dialog under the event's name string.
        /// </summary>
        [DispId(223)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _PrintPreviewDialog, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Takes only the delegate besides the name and dialog, so the DelphiObject given on add
        /// plays no part in the arguments of this removal.
        /// </summary>
        [DispId(224)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _PrintPreviewDialog, ADelegate);
        }
        /// <summary>
        /// Managed-handler overload. A null Event is ignored, so no adapter is built around a null
        /// delegate and the dialog is left untouched. Otherwise the adapter captures Event and
        /// forwards the sender and cast arguments to it, and the dialog's VisibleChanged is
        /// subscribed directly. The host handler therefore runs within the dialog's raising of the
        /// event, on whatever thread raises it.
        /// </summary>
        [DispId(225)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The dialog is given KeepHandler's return value, not the lambda itself.
                // KeepHandler receives the same name, dialog and Event that the matching remove
                // later passes to TakeHandler. Adding one Event twice subscribes twice, because +=
                // appends to the invocation list even when an equal delegate is already there; the
                // handler then runs once per add.
                _PrintPreviewDialog.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        /// <summary>
        /// A null Event returns without touching the dialog, matching the add. The lambda written
        /// here is a new delegate over a new closure object, and delegates compare equal only when
        /// target and method match, so it never equals the adapter built in the add.
        /// </summary>
        [DispId(226)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The -= detaches something only if TakeHandler returns a delegate equal to one on
                // the invocation list. A -= that finds no equal delegate leaves the event as it
                // was without throwing, and it removes only the last equal entry, so a handler
                // added twice needs two removes.
                _PrintPreviewDialog.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        /// <summary>
        /// Raw-pointer registration. No delegate is built and VisibleChanged is not subscribed in
        /// this method, and neither pointer is checked against IntPtr.Zero here. What is done with
        /// DelphiObject and FunctionPointer is left to ClrEventCallbacks.
        /// </summary>
        [DispId(227)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _PrintPreviewDialog, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Counterpart of the pointer add above. It must send the same FunctionPointer value and
        /// the same "VisibleChanged" literal, since those and the dialog are all this call passes.
        /// </summary>
        [DispId(228)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _PrintPreviewDialog, FunctionPointer);
        }
        /// <summary>
        /// The pointer and Delegate overloads of one event pass the identical name literal. A typo
        /// in the literal of only one method would make its arguments differ from its partner's
        /// while still compiling.
        /// </summary>
        [DispId(229)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _PrintPreviewDialog, DelphiObject, ADelegate);
        }
        [DispId(230)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _PrintPreviewDialog, ADelegate);
        }
        /// <summary>
        /// ForeColorChanged repeats the VisibleChanged pattern line for line. Only the subscribed
        /// event and the name literal differ, and for the pairing to hold, that literal has to read
        /// the same in all six methods of the event.
        /// </summary>
        [DispId(231)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Nothing in the adapter catches exceptions. If the host handler throws, the
                // exception propagates out through the dialog's raising of ForeColorChanged.
                _PrintPreviewDialog.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        /// <summary>
        /// Because this null guard mirrors the one in the add, passing null to either method is a
        /// no-op rather than an error.
        /// </summary>
        [DispId(232)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        /// <summary>
        /// DispIds advance by one per method in file order, across event boundaries. A host that
        /// binds by dispatch identifier calls whichever member carries the number it holds, so
        /// inserting, reordering or renumbering methods changes what such a host reaches.
        /// </summary>
        [DispId(233)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _PrintPreviewDialog, DelphiObject, FunctionPointer);
        }
        [DispId(234)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _PrintPreviewDialog, FunctionPointer);
        }
        [DispId(235)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _PrintPreviewDialog, DelphiObject, ADelegate);
        }
        [DispId(236)]
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _PrintPreviewDialog, ADelegate);
        }
        /// <summary>
        /// Subscribes RightToLeftChanged, not RightToLeftLayoutChanged. The two neighbouring groups
        /// have separate name literals, DispIds and subscriptions, so registering for one never
        /// registers for the other.
        /// </summary>
        [DispId(237)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        /// <summary>
        /// TakeHandler is instantiated with System.EventHandler, the same type argument KeepHandler
        /// used in the add. That makes the returned delegate the type the -= on RightToLeftChanged
        /// accepts.
        /// </summary>
        [DispId(238)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        /// <summary>
        /// The pointer overloads have identical signatures in every group, so the only thing
        /// telling them apart at run time is the DispId through which the host calls them and the
        /// literal they pass on.
        /// </summary>
        [DispId(239)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _PrintPreviewDialog, DelphiObject, FunctionPointer);
        }
        [DispId(240)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _PrintPreviewDialog, FunctionPointer);
        }
        [DispId(241)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _PrintPreviewDialog, DelphiObject, ADelegate);
        }
        [DispId(242)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _PrintPreviewDialog, ADelegate);
        }
        /// <summary>
        /// The adapter closure holds a reference to the Event parameter. The host's handler
        /// therefore stays reachable for as long as that closure is referenced, including while it
        /// is subscribed to the dialog.
        /// </summary>
        [DispId(243)]
        public void Add_RightToLeftLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.RightToLeftLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftLayoutChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        /// <summary>
        /// Remove with exactly the handler instance given to the add. A different delegate wrapping
        /// the same method is a separate key for TakeHandler, even if it compares equal as a
        /// delegate.
        /// </summary>
        [DispId(244)]
        public void Remove_RightToLeftLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.RightToLeftLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftLayoutChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        [DispId(245)]
        public void Add_RightToLeftLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _PrintPreviewDialog, DelphiObject, FunctionPointer);
        }
        [DispId(246)]
        public void Remove_RightToLeftLayoutChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _PrintPreviewDialog, FunctionPointer);
        }
        [DispId(247)]
        public void Add_RightToLeftLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _PrintPreviewDialog, DelphiObject, ADelegate);
        }
        [DispId(248)]
        public void Remove_RightToLeftLayoutChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _PrintPreviewDialog, ADelegate);
        }
        /// <summary>
        /// TabStopChanged uses the same EventHandler adapter. The sender passed to the host is
        /// whatever object the dialog raised the event with, unchanged by the adapter.
        /// </summary>
        [DispId(249)]
        public void Add_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        [DispId(250)]
        public void Remove_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        /// <summary>
        /// Neither IntPtr is dereferenced or validated in this method. Both are forwarded as plain
        /// values together with the dialog.
        /// </summary>
        [DispId(251)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _PrintPreviewDialog, DelphiObject, FunctionPointer);
        }
        [DispId(252)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _PrintPreviewDialog, FunctionPointer);
        }
        [DispId(253)]
        public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _PrintPreviewDialog, DelphiObject, ADelegate);
        }
        [DispId(254)]
        public void Remove_TabStopChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _PrintPreviewDialog, ADelegate);
        }
        /// <summary>
        /// Worked case: the host calls Add_TextChanged(h) once, then Remove_TextChanged(h) once.
        /// The add appends one delegate to TextChanged. The remove then takes off one equal
        /// delegate if TakeHandler returns it, leaving no subscription from this wrapper for h.
        /// </summary>
        [DispId(255)]
        public void Add_TextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        [DispId(256)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        /// <summary>
        /// Pointer registration for TextChanged. Unlike the managed overload, nothing here compares
        /// or filters duplicates, so repeated calls send repeated identical arguments.
        /// </summary>
        [DispId(257)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _PrintPreviewDialog, DelphiObject, FunctionPointer);
        }
        [DispId(258)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _PrintPreviewDialog, FunctionPointer);
        }
        [DispId(259)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _PrintPreviewDialog, DelphiObject, ADelegate);
        }
        [DispId(260)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _PrintPreviewDialog, ADelegate);
        }
        /// <summary>
        /// DockChanged follows the same managed pattern. The event is only subscribed when Event is
        /// non-null.
        /// </summary>
        [DispId(261)]
        public void Add_DockChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        [DispId(262)]
        public void Remove_DockChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        /// <summary>
        /// DelphiObject is passed first and FunctionPointer second, the same order used in every
        /// pointer add in this file.
        /// </summary>
        [DispId(263)]
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _PrintPreviewDialog, DelphiObject, FunctionPointer);
        }
        [DispId(264)]
        public void Remove_DockChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _PrintPreviewDialog, FunctionPointer);
        }
        [DispId(265)]
        public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _PrintPreviewDialog, DelphiObject, ADelegate);
        }
        [DispId(266)]
        public void Remove_DockChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _PrintPreviewDialog, ADelegate);
        }
        /// <summary>
        /// FontChanged: each call builds a fresh adapter even when the same Event was added before.
        /// Any reuse of an earlier adapter would come from KeepHandler's return value, not from
        /// this method.
        /// </summary>
        [DispId(267)]
        public void Add_FontChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        [DispId(268)]
        public void Remove_FontChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        /// <summary>
        /// Pointer overloads never touch the dialog's FontChanged event in this method. Whether and
        /// how the pointer runs on a font change is outside what this call does.
        /// </summary>
        [DispId(269)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _PrintPreviewDialog, DelphiObject, FunctionPointer);
        }
        [DispId(270)]
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _PrintPreviewDialog, FunctionPointer);
        }
        [DispId(271)]
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _PrintPreviewDialog, DelphiObject, ADelegate);
        }
        [DispId(272)]
        public void Remove_FontChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _PrintPreviewDialog, ADelegate);
        }
        /// <summary>
        /// ContextMenuChanged is subscribed with a System.EventHandler from KeepHandler, the same
        /// delegate type as the other change events in this file.
        /// </summary>
        [DispId(273)]
        public void Add_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        [DispId(274)]
        public void Remove_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        [DispId(275)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _PrintPreviewDialog, DelphiObject, FunctionPointer);
        }
        [DispId(276)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _PrintPreviewDialog, FunctionPointer);
        }
        [DispId(277)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _PrintPreviewDialog, DelphiObject, ADelegate);
        }
        [DispId(278)]
        public void Remove_ContextMenuChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _PrintPreviewDialog, ADelegate);
        }
        /// <summary>
        /// Unlike the EventHandler groups, the host-facing parameter here is
        /// VallaRel.ComponentModel.CancelEventHandler. KeepHandler and TakeHandler are instantiated
        /// with System.ComponentModel.CancelEventHandler, the type the dialog's HelpButtonClicked
        /// event requires.
        /// </summary>
        [DispId(279)]
        public void Add_HelpButtonClicked(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                // The dialog raises this event with System.ComponentModel.CancelEventArgs. The
                // wrapper casts them to the VallaRel CancelEventArgs type that the host's handler
                // declares.
                _PrintPreviewDialog.HelpButtonClicked += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("HelpButtonClicked", _PrintPreviewDialog, Event, (object sender, System.ComponentModel.CancelEventArgs e) => { Event.Invoke(sender, (VallaRel.ComponentModel.CancelEventArgs)e); });
            }
        }
        /// <summary>
        /// The remove builds its lambda with the same System.ComponentModel.CancelEventHandler type
        /// argument and the same cast as the add. The delegate TakeHandler returns therefore has
        /// the type HelpButtonClicked accepts.
        /// </summary>
        [DispId(280)]
        public void Remove_HelpButtonClicked(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.HelpButtonClicked -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("HelpButtonClicked", _PrintPreviewDialog, Event, (object sender, System.ComponentModel.CancelEventArgs e) => { Event.Invoke(sender, (VallaRel.ComponentModel.CancelEventArgs)e); });
            }
        }
        /// <summary>
        /// The pointer and Delegate overloads carry no handler or argument type. For this
        /// cancelable event they have the same signatures as for the plain EventHandler events;
        /// only the literal differs.
        /// </summary>
        [DispId(281)]
        public void Add_HelpButtonClicked(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpButtonClicked", _PrintPreviewDialog, DelphiObject, FunctionPointer);
        }
        [DispId(282)]
        public void Remove_HelpButtonClicked(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpButtonClicked", _PrintPreviewDialog, FunctionPointer);
        }
        [DispId(283)]
        public void Add_HelpButtonClicked(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpButtonClicked", _PrintPreviewDialog, DelphiObject, ADelegate);
        }
        [DispId(284)]
        public void Remove_HelpButtonClicked(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpButtonClicked", _PrintPreviewDialog, ADelegate);
        }
        /// <summary>
        /// MaximizedBoundsChanged uses the plain EventHandler adapter. A null Event leaves the
        /// dialog unchanged.
        /// </summary>
        [DispId(285)]
        public void Add_MaximizedBoundsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.MaximizedBoundsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MaximizedBoundsChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        [DispId(286)]
        public void Remove_MaximizedBoundsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.MaximizedBoundsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MaximizedBoundsChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        /// <summary>
        /// Registers by pointer under "MaximizedBoundsChanged". That literal and the dialog are the
        /// only event identity this call passes on.
        /// </summary>
        [DispId(287)]
        public void Add_MaximizedBoundsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MaximizedBoundsChanged", _PrintPreviewDialog, DelphiObject, FunctionPointer);
        }
        [DispId(288)]
        public void Remove_MaximizedBoundsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaximizedBoundsChanged", _PrintPreviewDialog, FunctionPointer);
        }
        [DispId(289)]
        public void Add_MaximizedBoundsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MaximizedBoundsChanged", _PrintPreviewDialog, DelphiObject, ADelegate);
        }
        [DispId(290)]
        public void Remove_MaximizedBoundsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MaximizedBoundsChanged", _PrintPreviewDialog, ADelegate);
        }
        /// <summary>
        /// TabIndexChanged: Add with a null Event does nothing and returns normally, so a host
        /// cannot detect a skipped subscription from the call.
        /// </summary>
        [DispId(291)]
        public void Add_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        [DispId(292)]
        public void Remove_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        /// <summary>
        /// Pointer registration for TabIndexChanged. It is paired with the remove below by the same
        /// literal and FunctionPointer.
        /// </summary>
        [DispId(293)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _PrintPreviewDialog, DelphiObject, FunctionPointer);
        }
        [DispId(294)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _PrintPreviewDialog, FunctionPointer);
        }
        [DispId(295)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _PrintPreviewDialog, DelphiObject, ADelegate);
        }
        [DispId(296)]
        public void Remove_TabIndexChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _PrintPreviewDialog, ADelegate);
        }
        /// <summary>
        /// Activated is subscribed with the EventHandler adapter. The host handler runs each time
        /// the dialog raises Activated, once per subscription.
        /// </summary>
        [DispId(297)]
        public void Add_Activated(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.Activated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Activated", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        /// <summary>
        /// As in every managed remove, a new lambda is written here. Detaching depends on
        /// TakeHandler returning a delegate equal to the one given to Activated on add.
        /// </summary>
        [DispId(298)]
        public void Remove_Activated(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.Activated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Activated", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        [DispId(299)]
        public void Add_Activated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Activated", _PrintPreviewDialog, DelphiObject, FunctionPointer);
        }
        [DispId(300)]
        public void Remove_Activated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Activated", _PrintPreviewDialog, FunctionPointer);
        }
        [DispId(301)]
        public void Add_Activated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Activated", _PrintPreviewDialog, DelphiObject, ADelegate);
        }
        [DispId(302)]
        public void Remove_Activated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Activated", _PrintPreviewDialog, ADelegate);
        }
        /// <summary>
        /// Closing uses the cancelable handler types, like HelpButtonClicked. Closing and
        /// FormClosing are separate events with their own literals and DispIds, so subscribing to
        /// one does not subscribe to the other.
        /// </summary>
        [DispId(303)]
        public void Add_Closing(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                // The cast gives the host's handler its declared VallaRel CancelEventArgs type.
                // This is also the object the handler sees when it inspects the cancel flag.
                _PrintPreviewDialog.Closing += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Closing", _PrintPreviewDialog, Event, (object sender, System.ComponentModel.CancelEventArgs e) => { Event.Invoke(sender, (VallaRel.ComponentModel.CancelEventArgs)e); });
            }
        }
        /// <summary>
        /// The lambda and type argument here match Add_Closing exactly. The delegate returned by
        /// TakeHandler is thus typed as System.ComponentModel.CancelEventHandler, which Closing
        /// accepts.
        /// </summary>
        [DispId(304)]
        public void Remove_Closing(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.Closing -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Closing", _PrintPreviewDialog, Event, (object sender, System.ComponentModel.CancelEventArgs e) => { Event.Invoke(sender, (VallaRel.ComponentModel.CancelEventArgs)e); });
            }
        }
        /// <summary>
        /// Pointer registration for Closing. It passes nothing about cancel arguments; only the
        /// name, dialog, DelphiObject and pointer are forwarded.
        /// </summary>
        [DispId(305)]
        public void Add_Closing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _PrintPreviewDialog, DelphiObject, FunctionPointer);
        }
        [DispId(306)]
        public void Remove_Closing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _PrintPreviewDialog, FunctionPointer);
        }
        [DispId(307)]
        public void Add_Closing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _PrintPreviewDialog, DelphiObject, ADelegate);
        }
        [DispId(308)]
        public void Remove_Closing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _PrintPreviewDialog, ADelegate);
        }
        /// <summary>
        /// Closed uses the plain EventHandler adapter rather than the cancelable one, since the
        /// dialog's Closed event is an EventHandler.
        /// </summary>
        [DispId(309)]
        public void Add_Closed(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.Closed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        [DispId(310)]
        public void Remove_Closed(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.Closed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        /// <summary>
        /// Pointer add for Closed. It is unrelated to any registration made under "Closing",
        /// because the literal differs.
        /// </summary>
        [DispId(311)]
        public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _PrintPreviewDialog, DelphiObject, FunctionPointer);
        }
        [DispId(312)]
        public void Remove_Closed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _PrintPreviewDialog, FunctionPointer);
        }
        [DispId(313)]
        public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _PrintPreviewDialog, DelphiObject, ADelegate);
        }
        [DispId(314)]
        public void Remove_Closed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _PrintPreviewDialog, ADelegate);
        }
        /// <summary>
        /// Deactivate follows the Activated pattern. Each managed add appends one more subscription
        /// to the dialog's Deactivate event.
        /// </summary>
        [DispId(315)]
        public void Add_Deactivate(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.Deactivate += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Deactivate", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        [DispId(316)]
        public void Remove_Deactivate(EventHandler Event)
        {
            if (Event != null)
            {
                _PrintPreviewDialog.Deactivate -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Deactivate", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); });
            }
        }
        /// <summary>
        /// Pointer add for Deactivate. Both IntPtr arguments go through unchanged, including zero
        /// values.
        /// </summary>
        [DispId(317)]
        public void Add_Deactivate(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Deactivate", _PrintPreviewDialog, DelphiObject, FunctionPointer);
        }
        [DispId(318)]
        public void Remove_Deactivate(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Deactivate", _PrintPreviewDialog, FunctionPointer);
        }
        [DispId(319)]
        public void Add_Deactivate(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Deactivate", _PrintPreviewDialog, DelphiObject, ADelegate);
        }
        [DispId(320)]
        public void Remove_Deactivate(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Deactivate", _PrintPreviewDialog, ADelegate);
        }
        /// <summary>
        /// The managed FormClosing overload takes a FormClosingEventHandler for the host.
        /// KeepHandler and the lambda use the System.Windows.Forms types, and the adapter casts the
        /// dialog's FormClosingEventArgs before calling Event.
        /// </summary>
        [DispId(321)]
        public void Add_FormClosing(FormClosingEventHandler Event)
        {
            if (Event != null)
            {
                // The adapter passes the cast argument object on to Event rather than a copy it
                // builds. Whatever the handler sets on that object is set on what the cast
                // returned.
                _PrintPreviewDialog.FormClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.FormClosingEventHandler>("FormClosing", _PrintPreviewDialog, Event, (object sender, System.Windows.Forms.FormClosingEventArgs e) => { Event.Invoke(sender, (FormClosingEventArgs)e); });
            }
        }

    }
}
