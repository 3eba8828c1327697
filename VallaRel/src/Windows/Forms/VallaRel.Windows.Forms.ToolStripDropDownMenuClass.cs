/*
 * Exposes the events of the wrapped ToolStripDropDownMenu, held in _ToolStripDropDownMenu, to COM
 * callers, with add and remove methods for three kinds of subscriber: a managed handler, a native
 * object with a function pointer, or a native object with a delegate. A managed handler is wrapped
 * in a forwarding lambda that is attached directly to the control's event, and
 * ClrEventCallbacks.Instance stores it so the matching remove can get back the same delegate. The
 * other two kinds are passed whole, with the event name and the control, to
 * ClrEventCallbacks.Instance, the registry that all these methods share. Every method here carries
 * a fixed DispId by which late-bound callers reach it.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    public partial class ToolStripDropDownMenu :IClrObject
    {
        /// <summary>
        /// The DispIds run on from one method to the next, and a late-bound caller that bound a
        /// number reaches whichever method holds it, so existing numbers stay with their methods
        /// when members are added or moved. This overload removes a native callback for
        /// "SizeChanged" on this menu; only the event name, the control and the function pointer
        /// identify it, and the native object given when it was added is not passed back.
        /// </summary>
        [DispId(410)]
        public void Remove_SizeChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged",_ToolStripDropDownMenu,FunctionPointer);
        }

        /// <summary>
        /// This method never touches _ToolStripDropDownMenu.SizeChanged itself. Whatever links the
        /// delegate and its native object to the event happens inside RegisterEventCallBack, and
        /// neither argument is checked for null here.
        /// </summary>
        [DispId(411)]
        public void Add_SizeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged",_ToolStripDropDownMenu,DelphiObject, ADelegate);
        }

        /// <summary>
        /// The delegate and the "SizeChanged" key are the only identifying values passed, so a
        /// caller removes a registration by handing back the same delegate it added.
        /// </summary>
        [DispId(412)]
        public void Remove_SizeChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged",_ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// A null handler is ignored, so nothing is stored or subscribed. Otherwise a forwarding
        /// lambda is built, and KeepHandler receives the event name, the control, the caller's
        /// handler and that lambda. Whatever KeepHandler returns is what gets attached to
        /// VisibleChanged. Both sides are EventHandler, so sender and e pass through unchanged.
        /// </summary>
        [DispId(413)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// The lambda built here has its own closure over Event, so it is a different delegate from
        /// the one created in Add_VisibleChanged, and using it with -= would leave the original
        /// attached. That is why the result of TakeHandler, not this lambda, is removed.
        /// </summary>
        [DispId(414)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Native-callback form: both pointers go to RegisterEventCallBack as given, with no
        /// IntPtr.Zero check in this method, and the control's event is not subscribed here.
        /// </summary>
        [DispId(415)]
        public void Add_VisibleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged",_ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Undoes the pointer overload of Add_VisibleChanged; the same "VisibleChanged" key and
        /// function pointer identify the entry.
        /// </summary>
        [DispId(416)]
        public void Remove_VisibleChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged",_ToolStripDropDownMenu,FunctionPointer);
        }

        /// <summary>
        /// Same as the pointer overload, except that the callback arrives as a delegate object that
        /// goes straight to the registry.
        /// </summary>
        [DispId(417)]
        public void Add_VisibleChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged",_ToolStripDropDownMenu, DelphiObject,ADelegate);
        }

        /// <summary>
        /// Passes the delegate back under the "VisibleChanged" key to drop the registration made by
        /// the delegate overload of Add_VisibleChanged.
        /// </summary>
        [DispId(418)]
        public void Remove_VisibleChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged",_ToolStripDropDownMenu,ADelegate);
        }

        /// <summary>
        /// Same managed pattern as VisibleChanged; Click is a plain EventHandler event, so the
        /// lambda forwards sender and e as they are.
        /// </summary>
        [DispId(419)]
        public void Add_Click(EventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// The key, control and handler passed here match those given by Add_Click, which is how
        /// TakeHandler is asked for the wrapper stored at add time; a null handler again does
        /// nothing.
        /// </summary>
        [DispId(420)]
        public void Remove_Click(EventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Native registration for Click; the native object and the function pointer are both
        /// handed to the registry, and nothing is attached to the control here.
        /// </summary>
        [DispId(421)]
        public void Add_Click(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click",_ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes by function pointer alone under the "Click" key.
        /// </summary>
        [DispId(422)]
        public void Remove_Click(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click",_ToolStripDropDownMenu,FunctionPointer);
        }

        /// <summary>
        /// Delegate form of the native Click registration, paired with the Remove_Click overload
        /// that takes a Delegate.
        /// </summary>
        [DispId(423)]
        public void Add_Click(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click",_ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(424)]
        public void Remove_Click(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click",_ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// The caller's handler has the separate type DragEventHandler_Forms, while the control's
        /// DragDrop event takes a WinForms DragEventHandler. The lambda therefore has the WinForms
        /// shape and converts each DragEventArgs to DragEventArgs_Forms with an explicit cast
        /// before calling the caller's handler.
        /// </summary>
        [DispId(425)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, (DragEventArgs_Forms)e));
        }

        [DispId(426)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            // ClrEventCallbacks hands back the delegate that Add_DragDrop subscribed for this
            // handler, so this detaches it.
            if (Event != null)
                _ToolStripDropDownMenu.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, (DragEventArgs_Forms)e));
        }

        /// <summary>
        /// Native DragDrop registration; the argument conversion done for managed handlers is not
        /// done here, and any handling of the arguments is left to the registry.
        /// </summary>
        [DispId(427)]
        public void Add_DragDrop(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop",_ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the native DragDrop callback by its function pointer.
        /// </summary>
        [DispId(428)]
        public void Remove_DragDrop(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop",_ToolStripDropDownMenu,FunctionPointer);
        }

        /// <summary>
        /// Registers a delegate for DragDrop together with its native object.
        /// </summary>
        [DispId(429)]
        public void Add_DragDrop(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop",_ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(430)]
        public void Remove_DragDrop(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop",_ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// DragEnter follows the DragDrop pattern: a DragEventHandler_Forms handler is reached
        /// through a WinForms-shaped lambda that casts the arguments to DragEventArgs_Forms.
        /// </summary>
        [DispId(431)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, (DragEventArgs_Forms)e));
        }

        /// <summary>
        /// Needs the same handler instance given to Add_DragEnter so that TakeHandler can find the
        /// stored wrapper.
        /// </summary>
        [DispId(432)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, (DragEventArgs_Forms)e));
        }

        /// <summary>
        /// Native DragEnter registration, keyed by "DragEnter" and the control.
        /// </summary>
        [DispId(433)]
        public void Add_DragEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter",_ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(434)]
        public void Remove_DragEnter(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter",_ToolStripDropDownMenu,FunctionPointer);
        }

        [DispId(435)]
        public void Add_DragEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter",_ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(436)]
        public void Remove_DragEnter(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter",_ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// DragOver uses the same conversion to DragEventArgs_Forms as DragDrop and DragEnter.
        /// </summary>
        [DispId(437)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, (DragEventArgs_Forms)e));
        }

        /// <summary>
        /// Removes the wrapper stored for this handler under "DragOver".
        /// </summary>
        [DispId(438)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, (DragEventArgs_Forms)e));
        }

        [DispId(439)]
        public void Add_DragOver(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver",_ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(440)]
        public void Remove_DragOver(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver",_ToolStripDropDownMenu,FunctionPointer);
        }

        [DispId(441)]
        public void Add_DragOver(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver",_ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(442)]
        public void Remove_DragOver(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver",_ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// Unlike the other drag events, DragLeave is a plain EventHandler event, so no argument
        /// conversion takes place in the lambda.
        /// </summary>
        [DispId(443)]
        public void Add_DragLeave(EventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, e));
        }

        [DispId(444)]
        public void Remove_DragLeave(EventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Native DragLeave registration with its native object and function pointer.
        /// </summary>
        [DispId(445)]
        public void Add_DragLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave",_ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(446)]
        public void Remove_DragLeave(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave",_ToolStripDropDownMenu,FunctionPointer);
        }

        [DispId(447)]
        public void Add_DragLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave",_ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(448)]
        public void Remove_DragLeave(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave",_ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// HandleCreated uses plain EventHandler forwarding; the subscription is made on the
        /// control at once, whether or not its handle exists yet.
        /// </summary>
        [DispId(449)]
        public void Add_HandleCreated(EventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, e));
        }

        [DispId(450)]
        public void Remove_HandleCreated(EventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, e));
        }

        [DispId(451)]
        public void Add_HandleCreated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated",_ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(452)]
        public void Remove_HandleCreated(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated",_ToolStripDropDownMenu,FunctionPointer);
        }

        [DispId(453)]
        public void Add_HandleCreated(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated",_ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(454)]
        public void Remove_HandleCreated(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated",_ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// Same forwarding as HandleCreated, for the HandleDestroyed event.
        /// </summary>
        [DispId(455)]
        public void Add_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, e));
        }

        [DispId(456)]
        public void Remove_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, e));
        }

        [DispId(457)]
        public void Add_HandleDestroyed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed",_ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(458)]
        public void Remove_HandleDestroyed(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed",_ToolStripDropDownMenu,FunctionPointer);
        }

        [DispId(459)]
        public void Add_HandleDestroyed(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed",_ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(460)]
        public void Remove_HandleDestroyed(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed",_ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// Here the handler is the WinForms InvalidateEventHandler type itself, and the cast in the
        /// lambda is to InvalidateEventArgs, the type e already has. The lambda is still built
        /// because KeepHandler takes one and keeps it as the attached wrapper.
        /// </summary>
        [DispId(461)]
        public void Add_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, (InvalidateEventArgs)e));
        }

        /// <summary>
        /// Removes the stored Invalidated wrapper for this handler; a null handler does nothing.
        /// </summary>
        [DispId(462)]
        public void Remove_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, (InvalidateEventArgs)e));
        }

        [DispId(463)]
        public void Add_Invalidated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated",_ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(464)]
        public void Remove_Invalidated(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated",_ToolStripDropDownMenu,FunctionPointer);
        }

        [DispId(465)]
        public void Add_Invalidated(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated",_ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(466)]
        public void Remove_Invalidated(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated",_ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// PaddingChanged uses plain EventHandler forwarding with no conversion.
        /// </summary>
        [DispId(467)]
        public void Add_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, e));
        }

        [DispId(468)]
        public void Remove_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, e));
        }

        [DispId(469)]
        public void Add_PaddingChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged",_ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(470)]
        public void Remove_PaddingChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged",_ToolStripDropDownMenu,FunctionPointer);
        }

        [DispId(471)]
        public void Add_PaddingChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged",_ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(472)]
        public void Remove_PaddingChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged",_ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// Paint takes the WinForms PaintEventHandler, and the lambda passes e on as
        /// PaintEventArgs, so the caller's handler receives the same arguments the control raised.
        /// </summary>
        [DispId(473)]
        public void Add_Paint(PaintEventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, (PaintEventArgs)e));
        }

        [DispId(474)]
        public void Remove_Paint(PaintEventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, (PaintEventArgs)e));
        }

        [DispId(475)]
        public void Add_Paint(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint",_ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(476)]
        public void Remove_Paint(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint",_ToolStripDropDownMenu,FunctionPointer);
        }

        [DispId(477)]
        public void Add_Paint(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint",_ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(478)]
        public void Remove_Paint(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint",_ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// Like the drag events, this takes the separate handler type
        /// QueryContinueDragEventHandler_Forms, and the lambda casts each
        /// QueryContinueDragEventArgs to QueryContinueDragEventArgs_Forms before calling it.
        /// </summary>
        [DispId(479)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, (QueryContinueDragEventArgs_Forms)e));
        }

        /// <summary>
        /// Needs the same handler passed to Add_QueryContinueDrag so that TakeHandler returns the
        /// wrapper that was attached.
        /// </summary>
        [DispId(480)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, (QueryContinueDragEventArgs_Forms)e));
        }

        [DispId(481)]
        public void Add_QueryContinueDrag(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag",_ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(482)]
        public void Remove_QueryContinueDrag(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag",_ToolStripDropDownMenu,FunctionPointer);
        }

        [DispId(483)]
        public void Add_QueryContinueDrag(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag",_ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(484)]
        public void Remove_QueryContinueDrag(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag",_ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// QueryAccessibilityHelp uses the WinForms handler type directly, and its lambda passes e
        /// on as QueryAccessibilityHelpEventArgs.
        /// </summary>
        [DispId(485)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, (QueryAccessibilityHelpEventArgs)e));
        }

        [DispId(486)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, (QueryAccessibilityHelpEventArgs)e));
        }

        [DispId(487)]
        public void Add_QueryAccessibilityHelp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp",_ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(488)]
        public void Remove_QueryAccessibilityHelp(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp",_ToolStripDropDownMenu,FunctionPointer);
        }

        [DispId(489)]
        public void Add_QueryAccessibilityHelp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp",_ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(490)]
        public void Remove_QueryAccessibilityHelp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp",_ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// DoubleClick uses plain EventHandler forwarding, like Click.
        /// </summary>
        [DispId(491)]
        public void Add_DoubleClick(EventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, e));
        }

        [DispId(492)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, e));
        }

        [DispId(493)]
        public void Add_DoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick",_ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(494)]
        public void Remove_DoubleClick(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick",_ToolStripDropDownMenu,FunctionPointer);
        }

        [DispId(495)]
        public void Add_DoubleClick(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick",_ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(496)]
        public void Remove_DoubleClick(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick",_ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// GotFocus is subscribed directly on the wrapped menu through the stored wrapper, with
        /// sender and e forwarded unchanged.
        /// </summary>
        [DispId(497)]
        public void Add_GotFocus(EventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, e));
        }

        [DispId(498)]
        public void Remove_GotFocus(EventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, e));
        }

        [DispId(499)]
        public void Add_GotFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus",_ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        [DispId(500)]
        public void Remove_GotFocus(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus",_ToolStripDropDownMenu,FunctionPointer);
        }

        [DispId(501)]
        public void Add_GotFocus(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus",_ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [DispId(502)]
        public void Remove_GotFocus(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus",_ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// Layout takes the WinForms LayoutEventHandler, and the lambda passes e on as
        /// LayoutEventArgs; a null handler is ignored.
        /// </summary>
        [DispId(503)]
        public void Add_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, (LayoutEventArgs)e));
        }

        /// <summary>
        /// Removes the stored Layout wrapper that matches this handler.
        /// </summary>
        [DispId(504)]
        public void Remove_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
                _ToolStripDropDownMenu.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ToolStripDropDownMenu, Event, (sender, e) => Event(sender, (LayoutEventArgs)e));
        }

        /// <summary>
        /// Native Layout registration; the native object and function pointer go to the registry
        /// under "Layout".
        /// </summary>
        [DispId(505)]
        public void Add_Layout(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout",_ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the native Layout callback by its function pointer.
        /// </summary>
        [DispId(506)]
        public void Remove_Layout(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout",_ToolStripDropDownMenu,FunctionPointer);
        }

        /// <summary>
        /// Delegate form of the native Layout registration, keyed by "Layout" and this menu.
        /// </summary>
        [DispId(507)]
        public void Add_Layout(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout",_ToolStripDropDownMenu, DelphiObject, ADelegate);
        }
    }
}
