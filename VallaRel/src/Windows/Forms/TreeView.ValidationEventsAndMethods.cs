/*
 * Exposes a Windows Forms tree view, held in _TreeView, to a late-bound host through numbered
 * dispatch members, in two groups: event subscription proxies and method forwarders. Events from
 * MouseWheel on each have three add/remove pairs: one wraps a VallaRel handler in a Windows Forms
 * delegate and attaches what ClrEventCallbacks.KeepHandler returns, one registers a host object
 * with a raw function pointer, and one registers a host object with a delegate. MouseUp is exposed
 * here through the two host-side pairs only. All registrations go through
 * ClrEventCallbacks.Instance, keyed by an event name string and the control. The forwarders
 * convert VallaRel arguments to System types by explicit casts or ClrUtils unwrapping, call the
 * same-named member on _TreeView, and convert the result back.
 */
using System;

namespace VallaRel.Windows.Forms
{


    public partial class TreeView : IClrObject
    {
        #region ControlEventsProxyMethods

        /// <summary>
        /// Registers a host callback for the tree view's MouseUp under the key "MouseUp", pairing
        /// the host object with a raw function pointer. Late-bound callers reach every member here
        /// by its DispId, so each number has to stay unique within the class and unchanged once
        /// callers depend on it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(538)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Undoes the pointer registration made by Add_MouseUp(IntPtr, IntPtr). Only the event
        /// name, the control and the function pointer are passed, so the DelphiObject given at add
        /// time is not needed to remove it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(539)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Delegate-based variant of the host registration: the host object is paired with a
        /// managed delegate instead of a function pointer, and Remove_MouseUp(Delegate) is its
        /// counterpart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(540)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _TreeView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Passes the event name, the control and the delegate to UnRegisterEventCallBack; the host
        /// object is again not part of the removal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(541)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _TreeView, ADelegate);
        }

        /// <summary>
        /// The wrapper built here is handed to KeepHandler together with the event name, the
        /// control and the original VallaRel handler, and the delegate KeepHandler returns is what
        /// gets attached to MouseWheel. The same name, control and handler go to TakeHandler in
        /// Remove_MouseWheel.
        /// </summary>
        [System.Runtime.InteropServices.DispId(542)]
        public void Add_MouseWheel(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            // A null handler is ignored without any error, so subscribing with null does nothing.
            // Each call wraps the handler in a new lambda that casts the Windows Forms event args
            // to the VallaRel event args type.
            if (Event != null)
                _TreeView.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _TreeView, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
        }

