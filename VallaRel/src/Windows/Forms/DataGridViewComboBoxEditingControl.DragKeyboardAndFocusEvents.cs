/*
 * Exposes the drag, window-handle, help, invalidation, accessibility, focus, keyboard and layout
 * events of the control held in _DataGridViewComboBoxEditingControl to a host, through members
 * with fixed DispIds. Each event name gets up to three Add_/Remove_ pairs. The first takes a typed
 * handler, wraps it in a new Windows Forms delegate, stores it with
 * ClrEventCallbacks.Instance.KeepHandler and attaches it with +=, then fetches it back with
 * TakeHandler and detaches it with -=. The other two pairs take a native FunctionPointer or a
 * managed Delegate, and both go to RegisterEventCallBack and UnRegisterEventCallBack together with
 * the host's DelphiObject. DragOver has only the two callback pairs, DispIds 397 to 400, and each
 * of the other fifteen events takes six numbers from 401 to 490. Every member works on the one
 * control field and the ClrEventCallbacks singleton, and names its event by a string key that the
 * Add_ and Remove_ sides pass identically.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace VallaRel.Windows.Forms
{
    public partial class DataGridViewComboBoxEditingControl : IClrObject
    {
        /// <summary>
        /// DispIds are how the host calls these members by number, so every value must stay unique
        /// in the class and must not change once the host is built against it. The events here use
        /// 397 to 490, six numbers per event.
        /// </summary>
        [DispId(397)]
        public  void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer )
        {
             // The event name string is the key that pairs this registration with the matching
             // UnRegisterEventCallBack call. It must be spelled exactly like the control's event,
             // and the Remove_ method must use the same spelling.
             ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
	
        /// <summary>
        /// Only the function pointer is passed when removing, so the host must hand back the same
        /// pointer value it used in Add_DragOver(IntPtr, IntPtr).
        /// </summary>
        [DispId(398)]
        public  void Remove_DragOver(IntPtr FunctionPointer )
        {
             // DelphiObject is not passed on removal, so this call cannot tell apart two
             // registrations of one pointer made for different host objects. Only the key, the
             // control and the pointer reach UnRegisterEventCallBack.
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
	
        /// <summary>
        /// This overload takes a managed Delegate in place of a raw function pointer. It shares the
        /// "DragOver" key with the pointer overload, so both forms of handler can be registered for
        /// the same event.
        /// </summary>
        [DispId(399)]
        public  void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate )
        {
             // Windows Forms raises DragOver again and again while a drag moves across the
             // control, not once per entry. A delegate registered here can therefore run many
             // times in a single drag and should return quickly.
             ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
	
        /// <summary>
        /// The host must pass the same Delegate instance it registered, because nothing else here
        /// identifies the handler.
        /// </summary>
        [DispId(400)]
        public  void Remove_DragOver(Delegate ADelegate )
        {
             // No check runs before the call. A delegate that was never registered, or a null one,
             // still goes to UnRegisterEventCallBack, and that method alone decides the outcome.
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _DataGridViewComboBoxEditingControl, ADelegate);
        }
	
        /// <summary>
        /// Passing a null handler does nothing, so the lambda below never calls a null delegate.
        /// The lambda passes sender and args through unchanged, so the handler sees the control
        /// itself as sender.
        /// </summary>
        [DispId(401)]
        public  void Add_DragLeave(EventHandler Event )
        {
            // The handler is wrapped in a new System.EventHandler so the control's event gets a
            // delegate of the exact type it declares.
            if (Event != null)
                _DataGridViewComboBoxEditingControl.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _DataGridViewComboBoxEditingControl, Event, new global::System.EventHandler((System.Object sender,global::System.EventArgs e) => 
            	{
                 // The lambda captures Event, so the caller's handler stays reachable for as long
                 // as this wrapper stays on the control's DragLeave list. No try or catch
                 // surrounds the call, so an exception thrown by the handler leaves the lambda and
                 // reaches the code that raised the event.
                 Event(sender,e);
            	}));
        }
	
        /// <summary>
        /// Detaching repeats the inputs that Add_DragLeave(EventHandler) gave KeepHandler: the key
        /// "DragLeave", the control and the caller's handler. It then subtracts from the control's
        /// DragLeave event whatever delegate TakeHandler returns.
        /// </summary>
        [DispId(402)]
        public  void Remove_DragLeave(EventHandler Event )
        {
            // A null handler returns at once without calling TakeHandler, so a null passed to both
            // the Add_ and the Remove_ overload does nothing on either side.
            if (Event != null)
                _DataGridViewComboBoxEditingControl.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _DataGridViewComboBoxEditingControl, Event, new global::System.EventHandler((System.Object sender,global::System.EventArgs e) => 
            	{
                 // Each evaluation of a lambda creates a new delegate over a new closure, so this
                 // wrapper is not equal to the one attached in Add_DragLeave(EventHandler). What
                 // the -= removes is the delegate TakeHandler hands back, not this freshly built
                 // one.
                 Event(sender,e);
            	}));
        }
	
        /// <summary>
        /// The native-callback form of DragLeave. DelphiObject is stored with the pointer so each
        /// callback can be tied to the host object that asked for it.
        /// </summary>
        [DispId(403)]
        public  void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer )
        {
             // Windows Forms raises DragLeave when a drag moves out of the control's bounds. A
             // host that draws drop feedback from its DragOver callback can clear that feedback
             // when this one runs.
             ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
	
        /// <summary>
        /// Throughout this class, each Add_ member and its Remove_ member sit on neighbouring
        /// DispIds, with the add on the odd number and its remove on the even number after it, so
        /// 403 pairs with 404 here.
        /// </summary>
        [DispId(404)]
        public  void Remove_DragLeave(IntPtr FunctionPointer )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
	
        /// <summary>
        /// This path and Add_DragLeave(EventHandler) reach the control by different routes:
        /// RegisterEventCallBack here, and KeepHandler with a direct += there. Both kinds of
        /// handler can therefore be on DragLeave at the same time.
        /// </summary>
        [DispId(405)]
        public  void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate )
        {
             // The DelphiObject goes to RegisterEventCallBack together with the delegate, as in
             // the pointer overload, so the two host-side forms differ only in the kind of handler
             // they carry.
             ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
	
        [DispId(406)]
        public  void Remove_DragLeave(Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _DataGridViewComboBoxEditingControl, ADelegate);
        }
	
        /// <summary>
        /// The GiveFeedbackEventArgs instance is forwarded as is. Setting UseDefaultCursors in the
        /// handler therefore changes the cursor the control shows during the drag.
        /// </summary>
        [DispId(407)]
        public  void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event )
        {
            // The wrapper is needed because GiveFeedbackEventHandler_Forms is a separate delegate
            // type. It cannot be attached to the Windows Forms event directly.
            if (Event != null)
                _DataGridViewComboBoxEditingControl.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _DataGridViewComboBoxEditingControl, Event, new global::System.Windows.Forms.GiveFeedbackEventHandler((System.Object sender,global::System.Windows.Forms.GiveFeedbackEventArgs e) => 
            	{
                 // GiveFeedback is raised on the control where the drag started, not on the
                 // control under the pointer. This handler therefore runs only while this control
                 // is the drag source, and it runs repeatedly as the pointer moves.
                 Event(sender,e);
            	}));
        }
	
        [DispId(408)]
        public  void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event )
        {
            // TakeHandler gets the same Windows Forms delegate type that KeepHandler got in
            // Add_GiveFeedback(GiveFeedbackEventHandler_Forms), because its result is subtracted
            // from GiveFeedback and has to be a GiveFeedbackEventHandler for that -= to compile.
            if (Event != null)
                _DataGridViewComboBoxEditingControl.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _DataGridViewComboBoxEditingControl, Event, new global::System.Windows.Forms.GiveFeedbackEventHandler((System.Object sender,global::System.Windows.Forms.GiveFeedbackEventArgs e) => 
            	{
                 Event(sender,e);
            	}));
        }
	
        /// <summary>
        /// The callback key "GiveFeedback" must match the control's event name. The same rule
        /// applies to each string key in this class.
        /// </summary>
        [DispId(409)]
        public  void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer )
        {
             // DelphiObject and FunctionPointer are handed on to RegisterEventCallBack as given,
             // and no value of either is rejected at this level.
             ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
	
        [DispId(410)]
        public  void Remove_GiveFeedback(IntPtr FunctionPointer )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
	
        [DispId(411)]
        public  void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate )
        {
             // With this overload, a host has three ways to listen to GiveFeedback: a typed
             // handler, a native pointer or a Delegate. Each one is removed through the Remove_
             // overload that takes the same parameter type.
             ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
	
        [DispId(412)]
        public  void Remove_GiveFeedback(Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _DataGridViewComboBoxEditingControl, ADelegate);
        }
	
        /// <summary>
        /// Windows Forms can raise HandleCreated more than once on one control when its window
        /// handle is recreated. Handlers must tolerate repeated calls.
        /// </summary>
        [DispId(413)]
        public  void Add_HandleCreated(EventHandler Event )
        {
            // A null handler is skipped, the same way as in the other Add_ methods that take a
            // typed handler.
            if (Event != null)
                _DataGridViewComboBoxEditingControl.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _DataGridViewComboBoxEditingControl, Event, new global::System.EventHandler((System.Object sender,global::System.EventArgs e) => 
            	{
                 // Attaching after the handle already exists does not replay the event. The
                 // handler sees only handles created after this call, so a host that needs the
                 // current handle should also read it when it attaches.
                 Event(sender,e);
            	}));
        }
	
        [DispId(414)]
        public  void Remove_HandleCreated(EventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _DataGridViewComboBoxEditingControl, Event, new global::System.EventHandler((System.Object sender,global::System.EventArgs e) => 
            	{
                 Event(sender,e);
            	}));
        }
	
        [DispId(415)]
        public  void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer )
        {
             // Each time the handle is recreated it can get a new value, so a host that keeps the
             // window handle should replace its copy every time this callback runs, not only the
             // first time.
             ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
	
        [DispId(416)]
        public  void Remove_HandleCreated(IntPtr FunctionPointer )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
	
        [DispId(417)]
        public  void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
	
        [DispId(418)]
        public  void Remove_HandleCreated(Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _DataGridViewComboBoxEditingControl, ADelegate);
        }
	
        /// <summary>
        /// HandleDestroyed can also run again each time the handle is recreated. It is not a signal
        /// that the control is being disposed.
        /// </summary>
        [DispId(419)]
        public  void Add_HandleDestroyed(EventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _DataGridViewComboBoxEditingControl, Event, new global::System.EventHandler((System.Object sender,global::System.EventArgs e) => 
            	{
                 // Windows Forms raises HandleDestroyed while the handle is being torn down, so
                 // the handle can still be read inside the handler, and work tied to it can be
                 // undone here before it is gone.
                 Event(sender,e);
            	}));
        }
	
        [DispId(420)]
        public  void Remove_HandleDestroyed(EventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _DataGridViewComboBoxEditingControl, Event, new global::System.EventHandler((System.Object sender,global::System.EventArgs e) => 
            	{
                 Event(sender,e);
            	}));
        }
	
        [DispId(421)]
        public  void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer )
        {
             // HandleCreated and HandleDestroyed use separate keys, so a host that listens to both
             // must make two Remove_ calls, one under each name.
             ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
	
        [DispId(422)]
        public  void Remove_HandleDestroyed(IntPtr FunctionPointer )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
	
        [DispId(423)]
        public  void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
	
        [DispId(424)]
        public  void Remove_HandleDestroyed(Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _DataGridViewComboBoxEditingControl, ADelegate);
        }
	
        /// <summary>
        /// The args parameter is named hlpevent to match the Windows Forms HelpEventHandler
        /// signature. Setting Handled on it stops the request from passing further up the parent
        /// chain.
        /// </summary>
        [DispId(425)]
        public  void Add_HelpRequested(HelpEventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _DataGridViewComboBoxEditingControl, Event, new global::System.Windows.Forms.HelpEventHandler((System.Object sender,global::System.Windows.Forms.HelpEventArgs hlpevent) => 
            	{
                 // HelpEventArgs.MousePos is given in screen coordinates. A handler that wants a
                 // point inside the control has to convert it, for example with PointToClient on
                 // the sender.
                 Event(sender,hlpevent);
            	}));
        }
	
        [DispId(426)]
        public  void Remove_HelpRequested(HelpEventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _DataGridViewComboBoxEditingControl, Event, new global::System.Windows.Forms.HelpEventHandler((System.Object sender,global::System.Windows.Forms.HelpEventArgs hlpevent) => 
            	{
                 Event(sender,hlpevent);
            	}));
        }
	
        [DispId(427)]
        public  void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer )
        {
             // The key "HelpRequested" here is the same string used with KeepHandler and
             // TakeHandler in the typed overloads, so both routes name this event alike.
             ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
	
        [DispId(428)]
        public  void Remove_HelpRequested(IntPtr FunctionPointer )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
	
        [DispId(429)]
        public  void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
	
        [DispId(430)]
        public  void Remove_HelpRequested(Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _DataGridViewComboBoxEditingControl, ADelegate);
        }
	
        /// <summary>
        /// The InvalidateEventArgs passed to the handler carries the rectangle that was
        /// invalidated, in the control's own coordinates.
        /// </summary>
        [DispId(431)]
        public  void Add_Invalidated(InvalidateEventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _DataGridViewComboBoxEditingControl, Event, new global::System.Windows.Forms.InvalidateEventHandler((System.Object sender,global::System.Windows.Forms.InvalidateEventArgs e) => 
            	{
                 // Calling Invalidate on the control raises Invalidated right away. Calling
                 // Invalidate on the sender from inside this handler would therefore raise the
                 // event again from within itself.
                 Event(sender,e);
            	}));
        }
	
        [DispId(432)]
        public  void Remove_Invalidated(InvalidateEventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _DataGridViewComboBoxEditingControl, Event, new global::System.Windows.Forms.InvalidateEventHandler((System.Object sender,global::System.Windows.Forms.InvalidateEventArgs e) => 
            	{
                 Event(sender,e);
            	}));
        }
	
        [DispId(433)]
        public  void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
	
        [DispId(434)]
        public  void Remove_Invalidated(IntPtr FunctionPointer )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
	
        [DispId(435)]
        public  void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
	
        [DispId(436)]
        public  void Remove_Invalidated(Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _DataGridViewComboBoxEditingControl, ADelegate);
        }
	
        /// <summary>
        /// The QueryContinueDragEventArgs instance is shared with the control. Setting Action in
        /// the handler continues, drops or cancels the drag in progress.
        /// </summary>
        [DispId(437)]
        public  void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event )
        {
            // The wrapper is needed because QueryContinueDragEventHandler_Forms is a separate
            // delegate type. It cannot be attached directly to the Windows Forms event.
            if (Event != null)
                _DataGridViewComboBoxEditingControl.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _DataGridViewComboBoxEditingControl, Event, new global::System.Windows.Forms.QueryContinueDragEventHandler((System.Object sender,global::System.Windows.Forms.QueryContinueDragEventArgs e) => 
            	{
                 // Like GiveFeedback, QueryContinueDrag is raised only on the drag source. Its
                 // args expose KeyState and EscapePressed, which a handler reads to choose the
                 // Action, for example cancelling when EscapePressed is true.
                 Event(sender,e);
            	}));
        }
	
        [DispId(438)]
        public  void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _DataGridViewComboBoxEditingControl, Event, new global::System.Windows.Forms.QueryContinueDragEventHandler((System.Object sender,global::System.Windows.Forms.QueryContinueDragEventArgs e) => 
            	{
                 Event(sender,e);
            	}));
        }
	
        [DispId(439)]
        public  void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
	
        [DispId(440)]
        public  void Remove_QueryContinueDrag(IntPtr FunctionPointer )
        {
             // QueryContinueDrag keeps firing throughout every drag started from this control. A
             // callback left registered after one drag ends therefore runs again on the next drag,
             // until this removal is called.
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
	
        [DispId(441)]
        public  void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
	
        [DispId(442)]
        public  void Remove_QueryContinueDrag(Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _DataGridViewComboBoxEditingControl, ADelegate);
        }
	
        /// <summary>
        /// The handler fills in the QueryAccessibilityHelpEventArgs object it receives, and that
        /// object is what the control returns to the accessibility client.
        /// </summary>
        [DispId(443)]
        public  void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _DataGridViewComboBoxEditingControl, Event, new global::System.Windows.Forms.QueryAccessibilityHelpEventHandler((System.Object sender,global::System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => 
            	{
                 // HelpNamespace, HelpString and HelpKeyword are the fields on e that a handler
                 // fills in, and the control reads them back after the handler returns.
                 Event(sender,e);
            	}));
        }
	
        [DispId(444)]
        public  void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _DataGridViewComboBoxEditingControl, Event, new global::System.Windows.Forms.QueryAccessibilityHelpEventHandler((System.Object sender,global::System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => 
            	{
                 Event(sender,e);
            	}));
        }
	
        [DispId(445)]
        public  void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
	
        [DispId(446)]
        public  void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer )
        {
             // The long key "QueryAccessibilityHelp" appears in six members, and it must be
             // spelled identically in each so that adds and removes name the same event.
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
	
        [DispId(447)]
        public  void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
	
        [DispId(448)]
        public  void Remove_QueryAccessibilityHelp(Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _DataGridViewComboBoxEditingControl, ADelegate);
        }
	
        /// <summary>
        /// Windows Forms raises Enter before GotFocus when focus moves to this control. Handlers
        /// that rely on that order should be attached to both.
        /// </summary>
        [DispId(449)]
        public  void Add_Enter(EventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _DataGridViewComboBoxEditingControl, Event, new global::System.EventHandler((System.Object sender,global::System.EventArgs e) => 
            	{
                 // Enter follows the active control of the containing form or container, not
                 // window focus. It does not fire again when the user only switches to another
                 // application and back.
                 Event(sender,e);
            	}));
        }
	
        [DispId(450)]
        public  void Remove_Enter(EventHandler Event )
        {
            // As in every typed Remove_ method here, the key given to TakeHandler, "Enter", is the
            // same string that KeepHandler got in Add_Enter(EventHandler).
            if (Event != null)
                _DataGridViewComboBoxEditingControl.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _DataGridViewComboBoxEditingControl, Event, new global::System.EventHandler((System.Object sender,global::System.EventArgs e) => 
            	{
                 Event(sender,e);
            	}));
        }
	
        [DispId(451)]
        public  void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
	
        [DispId(452)]
        public  void Remove_Enter(IntPtr FunctionPointer )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
	
        [DispId(453)]
        public  void Add_Enter(IntPtr DelphiObject, Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
	
        [DispId(454)]
        public  void Remove_Enter(Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _DataGridViewComboBoxEditingControl, ADelegate);
        }
	
        /// <summary>
        /// GotFocus is a lower-level event than Enter and Leave. It also fires when focus returns
        /// from another application, not only when focus moves inside the form.
        /// </summary>
        [DispId(455)]
        public  void Add_GotFocus(EventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _DataGridViewComboBoxEditingControl, Event, new global::System.EventHandler((System.Object sender,global::System.EventArgs e) => 
            	{
                 // GotFocus and Enter both take an EventHandler, so one host handler can be added
                 // to both. They are kept under the keys "GotFocus" and "Enter", and each must be
                 // removed through its own Remove_ method.
                 Event(sender,e);
            	}));
        }
	
        [DispId(456)]
        public  void Remove_GotFocus(EventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _DataGridViewComboBoxEditingControl, Event, new global::System.EventHandler((System.Object sender,global::System.EventArgs e) => 
            	{
                 Event(sender,e);
            	}));
        }
	
        [DispId(457)]
        public  void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
	
        [DispId(458)]
        public  void Remove_GotFocus(IntPtr FunctionPointer )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
	
        [DispId(459)]
        public  void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
	
        [DispId(460)]
        public  void Remove_GotFocus(Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _DataGridViewComboBoxEditingControl, ADelegate);
        }
	
        /// <summary>
        /// The KeyEventArgs instance is the one the control uses. Setting Handled or
        /// SuppressKeyPress in the handler changes how the drop-down processes the key.
        /// </summary>
        [DispId(461)]
        public  void Add_KeyDown(KeyEventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _DataGridViewComboBoxEditingControl, Event, new global::System.Windows.Forms.KeyEventHandler((System.Object sender,global::System.Windows.Forms.KeyEventArgs e) => 
            	{
                 // e.KeyData holds the key together with modifier flags such as Shift and Control,
                 // while e.KeyCode holds the key alone. A handler testing for Ctrl+Enter therefore
                 // compares KeyData with Keys.Control | Keys.Enter.
                 Event(sender,e);
            	}));
        }
	
        [DispId(462)]
        public  void Remove_KeyDown(KeyEventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _DataGridViewComboBoxEditingControl, Event, new global::System.Windows.Forms.KeyEventHandler((System.Object sender,global::System.Windows.Forms.KeyEventArgs e) => 
            	{
                 Event(sender,e);
            	}));
        }
	
        [DispId(463)]
        public  void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer )
        {
             // Setting SuppressKeyPress in a KeyDown handler also stops the KeyPress event from
             // being raised for that key, so KeyPress handlers registered on this control do not
             // see it.
             ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
	
        [DispId(464)]
        public  void Remove_KeyDown(IntPtr FunctionPointer )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
	
        [DispId(465)]
        public  void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
	
        [DispId(466)]
        public  void Remove_KeyDown(Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _DataGridViewComboBoxEditingControl, ADelegate);
        }
	
        /// <summary>
        /// Setting Handled on the KeyPressEventArgs stops the control from processing the
        /// character. Changing KeyChar replaces the character that gets processed.
        /// </summary>
        [DispId(467)]
        public  void Add_KeyPress(KeyPressEventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _DataGridViewComboBoxEditingControl, Event, new global::System.Windows.Forms.KeyPressEventHandler((System.Object sender,global::System.Windows.Forms.KeyPressEventArgs e) => 
            	{
                 // KeyPress is raised only for keys that produce a character. Arrow and function
                 // keys reach KeyDown and KeyUp but not this handler, and e.KeyChar holds the
                 // character, for example '\r' for Enter.
                 Event(sender,e);
            	}));
        }
	
        [DispId(468)]
        public  void Remove_KeyPress(KeyPressEventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _DataGridViewComboBoxEditingControl, Event, new global::System.Windows.Forms.KeyPressEventHandler((System.Object sender,global::System.Windows.Forms.KeyPressEventArgs e) => 
            	{
                 Event(sender,e);
            	}));
        }
	
        [DispId(469)]
        public  void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
	
        [DispId(470)]
        public  void Remove_KeyPress(IntPtr FunctionPointer )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
	
        [DispId(471)]
        public  void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
	
        [DispId(472)]
        public  void Remove_KeyPress(Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _DataGridViewComboBoxEditingControl, ADelegate);
        }
	
        /// <summary>
        /// KeyUp comes after KeyDown and any KeyPress for the same key, once the key is released.
        /// </summary>
        [DispId(473)]
        public  void Add_KeyUp(KeyEventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _DataGridViewComboBoxEditingControl, Event, new global::System.Windows.Forms.KeyEventHandler((System.Object sender,global::System.Windows.Forms.KeyEventArgs e) => 
            	{
                 // KeyDown and KeyUp use the same KeyEventHandler type, so one host handler can be
                 // added to both. The key "KeyUp" passed to KeepHandler is what separates this
                 // registration from the KeyDown one, since the type, the control and the handler
                 // can all be the same.
                 Event(sender,e);
            	}));
        }
	
        [DispId(474)]
        public  void Remove_KeyUp(KeyEventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _DataGridViewComboBoxEditingControl, Event, new global::System.Windows.Forms.KeyEventHandler((System.Object sender,global::System.Windows.Forms.KeyEventArgs e) => 
            	{
                 Event(sender,e);
            	}));
        }
	
        [DispId(475)]
        public  void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
	
        [DispId(476)]
        public  void Remove_KeyUp(IntPtr FunctionPointer )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
	
        [DispId(477)]
        public  void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
	
        [DispId(478)]
        public  void Remove_KeyUp(Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _DataGridViewComboBoxEditingControl, ADelegate);
        }
	
        /// <summary>
        /// The LayoutEventArgs carries AffectedControl and AffectedProperty, which tell the handler
        /// what triggered the layout pass.
        /// </summary>
        [DispId(479)]
        public  void Add_Layout(LayoutEventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _DataGridViewComboBoxEditingControl, Event, new global::System.Windows.Forms.LayoutEventHandler((System.Object sender,global::System.Windows.Forms.LayoutEventArgs e) => 
            	{
                 // Changing the control's size or position from this handler asks for another
                 // layout pass. A handler that always sets new bounds can therefore make layout
                 // run again and again.
                 Event(sender,e);
            	}));
        }
	
        [DispId(480)]
        public  void Remove_Layout(LayoutEventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _DataGridViewComboBoxEditingControl, Event, new global::System.Windows.Forms.LayoutEventHandler((System.Object sender,global::System.Windows.Forms.LayoutEventArgs e) => 
            	{
                 Event(sender,e);
            	}));
        }
	
        [DispId(481)]
        public  void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
	
        [DispId(482)]
        public  void Remove_Layout(IntPtr FunctionPointer )
        {
             // A Layout callback left registered keeps running on every layout pass of the
             // control, including passes set off by the parent resizing, until it is removed here.
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
	
        [DispId(483)]
        public  void Add_Layout(IntPtr DelphiObject, Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
	
        [DispId(484)]
        public  void Remove_Layout(Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _DataGridViewComboBoxEditingControl, ADelegate);
        }
	
        /// <summary>
        /// Windows Forms raises Leave before the control loses focus, so during Leave the control
        /// still holds focus.
        /// </summary>
        [DispId(485)]
        public  void Add_Leave(EventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _DataGridViewComboBoxEditingControl, Event, new global::System.EventHandler((System.Object sender,global::System.EventArgs e) => 
            	{
                 // When focus moves by keyboard, Windows Forms raises Leave first, then Validating
                 // and Validated, and then LostFocus. A handler here therefore runs before
                 // validation of the control.
                 Event(sender,e);
            	}));
        }
	
        [DispId(486)]
        public  void Remove_Leave(EventHandler Event )
        {
            if (Event != null)
                _DataGridViewComboBoxEditingControl.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _DataGridViewComboBoxEditingControl, Event, new global::System.EventHandler((System.Object sender,global::System.EventArgs e) => 
            	{
                 Event(sender,e);
            	}));
        }
	
        /// <summary>
        /// The callback key "Leave" must match the event name exactly. Any other spelling leaves
        /// the registration unpaired with its removal.
        /// </summary>
        [DispId(487)]
        public  void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
	
        [DispId(488)]
        public  void Remove_Leave(IntPtr FunctionPointer )
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
	
        [DispId(489)]
        public  void Add_Leave(IntPtr DelphiObject, Delegate ADelegate )
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
	
        [DispId(490)]
        public  void Remove_Leave(Delegate ADelegate )
        {
             // As with each Delegate removal here, the call is made whether or not ADelegate was
             // registered under "Leave", and UnRegisterEventCallBack alone decides what that
             // means.
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _DataGridViewComboBoxEditingControl, ADelegate);
        }
	
	
    }
}
