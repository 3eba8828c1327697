/*
 * Exposes the drag, feedback, handle, help, invalidation, padding, paint, drag-query,
 * accessibility-help, double-click, layout and focus events of the wrapped ByteViewer control to
 * COM clients, mostly through three pairs of add and remove methods per event. The typed overloads
 * wrap the caller's handler in a lambda that casts the WinForms event arguments to the VallaRel
 * argument type, pass it to the shared ClrEventCallbacks.Instance registry through KeepHandler,
 * and attach the returned delegate to the control event; the matching remove detaches whatever
 * TakeHandler returns. The pointer overloads send an object pointer and a function pointer to
 * RegisterEventCallBack, the Delegate overloads an object pointer and a delegate, and both are
 * undone through UnRegisterEventCallBack. Every call passes the event name as a string together
 * with the _ByteViewer instance, so an add and its remove must agree on both.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Windows.Forms;

namespace VallaRel.ComponentModel.Design
{
    public partial class ByteViewer : IClrObject
    {
        /// <summary>
        /// -= removes only a delegate equal to one already attached and leaves the event unchanged
        /// otherwise, so this detaches something only when TakeHandler returns the same wrapper
        /// that was attached for this event name, control and handler. A null handler is skipped
        /// before the registry is touched.
        /// </summary>
        [DispId(290)]
        public void Remove_DragOver(DragEventHandler_Forms Event) { if (Event != null) _ByteViewer.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ByteViewer, Event, null); }

        /// <summary>
        /// Both pointers go to the registry unchanged with the event name and control; nothing here
        /// checks them for zero, and nothing is attached to the control event directly in this
        /// method.
        /// </summary>
        [DispId(291)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ByteViewer, (IntPtr)DelphiObject, (IntPtr)FunctionPointer); }

        /// <summary>
        /// Only the function pointer is passed, not the object pointer, so whatever registration
        /// this undoes is picked out by the event name, the control and this pointer value alone.
        /// </summary>
        [DispId(292)]
        public void Remove_DragOver(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ByteViewer, (IntPtr)FunctionPointer); }

        /// <summary>
        /// DispIds run consecutively from 290 to 384 in this file, one per member, so overloads
        /// sharing a name are told apart by dispatch ID; late-bound clients that cache these IDs
        /// rely on them staying fixed. This overload registers a managed delegate instead of a
        /// function pointer, still paired with the object pointer.
        /// </summary>
        [DispId(293)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ByteViewer, (IntPtr)DelphiObject, ADelegate); }

        /// <summary>
        /// Removal again leaves out the object pointer and passes only the delegate, the event name
        /// and the control.
        /// </summary>
        [DispId(294)]
        public void Remove_DragOver(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ByteViewer, ADelegate); }

        /// <summary>
        /// The lambda is a new delegate instance, distinct from Event even though both are
        /// EventHandler, which is why removal cannot simply use -= Event. KeepHandler receives both
        /// the handler and its wrapper, and its return value is what is attached. A null handler
        /// adds nothing.
        /// </summary>
        [DispId(295)]
        public void Add_DragLeave(EventHandler Event) { if (Event != null) _ByteViewer.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ByteViewer, Event, (sender, e) => { Event(sender, e); }); }

        /// <summary>
        /// Event itself would not match the attached wrapper, so the delegate to detach comes back
        /// from TakeHandler under the same "DragLeave" name and control used when adding.
        /// </summary>
        [DispId(296)]
        public void Remove_DragLeave(EventHandler Event) { if (Event != null) _ByteViewer.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ByteViewer, Event, null); }

        /// <summary>
        /// Native registration for DragLeave, parallel to the DragOver pointer overload.
        /// </summary>
        [DispId(297)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ByteViewer, (IntPtr)DelphiObject, (IntPtr)FunctionPointer); }

        /// <summary>
        /// Undoes a native DragLeave registration by function pointer only.
        /// </summary>
        [DispId(298)]
        public void Remove_DragLeave(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ByteViewer, (IntPtr)FunctionPointer); }

        /// <summary>
        /// Managed-delegate registration for DragLeave with its object pointer.
        /// </summary>
        [DispId(299)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ByteViewer, (IntPtr)DelphiObject, ADelegate); }

        /// <summary>
        /// Undoes the managed DragLeave registration by delegate only.
        /// </summary>
        [DispId(300)]
        public void Remove_DragLeave(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ByteViewer, ADelegate); }

        /// <summary>
        /// The wrapper casts the WinForms GiveFeedbackEventArgs to GiveFeedbackEventArgs_Forms on
        /// every raise before calling the caller's handler; whether values the handler sets on the
        /// converted arguments reach the control depends on that conversion, not on this method.
        /// </summary>
        [DispId(301)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event) { if (Event != null) _ByteViewer.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ByteViewer, Event, (sender, e) => { Event((object)sender, (GiveFeedbackEventArgs_Forms)e); }); }

        /// <summary>
        /// Detaches the GiveFeedback wrapper returned by TakeHandler; a null handler is ignored.
        /// </summary>
        [DispId(302)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event) { if (Event != null) _ByteViewer.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ByteViewer, Event, null); }

        /// <summary>
        /// Native GiveFeedback registration, keyed with the same "GiveFeedback" string the typed
        /// overloads use.
        /// </summary>
        [DispId(303)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ByteViewer, (IntPtr)DelphiObject, (IntPtr)FunctionPointer); }

        /// <summary>
        /// Function-pointer removal for GiveFeedback.
        /// </summary>
        [DispId(304)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ByteViewer, (IntPtr)FunctionPointer); }

        /// <summary>
        /// Managed-delegate registration for GiveFeedback.
        /// </summary>
        [DispId(305)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ByteViewer, (IntPtr)DelphiObject, ADelegate); }

        /// <summary>
        /// Delegate removal for GiveFeedback.
        /// </summary>
        [DispId(306)]
        public void Remove_GiveFeedback(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ByteViewer, ADelegate); }

        /// <summary>
        /// Attaching only affects later raisings, so a handler added after the control's window
        /// handle already exists does not see that creation.
        /// </summary>
        [DispId(307)]
        public void Add_HandleCreated(EventHandler Event) { if (Event != null) _ByteViewer.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _ByteViewer, Event, (sender, e) => { Event(sender, e); }); }

        /// <summary>
        /// Detaches the HandleCreated wrapper returned by TakeHandler.
        /// </summary>
        [DispId(308)]
        public void Remove_HandleCreated(EventHandler Event) { if (Event != null) _ByteViewer.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _ByteViewer, Event, null); }

        /// <summary>
        /// Native HandleCreated registration.
        /// </summary>
        [DispId(309)]
        public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ByteViewer, (IntPtr)DelphiObject, (IntPtr)FunctionPointer); }

        [DispId(310)]
        public void Remove_HandleCreated(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ByteViewer, (IntPtr)FunctionPointer); }

        /// <summary>
        /// Managed-delegate HandleCreated registration.
        /// </summary>
        [DispId(311)]
        public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ByteViewer, (IntPtr)DelphiObject, ADelegate); }

        [DispId(312)]
        public void Remove_HandleCreated(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ByteViewer, ADelegate); }

        /// <summary>
        /// Same wrapping as HandleCreated; for native code holding state tied to the handle, adding
        /// this before the handle goes away is the only way to be told of it through this method.
        /// </summary>
        [DispId(313)]
        public void Add_HandleDestroyed(EventHandler Event) { if (Event != null) _ByteViewer.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _ByteViewer, Event, (sender, e) => { Event(sender, e); }); }

        /// <summary>
        /// Detaches the HandleDestroyed wrapper; a null handler is ignored.
        /// </summary>
        [DispId(314)]
        public void Remove_HandleDestroyed(EventHandler Event) { if (Event != null) _ByteViewer.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _ByteViewer, Event, null); }

        /// <summary>
        /// Native HandleDestroyed registration.
        /// </summary>
        [DispId(315)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ByteViewer, (IntPtr)DelphiObject, (IntPtr)FunctionPointer); }

        [DispId(316)]
        public void Remove_HandleDestroyed(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ByteViewer, (IntPtr)FunctionPointer); }

        [DispId(317)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ByteViewer, (IntPtr)DelphiObject, ADelegate); }

        [DispId(318)]
        public void Remove_HandleDestroyed(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ByteViewer, ADelegate); }

        /// <summary>
        /// The wrapper casts the WinForms HelpEventArgs to the VallaRel HelpEventArgs; whether a
        /// Handled flag or other value set by the handler flows back depends on that conversion.
        /// </summary>
        [DispId(319)]
        public void Add_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event) { if (Event != null) _ByteViewer.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ByteViewer, Event, (sender, hlpevent) => { Event(sender, (VallaRel.Windows.Forms.HelpEventArgs)hlpevent); }); }

        /// <summary>
        /// Detaches the HelpRequested wrapper returned by TakeHandler.
        /// </summary>
        [DispId(320)]
        public void Remove_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event) { if (Event != null) _ByteViewer.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ByteViewer, Event, null); }

        /// <summary>
        /// Native HelpRequested registration.
        /// </summary>
        [DispId(321)]
        public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ByteViewer, (IntPtr)DelphiObject, (IntPtr)FunctionPointer); }

        [DispId(322)]
        public void Remove_HelpRequested(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ByteViewer, (IntPtr)FunctionPointer); }

        [DispId(323)]
        public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ByteViewer, (IntPtr)DelphiObject, ADelegate); }

        [DispId(324)]
        public void Remove_HelpRequested(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ByteViewer, ADelegate); }

        /// <summary>
        /// Invalidated can be raised often, and the argument cast in the wrapper runs on each raise
        /// before the caller's handler.
        /// </summary>
        [DispId(325)]
        public void Add_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event) { if (Event != null) _ByteViewer.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ByteViewer, Event, (sender, e) => { Event((object)sender, (VallaRel.Windows.Forms.InvalidateEventArgs)e); }); }

        /// <summary>
        /// Detaches the Invalidated wrapper returned by TakeHandler.
        /// </summary>
        [DispId(326)]
        public void Remove_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event) { if (Event != null) _ByteViewer.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ByteViewer, Event, null); }

        /// <summary>
        /// Native Invalidated registration.
        /// </summary>
        [DispId(327)]
        public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ByteViewer, (IntPtr)DelphiObject, (IntPtr)FunctionPointer); }

        [DispId(328)]
        public void Remove_Invalidated(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ByteViewer, (IntPtr)FunctionPointer); }

        [DispId(329)]
        public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ByteViewer, (IntPtr)DelphiObject, ADelegate); }

        [DispId(330)]
        public void Remove_Invalidated(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ByteViewer, ADelegate); }

        /// <summary>
        /// PaddingChanged carries plain EventArgs, so the wrapper forwards sender and e without
        /// conversion.
        /// </summary>
        [DispId(331)]
        public void Add_PaddingChanged(EventHandler Event) { if (Event != null) _ByteViewer.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _ByteViewer, Event, (sender, e) => { Event(sender, e); }); }

        /// <summary>
        /// Detaches the PaddingChanged wrapper.
        /// </summary>
        [DispId(332)]
        public void Remove_PaddingChanged(EventHandler Event) { if (Event != null) _ByteViewer.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _ByteViewer, Event, null); }

        /// <summary>
        /// Native PaddingChanged registration.
        /// </summary>
        [DispId(333)]
        public void Add_PaddingChanged(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ByteViewer, (IntPtr)DelphiObject, (IntPtr)FunctionPointer); }

        [DispId(334)]
        public void Remove_PaddingChanged(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ByteViewer, (IntPtr)FunctionPointer); }

        [DispId(335)]
        public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ByteViewer, (IntPtr)DelphiObject, ADelegate); }

        [DispId(336)]
        public void Remove_PaddingChanged(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ByteViewer, ADelegate); }

        /// <summary>
        /// The wrapper runs on every repaint and casts PaintEventArgs to the VallaRel type first,
        /// so both the cast and the caller's handler sit on the paint path.
        /// </summary>
        [DispId(337)]
        public void Add_Paint(VallaRel.Windows.Forms.PaintEventHandler Event) { if (Event != null) _ByteViewer.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ByteViewer, Event, (sender, e) => { Event((object)sender, (VallaRel.Windows.Forms.PaintEventArgs)e); }); }

        /// <summary>
        /// Detaches the Paint wrapper returned by TakeHandler; a null handler is ignored.
        /// </summary>
        [DispId(338)]
        public void Remove_Paint(VallaRel.Windows.Forms.PaintEventHandler Event) { if (Event != null) _ByteViewer.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ByteViewer, Event, null); }

        /// <summary>
        /// Native Paint registration.
        /// </summary>
        [DispId(339)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ByteViewer, (IntPtr)DelphiObject, (IntPtr)FunctionPointer); }

        [DispId(340)]
        public void Remove_Paint(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ByteViewer, (IntPtr)FunctionPointer); }

        /// <summary>
        /// Managed-delegate Paint registration.
        /// </summary>
        [DispId(341)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ByteViewer, (IntPtr)DelphiObject, ADelegate); }

        [DispId(342)]
        public void Remove_Paint(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ByteViewer, ADelegate); }

        /// <summary>
        /// As with GiveFeedback, the drag-query arguments are cast on each raise, so whether an
        /// action chosen by the handler reaches the control depends on that conversion.
        /// </summary>
        [DispId(343)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event) { if (Event != null) _ByteViewer.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ByteViewer, Event, (sender, e) => { Event((object)sender, (QueryContinueDragEventArgs_Forms)e); }); }

        /// <summary>
        /// Detaches the QueryContinueDrag wrapper.
        /// </summary>
        [DispId(344)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event) { if (Event != null) _ByteViewer.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ByteViewer, Event, null); }

        /// <summary>
        /// Native QueryContinueDrag registration.
        /// </summary>
        [DispId(345)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ByteViewer, (IntPtr)DelphiObject, (IntPtr)FunctionPointer); }

        [DispId(346)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ByteViewer, (IntPtr)FunctionPointer); }

        [DispId(347)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ByteViewer, (IntPtr)DelphiObject, ADelegate); }

        [DispId(348)]
        public void Remove_QueryContinueDrag(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ByteViewer, ADelegate); }

        /// <summary>
        /// The wrapper casts QueryAccessibilityHelpEventArgs to the VallaRel type; values the
        /// handler fills in reach the control only if that conversion carries them back.
        /// </summary>
        [DispId(349)]
        public void Add_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event) { if (Event != null) _ByteViewer.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ByteViewer, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs)e); }); }

        /// <summary>
        /// Detaches the QueryAccessibilityHelp wrapper returned by TakeHandler.
        /// </summary>
        [DispId(350)]
        public void Remove_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event) { if (Event != null) _ByteViewer.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ByteViewer, Event, null); }

        /// <summary>
        /// Native QueryAccessibilityHelp registration.
        /// </summary>
        [DispId(351)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ByteViewer, (IntPtr)DelphiObject, (IntPtr)FunctionPointer); }

        [DispId(352)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ByteViewer, (IntPtr)FunctionPointer); }

        [DispId(353)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ByteViewer, (IntPtr)DelphiObject, ADelegate); }

        [DispId(354)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ByteViewer, ADelegate); }

        /// <summary>
        /// DoubleClick uses plain EventArgs, so the wrapper only forwards; it still must be a
        /// separate delegate kept in the registry for removal to find.
        /// </summary>
        [DispId(355)]
        public void Add_DoubleClick(EventHandler Event) { if (Event != null) _ByteViewer.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ByteViewer, Event, (sender, e) => { Event(sender, e); }); }

        /// <summary>
        /// Detaches the DoubleClick wrapper.
        /// </summary>
        [DispId(356)]
        public void Remove_DoubleClick(EventHandler Event) { if (Event != null) _ByteViewer.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ByteViewer, Event, null); }

        /// <summary>
        /// Native DoubleClick registration.
        /// </summary>
        [DispId(357)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ByteViewer, (IntPtr)DelphiObject, (IntPtr)FunctionPointer); }

        [DispId(358)]
        public void Remove_DoubleClick(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ByteViewer, (IntPtr)FunctionPointer); }

        [DispId(359)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _ByteViewer, (IntPtr)DelphiObject, ADelegate); }

        [DispId(360)]
        public void Remove_DoubleClick(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _ByteViewer, ADelegate); }

        /// <summary>
        /// Enter carries plain EventArgs; the wrapper forwards sender and e unchanged.
        /// </summary>
        [DispId(361)]
        public void Add_Enter(EventHandler Event) { if (Event != null) _ByteViewer.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _ByteViewer, Event, (sender, e) => { Event(sender, e); }); }

        /// <summary>
        /// Detaches the Enter wrapper returned by TakeHandler.
        /// </summary>
        [DispId(362)]
        public void Remove_Enter(EventHandler Event) { if (Event != null) _ByteViewer.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _ByteViewer, Event, null); }

        /// <summary>
        /// Native Enter registration.
        /// </summary>
        [DispId(363)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ByteViewer, (IntPtr)DelphiObject, (IntPtr)FunctionPointer); }

        [DispId(364)]
        public void Remove_Enter(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ByteViewer, (IntPtr)FunctionPointer); }

        [DispId(365)]
        public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ByteViewer, (IntPtr)DelphiObject, ADelegate); }

        [DispId(366)]
        public void Remove_Enter(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ByteViewer, ADelegate); }

        /// <summary>
        /// GotFocus carries plain EventArgs and is wrapped the same way as Enter.
        /// </summary>
        [DispId(367)]
        public void Add_GotFocus(EventHandler Event) { if (Event != null) _ByteViewer.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _ByteViewer, Event, (sender, e) => { Event(sender, e); }); }

        /// <summary>
        /// Detaches the GotFocus wrapper.
        /// </summary>
        [DispId(368)]
        public void Remove_GotFocus(EventHandler Event) { if (Event != null) _ByteViewer.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _ByteViewer, Event, null); }

        /// <summary>
        /// Native GotFocus registration.
        /// </summary>
        [DispId(369)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ByteViewer, (IntPtr)DelphiObject, (IntPtr)FunctionPointer); }

        [DispId(370)]
        public void Remove_GotFocus(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ByteViewer, (IntPtr)FunctionPointer); }

        [DispId(371)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ByteViewer, (IntPtr)DelphiObject, ADelegate); }

        [DispId(372)]
        public void Remove_GotFocus(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ByteViewer, ADelegate); }

        /// <summary>
        /// The wrapper casts LayoutEventArgs to the VallaRel type on each layout pass before
        /// calling the handler.
        /// </summary>
        [DispId(373)]
        public void Add_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event) { if (Event != null) _ByteViewer.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ByteViewer, Event, (sender, e) => { Event((object)sender, (VallaRel.Windows.Forms.LayoutEventArgs)e); }); }

        /// <summary>
        /// Detaches the Layout wrapper returned by TakeHandler.
        /// </summary>
        [DispId(374)]
        public void Remove_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event) { if (Event != null) _ByteViewer.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ByteViewer, Event, null); }

        /// <summary>
        /// Native Layout registration.
        /// </summary>
        [DispId(375)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ByteViewer, (IntPtr)DelphiObject, (IntPtr)FunctionPointer); }

        [DispId(376)]
        public void Remove_Layout(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ByteViewer, (IntPtr)FunctionPointer); }

        [DispId(377)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ByteViewer, (IntPtr)DelphiObject, ADelegate); }

        [DispId(378)]
        public void Remove_Layout(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ByteViewer, ADelegate); }

        /// <summary>
        /// Leave carries plain EventArgs; the wrapper forwards it, and removal depends on the same
        /// "Leave" name and control.
        /// </summary>
        [DispId(379)]
        public void Add_Leave(EventHandler Event) { if (Event != null) _ByteViewer.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _ByteViewer, Event, (sender, e) => { Event(sender, e); }); }

        /// <summary>
        /// Detaches the Leave wrapper; a null handler is ignored.
        /// </summary>
        [DispId(380)]
        public void Remove_Leave(EventHandler Event) { if (Event != null) _ByteViewer.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _ByteViewer, Event, null); }

        /// <summary>
        /// Native Leave registration.
        /// </summary>
        [DispId(381)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ByteViewer, (IntPtr)DelphiObject, (IntPtr)FunctionPointer); }

        [DispId(382)]
        public void Remove_Leave(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ByteViewer, (IntPtr)FunctionPointer); }

        /// <summary>
        /// Managed-delegate Leave registration.
        /// </summary>
        [DispId(383)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ByteViewer, (IntPtr)DelphiObject, ADelegate); }

        /// <summary>
        /// Last member in this file, holding DispId 384; the delegate alone with name and control
        /// identifies what is removed.
        /// </summary>
        [DispId(384)]
        public void Remove_Leave(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ByteViewer, ADelegate); }

    } //class

} //namespace VallaRel.ComponentModel.Design