        /// <summary>
        /// The lambda built here is a new delegate over a new closure, so by delegate equality it
        /// never matches the one attached earlier; what is detached is the delegate TakeHandler
        /// returns for the same name, control and handler. As in Add_MouseWheel, a null handler
        /// makes this a no-op.
        /// </summary>
        [System.Runtime.InteropServices.DispId(543)]
        public void Remove_MouseWheel(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null)
                _TreeView.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _TreeView, Event, new System.Windows.Forms.MouseEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs)e)));
        }

        /// <summary>
        /// Host-side registration for MouseWheel; unlike the handler overload it has no null check,
        /// so the pointer is passed to RegisterEventCallBack as given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(544)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _TreeView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Counterpart of Add_MouseWheel(IntPtr, IntPtr); the "MouseWheel" key must match the one
        /// used when registering.
        /// </summary>
        [System.Runtime.InteropServices.DispId(545)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Host object plus delegate registration for MouseWheel, removed by
        /// Remove_MouseWheel(Delegate) without the host object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(546)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _TreeView, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(547)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _TreeView, ADelegate);
        }

        /// <summary>
        /// Move uses the plain System.EventHandler, so the wrapper only casts System.EventArgs to
        /// VallaRel.EventArgs; sender is passed through as raised by the Windows Forms control, so
        /// handlers see that control rather than this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(548)]
        public void Add_Move(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _TreeView.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _TreeView, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        /// <summary>
        /// Detaches through TakeHandler with the "Move" key; the new wrapper lambda here only
        /// serves as an argument, since it cannot equal the attached one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(549)]
        public void Remove_Move(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _TreeView.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _TreeView, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        /// <summary>
        /// Registers a host pointer callback for Move; the string key is what ties it to
        /// Remove_Move(IntPtr), so both must spell the event the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(550)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _TreeView, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(551)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _TreeView, FunctionPointer);
        }

        /// <summary>
        /// Delegate flavour of the Move registration; removal needs only the delegate, not the host
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(552)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _TreeView, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(553)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _TreeView, ADelegate);
        }

        /// <summary>
        /// PreviewKeyDown wraps the handler so the Windows Forms PreviewKeyDownEventArgs is cast to
        /// the VallaRel type before the call; the wrapper is kept through KeepHandler under the
        /// "PreviewKeyDown" key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(554)]
        public void Add_PreviewKeyDown(VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
                _TreeView.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _TreeView, Event, new System.Windows.Forms.PreviewKeyDownEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.PreviewKeyDownEventArgs)e)));
        }

        /// <summary>
        /// Detaches the delegate TakeHandler returns for the "PreviewKeyDown" key, the control and
        /// this handler; a null handler does nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(555)]
        public void Remove_PreviewKeyDown(VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
                _TreeView.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _TreeView, Event, new System.Windows.Forms.PreviewKeyDownEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.PreviewKeyDownEventArgs)e)));
        }

        /// <summary>
        /// Pointer-based host registration for PreviewKeyDown, undone by
        /// Remove_PreviewKeyDown(IntPtr) with the same pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(556)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _TreeView, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(557)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _TreeView, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(558)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _TreeView, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(559)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _TreeView, ADelegate);
        }

        /// <summary>
        /// Resize follows the same wrap-and-keep pattern as Move, with System.EventHandler and a
        /// cast to VallaRel.EventArgs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(560)]
        public void Add_Resize(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _TreeView.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _TreeView, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        /// <summary>
        /// Same removal path as Remove_Move, under the "Resize" key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(561)]
        public void Remove_Resize(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _TreeView.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _TreeView, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        /// <summary>
        /// Host registration for Resize; all six Resize add/remove methods share the "Resize" key
        /// string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(562)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _TreeView, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(563)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _TreeView, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(564)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _TreeView, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(565)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _TreeView, ADelegate);
        }

        /// <summary>
        /// ChangeUICues uses UICuesEventHandler, so the wrapper casts UICuesEventArgs to the
        /// VallaRel type; the wrapper is attached only when the handler is non-null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(566)]
        public void Add_ChangeUICues(VallaRel.Windows.Forms.UICuesEventHandler Event)
        {
            if (Event != null)
                _TreeView.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _TreeView, Event, new System.Windows.Forms.UICuesEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.UICuesEventArgs)e)));
        }

        [System.Runtime.InteropServices.DispId(567)]
        public void Remove_ChangeUICues(VallaRel.Windows.Forms.UICuesEventHandler Event)
        {
            if (Event != null)
                _TreeView.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _TreeView, Event, new System.Windows.Forms.UICuesEventHandler((sender, e) => Event(sender, (VallaRel.Windows.Forms.UICuesEventArgs)e)));
        }

        /// <summary>
        /// Pointer registration for ChangeUICues, removed by Remove_ChangeUICues(IntPtr) with the
        /// same pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(568)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _TreeView, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(569)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _TreeView, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(570)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _TreeView, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(571)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _TreeView, ADelegate);
        }

        /// <summary>
        /// StyleChanged wraps a VallaRel.EventHandler the same way as Move; registration and
        /// removal share the "StyleChanged" key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(572)]
        public void Add_StyleChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _TreeView.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _TreeView, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [System.Runtime.InteropServices.DispId(573)]
        public void Remove_StyleChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _TreeView.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _TreeView, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        /// <summary>
        /// Host pointer registration for StyleChanged; the host object goes to ClrEventCallbacks
        /// alongside the pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(574)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _TreeView, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(575)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _TreeView, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(576)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _TreeView, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(577)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _TreeView, ADelegate);
        }

        /// <summary>
        /// SystemColorsChanged follows the EventHandler pattern; the handler receives the cast
        /// VallaRel.EventArgs and the Windows Forms control as sender.
        /// </summary>
        [System.Runtime.InteropServices.DispId(578)]
        public void Add_SystemColorsChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _TreeView.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _TreeView, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [System.Runtime.InteropServices.DispId(579)]
        public void Remove_SystemColorsChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _TreeView.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _TreeView, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [System.Runtime.InteropServices.DispId(580)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _TreeView, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(581)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _TreeView, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(582)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _TreeView, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(583)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _TreeView, ADelegate);
        }

        /// <summary>
        /// Validating uses CancelEventHandler, so the wrapper casts the Windows Forms
        /// CancelEventArgs to VallaRel.ComponentModel.CancelEventArgs before calling the handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(584)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
                _TreeView.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _TreeView, Event, new System.ComponentModel.CancelEventHandler((sender, e) => Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e)));
        }

        [System.Runtime.InteropServices.DispId(585)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
                _TreeView.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _TreeView, Event, new System.ComponentModel.CancelEventHandler((sender, e) => Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e)));
        }

        /// <summary>
        /// Host pointer registration for Validating under the "Validating" key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(586)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _TreeView, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(587)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _TreeView, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(588)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _TreeView, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(589)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _TreeView, ADelegate);
        }

        /// <summary>
        /// Validated follows the EventHandler pattern under the key "Validated", which is distinct
        /// from "Validating", so each event needs its own registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(590)]
        public void Add_Validated(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _TreeView.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _TreeView, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [System.Runtime.InteropServices.DispId(591)]
        public void Remove_Validated(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _TreeView.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _TreeView, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [System.Runtime.InteropServices.DispId(592)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _TreeView, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(593)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _TreeView, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(594)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _TreeView, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(595)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _TreeView, ADelegate);
        }

        /// <summary>
        /// ParentChanged follows the EventHandler pattern under the "ParentChanged" key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(596)]
        public void Add_ParentChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _TreeView.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _TreeView, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [System.Runtime.InteropServices.DispId(597)]
        public void Remove_ParentChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _TreeView.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _TreeView, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        /// <summary>
        /// Host pointer registration for ParentChanged, which Windows Forms raises when the
        /// control's parent changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(598)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _TreeView, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(599)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _TreeView, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(600)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _TreeView, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(601)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _TreeView, ADelegate);
        }

        /// <summary>
        /// ImeModeChanged follows the EventHandler pattern under the "ImeModeChanged" key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(602)]
        public void Add_ImeModeChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _TreeView.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _TreeView, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [System.Runtime.InteropServices.DispId(603)]
        public void Remove_ImeModeChanged(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _TreeView.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _TreeView, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        /// <summary>
        /// Host pointer registration for ImeModeChanged under its own key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(604)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _TreeView, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(605)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _TreeView, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(606)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _TreeView, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(607)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _TreeView, ADelegate);
        }

        /// <summary>
        /// Disposed follows the EventHandler pattern under the "Disposed" key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(608)]
        public void Add_Disposed(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _TreeView.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _TreeView, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        [System.Runtime.InteropServices.DispId(609)]
        public void Remove_Disposed(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _TreeView.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _TreeView, Event, new System.EventHandler((sender, e) => Event(sender, (VallaRel.EventArgs)e)));
        }

        /// <summary>
        /// Host pointer registration for Disposed; removing it needs only the pointer and the key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(610)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _TreeView, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(611)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _TreeView, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(612)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _TreeView, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(613)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _TreeView, ADelegate);
        }
        #endregion

        /// <summary>
        /// Forwards to the Windows Forms BeginUpdate, which stops the tree view from redrawing
        /// while nodes are changed; each call must be balanced by EndUpdate or painting stays
        /// suspended.
        /// </summary>
        [System.Runtime.InteropServices.DispId(614)]
        public void BeginUpdate()
        {
            _TreeView.BeginUpdate();
        }

        /// <summary>
        /// Collapses every node in the tree, at all levels.
        /// </summary>
        [System.Runtime.InteropServices.DispId(615)]
        public void CollapseAll()
        {
            _TreeView.CollapseAll();
        }

        /// <summary>
        /// Ends a BeginUpdate block and lets the tree view redraw; calls nest, so painting resumes
        /// only after the last of several BeginUpdate calls is matched.
        /// </summary>
        [System.Runtime.InteropServices.DispId(616)]
        public void EndUpdate()
        {
            _TreeView.EndUpdate();
        }

        /// <summary>
        /// Expands every node in the tree at all levels, the opposite of CollapseAll.
        /// </summary>
        [System.Runtime.InteropServices.DispId(617)]
        public void ExpandAll()
        {
            _TreeView.ExpandAll();
        }

        /// <summary>
        /// The point is in client coordinates of the tree view. The result is converted from the
        /// Windows Forms hit test info to the VallaRel type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(618)]
        public VallaRel.Windows.Forms.TreeViewHitTestInfo HitTest(VallaRel.Drawing.Point pt)
        {
            return (VallaRel.Windows.Forms.TreeViewHitTestInfo)_TreeView.HitTest((System.Drawing.Point)pt);
        }

        /// <summary>
        /// Same hit test as the Point overload with the coordinates given separately; the result is
        /// converted to the VallaRel hit test info by the cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(619)]
        public VallaRel.Windows.Forms.TreeViewHitTestInfo HitTest(int x, int y)
        {
            return (VallaRel.Windows.Forms.TreeViewHitTestInfo)_TreeView.HitTest(x, y);
        }

        /// <summary>
        /// With includeSubTrees false only the root-level nodes are counted; with true every
        /// descendant is counted too. For two roots with three children each, false gives 2 and
        /// true gives 8.
        /// </summary>
        [System.Runtime.InteropServices.DispId(620)]
        public int GetNodeCount(bool includeSubTrees)
        {
            return _TreeView.GetNodeCount(includeSubTrees);
        }

        /// <summary>
        /// The point is in client coordinates. The Windows Forms call returns null when no node
        /// lies under the point, and its result goes through the VallaRel TreeNode conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(621)]
        public VallaRel.Windows.Forms.TreeNode GetNodeAt(VallaRel.Drawing.Point pt)
        {
            return (VallaRel.Windows.Forms.TreeNode)_TreeView.GetNodeAt((System.Drawing.Point)pt);
        }

        /// <summary>
        /// Coordinate form of GetNodeAt(Point); x and y are client coordinates of the tree view.
        /// </summary>
        [System.Runtime.InteropServices.DispId(622)]
        public VallaRel.Windows.Forms.TreeNode GetNodeAt(int x, int y)
        {
            return (VallaRel.Windows.Forms.TreeNode)_TreeView.GetNodeAt(x, y);
        }

        /// <summary>
        /// Sorts the tree's nodes through the Windows Forms Sort, which uses the TreeViewNodeSorter
        /// when one is set and otherwise orders nodes by their text.
        /// </summary>
        [System.Runtime.InteropServices.DispId(623)]
        public void Sort()
        {
            _TreeView.Sort();
        }

        /// <summary>
        /// Returns the wrapped control's ToString, so the text describes the Windows Forms tree
        /// view rather than this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(624)]
        public override string ToString()
        {
            return _TreeView.ToString();
        }

        /// <summary>
        /// Forwards to ResetBindings on the wrapped control, which makes its bound properties
        /// re-read their values from the data source.
        /// </summary>
        [System.Runtime.InteropServices.DispId(625)]
        public void ResetBindings()
        {
            _TreeView.ResetBindings();
        }

        /// <summary>
        /// proposedSize is cast to System.Drawing.Size and used by the control as the space it may
        /// fill; the preferred size comes back cast to the VallaRel Size.
        /// </summary>
        [System.Runtime.InteropServices.DispId(626)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
        {
            return (VallaRel.Drawing.Size)_TreeView.GetPreferredSize((System.Drawing.Size)proposedSize);
        }

        /// <summary>
        /// Queues the delegate to run on the thread that owns the control's handle and returns at
        /// once; the Windows Forms IAsyncResult is wrapped by ClrUtils.Wrap, and EndInvoke unwraps
        /// it again with ClrUtils.UnWrap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(627)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_TreeView.BeginInvoke((System.Delegate)method));
        }

        /// <summary>
        /// Same as BeginInvoke(Delegate), with args cast to object[] and passed as the delegate's
        /// parameters in order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(628)]
        public IAsyncResult BeginInvoke(Delegate method, VallaRel.ObjectArray args)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_TreeView.BeginInvoke((System.Delegate)method, (object[])args));
        }

        /// <summary>
        /// Moves the control to the front of its parent's z-order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(629)]
        public void BringToFront()
        {
            _TreeView.BringToFront();
        }

        /// <summary>
        /// Returns true when ctl is a child of this control at any depth, not only a direct child;
        /// ctl is cast to the Windows Forms control first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(630)]
        public bool Contains(VallaRel.Windows.Forms.Control ctl)
        {
            return _TreeView.Contains((System.Windows.Forms.Control)ctl);
        }

        /// <summary>
        /// Creates a Graphics for drawing on the control and returns it cast to the VallaRel type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(631)]
        public VallaRel.Drawing.Graphics CreateGraphics()
        {
            return (VallaRel.Drawing.Graphics)_TreeView.CreateGraphics();
        }

        /// <summary>
        /// Forces creation of the control's handle and those of its children, which Windows Forms
        /// otherwise defers until the control is first shown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(632)]
        public void CreateControl()
        {
            _TreeView.CreateControl();
        }

        /// <summary>
        /// data goes through ClrUtils.UnwrapObject before the drag starts; the call blocks until
        /// the drag ends and returns the effect that was performed, limited to allowedEffects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(633)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _TreeView.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
        }

        /// <summary>
        /// Overload for a ClrObject payload; it takes the same UnwrapObject path as the object
        /// overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(634)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _TreeView.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
        }

        /// <summary>
        /// Renders the control into bitmap within targetBounds; both arguments are cast to their
        /// System.Drawing types first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(635)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
        {
            _TreeView.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
        }

        /// <summary>
        /// Waits for the BeginInvoke call behind asyncResult to finish and returns the delegate's
        /// return value as a plain object; asyncResult must be one returned by this control's
        /// BeginInvoke, unwrapped here with ClrUtils.UnWrap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(636)]
        public object EndInvoke(IAsyncResult asyncResult)
        {
            return _TreeView.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// Same as EndInvoke, with the return value passed through ClrUtils.AsClrObject; the
        /// trailing underscore keeps it apart from the object-returning overload, since C# cannot
        /// overload on return type alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(637)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_TreeView.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }

        /// <summary>
        /// Returns the form the control sits on, cast to the VallaRel Form; the Windows Forms call
        /// gives null when the control is on no form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(638)]
        public VallaRel.Windows.Forms.Form FindForm()
        {
            return (VallaRel.Windows.Forms.Form)_TreeView.FindForm();
        }

        /// <summary>
        /// Returns true when the focus request succeeded; Windows Forms refuses focus to a control
        /// that cannot take it, for example one that is hidden or disabled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(639)]
        public bool Focus()
        {
            return _TreeView.Focus();
        }

        /// <summary>
        /// pt is in this control's client coordinates; skipValue tells Windows Forms which children
        /// to pass over, such as invisible or disabled ones, and the lookup yields null when no
        /// child qualifies.
        /// </summary>
        [System.Runtime.InteropServices.DispId(640)]
        public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            return (VallaRel.Windows.Forms.Control)_TreeView.GetChildAtPoint((System.Drawing.Point)pt, skipValue);
        }

        /// <summary>
        /// Same lookup with no children skipped by kind.
        /// </summary>
        [System.Runtime.InteropServices.DispId(641)]
        public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt)
        {
            return (VallaRel.Windows.Forms.Control)_TreeView.GetChildAtPoint((System.Drawing.Point)pt);
        }

        /// <summary>
        /// Returns the nearest IContainerControl up the parent chain, wrapped by ClrUtils.Wrap for
        /// the host.
        /// </summary>
        [System.Runtime.InteropServices.DispId(642)]
        public IContainerControl GetContainerControl()
        {
            return VallaRel.Common.ClrUtils.Wrap<IContainerControl>(_TreeView.GetContainerControl());
        }

        /// <summary>
        /// Walks the tab order among this control's children starting from ctl, forward or
        /// backward, and casts the found control to the VallaRel type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(643)]
        public VallaRel.Windows.Forms.Control GetNextControl(VallaRel.Windows.Forms.Control ctl, bool forward)
        {
            return (VallaRel.Windows.Forms.Control)_TreeView.GetNextControl((System.Windows.Forms.Control)ctl, forward);
        }

        /// <summary>
        /// Hides the control by making it invisible.
        /// </summary>
        [System.Runtime.InteropServices.DispId(644)]
        public void Hide()
        {
            _TreeView.Hide();
        }

        /// <summary>
        /// Marks the region of the client area for repaint; child controls are not invalidated by
        /// this overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(645)]
        public void Invalidate(VallaRel.Drawing.Region region)
        {
            _TreeView.Invalidate((System.Drawing.Region)region);
        }

        /// <summary>
        /// With invalidateChildren true, child controls in the region are marked for repaint as
        /// well.
        /// </summary>
        [System.Runtime.InteropServices.DispId(646)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
        {
            _TreeView.Invalidate((System.Drawing.Region)region, invalidateChildren);
        }

        /// <summary>
        /// Marks the whole client area for repaint; painting happens later, when the control
        /// processes its paint message.
        /// </summary>
        [System.Runtime.InteropServices.DispId(647)]
        public void Invalidate()
        {
            _TreeView.Invalidate();
        }

        /// <summary>
        /// Whole client area, and with invalidateChildren true the child controls too.
        /// </summary>
        [System.Runtime.InteropServices.DispId(648)]
        public void Invalidate(bool invalidateChildren)
        {
            _TreeView.Invalidate(invalidateChildren);
        }

        /// <summary>
        /// Marks only rc, in client coordinates, for repaint.
        /// </summary>
        [System.Runtime.InteropServices.DispId(649)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc)
        {
            _TreeView.Invalidate((System.Drawing.Rectangle)rc);
        }

        /// <summary>
        /// As the rectangle overload, also invalidating child controls when invalidateChildren is
        /// true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(650)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
        {
            _TreeView.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
        }

        /// <summary>
        /// Runs the delegate synchronously on the thread that owns the control's handle and returns
        /// its result as object; the calling thread waits until it finishes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(651)]
        public object Invoke(Delegate method)
        {
            return _TreeView.Invoke((System.Delegate)method);
        }

        /// <summary>
        /// ClrObject-returning twin of Invoke(Delegate), converting the result with
        /// ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(652)]
        public ClrObject Invoke_(Delegate method)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_TreeView.Invoke((System.Delegate)method));
        }

        /// <summary>
        /// args is cast to object[] and its items become the delegate's parameters in order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(653)]
        public object Invoke(Delegate method, VallaRel.ObjectArray args)
        {
            return _TreeView.Invoke((System.Delegate)method, (object[])args);
        }

        /// <summary>
        /// ClrObject-returning twin of Invoke(Delegate, ObjectArray).
        /// </summary>
        [System.Runtime.InteropServices.DispId(654)]
        public ClrObject Invoke_(Delegate method, VallaRel.ObjectArray args)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_TreeView.Invoke((System.Delegate)method, (object[])args));
        }

        /// <summary>
        /// Forces the control to lay out its children now.
        /// </summary>
        [System.Runtime.InteropServices.DispId(655)]
        public void PerformLayout()
        {
            _TreeView.PerformLayout();
        }

        /// <summary>
        /// affectedControl and affectedProperty are passed to the layout pass to say what changed;
        /// the control is cast to the Windows Forms type first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(656)]
        public void PerformLayout(VallaRel.Windows.Forms.Control affectedControl, string affectedProperty)
        {
            _TreeView.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty);
        }

        /// <summary>
        /// Converts p from screen coordinates to this control's client coordinates, the form that
        /// HitTest and GetNodeAt expect.
        /// </summary>
        [System.Runtime.InteropServices.DispId(657)]
        public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
        {
            return (VallaRel.Drawing.Point)_TreeView.PointToClient((System.Drawing.Point)p);
        }
    }
}
