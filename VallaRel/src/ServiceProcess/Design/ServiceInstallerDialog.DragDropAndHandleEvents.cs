/*
 * Lets callers, including ones that pass only raw pointers, subscribe to and unsubscribe from the
 * Windows Forms events of the dialog held in _ServiceInstallerDialog, with one dispatchable method
 * per operation numbered by DispIdAttribute. An event can be reached in up to three ways: a typed
 * VallaRel handler, wrapped in a lambda that casts the Windows Forms argument object to the
 * VallaRel type, then attached with += to whatever ClrEventCallbacks.Instance.KeepHandler returns;
 * an object pointer plus a function pointer; or an object pointer plus a Delegate. The last two
 * forms are handed to RegisterEventCallBack without touching the dialog's event here. Every method
 * goes through the single shared ClrEventCallbacks.Instance and names its event by a string, so an
 * add and its remove must use the same overload family, the same event string and the same
 * handler, pointer or delegate. The dispatch ids are what COM clients bind to, so each id must
 * stay with its member.
 */
using System;
using System.ServiceProcess.Design;
using VallaRel.Windows.Forms;
using System.Windows.Forms;

namespace VallaRel.ServiceProcess.Design
{
    public partial class ServiceInstallerDialog : IClrObject
    {
        /// <summary>
        /// Detaches a native ControlAdded callback by its function pointer alone. No object pointer
        /// is passed, so matching it against an earlier registration is left entirely to
        /// UnRegisterEventCallBack, working from the "ControlAdded" name, this dialog and the
        /// pointer. A COM client calling id 408 reaches this overload, so giving the id to another
        /// member would silently redirect existing callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(408)]
        public void Remove_ControlAdded(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ServiceInstallerDialog, FunctionPointer); }

        /// <summary>
        /// Registers a managed Delegate together with an object pointer for ControlAdded. Unlike
        /// the typed overloads, this method never touches _ServiceInstallerDialog.ControlAdded
        /// itself; it only passes the event name, the dialog, the pointer and the delegate on. The
        /// matching removal is the Delegate overload at id 410, not a typed Remove method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(409)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ServiceInstallerDialog, DelphiObject, ADelegate); }

