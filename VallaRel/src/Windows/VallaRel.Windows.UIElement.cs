/*
 * Lets a native COM host attach and detach handlers for the drag-and-drop, drag feedback and touch
 * events of the WPF element held in _UIElement, with each operation reached through its own
 * dispatch number. There are three ways to register. A managed handler is wrapped in a forwarding
 * lambda and passed through ClrEventCallbacks.Instance.KeepHandler or TakeHandler, and the result
 * is added to or removed from the element's event with += or -=. A raw function pointer or a
 * Delegate, either one paired with the host object passed as DelphiObject, goes instead to
 * RegisterEventCallBack, and later to UnRegisterEventCallBack, under the event's name string.
 * Every method shares the one ClrEventCallbacks.Instance and this wrapper's _UIElement, and each
 * Remove passes the same event name string as its Add, together with the handler, pointer or
 * delegate to drop.
 */
using System.Windows;

namespace VallaRel.Windows
{
    public partial class UIElement : IClrObject
    {
        /// <summary>
        /// Dispatch numbers run without gaps from 369 to 473, and the native host binds to each
        /// operation by number. Inserting, removing or reordering a method shifts its neighbours
        /// out of step with the host, so new operations belong at the end.
        /// </summary>
        [System.Runtime.InteropServices.DispId(369)]
        public void Add_PreviewQueryContinueDrag(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The event name goes in as a plain string and must match the element's event name
            // exactly. The compiler does not check it, so a typo only shows up when
            // ClrEventCallbacks tries to attach the handler.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", this._UIElement, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// 370 mirrors the Add at 369 and uses the same literal, "PreviewQueryContinueDrag". If
        /// either string is edited, both have to change together, or the remove call names a
        /// different event from the one the add registered.
        /// </summary>
        [System.Runtime.InteropServices.DispId(370)]
        public void Remove_PreviewQueryContinueDrag(System.Delegate ADelegate)
        {
            // Removal passes no host object, only the event name, the wrapped element and the
            // delegate. Whatever ClrEventCallbacks uses to find the registration has to be built
            // from those three values.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", this._UIElement, ADelegate);
        }
        
        /// <summary>
        /// Most drag and feedback events get six numbers: two for a managed handler, two for a
        /// native function pointer, and two for a delegate paired with a host object. For example,
        /// QueryContinueDrag takes 371 to 376.
        /// </summary>
        [System.Runtime.InteropServices.DispId(371)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            // A null handler is skipped without any error, so the call succeeds but nothing is
            // attached to the element.
            if ((Event != null))
            {
                // The handler is wrapped in a new lambda that forwards the sender and event
                // arguments unchanged. The element sees the wrapper as the subscriber, not the
                // handler passed in.
                this._UIElement.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", this._UIElement, Event, ((sender, e) => 
                {
                    // Event is captured by this closure, so the wrapper calls exactly the handler
                    // passed in at 371. It receives the same QueryContinueDragEventArgs object WPF
                    // raised, so a value the handler sets, such as e.Action = DragAction.Cancel,
                    // is the value WPF reads after handlers run. Exceptions thrown by Event are
                    // not caught here and leave through the event raise.
                    Event(sender, e);
                        }));
            }
        }
        
