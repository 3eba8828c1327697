/*
 * Lets code outside the CLR subscribe to and unsubscribe from the drag-and-drop, drag-feedback and
 * touch routed events of the wrapped _FrameworkContentElement, through COM-visible methods with
 * fixed dispatch IDs. Drag and feedback events each offer three forms: a VallaRel-typed handler, a
 * raw function pointer with a DelphiObject handle, or a Delegate with that handle. Touch events
 * offer only the last two. Every method hands the event name and the wrapped element to the shared
 * ClrEventCallbacks.Instance, so subscription state lives in that registry and not in this class.
 * A subscription is removed through the Remove method of the same form.
 */
using System;
using System.Runtime.InteropServices;


namespace VallaRel.Windows
{
        public partial class FrameworkContentElement : IClrObject
   {
				/// <summary>
				/// Each drag or feedback event takes six consecutive dispatch IDs in a fixed order:
				/// typed add, typed remove, pointer add, pointer remove, delegate add, delegate
				/// remove. So PreviewQueryContinueDrag holds 448 to 453 and QueryContinueDrag holds
				/// 454 to 459. Late-bound COM callers invoke members by these numbers, so
				/// renumbering or reusing an ID changes which method an existing caller reaches.
				/// </summary>
				[DispId(448)]
        public void Add_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)  
				{
				// A null handler makes the call a silent no-op: nothing is attached and no
				// exception is raised, so the caller gets no sign that the subscription did not
				// happen.
				if (Event != null) 
				{
			    // The lambda captures the caller's handler and converts the platform event args to
			    // the VallaRel type before forwarding. The sender passes through unchanged. If
			    // that conversion fails at runtime, the exception surfaces when the event is
			    // raised, not here.
			    _FrameworkContentElement.PreviewQueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.QueryContinueDragEventArgs) e));
				}
				}
				
		
				/// <summary>
				/// The typed remove mirrors the add above, with the same event-name literal, type
				/// argument and element. Keep the two in step when changing either.
				/// </summary>
				[DispId(449)]
        public void Remove_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)  
				{
				// As in the add, a null handler returns without touching the event.
				if (Event != null) 
				{
			    // The lambda built here is a new closure, distinct from the one created by the
			    // add, and C# delegate equality would not match the two. The -= detaches the
			    // attached wrapper only if TakeHandler returns the delegate that KeepHandler
			    // produced for the same name, element and Event.
			    _FrameworkContentElement.PreviewQueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.QueryContinueDragEventArgs) e));
				}
				}
				
		
				/// <summary>
				/// Pointer form for callers that supply a native FunctionPointer instead of a
				/// managed delegate, together with their DelphiObject handle.
				/// </summary>
				[DispId(450)]
        public void Add_PreviewQueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			// Neither IntPtr is checked here. A zero handle or pointer reaches
			// RegisterEventCallBack unchanged, so any validation is left to that method.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

				/// <summary>
				/// Removal by pointer takes no DelphiObject. The registry is given only the event
				/// name, the element and the FunctionPointer that was used at registration.
				/// </summary>
				[DispId(451)]
        public void Remove_PreviewQueryContinueDrag(IntPtr FunctionPointer)
        {
			// The event-name literal must be spelled exactly as in the pointer add, or the
			// registry receives two different names for what should be one subscription.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", _FrameworkContentElement, FunctionPointer);
        }

				/// <summary>
				/// The parameter has the base Delegate type, so the compiler accepts a delegate of
				/// any signature. Nothing in this method checks it against the shape of the event's
				/// handler.
				/// </summary>
				[DispId(452)]
        public void Add_PreviewQueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
			// Like the pointer overload, this forwards the DelphiObject handle and the delegate to
			// the registry with no null check.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", _FrameworkContentElement, DelphiObject, ADelegate);
        }

				/// <summary>
				/// Pass the same delegate that went to the matching Add. As with the pointer form,
				/// the DelphiObject is not part of the removal call.
				/// </summary>
				[DispId(453)]
        public void Remove_PreviewQueryContinueDrag(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", _FrameworkContentElement, ADelegate);
        }

				/// <summary>
				/// In WPF the Preview event tunnels and is raised before this bubbling one for the
				/// same drag step. A handler that marks the args handled during the preview stage
				/// therefore keeps ordinary handlers attached here from running.
				/// </summary>
				[DispId(454)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler Event)  
				{
				// Same null guard as the preview form: a null handler is ignored.
				if (Event != null) 
				{
			    // The args are converted to the VallaRel QueryContinueDragEventArgs before the
			    // caller's handler sees them.
			    _FrameworkContentElement.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.QueryContinueDragEventArgs) e));
				}
				}
				
		
				/// <summary>
				/// Detach counterpart of Add_QueryContinueDrag. It rebuilds the same wrapper shape
				/// and relies on TakeHandler for the match, as the PreviewQueryContinueDrag removal
				/// does.
				/// </summary>
				[DispId(455)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler Event)  
				{
				// A null handler leaves the event untouched.
				if (Event != null) 
				{
			    _FrameworkContentElement.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.QueryContinueDragEventArgs) e));
				}
				}
				
		
				/// <summary>
				/// This method does not apply the cast to VallaRel args that the typed form's
				/// lambda performs. What the native callback receives is decided inside
				/// RegisterEventCallBack.
				/// </summary>
				[DispId(456)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

				/// <summary>
				/// Uses the same "QueryContinueDrag" literal as the pointer add. A spelling
				/// difference between the two would send the registry different names.
				/// </summary>
				[DispId(457)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _FrameworkContentElement, FunctionPointer);
        }

				/// <summary>
				/// The delegate registration for QueryContinueDrag has dispatch ID 458 and is
				/// undone only by the Delegate removal at ID 459, not by the pointer removal.
				/// </summary>
				[DispId(458)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _FrameworkContentElement, DelphiObject, ADelegate);
        }

				/// <summary>
				/// Removing by delegate does not affect a subscription made through the pointer
				/// form for the same event, because that call passes a Delegate and not an IntPtr.
				/// </summary>
				[DispId(459)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _FrameworkContentElement, ADelegate);
        }

				/// <summary>
				/// The GiveFeedback pair follows the same pattern, with args converted to VallaRel
				/// GiveFeedbackEventArgs.
				/// </summary>
				[DispId(460)]
        public void Add_PreviewGiveFeedback(GiveFeedbackEventHandler Event)  
				{
				// A null handler is ignored here as well.
				if (Event != null) 
				{
			    // WPF raises PreviewGiveFeedback repeatedly on the drag source while a drag is in
			    // progress, so this wrapper and its args cast run on each raise, not once per
			    // drag.
			    _FrameworkContentElement.PreviewGiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.GiveFeedbackEventArgs) e));
				}
				}
				
		
				/// <summary>
				/// Typed removal for PreviewGiveFeedback has dispatch ID 461.
				/// </summary>
				[DispId(461)]
        public void Remove_PreviewGiveFeedback(GiveFeedbackEventHandler Event)  
				{
				// A null handler returns without any -=.
				if (Event != null) 
				{
			    // The type argument and event name match those in Add_PreviewGiveFeedback. Keep
			    // them identical so the removal asks TakeHandler for the same kind of wrapper
			    // under the same name.
			    _FrameworkContentElement.PreviewGiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.GiveFeedbackEventArgs) e));
				}
				}
				
		
				/// <summary>
				/// The pointer form for PreviewGiveFeedback takes IDs 462 and 463, following the
				/// fixed six-ID order.
				/// </summary>
				[DispId(462)]
        public void Add_PreviewGiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

				/// <summary>
				/// Removal by pointer alone. The DelphiObject supplied at registration is not
				/// repeated here.
				/// </summary>
				[DispId(463)]
        public void Remove_PreviewGiveFeedback(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _FrameworkContentElement, FunctionPointer);
        }

				/// <summary>
				/// Managed callers that want raw registry handling instead of the typed wrapper can
				/// use this Delegate overload.
				/// </summary>
				[DispId(464)]
        public void Add_PreviewGiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", _FrameworkContentElement, DelphiObject, ADelegate);
        }

				/// <summary>
				/// Delegate removal for PreviewGiveFeedback, closing that event's block at dispatch
				/// ID 465.
				/// </summary>
				[DispId(465)]
        public void Remove_PreviewGiveFeedback(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _FrameworkContentElement, ADelegate);
        }

				/// <summary>
				/// This is the bubbling counterpart of PreviewGiveFeedback and occupies IDs 466 to
				/// 471. It is raised after the preview event for each feedback step.
				/// </summary>
				[DispId(466)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler Event)  
				{
				// A null handler is ignored.
				if (Event != null) 
				{
			    _FrameworkContentElement.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.GiveFeedbackEventArgs) e));
				}
				}
				
		
				/// <summary>
				/// The typed removal relies on TakeHandler exactly as the other typed removals do.
				/// </summary>
				[DispId(467)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler Event)  
				{
				// Null guard mirrors the add.
				if (Event != null) 
				{
			    _FrameworkContentElement.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.GiveFeedbackEventArgs) e));
				}
				}
				
		
				/// <summary>
				/// The event name here is "GiveFeedback", without the Preview prefix, so
				/// registrations under the two names are kept apart by the string passed to the
				/// registry.
				/// </summary>
				[DispId(468)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

				/// <summary>
				/// The pointer removal passes the FunctionPointer alone, as in every other pointer
				/// removal in this class.
				/// </summary>
				[DispId(469)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _FrameworkContentElement, FunctionPointer);
        }

				/// <summary>
				/// This forwards the DelphiObject handle and the Delegate unchecked.
				/// </summary>
				[DispId(470)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _FrameworkContentElement, DelphiObject, ADelegate);
        }

				/// <summary>
				/// Delegate removal for GiveFeedback; the DelphiObject is not needed.
				/// </summary>
				[DispId(471)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _FrameworkContentElement, ADelegate);
        }

				/// <summary>
				/// The drag-enter, drag-over, drag-leave and drop events below all share
				/// DragEventHandler, with args converted to VallaRel DragEventArgs.
				/// </summary>
				[DispId(472)]
        public void Add_PreviewDragEnter(DragEventHandler Event)  
				{
				// Each call performs its own +=, so adding the same handler twice is not merged
				// here. Two adds need two matching removes.
				if (Event != null) 
				{
			    // The cast target here is VallaRel DragEventArgs, shared by every drag-enter,
			    // drag-over, drag-leave and drop wrapper in this class.
			    _FrameworkContentElement.PreviewDragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs) e));
				}
				}
				
		
				[DispId(473)]
        public void Remove_PreviewDragEnter(DragEventHandler Event)  
				{
				// Each removal performs one -=. A handler added twice stays attached once after a
				// single remove, provided TakeHandler yields a matching wrapper each time.
				if (Event != null) 
				{
			    _FrameworkContentElement.PreviewDragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs) e));
				}
				}
				
		
				/// <summary>
				/// The pointer form for PreviewDragEnter takes IDs 474 and 475.
				/// </summary>
				[DispId(474)]
        public void Add_PreviewDragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

				/// <summary>
				/// Removal is by FunctionPointer alone.
				/// </summary>
				[DispId(475)]
        public void Remove_PreviewDragEnter(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _FrameworkContentElement, FunctionPointer);
        }

				/// <summary>
				/// The Delegate form for PreviewDragEnter is forwarded with no checks.
				/// </summary>
				[DispId(476)]
        public void Add_PreviewDragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", _FrameworkContentElement, DelphiObject, ADelegate);
        }

				/// <summary>
				/// Delegate removal for PreviewDragEnter.
				/// </summary>
				[DispId(477)]
        public void Remove_PreviewDragEnter(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _FrameworkContentElement, ADelegate);
        }

				/// <summary>
				/// DragEnter and PreviewDragEnter are separate events with separate registrations.
				/// Subscribing to one does not subscribe to the other.
				/// </summary>
				[DispId(478)]
        public void Add_DragEnter(DragEventHandler Event)  
				{
				// A null handler is ignored.
				if (Event != null) 
				{
			    _FrameworkContentElement.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragEnter", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs) e));
				}
				}
				
		
				[DispId(479)]
        public void Remove_DragEnter(DragEventHandler Event)  
				{
				// Same null guard on removal.
				if (Event != null) 
				{
			    _FrameworkContentElement.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragEnter", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs) e));
				}
				}
				
		
				/// <summary>
				/// The pointer add for DragEnter differs from the preview one only in the name
				/// string passed to the registry.
				/// </summary>
				[DispId(480)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

				[DispId(481)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _FrameworkContentElement, FunctionPointer);
        }

				/// <summary>
				/// Delegate registration for DragEnter has dispatch ID 482.
				/// </summary>
				[DispId(482)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _FrameworkContentElement, DelphiObject, ADelegate);
        }

				[DispId(483)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _FrameworkContentElement, ADelegate);
        }

				/// <summary>
				/// In WPF, PreviewDragOver and DragOver fire repeatedly while a drag moves over the
				/// element. Handlers here run far more often than the enter, leave or drop
				/// handlers.
				/// </summary>
				[DispId(484)]
        public void Add_PreviewDragOver(DragEventHandler Event)  
				{
				// A null handler is ignored.
				if (Event != null) 
				{
			    _FrameworkContentElement.PreviewDragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragOver", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs) e));
				}
				}
				
		
				[DispId(485)]
        public void Remove_PreviewDragOver(DragEventHandler Event)  
				{
				// Mirror of the add guard.
				if (Event != null) 
				{
			    _FrameworkContentElement.PreviewDragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragOver", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs) e));
				}
				}
				
		
				/// <summary>
				/// Pointer form for PreviewDragOver, IDs 486 and 487.
				/// </summary>
				[DispId(486)]
        public void Add_PreviewDragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

				[DispId(487)]
        public void Remove_PreviewDragOver(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", _FrameworkContentElement, FunctionPointer);
        }

				/// <summary>
				/// Delegate form for PreviewDragOver, IDs 488 and 489.
				/// </summary>
				[DispId(488)]
        public void Add_PreviewDragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", _FrameworkContentElement, DelphiObject, ADelegate);
        }

				[DispId(489)]
        public void Remove_PreviewDragOver(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", _FrameworkContentElement, ADelegate);
        }

				/// <summary>
				/// DragOver occupies dispatch IDs 490 to 495 and is raised after PreviewDragOver
				/// for each movement.
				/// </summary>
				[DispId(490)]
        public void Add_DragOver(DragEventHandler Event)  
				{
				// A null handler is ignored.
				if (Event != null) 
				{
			    _FrameworkContentElement.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragOver", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs) e));
				}
				}
				
		
				[DispId(491)]
        public void Remove_DragOver(DragEventHandler Event)  
				{
				// Null guard on removal.
				if (Event != null) 
				{
			    _FrameworkContentElement.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragOver", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs) e));
				}
				}
				
		
				/// <summary>
				/// Pointer registration for DragOver is passed through unchecked.
				/// </summary>
				[DispId(492)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

				[DispId(493)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _FrameworkContentElement, FunctionPointer);
        }

				/// <summary>
				/// Delegate registration for DragOver is passed through unchecked.
				/// </summary>
				[DispId(494)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _FrameworkContentElement, DelphiObject, ADelegate);
        }

				[DispId(495)]
        public void Remove_DragOver(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _FrameworkContentElement, ADelegate);
        }

				/// <summary>
				/// PreviewDragLeave uses the same conversion to VallaRel DragEventArgs.
				/// </summary>
				[DispId(496)]
        public void Add_PreviewDragLeave(DragEventHandler Event)  
				{
				// A null handler is ignored.
				if (Event != null) 
				{
			    _FrameworkContentElement.PreviewDragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs) e));
				}
				}
				
		
				/// <summary>
				/// Typed removal for PreviewDragLeave, ID 497.
				/// </summary>
				[DispId(497)]
        public void Remove_PreviewDragLeave(DragEventHandler Event)  
				{
				if (Event != null) 
				{
			    _FrameworkContentElement.PreviewDragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs) e));
				}
				}
				
		
				/// <summary>
				/// The pointer form for PreviewDragLeave takes IDs 498 and 499.
				/// </summary>
				[DispId(498)]
        public void Add_PreviewDragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

				[DispId(499)]
        public void Remove_PreviewDragLeave(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", _FrameworkContentElement, FunctionPointer);
        }

				/// <summary>
				/// The Delegate form for PreviewDragLeave takes IDs 500 and 501.
				/// </summary>
				[DispId(500)]
        public void Add_PreviewDragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", _FrameworkContentElement, DelphiObject, ADelegate);
        }

				[DispId(501)]
        public void Remove_PreviewDragLeave(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", _FrameworkContentElement, ADelegate);
        }

				/// <summary>
				/// DragLeave is the bubbling counterpart of PreviewDragLeave and uses IDs 502 to
				/// 507.
				/// </summary>
				[DispId(502)]
        public void Add_DragLeave(DragEventHandler Event)  
				{
				// A null handler is ignored.
				if (Event != null) 
				{
			    _FrameworkContentElement.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragLeave", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs) e));
				}
				}
				
		
				[DispId(503)]
        public void Remove_DragLeave(DragEventHandler Event)  
				{
				if (Event != null) 
				{
			    _FrameworkContentElement.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragLeave", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs) e));
				}
				}
				
		
				/// <summary>
				/// Pointer add for DragLeave, removed only through Remove_DragLeave(IntPtr).
				/// </summary>
				[DispId(504)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

				[DispId(505)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _FrameworkContentElement, FunctionPointer);
        }

				/// <summary>
				/// Delegate add for DragLeave, removed only through Remove_DragLeave(Delegate).
				/// </summary>
				[DispId(506)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _FrameworkContentElement, DelphiObject, ADelegate);
        }

				[DispId(507)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _FrameworkContentElement, ADelegate);
        }

				/// <summary>
				/// PreviewDrop and Drop are raised once when the dragged data is released over the
				/// element, unlike the repeated DragOver pair. They use IDs 508 to 519.
				/// </summary>
				[DispId(508)]
        public void Add_PreviewDrop(DragEventHandler Event)  
				{
				// A null handler is ignored.
				if (Event != null) 
				{
			    _FrameworkContentElement.PreviewDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDrop", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs) e));
				}
				}
				
		
				[DispId(509)]
        public void Remove_PreviewDrop(DragEventHandler Event)  
				{
				// Null guard on removal.
				if (Event != null) 
				{
			    _FrameworkContentElement.PreviewDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDrop", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs) e));
				}
				}
				
		
				/// <summary>
				/// Pointer form for PreviewDrop, IDs 510 and 511.
				/// </summary>
				[DispId(510)]
        public void Add_PreviewDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

				[DispId(511)]
        public void Remove_PreviewDrop(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", _FrameworkContentElement, FunctionPointer);
        }

				/// <summary>
				/// Delegate form for PreviewDrop, IDs 512 and 513.
				/// </summary>
				[DispId(512)]
        public void Add_PreviewDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", _FrameworkContentElement, DelphiObject, ADelegate);
        }

				[DispId(513)]
        public void Remove_PreviewDrop(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", _FrameworkContentElement, ADelegate);
        }

				/// <summary>
				/// Drop closes the block of drag events, and 519 is its last dispatch ID.
				/// </summary>
				[DispId(514)]
        public void Add_Drop(DragEventHandler Event)  
				{
				// A null handler is ignored.
				if (Event != null) 
				{
			    _FrameworkContentElement.Drop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("Drop", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs) e));
				}
				}
				
		
				[DispId(515)]
        public void Remove_Drop(DragEventHandler Event)  
				{
				if (Event != null) 
				{
			    _FrameworkContentElement.Drop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("Drop", _FrameworkContentElement, Event, (sender, e) => Event(sender, (VallaRel.Windows.DragEventArgs) e));
				}
				}
				
		
				/// <summary>
				/// Pointer registration for Drop is passed through unchecked.
				/// </summary>
				[DispId(516)]
        public void Add_Drop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

				[DispId(517)]
        public void Remove_Drop(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", _FrameworkContentElement, FunctionPointer);
        }

				/// <summary>
				/// Delegate registration for Drop is passed through unchecked.
				/// </summary>
				[DispId(518)]
        public void Add_Drop(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", _FrameworkContentElement, DelphiObject, ADelegate);
        }

				[DispId(519)]
        public void Remove_Drop(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", _FrameworkContentElement, ADelegate);
        }

				/// <summary>
				/// From here the touch events offer only the pointer and Delegate forms, so each
				/// takes four dispatch IDs instead of six. PreviewTouchDown uses 520 to 523,
				/// TouchDown 524 to 527, and so on in steps of four up to TouchUp at 540 to 543.
				/// </summary>
				[DispId(520)]
        public void Add_PreviewTouchDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

				[DispId(521)]
        public void Remove_PreviewTouchDown(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", _FrameworkContentElement, FunctionPointer);
        }

				/// <summary>
				/// No VallaRel-typed handler method exists for touch events in this class, so
				/// managed callers subscribe through this Delegate overload.
				/// </summary>
				[DispId(522)]
        public void Add_PreviewTouchDown(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", _FrameworkContentElement, DelphiObject, ADelegate);
        }

				[DispId(523)]
        public void Remove_PreviewTouchDown(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", _FrameworkContentElement, ADelegate);
        }

				/// <summary>
				/// TouchDown is a separate registration from PreviewTouchDown; the only difference
				/// in the call is the name string.
				/// </summary>
				[DispId(524)]
        public void Add_TouchDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

				[DispId(525)]
        public void Remove_TouchDown(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", _FrameworkContentElement, FunctionPointer);
        }

				[DispId(526)]
        public void Add_TouchDown(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", _FrameworkContentElement, DelphiObject, ADelegate);
        }

				[DispId(527)]
        public void Remove_TouchDown(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", _FrameworkContentElement, ADelegate);
        }

				/// <summary>
				/// PreviewTouchMove and TouchMove are raised repeatedly as a touch point moves, so
				/// callbacks registered here run often during a gesture.
				/// </summary>
				[DispId(528)]
        public void Add_PreviewTouchMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

				[DispId(529)]
        public void Remove_PreviewTouchMove(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", _FrameworkContentElement, FunctionPointer);
        }

				[DispId(530)]
        public void Add_PreviewTouchMove(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", _FrameworkContentElement, DelphiObject, ADelegate);
        }

				[DispId(531)]
        public void Remove_PreviewTouchMove(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", _FrameworkContentElement, ADelegate);
        }

				/// <summary>
				/// Pointer form for TouchMove, IDs 532 and 533.
				/// </summary>
				[DispId(532)]
        public void Add_TouchMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

				[DispId(533)]
        public void Remove_TouchMove(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", _FrameworkContentElement, FunctionPointer);
        }

				[DispId(534)]
        public void Add_TouchMove(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", _FrameworkContentElement, DelphiObject, ADelegate);
        }

				[DispId(535)]
        public void Remove_TouchMove(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", _FrameworkContentElement, ADelegate);
        }

				/// <summary>
				/// PreviewTouchUp uses IDs 536 to 539 in the same four-ID order.
				/// </summary>
				[DispId(536)]
        public void Add_PreviewTouchUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

				[DispId(537)]
        public void Remove_PreviewTouchUp(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", _FrameworkContentElement, FunctionPointer);
        }

				[DispId(538)]
        public void Add_PreviewTouchUp(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", _FrameworkContentElement, DelphiObject, ADelegate);
        }

				[DispId(539)]
        public void Remove_PreviewTouchUp(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", _FrameworkContentElement, ADelegate);
        }

				/// <summary>
				/// TouchUp uses IDs 540 to 543, ending the sequence of paired touch events.
				/// </summary>
				[DispId(540)]
        public void Add_TouchUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

				[DispId(541)]
        public void Remove_TouchUp(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", _FrameworkContentElement, FunctionPointer);
        }

				[DispId(542)]
        public void Add_TouchUp(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", _FrameworkContentElement, DelphiObject, ADelegate);
        }

				[DispId(543)]
        public void Remove_TouchUp(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", _FrameworkContentElement, ADelegate);
        }

				/// <summary>
				/// GotTouchCapture uses the same pointer and Delegate forms. Its pointer add is ID
				/// 544, its pointer removal 545, and its Delegate add 546.
				/// </summary>
				[DispId(544)]
        public void Add_GotTouchCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }

				[DispId(545)]
        public void Remove_GotTouchCapture(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _FrameworkContentElement, FunctionPointer);
        }

				/// <summary>
				/// This Delegate registration is forwarded unchecked, like every other Delegate add
				/// in this class.
				/// </summary>
				[DispId(546)]
        public void Add_GotTouchCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", _FrameworkContentElement, DelphiObject, ADelegate);
        }
	}
}
