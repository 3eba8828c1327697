/*
 * Exposes the drag-and-drop and touch events of the wrapped _FixedDocument through methods tagged
 * with [DispId], numbered in one running sequence from 458 to 560 so that dispatch callers can
 * reach each add or remove by number. Drag events accept three kinds of subscriber. A VallaRel
 * handler is wrapped in a WPF-typed lambda that casts the event arguments. A native
 * object-and-function-pointer pair and an object-and-delegate pair are both handed to the shared
 * ClrEventCallbacks.Instance registry along with the event name and the wrapped object. Touch
 * events accept only the pointer and delegate kinds. Each Remove passes the same event name and
 * wrapped object as its Add, plus the handler, pointer or delegate; those values are all the
 * registry receives to find the registration.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Documents
{
    public partial class FixedDocument : IClrObject
    {
        // Events
        [DispId(458)]
        public void Add_QueryContinueDrag(VallaRel.Windows.QueryContinueDragEventHandler Event)
        {
            // A null handler is ignored. Otherwise the lambda would capture null and throw
            // NullReferenceException later, when a drag raises the event. KeepHandler receives
            // both the caller's handler and the WPF-typed wrapper, and its return value, not the
            // lambda, is what gets attached to _FixedDocument. The sender passes through
            // unchanged; only the arguments are cast.
            if (Event != null)
                _FixedDocument.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.QueryContinueDragEventArgs)e));
        }
        
        /// <summary>
        /// Mirrors the handler form of Add_QueryContinueDrag and must receive the same handler
        /// instance to undo it.
        /// </summary>
        [DispId(459)]
        public void Remove_QueryContinueDrag(VallaRel.Windows.QueryContinueDragEventHandler Event)
        {
            // The lambda built here is a new delegate instance that never equals the one attached
            // earlier. The -= can only detach anything if TakeHandler returns the wrapper kept for
            // this name, object and handler. A null handler is again a silent no-op.
            if (Event != null)
                _FixedDocument.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.QueryContinueDragEventArgs)e));
        }
        
        /// <summary>
        /// DelphiObject and FunctionPointer are raw IntPtr values that this method neither checks
        /// nor dereferences; how the callback is later made through them is decided entirely by
        /// RegisterEventCallBack.
        /// </summary>
        [DispId(460)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event is identified to the registry only by this string, so it has to match the
            // name used in the removal calls exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _FixedDocument, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Only the function pointer is needed, not DelphiObject, so the registration is looked up
        /// from the name, the wrapped object and the pointer alone.
        /// </summary>
        [DispId(461)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _FixedDocument, FunctionPointer);
        }
        
        /// <summary>
        /// Same registration as the pointer form but with a managed System.Delegate. The C#
        /// overload is chosen by argument type, and dispatch callers choose between the two by
        /// DispId, 460 or 462.
        /// </summary>
        [DispId(462)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _FixedDocument, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Has to be given the same delegate that Add_QueryContinueDrag(DelphiObject, ADelegate)
        /// received for the call to match that registration.
        /// </summary>
        [DispId(463)]
        public void Remove_QueryContinueDrag(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _FixedDocument, ADelegate);
        }
        
        /// <summary>
        /// Each drag event takes six DispIds. QueryContinueDrag used 458 to 463, so
        /// PreviewGiveFeedback starts at 458 + 6 = 464. Callers that bind by number would reach a
        /// different method if ids were renumbered or reused.
        /// </summary>
        [DispId(464)]
        public void Add_PreviewGiveFeedback(VallaRel.Windows.GiveFeedbackEventHandler Event)
        {
            // GiveFeedbackEventHandler also serves GiveFeedback below. Only the name string and
            // the event on _FixedDocument differ, and they are written separately, so both must
            // change together.
            if (Event != null)
                _FixedDocument.PreviewGiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.GiveFeedbackEventArgs)e));
        }
        
        /// <summary>
        /// Undoes the handler form of Add_PreviewGiveFeedback; an unknown or already-removed
        /// handler depends on what TakeHandler returns.
        /// </summary>
        [DispId(465)]
        public void Remove_PreviewGiveFeedback(VallaRel.Windows.GiveFeedbackEventHandler Event)
        {
            // The fresh lambda passed here only keeps the call shape of KeepHandler; detaching
            // relies on TakeHandler returning the stored wrapper.
            if (Event != null)
                _FixedDocument.PreviewGiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.GiveFeedbackEventArgs)e));
        }
        
        /// <summary>
        /// Native form for PreviewGiveFeedback, DispId 466: 464 + 2, following the same
        /// handler-add, handler-remove, pointer-add order as every six-id group.
        /// </summary>
        [DispId(466)]
        public void Add_PreviewGiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name string must match the one in Remove_PreviewGiveFeedback(IntPtr) for the
            // pair to refer to one registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", _FixedDocument, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Keyed by name, wrapped object and pointer; DelphiObject is not part of the removal call.
        /// </summary>
        [DispId(467)]
        public void Remove_PreviewGiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _FixedDocument, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate form; 468 is 464 + 4, the fifth slot of the group.
        /// </summary>
        [DispId(468)]
        public void Add_PreviewGiveFeedback(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", _FixedDocument, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// The last slot of the group, 464 + 5 = 469; the next event starts at 470.
        /// </summary>
        [DispId(469)]
        public void Remove_PreviewGiveFeedback(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _FixedDocument, ADelegate);
        }
        
        /// <summary>
        /// Bubbling counterpart of PreviewGiveFeedback with the same handler and argument types;
        /// ids 470 to 475.
        /// </summary>
        [DispId(470)]
        public void Add_GiveFeedback(VallaRel.Windows.GiveFeedbackEventHandler Event)
        {
            // Casts each raised GiveFeedbackEventArgs to the VallaRel type before the caller's
            // handler runs. A null Event is skipped so no wrapper is created or stored.
            if (Event != null)
                _FixedDocument.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.GiveFeedbackEventArgs)e));
        }
        
        /// <summary>
        /// Needs the same VallaRel handler given to Add_GiveFeedback for TakeHandler to locate its
        /// wrapper.
        /// </summary>
        [DispId(471)]
        public void Remove_GiveFeedback(VallaRel.Windows.GiveFeedbackEventHandler Event)
        {
            // Because -= with a delegate not in the invocation list does nothing, a failed lookup
            // leaves the subscription in place rather than throwing.
            if (Event != null)
                _FixedDocument.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.GiveFeedbackEventArgs)e));
        }
        
        /// <summary>
        /// Pointer form for GiveFeedback, DispId 472.
        /// </summary>
        [DispId(472)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Passes _FixedDocument so registrations for the same event name on different wrapped
            // objects stay separate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _FixedDocument, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer removal for GiveFeedback, DispId 473.
        /// </summary>
        [DispId(473)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _FixedDocument, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate registration for GiveFeedback; DelphiObject travels with the delegate to the
        /// registry.
        /// </summary>
        [DispId(474)]
        public void Add_GiveFeedback(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _FixedDocument, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Closes the GiveFeedback group at 475.
        /// </summary>
        [DispId(475)]
        public void Remove_GiveFeedback(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _FixedDocument, ADelegate);
        }
        
        /// <summary>
        /// Eight groups, from PreviewDragEnter to Drop, share System.Windows.DragEventHandler and
        /// cast to VallaRel.Windows.DragEventArgs. They differ only in the name string and the
        /// event on _FixedDocument. This one holds ids 476 to 481.
        /// </summary>
        [DispId(476)]
        public void Add_PreviewDragEnter(VallaRel.Windows.DragEventHandler Event)
        {
            // In a copied block the string "PreviewDragEnter" and the += target must agree.
            // Otherwise KeepHandler would file the wrapper under one name while it is attached to
            // another event, and the later removal would not find it.
            if (Event != null)
                _FixedDocument.PreviewDragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
        }
        
        /// <summary>
        /// Reverses the handler form of Add_PreviewDragEnter.
        /// </summary>
        [DispId(477)]
        public void Remove_PreviewDragEnter(VallaRel.Windows.DragEventHandler Event)
        {
            // Relies on TakeHandler returning the instance kept at add time, since the lambda here
            // is newly built.
            if (Event != null)
                _FixedDocument.PreviewDragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
        }
        
        /// <summary>
        /// Native pointer form for PreviewDragEnter, DispId 478.
        /// </summary>
        [DispId(478)]
        public void Add_PreviewDragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", _FixedDocument, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer removal; DispId 479.
        /// </summary>
        [DispId(479)]
        public void Remove_PreviewDragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _FixedDocument, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate form for PreviewDragEnter, DispId 480.
        /// </summary>
        [DispId(480)]
        public void Add_PreviewDragEnter(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", _FixedDocument, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate removal, DispId 481, ending the group.
        /// </summary>
        [DispId(481)]
        public void Remove_PreviewDragEnter(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _FixedDocument, ADelegate);
        }
        
        /// <summary>
        /// DragEnter group, ids 482 to 487, built exactly like PreviewDragEnter.
        /// </summary>
        [DispId(482)]
        public void Add_DragEnter(VallaRel.Windows.DragEventHandler Event)
        {
            // Wraps the handler with the DragEventArgs cast; a null handler adds nothing.
            if (Event != null)
                _FixedDocument.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragEnter", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
        }
        
        [DispId(483)]
        public void Remove_DragEnter(VallaRel.Windows.DragEventHandler Event)
        {
            // A null handler returns without touching _FixedDocument.DragEnter.
            if (Event != null)
                _FixedDocument.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragEnter", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
        }
        
        [DispId(484)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _FixedDocument, DelphiObject, FunctionPointer);
        }
        
        [DispId(485)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _FixedDocument, FunctionPointer);
        }
        
        [DispId(486)]
        public void Add_DragEnter(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _FixedDocument, DelphiObject, ADelegate);
        }
        
        [DispId(487)]
        public void Remove_DragEnter(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _FixedDocument, ADelegate);
        }
        
        /// <summary>
        /// PreviewDragOver group, ids 488 to 493.
        /// </summary>
        [DispId(488)]
        public void Add_PreviewDragOver(VallaRel.Windows.DragEventHandler Event)
        {
            // Same null check and wrapper shape as the other drag events; only the name and the
            // event differ.
            if (Event != null)
                _FixedDocument.PreviewDragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragOver", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
        }
        
        [DispId(489)]
        public void Remove_PreviewDragOver(VallaRel.Windows.DragEventHandler Event)
        {
            // Detaches the wrapper TakeHandler returns for this name, object and handler.
            if (Event != null)
                _FixedDocument.PreviewDragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragOver", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
        }
        
        /// <summary>
        /// Pointer form, DispId 490 = 488 + 2.
        /// </summary>
        [DispId(490)]
        public void Add_PreviewDragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", _FixedDocument, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer removal, DispId 491.
        /// </summary>
        [DispId(491)]
        public void Remove_PreviewDragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", _FixedDocument, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate form, DispId 492.
        /// </summary>
        [DispId(492)]
        public void Add_PreviewDragOver(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", _FixedDocument, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate removal, DispId 493.
        /// </summary>
        [DispId(493)]
        public void Remove_PreviewDragOver(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", _FixedDocument, ADelegate);
        }
        
        /// <summary>
        /// DragOver group, ids 494 to 499.
        /// </summary>
        [DispId(494)]
        public void Add_DragOver(VallaRel.Windows.DragEventHandler Event)
        {
            // The handler sees the sender as raised and the arguments cast to
            // VallaRel.Windows.DragEventArgs.
            if (Event != null)
                _FixedDocument.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragOver", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
        }
        
        [DispId(495)]
        public void Remove_DragOver(VallaRel.Windows.DragEventHandler Event)
        {
            // Uses "DragOver" in both TakeHandler and the -= target, matching Add_DragOver.
            if (Event != null)
                _FixedDocument.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragOver", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
        }
        
        /// <summary>
        /// Pointer registration, DispId 496.
        /// </summary>
        [DispId(496)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _FixedDocument, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer removal, DispId 497.
        /// </summary>
        [DispId(497)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _FixedDocument, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate registration, DispId 498.
        /// </summary>
        [DispId(498)]
        public void Add_DragOver(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _FixedDocument, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate removal, DispId 499.
        /// </summary>
        [DispId(499)]
        public void Remove_DragOver(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _FixedDocument, ADelegate);
        }
        
        /// <summary>
        /// PreviewDragLeave group, ids 500 to 505.
        /// </summary>
        [DispId(500)]
        public void Add_PreviewDragLeave(VallaRel.Windows.DragEventHandler Event)
        {
            // A null handler is skipped; otherwise the wrapper is stored under "PreviewDragLeave"
            // and attached.
            if (Event != null)
                _FixedDocument.PreviewDragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
        }
        
        [DispId(501)]
        public void Remove_PreviewDragLeave(VallaRel.Windows.DragEventHandler Event)
        {
            // Mirrors the add with the same string and event.
            if (Event != null)
                _FixedDocument.PreviewDragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
        }
        
        /// <summary>
        /// Pointer form, DispId 502.
        /// </summary>
        [DispId(502)]
        public void Add_PreviewDragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", _FixedDocument, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer removal, DispId 503.
        /// </summary>
        [DispId(503)]
        public void Remove_PreviewDragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", _FixedDocument, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate form, DispId 504.
        /// </summary>
        [DispId(504)]
        public void Add_PreviewDragLeave(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", _FixedDocument, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate removal, DispId 505.
        /// </summary>
        [DispId(505)]
        public void Remove_PreviewDragLeave(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", _FixedDocument, ADelegate);
        }
        
        /// <summary>
        /// DragLeave group, ids 506 to 511.
        /// </summary>
        [DispId(506)]
        public void Add_DragLeave(VallaRel.Windows.DragEventHandler Event)
        {
            // Attaches the wrapper KeepHandler returns, keyed by "DragLeave" and _FixedDocument.
            if (Event != null)
                _FixedDocument.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragLeave", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
        }
        
        [DispId(507)]
        public void Remove_DragLeave(VallaRel.Windows.DragEventHandler Event)
        {
            // Detaches only if TakeHandler yields the stored wrapper.
            if (Event != null)
                _FixedDocument.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragLeave", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
        }
        
        /// <summary>
        /// Pointer form, DispId 508.
        /// </summary>
        [DispId(508)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _FixedDocument, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer removal, DispId 509.
        /// </summary>
        [DispId(509)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _FixedDocument, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate form, DispId 510.
        /// </summary>
        [DispId(510)]
        public void Add_DragLeave(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _FixedDocument, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate removal, DispId 511.
        /// </summary>
        [DispId(511)]
        public void Remove_DragLeave(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _FixedDocument, ADelegate);
        }
        
        /// <summary>
        /// PreviewDrop group, ids 512 to 517.
        /// </summary>
        [DispId(512)]
        public void Add_PreviewDrop(VallaRel.Windows.DragEventHandler Event)
        {
            // Same wrapping as the other drag events; null is ignored.
            if (Event != null)
                _FixedDocument.PreviewDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDrop", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
        }
        
        [DispId(513)]
        public void Remove_PreviewDrop(VallaRel.Windows.DragEventHandler Event)
        {
            // Removal keyed by "PreviewDrop", _FixedDocument and the caller's handler.
            if (Event != null)
                _FixedDocument.PreviewDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDrop", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
        }
        
        /// <summary>
        /// Pointer form, DispId 514.
        /// </summary>
        [DispId(514)]
        public void Add_PreviewDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", _FixedDocument, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer removal, DispId 515.
        /// </summary>
        [DispId(515)]
        public void Remove_PreviewDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", _FixedDocument, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate form, DispId 516.
        /// </summary>
        [DispId(516)]
        public void Add_PreviewDrop(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", _FixedDocument, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate removal, DispId 517.
        /// </summary>
        [DispId(517)]
        public void Remove_PreviewDrop(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", _FixedDocument, ADelegate);
        }
        
        /// <summary>
        /// Drop group, ids 518 to 523, the last six-id drag group.
        /// </summary>
        [DispId(518)]
        public void Add_Drop(VallaRel.Windows.DragEventHandler Event)
        {
            // Casts DragEventArgs to the VallaRel type for each drop raised on _FixedDocument.
            if (Event != null)
                _FixedDocument.Drop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("Drop", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
        }
        
        [DispId(519)]
        public void Remove_Drop(VallaRel.Windows.DragEventHandler Event)
        {
            // Uses the same "Drop" key as Add_Drop.
            if (Event != null)
                _FixedDocument.Drop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("Drop", _FixedDocument, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs)e));
        }
        
        /// <summary>
        /// Pointer form, DispId 520.
        /// </summary>
        [DispId(520)]
        public void Add_Drop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", _FixedDocument, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer removal, DispId 521.
        /// </summary>
        [DispId(521)]
        public void Remove_Drop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", _FixedDocument, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate form, DispId 522.
        /// </summary>
        [DispId(522)]
        public void Add_Drop(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", _FixedDocument, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate removal, DispId 523; the touch ids start at 524.
        /// </summary>
        [DispId(523)]
        public void Remove_Drop(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", _FixedDocument, ADelegate);
        }
        
        /// <summary>
        /// Touch events have only the pointer and delegate forms, so each takes four DispIds
        /// instead of six. PreviewTouchDown covers 524 to 527 and TouchDown starts at 528.
        /// </summary>
        [DispId(524)]
        public void Add_PreviewTouchDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Subscription goes entirely through the registry by name; no += on _FixedDocument
            // happens here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", _FixedDocument, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer removal for PreviewTouchDown, DispId 525.
        /// </summary>
        [DispId(525)]
        public void Remove_PreviewTouchDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", _FixedDocument, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate form, DispId 526.
        /// </summary>
        [DispId(526)]
        public void Add_PreviewTouchDown(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", _FixedDocument, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate removal, DispId 527.
        /// </summary>
        [DispId(527)]
        public void Remove_PreviewTouchDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", _FixedDocument, ADelegate);
        }
        
        /// <summary>
        /// TouchDown, ids 528 to 531.
        /// </summary>
        [DispId(528)]
        public void Add_TouchDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", _FixedDocument, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer removal, DispId 529.
        /// </summary>
        [DispId(529)]
        public void Remove_TouchDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", _FixedDocument, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate form, DispId 530.
        /// </summary>
        [DispId(530)]
        public void Add_TouchDown(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", _FixedDocument, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate removal, DispId 531.
        /// </summary>
        [DispId(531)]
        public void Remove_TouchDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", _FixedDocument, ADelegate);
        }
        
        /// <summary>
        /// PreviewTouchMove, ids 532 to 535.
        /// </summary>
        [DispId(532)]
        public void Add_PreviewTouchMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", _FixedDocument, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer removal, DispId 533.
        /// </summary>
        [DispId(533)]
        public void Remove_PreviewTouchMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", _FixedDocument, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate form, DispId 534.
        /// </summary>
        [DispId(534)]
        public void Add_PreviewTouchMove(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", _FixedDocument, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate removal, DispId 535.
        /// </summary>
        [DispId(535)]
        public void Remove_PreviewTouchMove(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", _FixedDocument, ADelegate);
        }
        
        /// <summary>
        /// TouchMove, ids 536 to 539.
        /// </summary>
        [DispId(536)]
        public void Add_TouchMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", _FixedDocument, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer removal, DispId 537.
        /// </summary>
        [DispId(537)]
        public void Remove_TouchMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", _FixedDocument, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate form, DispId 538.
        /// </summary>
        [DispId(538)]
        public void Add_TouchMove(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", _FixedDocument, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate removal, DispId 539.
        /// </summary>
        [DispId(539)]
        public void Remove_TouchMove(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", _FixedDocument, ADelegate);
        }
        
        /// <summary>
        /// PreviewTouchUp, ids 540 to 543.
        /// </summary>
        [DispId(540)]
        public void Add_PreviewTouchUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", _FixedDocument, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer removal, DispId 541.
        /// </summary>
        [DispId(541)]
        public void Remove_PreviewTouchUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", _FixedDocument, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate form, DispId 542.
        /// </summary>
        [DispId(542)]
        public void Add_PreviewTouchUp(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", _FixedDocument, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate removal, DispId 543.
        /// </summary>
        [DispId(543)]
        public void Remove_PreviewTouchUp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", _FixedDocument, ADelegate);
        }
        
        /// <summary>
        /// TouchUp, ids 544 to 547.
        /// </summary>
        [DispId(544)]
        public void Add_TouchUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", _FixedDocument, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer removal, DispId 545.
        /// </summary>
        [DispId(545)]
        public void Remove_TouchUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", _FixedDocument, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate form, DispId 546.
        /// </summary>
        [DispId(546)]
        public void Add_TouchUp(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", _FixedDocument, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate removal, DispId 547.
        /// </summary>
        [DispId(547)]
        public void Remove_TouchUp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", _FixedDocument, ADelegate);
        }
        
        /// <summary>
        /// GotTouchCapture, ids 548 to 551, registered by name like the other touch events.
        /// </summary>
        [DispId(548)]
        public void Add_GotTouchCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", _FixedDocument, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer removal, DispId 549.
        /// </summary>
        [DispId(549)]
        public void Remove_GotTouchCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _FixedDocument, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate form, DispId 550.
        /// </summary>
        [DispId(550)]
        public void Add_GotTouchCapture(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", _FixedDocument, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate removal, DispId 551.
        /// </summary>
        [DispId(551)]
        public void Remove_GotTouchCapture(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _FixedDocument, ADelegate);
        }
        
        /// <summary>
        /// LostTouchCapture, ids 552 to 555.
        /// </summary>
        [DispId(552)]
        public void Add_LostTouchCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _FixedDocument, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer removal, DispId 553.
        /// </summary>
        [DispId(553)]
        public void Remove_LostTouchCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _FixedDocument, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate form, DispId 554.
        /// </summary>
        [DispId(554)]
        public void Add_LostTouchCapture(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _FixedDocument, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate removal, DispId 555.
        /// </summary>
        [DispId(555)]
        public void Remove_LostTouchCapture(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _FixedDocument, ADelegate);
        }
        
        /// <summary>
        /// TouchEnter, ids 556 to 559.
        /// </summary>
        [DispId(556)]
        public void Add_TouchEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _FixedDocument, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer removal, DispId 557.
        /// </summary>
        [DispId(557)]
        public void Remove_TouchEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _FixedDocument, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate form, DispId 558.
        /// </summary>
        [DispId(558)]
        public void Add_TouchEnter(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _FixedDocument, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate removal, DispId 559.
        /// </summary>
        [DispId(559)]
        public void Remove_TouchEnter(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _FixedDocument, ADelegate);
        }
        
        /// <summary>
        /// TouchLeave pointer registration, DispId 560 = 556 + 4, continuing the four-id pattern.
        /// </summary>
        [DispId(560)]
        public void Add_TouchLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // As with every touch event, the string "TouchLeave" is the only thing identifying
            // which event on _FixedDocument the registry should use.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _FixedDocument, DelphiObject, FunctionPointer);
        }
        
    }
}