        /// <summary>
        /// The managed Remove at 372 has the same shape as the Add at 371. The event name, the
        /// element, the handler and a newly written forwarding lambda go to ClrEventCallbacks, this
        /// time through TakeHandler instead of KeepHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(372)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            // A null handler returns without touching the element's event.
            if ((Event != null))
            {
                // The -= detaches whatever delegate TakeHandler returns. Event removal matches by
                // delegate equality, and the lambda written below is a new instance with its own
                // closure. The element therefore loses a subscriber only when the returned
                // delegate equals one added earlier, such as the wrapper that KeepHandler returned
                // at 371.
                this._UIElement.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", this._UIElement, Event, ((sender, e) => 
                {
                    // This body forwards sender and e the same way as the wrapper at 371. Here it
                    // is only an argument to TakeHandler, next to the name, the element and Event.
                    Event(sender, e);
                        }));
            }
        }
        
        /// <summary>
        /// The native form ties a raw function pointer to the host object passed as DelphiObject.
        /// Both are handed to ClrEventCallbacks as they arrive.
        /// </summary>
        [System.Runtime.InteropServices.DispId(373)]
        public void Add_QueryContinueDrag(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // This shares the "QueryContinueDrag" key with the delegate form at 375, so both
            // registration paths use the same event name on the same element.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._UIElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Only the function pointer is passed on removal. It has to be the same pointer value that
        /// was given to the matching Add call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(374)]
        public void Remove_QueryContinueDrag(System.IntPtr FunctionPointer)
        {
            // The string "QueryContinueDrag" here and in the Add at 373 has to stay identical. The
            // pointer arrives as an IntPtr value from the host, and no managed delegate object is
            // involved on this path.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._UIElement, FunctionPointer);
        }
        
        /// <summary>
        /// This overload differs from the one at 373 only by taking a Delegate instead of an
        /// IntPtr. COM callers pick the overload by dispatch number, not by argument type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(375)]
        public void Add_QueryContinueDrag(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // DelphiObject travels with the delegate here, just as it does with the pointer at
            // 373. The matching Remove at 376 gets only the delegate and never sees DelphiObject
            // again.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._UIElement, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// 376 closes the QueryContinueDrag group. The next group, PreviewGiveFeedback, starts at
        /// 377, which is 371 + 6.
        /// </summary>
        [System.Runtime.InteropServices.DispId(376)]
        public void Remove_QueryContinueDrag(System.Delegate ADelegate)
        {
            // The host passes a Delegate here, not the IntPtr from 373. A registration made with a
            // function pointer goes out through 374, because this overload has no pointer
            // parameter to match it with.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._UIElement, ADelegate);
        }
        
        /// <summary>
        /// GiveFeedback and PreviewGiveFeedback use GiveFeedbackEventHandler, while the other drag
        /// events use DragEventHandler. Keep the handler type matched to the event when editing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(377)]
        public void Add_PreviewGiveFeedback(GiveFeedbackEventHandler Event)
        {
            // The null check runs before KeepHandler, so a null never reaches ClrEventCallbacks.
            // Without it, the forwarding lambda would capture null, and the Event(sender, e) call
            // inside it would throw a NullReferenceException each time the feedback event fired.
            if ((Event != null))
            {
                // Nothing checks the name string against the event after +=. When this block is
                // copied for another event, the name, the type argument and the event must all be
                // changed together.
                this._UIElement.PreviewGiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", this._UIElement, Event, ((sender, e) => 
                {
                    // WPF raises feedback events over and over while a drag is in progress, and
                    // each raise runs this wrapper with that raise's GiveFeedbackEventArgs. A
                    // handler that sets e.UseDefaultCursors = false on that same object is the one
                    // that supplies its own cursor.
                    Event(sender, e);
                        }));
            }
        }
        
        /// <summary>
        /// Removal at 378 passes the same name, element and handler to TakeHandler as the Add at
        /// 377 passed to KeepHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(378)]
        public void Remove_PreviewGiveFeedback(GiveFeedbackEventHandler Event)
        {
            // As in the Add, a null handler stops here, so nothing is looked up and nothing is
            // removed.
            if ((Event != null))
            {
                // -= removes the result of TakeHandler from PreviewGiveFeedback. The lambda on the
                // next lines is only an argument to TakeHandler.
                this._UIElement.PreviewGiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", this._UIElement, Event, ((sender, e) => 
                {
                    Event(sender, e);
                        }));
            }
        }
        
        /// <summary>
        /// 379 is 377 + 2. Each six-number group runs in this order: managed Add, managed Remove,
        /// pointer Add, pointer Remove, delegate Add, delegate Remove.
        /// </summary>
        [System.Runtime.InteropServices.DispId(379)]
        public void Add_PreviewGiveFeedback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Unlike the managed form, this path never uses += in this file. The element and the
            // name are handed to RegisterEventCallBack along with the host values.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", this._UIElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// 380 removes a PreviewGiveFeedback pointer. It takes no DelphiObject, so the host object
        /// given at 379 is not passed back in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(380)]
        public void Remove_PreviewGiveFeedback(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", this._UIElement, FunctionPointer);
        }
        
        /// <summary>
        /// 381 pairs DelphiObject with a Delegate. The name is still "PreviewGiveFeedback", the
        /// same key used by the pointer form at 379.
        /// </summary>
        [System.Runtime.InteropServices.DispId(381)]
        public void Add_PreviewGiveFeedback(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", this._UIElement, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// 382 ends the PreviewGiveFeedback group, and 383 starts GiveFeedback.
        /// </summary>
        [System.Runtime.InteropServices.DispId(382)]
        public void Remove_PreviewGiveFeedback(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", this._UIElement, ADelegate);
        }
        
        /// <summary>
        /// The tunnelling Preview event comes before its bubbling partner in the numbering, for
        /// example 377 to 382 before 383 to 388. Every group of drag events follows that order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(383)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler Event)
        {
            // The bubbling GiveFeedback handler is subscribed only when Event is non-null. With
            // null, the call returns and the element's handlers are unchanged.
            if ((Event != null))
            {
                // A host that wants both feedback phases ends up with two wrappers. One comes from
                // 377 under "PreviewGiveFeedback" and one from here under "GiveFeedback", and each
                // is added to a different event.
                this._UIElement.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", this._UIElement, Event, ((sender, e) => 
                {
                    // If a PreviewGiveFeedback handler sets e.Handled = true, WPF skips this
                    // wrapper for the bubbling GiveFeedback by default. The wrapper was attached
                    // with +=, not with AddHandler and handledEventsToo.
                    Event(sender, e);
                        }));
            }
        }
        
        /// <summary>
        /// 384 takes a managed GiveFeedback handler back out through TakeHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(384)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler Event)
        {
            if ((Event != null))
            {
                // The name "GiveFeedback" here must be identical to the one at 383, because the
                // name is one of the values TakeHandler receives to pair this call with that one.
                this._UIElement.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", this._UIElement, Event, ((sender, e) => 
                {
                    Event(sender, e);
                        }));
            }
        }
        
        /// <summary>
        /// 385 is 383 + 2, the pointer registration for GiveFeedback.
        /// </summary>
        [System.Runtime.InteropServices.DispId(385)]
        public void Add_GiveFeedback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._UIElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// 386 removes a GiveFeedback function pointer, passing the same "GiveFeedback" key as 385.
        /// </summary>
        [System.Runtime.InteropServices.DispId(386)]
        public void Remove_GiveFeedback(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._UIElement, FunctionPointer);
        }
        
        /// <summary>
        /// 387 registers a Delegate for GiveFeedback together with the host object DelphiObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(387)]
        public void Add_GiveFeedback(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._UIElement, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// 388 is the last number that uses GiveFeedbackEventHandler. From 389 onward, the managed
        /// overloads take DragEventHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(388)]
        public void Remove_GiveFeedback(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._UIElement, ADelegate);
        }
        
        /// <summary>
        /// PreviewDragEnter begins the DragEventHandler events, which take numbers 389 to 436 in
        /// six-number groups.
        /// </summary>
        [System.Runtime.InteropServices.DispId(389)]
        public void Add_PreviewDragEnter(DragEventHandler Event)
        {
            // For a null handler nothing is wrapped or subscribed, and PreviewDragEnter keeps only
            // the handlers it already had.
            if ((Event != null))
            {
                // The wrapper passes on the original DragEventArgs object, which carries the drag
                // data and the allowed effects. If a handler sets e.Effects, WPF reads that value
                // from the same object after the handlers return.
                this._UIElement.PreviewDragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragEnter", this._UIElement, Event, ((sender, e) => 
                {
                    Event(sender, e);
                        }));
            }
        }
        
        /// <summary>
        /// 390 is the managed removal for PreviewDragEnter and uses TakeHandler with the same three
        /// keys as 389.
        /// </summary>
        [System.Runtime.InteropServices.DispId(390)]
        public void Remove_PreviewDragEnter(DragEventHandler Event)
        {
            if ((Event != null))
            {
                // The rule at 372 holds here as well: -= compares against the delegate TakeHandler
                // returns, not against the lambda written on the next lines.
                this._UIElement.PreviewDragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragEnter", this._UIElement, Event, ((sender, e) => 
                {
                    Event(sender, e);
                        }));
            }
        }
        
        /// <summary>
        /// Any six-number event uses base + 0 to base + 5, with base = 371 + 6 × k.
        /// PreviewDragEnter is k = 3, which gives 389, so this pointer Add is 389 + 2 = 391.
        /// </summary>
        [System.Runtime.InteropServices.DispId(391)]
        public void Add_PreviewDragEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", this._UIElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// 392 removes a PreviewDragEnter pointer, passing no host object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(392)]
        public void Remove_PreviewDragEnter(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", this._UIElement, FunctionPointer);
        }
        
        /// <summary>
        /// 393 pairs DelphiObject with a Delegate for PreviewDragEnter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(393)]
        public void Add_PreviewDragEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", this._UIElement, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// 394 closes PreviewDragEnter. Its bubbling partner, DragEnter, follows at 395.
        /// </summary>
        [System.Runtime.InteropServices.DispId(394)]
        public void Remove_PreviewDragEnter(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", this._UIElement, ADelegate);
        }
        
        /// <summary>
        /// DragEnter is k = 4, so it starts at 371 + 24 = 395, directly after its Preview partner
        /// at 389.
        /// </summary>
        [System.Runtime.InteropServices.DispId(395)]
        public void Add_DragEnter(DragEventHandler Event)
        {
            // Null is skipped before KeepHandler is called, so ClrEventCallbacks never receives a
            // null handler from this method.
            if ((Event != null))
            {
                // This subscribes only to the bubbling DragEnter. A handler for the tunnelling
                // phase goes through Add_PreviewDragEnter at 389.
                this._UIElement.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragEnter", this._UIElement, Event, ((sender, e) => 
                {
                    Event(sender, e);
                        }));
            }
        }
        
        /// <summary>
        /// 396 is the managed DragEnter removal, keyed by the name "DragEnter".
        /// </summary>
        [System.Runtime.InteropServices.DispId(396)]
        public void Remove_DragEnter(DragEventHandler Event)
        {
            if ((Event != null))
            {
                // TakeHandler is given the name "DragEnter" and this._UIElement. A handler added
                // for PreviewDragEnter is passed under a different name, so this call does not
                // name it.
                this._UIElement.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragEnter", this._UIElement, Event, ((sender, e) => 
                {
                    Event(sender, e);
                        }));
            }
        }
        
        /// <summary>
        /// 397 is the native pointer registration for DragEnter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(397)]
        public void Add_DragEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._UIElement, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(398)]
        public void Remove_DragEnter(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._UIElement, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(399)]
        public void Add_DragEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The delegate form for DragEnter at 399 uses the same name key as the pointer form at
            // 397.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._UIElement, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispId(400)]
        public void Remove_DragEnter(System.Delegate ADelegate)
        {
            // 400 ends DragEnter.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._UIElement, ADelegate);
        }
        
        /// <summary>
        /// PreviewDragOver is k = 5, so it starts at 371 + 30 = 401.
        /// </summary>
        [System.Runtime.InteropServices.DispId(401)]
        public void Add_PreviewDragOver(DragEventHandler Event)
        {
            if ((Event != null))
            {
                // WPF raises PreviewDragOver again and again while a drag moves over the element,
                // so this wrapper and the handler inside it run once for each raise.
                this._UIElement.PreviewDragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragOver", this._UIElement, Event, ((sender, e) => 
                {
                    Event(sender, e);
                        }));
            }
        }
        
        [System.Runtime.InteropServices.DispId(402)]
        public void Remove_PreviewDragOver(DragEventHandler Event)
        {
            if ((Event != null))
            {
                // Removal passes "PreviewDragOver" to TakeHandler, matching the name given to
                // KeepHandler at 401.
                this._UIElement.PreviewDragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragOver", this._UIElement, Event, ((sender, e) => 
                {
                    Event(sender, e);
                        }));
            }
        }
        
        [System.Runtime.InteropServices.DispId(403)]
        public void Add_PreviewDragOver(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // 403 is the pointer registration for PreviewDragOver.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", this._UIElement, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(404)]
        public void Remove_PreviewDragOver(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", this._UIElement, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(405)]
        public void Add_PreviewDragOver(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", this._UIElement, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispId(406)]
        public void Remove_PreviewDragOver(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", this._UIElement, ADelegate);
        }
        
        /// <summary>
        /// DragOver is k = 6, so it starts at 371 + 36 = 407.
        /// </summary>
        [System.Runtime.InteropServices.DispId(407)]
        public void Add_DragOver(DragEventHandler Event)
        {
            if ((Event != null))
            {
                // Each DragOver raise brings its own args object, and the wrapper forwards exactly
                // that one. The lambda holds nothing but Event, so nothing from an earlier raise
                // carries over.
                this._UIElement.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragOver", this._UIElement, Event, ((sender, e) => 
                {
                    Event(sender, e);
                        }));
            }
        }
        
        [System.Runtime.InteropServices.DispId(408)]
        public void Remove_DragOver(DragEventHandler Event)
        {
            if ((Event != null))
            {
                // TakeHandler gets "DragOver" here. A key string that differed from the one at 407
                // would name a different registration.
                this._UIElement.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragOver", this._UIElement, Event, ((sender, e) => 
                {
                    Event(sender, e);
                        }));
            }
        }
        
        [System.Runtime.InteropServices.DispId(409)]
        public void Add_DragOver(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // 409 is the pointer registration for DragOver.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._UIElement, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(410)]
        public void Remove_DragOver(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._UIElement, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(411)]
        public void Add_DragOver(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._UIElement, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispId(412)]
        public void Remove_DragOver(System.Delegate ADelegate)
        {
            // 412 ends DragOver, and PreviewDragLeave follows at 413.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._UIElement, ADelegate);
        }
        
        /// <summary>
        /// PreviewDragLeave is k = 7, so it starts at 371 + 42 = 413.
        /// </summary>
        [System.Runtime.InteropServices.DispId(413)]
        public void Add_PreviewDragLeave(DragEventHandler Event)
        {
            if ((Event != null))
            {
                // The tunnelling leave handler is wrapped and subscribed under the name
                // "PreviewDragLeave".
                this._UIElement.PreviewDragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragLeave", this._UIElement, Event, ((sender, e) => 
                {
                    Event(sender, e);
                        }));
            }
        }
        
        [System.Runtime.InteropServices.DispId(414)]
        public void Remove_PreviewDragLeave(DragEventHandler Event)
        {
            if ((Event != null))
            {
                this._UIElement.PreviewDragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragLeave", this._UIElement, Event, ((sender, e) => 
                {
                    Event(sender, e);
                        }));
            }
        }
        
        [System.Runtime.InteropServices.DispId(415)]
        public void Add_PreviewDragLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // 415 is the pointer registration for PreviewDragLeave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", this._UIElement, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(416)]
        public void Remove_PreviewDragLeave(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", this._UIElement, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(417)]
        public void Add_PreviewDragLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", this._UIElement, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispId(418)]
        public void Remove_PreviewDragLeave(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", this._UIElement, ADelegate);
        }
        
        /// <summary>
        /// DragLeave is k = 8, so it starts at 371 + 48 = 419.
        /// </summary>
        [System.Runtime.InteropServices.DispId(419)]
        public void Add_DragLeave(DragEventHandler Event)
        {
            if ((Event != null))
            {
                // The bubbling leave handler is subscribed under "DragLeave". Setting e.Handled in
                // PreviewDragLeave keeps this += wrapper from running for that raise.
                this._UIElement.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragLeave", this._UIElement, Event, ((sender, e) => 
                {
                    Event(sender, e);
                        }));
            }
        }
        
        [System.Runtime.InteropServices.DispId(420)]
        public void Remove_DragLeave(DragEventHandler Event)
        {
            if ((Event != null))
            {
                this._UIElement.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragLeave", this._UIElement, Event, ((sender, e) => 
                {
                    Event(sender, e);
                        }));
            }
        }
        
        [System.Runtime.InteropServices.DispId(421)]
        public void Add_DragLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // 421 is the pointer registration for DragLeave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._UIElement, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(422)]
        public void Remove_DragLeave(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._UIElement, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(423)]
        public void Add_DragLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._UIElement, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispId(424)]
        public void Remove_DragLeave(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._UIElement, ADelegate);
        }
        
        /// <summary>
        /// PreviewDrop is k = 9, so it starts at 371 + 54 = 425.
        /// </summary>
        [System.Runtime.InteropServices.DispId(425)]
        public void Add_PreviewDrop(DragEventHandler Event)
        {
            if ((Event != null))
            {
                // If a PreviewDrop handler sets e.Handled = true, plain += subscribers of Drop,
                // including the wrapper added at 431, do not run for that drop.
                this._UIElement.PreviewDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDrop", this._UIElement, Event, ((sender, e) => 
                {
                    Event(sender, e);
                        }));
            }
        }
        
        [System.Runtime.InteropServices.DispId(426)]
        public void Remove_PreviewDrop(DragEventHandler Event)
        {
            if ((Event != null))
            {
                this._UIElement.PreviewDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDrop", this._UIElement, Event, ((sender, e) => 
                {
                    Event(sender, e);
                        }));
            }
        }
        
        [System.Runtime.InteropServices.DispId(427)]
        public void Add_PreviewDrop(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // 427 is the pointer registration for PreviewDrop.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", this._UIElement, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(428)]
        public void Remove_PreviewDrop(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", this._UIElement, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(429)]
        public void Add_PreviewDrop(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", this._UIElement, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispId(430)]
        public void Remove_PreviewDrop(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", this._UIElement, ADelegate);
        }
        
        /// <summary>
        /// Drop is the last event with managed-handler overloads. Its group ends at 436.
        /// </summary>
        [System.Runtime.InteropServices.DispId(431)]
        public void Add_Drop(DragEventHandler Event)
        {
            // A null Drop handler is skipped before any wrapper is built.
            if ((Event != null))
            {
                // Drop is subscribed the same way as every other managed drag event in this file:
                // the wrapper goes through KeepHandler, and the result is added with += on the
                // element.
                this._UIElement.Drop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("Drop", this._UIElement, Event, ((sender, e) => 
                {
                    Event(sender, e);
                        }));
            }
        }
        
        [System.Runtime.InteropServices.DispId(432)]
        public void Remove_Drop(DragEventHandler Event)
        {
            if ((Event != null))
            {
                // TakeHandler is given the name "Drop", the last key with a managed -= in this
                // file.
                this._UIElement.Drop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("Drop", this._UIElement, Event, ((sender, e) => 
                {
                    Event(sender, e);
                        }));
            }
        }
        
        [System.Runtime.InteropServices.DispId(433)]
        public void Add_Drop(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // 433 is the pointer registration for Drop.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", this._UIElement, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(434)]
        public void Remove_Drop(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", this._UIElement, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(435)]
        public void Add_Drop(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", this._UIElement, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispId(436)]
        public void Remove_Drop(System.Delegate ADelegate)
        {
            // 436 ends the six-number groups. The four-number touch groups start at 437.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", this._UIElement, ADelegate);
        }
        
        /// <summary>
        /// Touch events have no managed-handler overloads, so each one takes four numbers instead
        /// of six. PreviewTouchDown, for example, takes 437 to 440.
        /// </summary>
        [System.Runtime.InteropServices.DispId(437)]
        public void Add_PreviewTouchDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Touch events go only through ClrEventCallbacks, keyed by the event name string, just
            // like the native drag paths.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", this._UIElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// The four-number groups run base + 0 Add pointer, base + 1 Remove pointer, base + 2 Add
        /// delegate, base + 3 Remove delegate, with base = 437 + 4 × k. This is 437 + 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(438)]
        public void Remove_PreviewTouchDown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", this._UIElement, FunctionPointer);
        }
        
        /// <summary>
        /// 439 pairs DelphiObject with a Delegate under the "PreviewTouchDown" key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(439)]
        public void Add_PreviewTouchDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", this._UIElement, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// 440 ends PreviewTouchDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(440)]
        public void Remove_PreviewTouchDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", this._UIElement, ADelegate);
        }
        
        /// <summary>
        /// TouchDown follows PreviewTouchDown at 441, which keeps the Preview-first order in the
        /// four-number groups.
        /// </summary>
        [System.Runtime.InteropServices.DispId(441)]
        public void Add_TouchDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // TouchDown is k = 1, so it starts at 437 + 4 = 441.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", this._UIElement, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(442)]
        public void Remove_TouchDown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", this._UIElement, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(443)]
        public void Add_TouchDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The delegate form for TouchDown uses the same name key as the pointer form at 441.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", this._UIElement, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispId(444)]
        public void Remove_TouchDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", this._UIElement, ADelegate);
        }
        
        /// <summary>
        /// PreviewTouchMove is k = 2, so it starts at 437 + 8 = 445.
        /// </summary>
        [System.Runtime.InteropServices.DispId(445)]
        public void Add_PreviewTouchMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // No lambda, KeepHandler or += appears on the touch paths. Besides the host values,
            // this method gives ClrEventCallbacks only the name string and the element.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", this._UIElement, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(446)]
        public void Remove_PreviewTouchMove(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", this._UIElement, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(447)]
        public void Add_PreviewTouchMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", this._UIElement, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispId(448)]
        public void Remove_PreviewTouchMove(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", this._UIElement, ADelegate);
        }
        
        /// <summary>
        /// TouchMove is k = 3, so it starts at 437 + 12 = 449.
        /// </summary>
        [System.Runtime.InteropServices.DispId(449)]
        public void Add_TouchMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", this._UIElement, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(450)]
        public void Remove_TouchMove(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", this._UIElement, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(451)]
        public void Add_TouchMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", this._UIElement, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispId(452)]
        public void Remove_TouchMove(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", this._UIElement, ADelegate);
        }
        
        /// <summary>
        /// PreviewTouchUp is k = 4, so it starts at 437 + 16 = 453.
        /// </summary>
        [System.Runtime.InteropServices.DispId(453)]
        public void Add_PreviewTouchUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", this._UIElement, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(454)]
        public void Remove_PreviewTouchUp(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", this._UIElement, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(455)]
        public void Add_PreviewTouchUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", this._UIElement, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispId(456)]
        public void Remove_PreviewTouchUp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", this._UIElement, ADelegate);
        }
        
        /// <summary>
        /// TouchUp is k = 5, so it starts at 437 + 20 = 457.
        /// </summary>
        [System.Runtime.InteropServices.DispId(457)]
        public void Add_TouchUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", this._UIElement, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(458)]
        public void Remove_TouchUp(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", this._UIElement, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(459)]
        public void Add_TouchUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", this._UIElement, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispId(460)]
        public void Remove_TouchUp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", this._UIElement, ADelegate);
        }
        
        /// <summary>
        /// Touch capture events follow the same four-number pattern: GotTouchCapture takes 461 to
        /// 464 and LostTouchCapture takes 465 to 468.
        /// </summary>
        [System.Runtime.InteropServices.DispId(461)]
        public void Add_GotTouchCapture(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // This call passes only "GotTouchCapture". LostTouchCapture uses its own key, so
            // registering one here does not register the other.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", this._UIElement, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(462)]
        public void Remove_GotTouchCapture(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", this._UIElement, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(463)]
        public void Add_GotTouchCapture(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", this._UIElement, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispId(464)]
        public void Remove_GotTouchCapture(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", this._UIElement, ADelegate);
        }
        
        /// <summary>
        /// LostTouchCapture is k = 7, so it starts at 437 + 28 = 465.
        /// </summary>
        [System.Runtime.InteropServices.DispId(465)]
        public void Add_LostTouchCapture(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", this._UIElement, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(466)]
        public void Remove_LostTouchCapture(System.IntPtr FunctionPointer)
        {
            // 466 removes a LostTouchCapture pointer by the "LostTouchCapture" key.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", this._UIElement, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(467)]
        public void Add_LostTouchCapture(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", this._UIElement, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispId(468)]
        public void Remove_LostTouchCapture(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", this._UIElement, ADelegate);
        }
        
        /// <summary>
        /// TouchEnter takes 469 to 472. These events have no Preview partner, so they sit one after
        /// the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(469)]
        public void Add_TouchEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // TouchEnter is k = 8, so it starts at 437 + 32 = 469.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", this._UIElement, DelphiObject, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(470)]
        public void Remove_TouchEnter(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", this._UIElement, FunctionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(471)]
        public void Add_TouchEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", this._UIElement, DelphiObject, ADelegate);
        }
        
        [System.Runtime.InteropServices.DispId(472)]
        public void Remove_TouchEnter(System.Delegate ADelegate)
        {
            // 472 ends TouchEnter, and 473 = 437 + 4 × 9 begins TouchLeave.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", this._UIElement, ADelegate);
        }
        
        /// <summary>
        /// TouchLeave begins at 473 with the function-pointer registration. This is the highest
        /// dispatch number in use here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(473)]
        public void Add_TouchLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The host object and function pointer go to ClrEventCallbacks under the "TouchLeave"
            // key for this element.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", this._UIElement, DelphiObject, FunctionPointer);
        }
    }
}