        /// <summary>
        /// Pairs with the add at id 409. The string "ControlAdded" is the only event identifier
        /// passed, so it has to match the add character for character, or the removal refers to a
        /// different event name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(410)]
        public void Remove_ControlAdded(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ServiceInstallerDialog, ADelegate); }

        /// <summary>
        /// Typed subscription. The caller's VallaRel handler cannot be attached directly, because
        /// Windows Forms raises ControlRemoved through System.Windows.Forms.ControlEventHandler, so
        /// a lambda with that shape is built instead and calls the handler with cast arguments.
        /// From here through QueryAccessibilityHelp each event takes a block of six ids, in the
        /// order typed add, typed remove, pointer add, pointer remove, delegate add, delegate
        /// remove; ControlRemoved uses 411 to 416.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(411)]
        public void Add_ControlRemoved(VallaRel.Windows.Forms.ControlEventHandler Event)
        {
            // A null handler is ignored without an exception. KeepHandler is given the event name,
            // the dialog, the original handler and the new lambda, and its return value is what +=
            // attaches, so the dialog ends up holding whatever KeepHandler returns rather than
            // necessarily this lambda.
            if (Event != null)
                _ServiceInstallerDialog.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ServiceInstallerDialog, Event, (object sender, System.Windows.Forms.ControlEventArgs e) => { Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e); });
        }

        /// <summary>
        /// Undoes Add_ControlRemoved(ControlEventHandler). The caller must pass the same handler it
        /// added, because that handler, together with the event name and the dialog, is all
        /// TakeHandler is given to identify the subscription.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(412)]
        public void Remove_ControlRemoved(VallaRel.Windows.Forms.ControlEventHandler Event)
        {
            // A fresh lambda is built here, and delegates compare equal only when their target and
            // method match, so this new closure is not equal to the one built during the add. The
            // -= therefore detaches something only if TakeHandler returns a delegate equal to one
            // that was attached; removing a delegate that is not attached is a no-op and does not
            // throw.
            if (Event != null)
                _ServiceInstallerDialog.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ServiceInstallerDialog, Event, (object sender, System.Windows.Forms.ControlEventArgs e) => { Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e); });
        }

        /// <summary>
        /// Native registration for ControlRemoved. Both the object pointer and the function pointer
        /// are opaque IntPtr values passed straight to RegisterEventCallBack; this method does not
        /// inspect either one, including for zero.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(413)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ServiceInstallerDialog, DelphiObject, FunctionPointer); }

        /// <summary>
        /// Only the function pointer identifies the registration here; the object pointer supplied
        /// at id 413 is not passed back, so removal by this overload cannot name which object the
        /// callback was registered with.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(414)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ServiceInstallerDialog, FunctionPointer); }

        /// <summary>
        /// The Delegate form for ControlRemoved. As with ControlAdded, the dialog's event is not
        /// touched here, and ids 415 and 416 are the matching add and remove.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(415)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ServiceInstallerDialog, DelphiObject, ADelegate); }

        [System.Runtime.InteropServices.DispIdAttribute(416)]
        public void Remove_ControlRemoved(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ServiceInstallerDialog, ADelegate); }

        /// <summary>
        /// Windows Forms raises DragDrop, DragEnter and DragOver only on a control whose AllowDrop
        /// is true, so a handler subscribed here receives nothing until that property is set on the
        /// dialog. DragDrop uses ids 417 to 422.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(417)]
        public void Add_DragDrop(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
            // The wrapper casts the Windows Forms drag arguments to the VallaRel type before
            // calling the handler. The handler's signature takes that type, so the call does not
            // compile without the cast.
            if (Event != null)
                _ServiceInstallerDialog.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ServiceInstallerDialog, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e); });
        }

        /// <summary>
        /// The removal lambda has the same body as the one in Add_DragDrop. That is required so it
        /// fits the System.Windows.Forms.DragEventHandler type argument given to TakeHandler, and
        /// so it forwards in the same way as the add.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(418)]
        public void Remove_DragDrop(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ServiceInstallerDialog.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ServiceInstallerDialog, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e); });
        }

        /// <summary>
        /// The "DragDrop" literal is repeated in all six DragDrop methods. Renaming it in one of
        /// them would split that method from its partners, because the string is the only event
        /// identifier ClrEventCallbacks receives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(419)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ServiceInstallerDialog, DelphiObject, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(420)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ServiceInstallerDialog, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(421)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ServiceInstallerDialog, DelphiObject, ADelegate); }

        /// <summary>
        /// Removes the registration made at id 421 by the Delegate alone; the object pointer given
        /// at registration is not repeated here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(422)]
        public void Remove_DragDrop(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ServiceInstallerDialog, ADelegate); }

        /// <summary>
        /// DragEnter is raised when a drag first enters the dialog's bounds. It shares the handler
        /// type DragEventHandler_Forms and the argument type DragEventArgs_Forms with DragDrop and
        /// DragOver, so one handler method can be subscribed to all three.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(423)]
        public void Add_DragEnter(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ServiceInstallerDialog.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ServiceInstallerDialog, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e); });
        }

        /// <summary>
        /// Must be called with the handler instance passed to Add_DragEnter. A different delegate
        /// wrapping the same method is still a different argument to TakeHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(424)]
        public void Remove_DragEnter(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
            // The null guard here matches the add: a null handler is neither kept nor taken, so
            // removing null is a silent no-op.
            if (Event != null)
                _ServiceInstallerDialog.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ServiceInstallerDialog, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e); });
        }

        /// <summary>
        /// Native form for DragEnter, ids 425 to 428. Pointer registrations and delegate
        /// registrations use separate remove overloads, so a callback added with a function pointer
        /// has to be removed through the IntPtr overload at 426.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(425)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ServiceInstallerDialog, DelphiObject, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(426)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ServiceInstallerDialog, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(427)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ServiceInstallerDialog, DelphiObject, ADelegate); }

        [System.Runtime.InteropServices.DispIdAttribute(428)]
        public void Remove_DragEnter(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ServiceInstallerDialog, ADelegate); }

        /// <summary>
        /// DragOver is raised repeatedly while a drag moves across the dialog, so the wrapping
        /// lambda and its cast run many times during a single drag, not once per drop.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(429)]
        public void Add_DragOver(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
            if (Event != null)
                _ServiceInstallerDialog.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ServiceInstallerDialog, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e); });
        }

        [System.Runtime.InteropServices.DispIdAttribute(430)]
        public void Remove_DragOver(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
            // Pairs with Add_DragOver above; the type argument
            // System.Windows.Forms.DragEventHandler must match the add, because that type is the
            // return type of TakeHandler and has to fit the DragOver event for -=.
            if (Event != null)
                _ServiceInstallerDialog.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ServiceInstallerDialog, Event, (object sender, System.Windows.Forms.DragEventArgs e) => { Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e); });
        }

        [System.Runtime.InteropServices.DispIdAttribute(431)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ServiceInstallerDialog, DelphiObject, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(432)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ServiceInstallerDialog, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(433)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ServiceInstallerDialog, DelphiObject, ADelegate); }

        [System.Runtime.InteropServices.DispIdAttribute(434)]
        public void Remove_DragOver(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ServiceInstallerDialog, ADelegate); }

        /// <summary>
        /// DragLeave carries no VallaRel argument type: the handler type is EventHandler, and the
        /// lambda passes sender through unchanged and e with a cast to EventArgs. It is raised when
        /// a drag leaves the dialog or is cancelled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(435)]
        public void Add_DragLeave(EventHandler Event)
        {
            if (Event != null)
                _ServiceInstallerDialog.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ServiceInstallerDialog, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); });
        }

        [System.Runtime.InteropServices.DispIdAttribute(436)]
        public void Remove_DragLeave(EventHandler Event)
        {
            // Removal for DragLeave follows the same pattern as the typed removals above, keyed by
            // the "DragLeave" string and the handler passed in.
            if (Event != null)
                _ServiceInstallerDialog.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ServiceInstallerDialog, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); });
        }

        [System.Runtime.InteropServices.DispIdAttribute(437)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ServiceInstallerDialog, DelphiObject, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(438)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ServiceInstallerDialog, FunctionPointer); }

        /// <summary>
        /// Delegate form for DragLeave, ids 439 and 440. The Delegate parameter is the general
        /// System.Delegate type, so this method performs no check that its signature fits
        /// EventHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(439)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ServiceInstallerDialog, DelphiObject, ADelegate); }

        [System.Runtime.InteropServices.DispIdAttribute(440)]
        public void Remove_DragLeave(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ServiceInstallerDialog, ADelegate); }

        [System.Runtime.InteropServices.DispIdAttribute(441)]
        public void Add_GiveFeedback(VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event)
        {
            // GiveFeedback is raised on the drag source repeatedly during a drag operation. As
            // elsewhere, the arguments are cast to the VallaRel type before the handler runs.
            if (Event != null)
                _ServiceInstallerDialog.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ServiceInstallerDialog, Event, (object sender, System.Windows.Forms.GiveFeedbackEventArgs e) => { Event(sender, (VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms)e); });
        }

        /// <summary>
        /// Undoes Add_GiveFeedback; the cast to GiveFeedbackEventArgs_Forms has to match the add so
        /// the lambda fits the System.Windows.Forms.GiveFeedbackEventHandler type argument.
        /// GiveFeedback uses ids 441 to 446.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(442)]
        public void Remove_GiveFeedback(VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
                _ServiceInstallerDialog.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ServiceInstallerDialog, Event, (object sender, System.Windows.Forms.GiveFeedbackEventArgs e) => { Event(sender, (VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms)e); });
        }

        [System.Runtime.InteropServices.DispIdAttribute(443)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ServiceInstallerDialog, DelphiObject, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(444)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ServiceInstallerDialog, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(445)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ServiceInstallerDialog, DelphiObject, ADelegate); }

        [System.Runtime.InteropServices.DispIdAttribute(446)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ServiceInstallerDialog, ADelegate); }

        /// <summary>
        /// HandleCreated is raised when the dialog's window handle is created. A handler added
        /// after the handle already exists is not called for that handle; it runs only when a new
        /// handle is created later.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(447)]
        public void Add_HandleCreated(EventHandler Event)
        {
            if (Event != null)
                _ServiceInstallerDialog.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _ServiceInstallerDialog, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); });
        }

        [System.Runtime.InteropServices.DispIdAttribute(448)]
        public void Remove_HandleCreated(EventHandler Event)
        {
            if (Event != null)
                _ServiceInstallerDialog.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _ServiceInstallerDialog, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); });
        }

        [System.Runtime.InteropServices.DispIdAttribute(449)]
        public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ServiceInstallerDialog, DelphiObject, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(450)]
        public void Remove_HandleCreated(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ServiceInstallerDialog, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(451)]
        public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ServiceInstallerDialog, DelphiObject, ADelegate); }

        [System.Runtime.InteropServices.DispIdAttribute(452)]
        public void Remove_HandleCreated(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ServiceInstallerDialog, ADelegate); }

        /// <summary>
        /// HandleDestroyed is raised whenever the window handle is destroyed, which can happen more
        /// than once if the handle is recreated. The subscription stays on the dialog object across
        /// such recreation until it is removed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(453)]
        public void Add_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
                _ServiceInstallerDialog.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _ServiceInstallerDialog, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); });
        }

        [System.Runtime.InteropServices.DispIdAttribute(454)]
        public void Remove_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
                _ServiceInstallerDialog.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _ServiceInstallerDialog, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Native form for HandleDestroyed, ids 455 to 458. A callback registered here should be
        /// removed before the object behind DelphiObject goes away, since this method keeps nothing
        /// itself and the pointer is only handed on.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(455)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ServiceInstallerDialog, DelphiObject, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(456)]
        public void Remove_HandleDestroyed(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ServiceInstallerDialog, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(457)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ServiceInstallerDialog, DelphiObject, ADelegate); }

        [System.Runtime.InteropServices.DispIdAttribute(458)]
        public void Remove_HandleDestroyed(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ServiceInstallerDialog, ADelegate); }

        [System.Runtime.InteropServices.DispIdAttribute(459)]
        public void Add_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event)
        {
            // The wrapper parameter is named hlpevent here, but it is forwarded exactly like the
            // other events: sender unchanged, arguments cast to the VallaRel HelpEventArgs.
            if (Event != null)
                _ServiceInstallerDialog.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ServiceInstallerDialog, Event, (object sender, System.Windows.Forms.HelpEventArgs hlpevent) => { Event(sender, (VallaRel.Windows.Forms.HelpEventArgs)hlpevent); });
        }

        /// <summary>
        /// Undoes Add_HelpRequested. The lambda parameter is named hlpevent in both methods; the
        /// name does not affect delegate shape, only the type argument
        /// System.Windows.Forms.HelpEventHandler matters to TakeHandler and to -=. HelpRequested
        /// uses ids 459 to 464.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(460)]
        public void Remove_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event)
        {
            if (Event != null)
                _ServiceInstallerDialog.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ServiceInstallerDialog, Event, (object sender, System.Windows.Forms.HelpEventArgs hlpevent) => { Event(sender, (VallaRel.Windows.Forms.HelpEventArgs)hlpevent); });
        }

        [System.Runtime.InteropServices.DispIdAttribute(461)]
        public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ServiceInstallerDialog, DelphiObject, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(462)]
        public void Remove_HelpRequested(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ServiceInstallerDialog, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(463)]
        public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ServiceInstallerDialog, DelphiObject, ADelegate); }

        [System.Runtime.InteropServices.DispIdAttribute(464)]
        public void Remove_HelpRequested(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ServiceInstallerDialog, ADelegate); }

        /// <summary>
        /// Windows Forms raises Invalidated with the region to be repainted carried in its
        /// InvalidateEventArgs. The lambda converts that object to the VallaRel InvalidateEventArgs
        /// before the handler sees it. Invalidated uses ids 465 to 470.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(465)]
        public void Add_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event)
        {
            if (Event != null)
                _ServiceInstallerDialog.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ServiceInstallerDialog, Event, (object sender, System.Windows.Forms.InvalidateEventArgs e) => { Event(sender, (VallaRel.Windows.Forms.InvalidateEventArgs)e); });
        }

        [System.Runtime.InteropServices.DispIdAttribute(466)]
        public void Remove_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event)
        {
            // Removal for Invalidated. As with the other typed removals, the -= detaches something
            // only if TakeHandler returns a delegate equal to one previously attached to the
            // dialog's Invalidated event.
            if (Event != null)
                _ServiceInstallerDialog.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ServiceInstallerDialog, Event, (object sender, System.Windows.Forms.InvalidateEventArgs e) => { Event(sender, (VallaRel.Windows.Forms.InvalidateEventArgs)e); });
        }

        [System.Runtime.InteropServices.DispIdAttribute(467)]
        public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ServiceInstallerDialog, DelphiObject, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(468)]
        public void Remove_Invalidated(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ServiceInstallerDialog, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(469)]
        public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ServiceInstallerDialog, DelphiObject, ADelegate); }

        [System.Runtime.InteropServices.DispIdAttribute(470)]
        public void Remove_Invalidated(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ServiceInstallerDialog, ADelegate); }

        /// <summary>
        /// PaddingChanged is raised when the dialog's Padding property changes. It uses the plain
        /// EventHandler, so the forwarding lambda involves no VallaRel argument type. Its ids are
        /// 471 to 476.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(471)]
        public void Add_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
                _ServiceInstallerDialog.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _ServiceInstallerDialog, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); });
        }

        [System.Runtime.InteropServices.DispIdAttribute(472)]
        public void Remove_PaddingChanged(EventHandler Event)
        {
            if (Event != null)
                _ServiceInstallerDialog.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _ServiceInstallerDialog, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); });
        }

        [System.Runtime.InteropServices.DispIdAttribute(473)]
        public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(474)]
        public void Remove_PaddingChanged(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ServiceInstallerDialog, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(475)]
        public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ServiceInstallerDialog, DelphiObject, ADelegate); }

        [System.Runtime.InteropServices.DispIdAttribute(476)]
        public void Remove_PaddingChanged(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ServiceInstallerDialog, ADelegate); }

        [System.Runtime.InteropServices.DispIdAttribute(477)]
        public void Add_Paint(VallaRel.Windows.Forms.PaintEventHandler Event)
        {
            // The handler runs on every paint of the dialog, and the arguments are cast to the
            // VallaRel PaintEventArgs first.
            if (Event != null)
                _ServiceInstallerDialog.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ServiceInstallerDialog, Event, (object sender, System.Windows.Forms.PaintEventArgs e) => { Event(sender, (VallaRel.Windows.Forms.PaintEventArgs)e); });
        }

        /// <summary>
        /// Undoes Add_Paint. Because Paint fires on every repaint, a handler that is never removed
        /// keeps being called for as long as the dialog is painted. Paint uses ids 477 to 482.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(478)]
        public void Remove_Paint(VallaRel.Windows.Forms.PaintEventHandler Event)
        {
            if (Event != null)
                _ServiceInstallerDialog.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ServiceInstallerDialog, Event, (object sender, System.Windows.Forms.PaintEventArgs e) => { Event(sender, (VallaRel.Windows.Forms.PaintEventArgs)e); });
        }

        [System.Runtime.InteropServices.DispIdAttribute(479)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ServiceInstallerDialog, DelphiObject, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(480)]
        public void Remove_Paint(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ServiceInstallerDialog, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(481)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ServiceInstallerDialog, DelphiObject, ADelegate); }

        [System.Runtime.InteropServices.DispIdAttribute(482)]
        public void Remove_Paint(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ServiceInstallerDialog, ADelegate); }

        /// <summary>
        /// QueryContinueDrag is raised on the drag source during a drag, so a handler can use the
        /// arguments to decide whether the drag continues, drops or is cancelled. The arguments are
        /// cast to QueryContinueDragEventArgs_Forms. Its ids are 483 to 488.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(483)]
        public void Add_QueryContinueDrag(VallaRel.Windows.Forms.QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
                _ServiceInstallerDialog.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ServiceInstallerDialog, Event, (object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => { Event(sender, (VallaRel.Windows.Forms.QueryContinueDragEventArgs_Forms)e); });
        }

        [System.Runtime.InteropServices.DispIdAttribute(484)]
        public void Remove_QueryContinueDrag(VallaRel.Windows.Forms.QueryContinueDragEventHandler_Forms Event)
        {
            // Removal for QueryContinueDrag. The handler type, the argument cast and the event
            // string must all match Add_QueryContinueDrag for TakeHandler to be given the same
            // identifying values.
            if (Event != null)
                _ServiceInstallerDialog.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ServiceInstallerDialog, Event, (object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => { Event(sender, (VallaRel.Windows.Forms.QueryContinueDragEventArgs_Forms)e); });
        }

        [System.Runtime.InteropServices.DispIdAttribute(485)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ServiceInstallerDialog, DelphiObject, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(486)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ServiceInstallerDialog, FunctionPointer); }

        /// <summary>
        /// Delegate form for QueryContinueDrag. Like the other Delegate overloads, it only forwards
        /// the event name, the dialog, the pointer and the delegate to RegisterEventCallBack.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(487)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ServiceInstallerDialog, DelphiObject, ADelegate); }

        [System.Runtime.InteropServices.DispIdAttribute(488)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ServiceInstallerDialog, ADelegate); }

        [System.Runtime.InteropServices.DispIdAttribute(489)]
        public void Add_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
        {
            // The wrapper casts QueryAccessibilityHelpEventArgs to the VallaRel type of the same
            // name. Both names are fully qualified because the file imports both namespaces.
            if (Event != null)
                _ServiceInstallerDialog.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ServiceInstallerDialog, Event, (object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => { Event(sender, (VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs)e); });
        }

        [System.Runtime.InteropServices.DispIdAttribute(490)]
        public void Remove_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
        {
            // Removal for QueryAccessibilityHelp. The cast mirrors the add, so the lambda has the
            // System.Windows.Forms.QueryAccessibilityHelpEventHandler shape. The event uses ids
            // 489 to 494.
            if (Event != null)
                _ServiceInstallerDialog.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ServiceInstallerDialog, Event, (object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => { Event(sender, (VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs)e); });
        }

        [System.Runtime.InteropServices.DispIdAttribute(491)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ServiceInstallerDialog, DelphiObject, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(492)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ServiceInstallerDialog, FunctionPointer); }

        [System.Runtime.InteropServices.DispIdAttribute(493)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ServiceInstallerDialog, DelphiObject, ADelegate); }

        [System.Runtime.InteropServices.DispIdAttribute(494)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ServiceInstallerDialog, ADelegate); }

        /// <summary>
        /// DoubleClick uses the plain EventHandler like DragLeave. The typed add and remove here
        /// are ids 495 and 496, with the pointer forms following at 497 and 498.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(495)]
        public void Add_DoubleClick(EventHandler Event)
        {
            if (Event != null)
                _ServiceInstallerDialog.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ServiceInstallerDialog, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); });
        }

        [System.Runtime.InteropServices.DispIdAttribute(496)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            // Removing a DoubleClick handler that was never added leads to a -= of whatever
            // TakeHandler returns; if that delegate is not attached, the event is left unchanged
            // and no exception is raised.
            if (Event != null)
                _ServiceInstallerDialog.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ServiceInstallerDialog, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Native registration for DoubleClick under the "DoubleClick" name; it is undone by the
        /// IntPtr removal at id 498, not by the typed Remove_DoubleClick.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(497)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ServiceInstallerDialog, DelphiObject, FunctionPointer); }

        /// <summary>
        /// Removes a DoubleClick callback by function pointer. It is the highest dispatch id in
        /// this part of the class, at 498.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(498)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ServiceInstallerDialog, FunctionPointer); }
    }
}
