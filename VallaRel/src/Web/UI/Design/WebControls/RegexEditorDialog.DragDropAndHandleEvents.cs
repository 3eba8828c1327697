/*
 * Lets a host that calls members by dispatch ID subscribe to and unsubscribe from the Windows
 * Forms events of the dialog held in _RegexEditorDialog. For each event, a managed Add/Remove pair
 * wraps the caller's handler in a forwarding lambda. It attaches or detaches that lambda on the
 * event declared on System.Windows.Forms.Control, through ClrEventCallbacks.Instance.KeepHandler
 * on add and TakeHandler on remove. The pointer and Delegate pairs do no wrapping and hand the
 * host object and callback straight to ClrEventCallbacks.Instance.RegisterEventCallBack and
 * UnRegisterEventCallBack. Every route passes an event-name string and the dialog to
 * ClrEventCallbacks, and each removal repeats the name, dialog and callback its add used; some
 * events first pass their args through an explicit cast to a VallaRel.Windows.Forms args type.
 */
using System;
namespace VallaRel.Web.UI.Design.WebControls {
	
	public partial class RegexEditorDialog:IClrObject {
		
		/// <summary>
		/// Dispatch IDs in this class run in one unbroken sequence, six per event in a fixed order:
		/// managed Add, managed Remove, function-pointer Add, function-pointer Remove, Delegate
		/// Add, Delegate Remove. A late-bound host calls members by these numbers, so inserting,
		/// reordering or renumbering a member moves the ID under every caller. Example:
		/// ControlAdded takes 403 through 408, so ControlRemoved starts at 409.
		/// </summary>
		[System.Runtime.InteropServices.DispId(380)]
		public void Remove_SizeChanged(System.EventHandler Event) {
			// The cast to Control sends the subscription to the event as declared on
			// System.Windows.Forms.Control, even if the dialog type declares its own member of the
			// same name. A null Event does nothing here.
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).SizeChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.EventArgs e)=>Event(sender,(System.EventArgs)(e)));

			
		}

		
		/// <summary>
		/// Native subscription. The host passes its own object pointer and a function pointer, and
		/// ClrEventCallbacks registers them against this dialog under the name "SizeChanged". The
		/// string is spelled exactly as the event on Control and is repeated in every Add/Remove
		/// member of this event, so renaming it means changing all of them together.
		/// </summary>
		[System.Runtime.InteropServices.DispId(381)]
		public void Add_SizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			// Neither IntPtr is checked here, so a zero value reaches RegisterEventCallBack as
			// given; the dialog is passed uncast, while the managed overloads cast it to Control
			// first.
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);

		}
		
		
		/// <summary>
		/// Removal takes only the function pointer, not DelphiObject, so the entry is found by
		/// event name, dialog and pointer alone.
		/// </summary>
		[System.Runtime.InteropServices.DispId(382)]
		public void Remove_SizeChanged(System.IntPtr FunctionPointer) {
			// Nothing here checks that FunctionPointer was registered before; an unknown pointer
			// is passed to UnRegisterEventCallBack as is, and the outcome is decided there.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _RegexEditorDialog, FunctionPointer);
			
		}
		
		
		/// <summary>
		/// Same registration as the pointer overload, but for a host that already holds a Delegate.
		/// Remove_SizeChanged(Delegate) must pass the same dialog and the same name string to reach
		/// this entry.
		/// </summary>
		[System.Runtime.InteropServices.DispId(383)]
		public void Add_SizeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			// ADelegate is passed through without the null guard the managed overloads use, so a
			// null Delegate reaches RegisterEventCallBack unchanged.
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Removes the Delegate registration made by Add_SizeChanged(IntPtr, Delegate) at 383; like
		/// the pointer removal it omits DelphiObject, so only the name, dialog and ADelegate are
		/// passed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(384)]
		public void Remove_SizeChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _RegexEditorDialog, ADelegate);
		}

		
		/// <summary>
		/// Start of the TextChanged block: SizeChanged's six IDs end at 384, so this managed Add
		/// takes 385 and the block runs through 390.
		/// </summary>
		[System.Runtime.InteropServices.DispId(385)]
		public void Add_TextChanged(System.EventHandler Event) {
			// The lambda forwards sender and args to Event each time TextChanged fires; the
			// EventArgs cast is an identity conversion. Without the null guard the lambda would
			// capture a null Event and throw NullReferenceException on the first raise, not at
			// subscription time.
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).TextChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.EventArgs e)=>Event(sender,(System.EventArgs)(e)));

			
		}

		
		/// <summary>
		/// Event should be the same handler object given to Add_TextChanged(EventHandler), because
		/// together with "TextChanged" and the dialog it is all TakeHandler receives to choose the
		/// delegate that -= detaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(386)]
		public void Remove_TextChanged(System.EventHandler Event) {
			// The lambda written here is a new closure over this call's Event, and lambdas with
			// different closure objects do not compare equal, so the -= detaches the earlier
			// subscription only if TakeHandler returns the delegate that was attached by
			// Add_TextChanged.
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).TextChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.EventArgs e)=>Event(sender,(System.EventArgs)(e)));

			
		}

		
		/// <summary>
		/// 387 = 385 + 2, the function-pointer Add slot of the TextChanged block.
		/// </summary>
		[System.Runtime.InteropServices.DispId(387)]
		public void Add_TextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			// Registration is keyed by the event name string, so "TextChanged" here must stay
			// identical to the literals in both TextChanged removal overloads.
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);

		}
		
		
		/// <summary>
		/// Undoes Add_TextChanged(IntPtr, IntPtr) when given the FunctionPointer registered there
		/// under "TextChanged".
		/// </summary>
		[System.Runtime.InteropServices.DispId(388)]
		public void Remove_TextChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _RegexEditorDialog, FunctionPointer);
			
		}
		
		
		/// <summary>
		/// Slot 389 = 385 + 4, the Delegate Add for TextChanged, which takes the host object
		/// alongside a Delegate rather than a function pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(389)]
		public void Add_TextChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// Closes the TextChanged block at 390 = 385 + 5, so VisibleChanged's managed Add follows
		/// at 391.
		/// </summary>
		[System.Runtime.InteropServices.DispId(390)]
		public void Remove_TextChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _RegexEditorDialog, ADelegate);
		}

		
		/// <summary>
		/// Opens the VisibleChanged block, which runs from 391 to 396 in the fixed six-slot order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(391)]
		public void Add_VisibleChanged(System.EventHandler Event) {
			// VisibleChanged also fires when the dialog is shown or hidden through a parent, so a
			// handler added here runs for those changes too.
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).VisibleChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.EventArgs e)=>Event(sender,(System.EventArgs)(e)));

			
		}

		
		/// <summary>
		/// In the -= statement TakeHandler is evaluated before the remove accessor runs, so an
		/// exception from TakeHandler leaves the VisibleChanged subscription attached.
		/// </summary>
		[System.Runtime.InteropServices.DispId(392)]
		public void Remove_VisibleChanged(System.EventHandler Event) {
			// _RegexEditorDialog must be a Control here, otherwise the cast throws
			// InvalidCastException; Event is tested first, so a null Event never reaches the cast.
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).VisibleChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.EventArgs e)=>Event(sender,(System.EventArgs)(e)));

			
		}

		
		/// <summary>
		/// 393, the pointer Add for VisibleChanged; each call carries its own name string, so
		/// nothing in this method stops one host object from also being registered under other
		/// event names.
		/// </summary>
		[System.Runtime.InteropServices.DispId(393)]
		public void Add_VisibleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);

		}
		
		
		/// <summary>
		/// 394: pass the FunctionPointer given to Add_VisibleChanged(IntPtr, IntPtr).
		/// </summary>
		[System.Runtime.InteropServices.DispId(394)]
		public void Remove_VisibleChanged(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _RegexEditorDialog, FunctionPointer);
			
		}
		
		
		/// <summary>
		/// 395, the Delegate Add for VisibleChanged; its matching removal is
		/// Remove_VisibleChanged(Delegate) at 396, which passes the same name and dialog.
		/// </summary>
		[System.Runtime.InteropServices.DispId(395)]
		public void Add_VisibleChanged(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _RegexEditorDialog, DelphiObject, ADelegate);
		}
		
		
		[System.Runtime.InteropServices.DispId(396)]
		public void Remove_VisibleChanged(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _RegexEditorDialog, ADelegate);
		}

		
		/// <summary>
		/// The Click block runs from 397 to 402; with six IDs per event, its managed Add lands at
		/// 391 + 6 = 397. KeepHandler runs before the += accessor, so if it throws, no handler is
		/// attached.
		/// </summary>
		[System.Runtime.InteropServices.DispId(397)]
		public void Add_Click(System.EventHandler Event) {
			// Click on the dialog fires only for clicks on its own client area, not for clicks
			// that child controls handle.
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).Click +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.EventArgs e)=>Event(sender,(System.EventArgs)(e)));

			
		}

		
		/// <summary>
		/// Removal hands TakeHandler the same name, dialog and Event that Add_Click gave
		/// KeepHandler; a handler that was never added still leads to a -= with whatever
		/// TakeHandler returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(398)]
		public void Remove_Click(System.EventHandler Event) {
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).Click -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.EventArgs e)=>Event(sender,(System.EventArgs)(e)));

			
		}

		
		/// <summary>
		/// 399 = 397 + 2, the function-pointer Add for Click.
		/// </summary>
		[System.Runtime.InteropServices.DispId(399)]
		public void Add_Click(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _RegexEditorDialog, DelphiObject, FunctionPointer);

		}
		
		
		/// <summary>
		/// 400, Click's function-pointer Remove; it must carry the pointer registered at 399.
		/// </summary>
		[System.Runtime.InteropServices.DispId(400)]
		public void Remove_Click(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _RegexEditorDialog, FunctionPointer);
			
		}
		
		
		/// <summary>
		/// 401, the Delegate Add for Click; unlike the managed Add_Click, the Delegate is not
		/// wrapped in a lambda but goes to ClrEventCallbacks as given.
		/// </summary>
		[System.Runtime.InteropServices.DispId(401)]
		public void Add_Click(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _RegexEditorDialog, DelphiObject, ADelegate);
		}
		
		
		[System.Runtime.InteropServices.DispId(402)]
		public void Remove_Click(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _RegexEditorDialog, ADelegate);
		}

		
		/// <summary>
		/// KeepHandler is typed with System.Windows.Forms.ControlEventHandler, the delegate type
		/// the event declares, while Event has the VallaRel type; the lambda adapts one signature
		/// to the other, and its cast runs once per raise.
		/// </summary>
		[System.Runtime.InteropServices.DispId(403)]
		public void Add_ControlAdded(VallaRel.Windows.Forms.ControlEventHandler Event) {
			// Unlike the EventArgs events, each raise converts
			// System.Windows.Forms.ControlEventArgs to VallaRel.Windows.Forms.ControlEventArgs
			// before calling Event. That conversion has to accept every args object Control
			// raises, and an exception from it surfaces inside the code that added the child
			// control.
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).ControlAdded +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.Windows.Forms.ControlEventArgs e)=>Event(sender,(VallaRel.Windows.Forms.ControlEventArgs)(e)));

                        
		}

		
		/// <summary>
		/// TakeHandler gets the same type argument, name, dialog and Event as KeepHandler got in
		/// Add_ControlAdded; changing any one of these on one side alone makes the two calls
		/// differ.
		/// </summary>
		[System.Runtime.InteropServices.DispId(404)]
		public void Remove_ControlAdded(VallaRel.Windows.Forms.ControlEventHandler Event) {
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).ControlAdded -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.Windows.Forms.ControlEventArgs e)=>Event(sender,(VallaRel.Windows.Forms.ControlEventArgs)(e)));

                        
		}

		
		/// <summary>
		/// 405, the pointer Add for ControlAdded; no lambda or VallaRel args cast is built on this
		/// path.
		/// </summary>
		[System.Runtime.InteropServices.DispId(405)]
		public void Add_ControlAdded(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _RegexEditorDialog, DelphiObject, FunctionPointer);

		}
		
		
		[System.Runtime.InteropServices.DispId(406)]
		public void Remove_ControlAdded(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _RegexEditorDialog, FunctionPointer);
			
		}
		
		
		/// <summary>
		/// 407 = 403 + 4, the Delegate Add for ControlAdded.
		/// </summary>
		[System.Runtime.InteropServices.DispId(407)]
		public void Add_ControlAdded(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _RegexEditorDialog, DelphiObject, ADelegate);
		}
		
		
		[System.Runtime.InteropServices.DispId(408)]
		public void Remove_ControlAdded(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _RegexEditorDialog, ADelegate);
		}

		
		/// <summary>
		/// 409 opens ControlRemoved, which mirrors the ControlAdded block slot for slot: each ID
		/// here is the matching ControlAdded ID plus 6.
		/// </summary>
		[System.Runtime.InteropServices.DispId(409)]
		public void Add_ControlRemoved(VallaRel.Windows.Forms.ControlEventHandler Event) {
			// ControlRemoved uses the same ControlEventArgs conversion as ControlAdded, and the
			// two must keep matching handler types.
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).ControlRemoved +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.Windows.Forms.ControlEventArgs e)=>Event(sender,(VallaRel.Windows.Forms.ControlEventArgs)(e)));

                        
		}

		
		/// <summary>
		/// 410 = 404 + 6; Event must be the handler passed to
		/// Add_ControlRemoved(ControlEventHandler).
		/// </summary>
		[System.Runtime.InteropServices.DispId(410)]
		public void Remove_ControlRemoved(VallaRel.Windows.Forms.ControlEventHandler Event) {
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).ControlRemoved -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.Windows.Forms.ControlEventArgs e)=>Event(sender,(VallaRel.Windows.Forms.ControlEventArgs)(e)));

                        
		}

		
		/// <summary>
		/// 411, the pointer Add for ControlRemoved.
		/// </summary>
		[System.Runtime.InteropServices.DispId(411)]
		public void Add_ControlRemoved(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _RegexEditorDialog, DelphiObject, FunctionPointer);

		}
		
		
		/// <summary>
		/// 412, the pointer Remove; FunctionPointer must match the one registered at 411.
		/// </summary>
		[System.Runtime.InteropServices.DispId(412)]
		public void Remove_ControlRemoved(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _RegexEditorDialog, FunctionPointer);
			
		}
		
		
		/// <summary>
		/// 413, the Delegate Add, handed to RegisterEventCallBack under "ControlRemoved".
		/// </summary>
		[System.Runtime.InteropServices.DispId(413)]
		public void Add_ControlRemoved(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _RegexEditorDialog, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// 414 closes ControlRemoved, and the drag events follow from 415.
		/// </summary>
		[System.Runtime.InteropServices.DispId(414)]
		public void Remove_ControlRemoved(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _RegexEditorDialog, ADelegate);
		}

		
		/// <summary>
		/// DragDrop block, 415 to 420; KeepHandler's type argument is
		/// System.Windows.Forms.DragEventHandler while Event is DragEventHandler_Forms, so the
		/// lambda is where the handler type changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(415)]
		public void Add_DragDrop(VallaRel.Windows.Forms.DragEventHandler_Forms Event) {
			// DragDrop, DragEnter and DragOver share DragEventHandler_Forms, and each raise
			// converts System.Windows.Forms.DragEventArgs to DragEventArgs_Forms. Effect settings
			// the host makes on the converted args reach Windows Forms only if that conversion
			// shares state with the original args.
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).DragDrop +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.Windows.Forms.DragEventArgs e)=>Event(sender,(VallaRel.Windows.Forms.DragEventArgs_Forms)(e)));

                        
		}

		
		/// <summary>
		/// 416, managed removal for DragDrop, which keeps the same type argument and cast as
		/// Add_DragDrop(DragEventHandler_Forms).
		/// </summary>
		[System.Runtime.InteropServices.DispId(416)]
		public void Remove_DragDrop(VallaRel.Windows.Forms.DragEventHandler_Forms Event) {
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).DragDrop -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.Windows.Forms.DragEventArgs e)=>Event(sender,(VallaRel.Windows.Forms.DragEventArgs_Forms)(e)));

                        
		}

		
		/// <summary>
		/// 417, the pointer Add for DragDrop; no lambda or DragEventArgs_Forms cast is built here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(417)]
		public void Add_DragDrop(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _RegexEditorDialog, DelphiObject, FunctionPointer);

		}
		
		
		/// <summary>
		/// 418: pass the pointer registered at 417.
		/// </summary>
		[System.Runtime.InteropServices.DispId(418)]
		public void Remove_DragDrop(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _RegexEditorDialog, FunctionPointer);
			
		}
		
		
		/// <summary>
		/// 419, the Delegate Add for DragDrop.
		/// </summary>
		[System.Runtime.InteropServices.DispId(419)]
		public void Add_DragDrop(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _RegexEditorDialog, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// 420 ends DragDrop, and the DragEnter block begins at 421.
		/// </summary>
		[System.Runtime.InteropServices.DispId(420)]
		public void Remove_DragDrop(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _RegexEditorDialog, ADelegate);
		}

		
		/// <summary>
		/// DragEnter, 421 to 426, uses the same DragEventHandler_Forms wrapping as DragDrop but
		/// goes under the name "DragEnter" and onto a different Control event, so its subscriptions
		/// stay apart from DragDrop's even for the same Event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(421)]
		public void Add_DragEnter(VallaRel.Windows.Forms.DragEventHandler_Forms Event) {
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).DragEnter +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.Windows.Forms.DragEventArgs e)=>Event(sender,(VallaRel.Windows.Forms.DragEventArgs_Forms)(e)));

                        
		}

		
		/// <summary>
		/// 422: Event must be the handler given to Add_DragEnter(DragEventHandler_Forms).
		/// </summary>
		[System.Runtime.InteropServices.DispId(422)]
		public void Remove_DragEnter(VallaRel.Windows.Forms.DragEventHandler_Forms Event) {
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).DragEnter -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.Windows.Forms.DragEventArgs e)=>Event(sender,(VallaRel.Windows.Forms.DragEventArgs_Forms)(e)));

                        
		}

		
		/// <summary>
		/// 423, the pointer Add for DragEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(423)]
		public void Add_DragEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _RegexEditorDialog, DelphiObject, FunctionPointer);

		}
		
		
		/// <summary>
		/// 424, the pointer Remove for DragEnter, matched by the pointer from 423.
		/// </summary>
		[System.Runtime.InteropServices.DispId(424)]
		public void Remove_DragEnter(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _RegexEditorDialog, FunctionPointer);
			
		}
		
		
		/// <summary>
		/// 425, the Delegate Add for DragEnter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(425)]
		public void Add_DragEnter(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _RegexEditorDialog, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// 426, the Delegate Remove and last DragEnter slot.
		/// </summary>
		[System.Runtime.InteropServices.DispId(426)]
		public void Remove_DragEnter(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _RegexEditorDialog, ADelegate);
		}

		
		/// <summary>
		/// DragOver block, 427 to 432, which is each DragEnter ID plus 6.
		/// </summary>
		[System.Runtime.InteropServices.DispId(427)]
		public void Add_DragOver(VallaRel.Windows.Forms.DragEventHandler_Forms Event) {
			// DragOver fires repeatedly while the pointer moves over the dialog during a drag, so
			// the conversion and the host call run on each mouse move.
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).DragOver +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.Windows.Forms.DragEventArgs e)=>Event(sender,(VallaRel.Windows.Forms.DragEventArgs_Forms)(e)));

                        
		}

		
		/// <summary>
		/// 428, removal with the same DragEventHandler type argument and DragEventArgs_Forms cast
		/// as Add_DragOver.
		/// </summary>
		[System.Runtime.InteropServices.DispId(428)]
		public void Remove_DragOver(VallaRel.Windows.Forms.DragEventHandler_Forms Event) {
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).DragOver -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.Windows.Forms.DragEventArgs e)=>Event(sender,(VallaRel.Windows.Forms.DragEventArgs_Forms)(e)));

                        
		}

		
		/// <summary>
		/// 429, the pointer Add for DragOver under the name "DragOver".
		/// </summary>
		[System.Runtime.InteropServices.DispId(429)]
		public void Add_DragOver(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _RegexEditorDialog, DelphiObject, FunctionPointer);

		}
		
		
		/// <summary>
		/// 430: pass the pointer registered at 429.
		/// </summary>
		[System.Runtime.InteropServices.DispId(430)]
		public void Remove_DragOver(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _RegexEditorDialog, FunctionPointer);
			
		}
		
		
		/// <summary>
		/// 431, the Delegate Add for DragOver.
		/// </summary>
		[System.Runtime.InteropServices.DispId(431)]
		public void Add_DragOver(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _RegexEditorDialog, DelphiObject, ADelegate);
		}
		
		
		/// <summary>
		/// 432 closes DragOver.
		/// </summary>
		[System.Runtime.InteropServices.DispId(432)]
		public void Remove_DragOver(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _RegexEditorDialog, ADelegate);
		}

		
		/// <summary>
		/// DragLeave block, 433 to 438; here KeepHandler's type argument and the caller's handler
		/// type are both System.EventHandler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(433)]
		public void Add_DragLeave(System.EventHandler Event) {
			// DragLeave is raised with plain EventArgs, which is why it takes System.EventHandler
			// rather than the DragEventHandler_Forms type used by the other drag events.
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).DragLeave +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.EventArgs e)=>Event(sender,(System.EventArgs)(e)));

			
		}

		
		/// <summary>
		/// 434, removal for DragLeave; the EventHandler passed must be the one given to
		/// Add_DragLeave(EventHandler).
		/// </summary>
		[System.Runtime.InteropServices.DispId(434)]
		public void Remove_DragLeave(System.EventHandler Event) {
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).DragLeave -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.EventArgs e)=>Event(sender,(System.EventArgs)(e)));

			
		}

		
		/// <summary>
		/// 435, the pointer Add for DragLeave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(435)]
		public void Add_DragLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _RegexEditorDialog, DelphiObject, FunctionPointer);

		}
		
		
		[System.Runtime.InteropServices.DispId(436)]
		public void Remove_DragLeave(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _RegexEditorDialog, FunctionPointer);
			
		}
		
		
		/// <summary>
		/// 437, the Delegate Add for DragLeave; 438 below is its removal.
		/// </summary>
		[System.Runtime.InteropServices.DispId(437)]
		public void Add_DragLeave(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _RegexEditorDialog, DelphiObject, ADelegate);
		}
		
		
		[System.Runtime.InteropServices.DispId(438)]
		public void Remove_DragLeave(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _RegexEditorDialog, ADelegate);
		}

		
		/// <summary>
		/// GiveFeedback block, 439 to 444; KeepHandler's type argument is the declared
		/// GiveFeedbackEventHandler, not the caller's GiveFeedbackEventHandler_Forms.
		/// </summary>
		[System.Runtime.InteropServices.DispId(439)]
		public void Add_GiveFeedback(VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event) {
			// GiveFeedback fires repeatedly while a drag started from this dialog is in progress,
			// and each raise converts GiveFeedbackEventArgs to GiveFeedbackEventArgs_Forms before
			// calling Event.
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).GiveFeedback +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.Windows.Forms.GiveFeedbackEventArgs e)=>Event(sender,(VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms)(e)));

                        
		}

		
		/// <summary>
		/// 440: the type argument and cast here must stay identical to Add_GiveFeedback's so both
		/// calls describe one subscription.
		/// </summary>
		[System.Runtime.InteropServices.DispId(440)]
		public void Remove_GiveFeedback(VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event) {
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).GiveFeedback -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.Windows.Forms.GiveFeedbackEventArgs e)=>Event(sender,(VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms)(e)));

                        
		}

		
		/// <summary>
		/// 441, the pointer Add for GiveFeedback.
		/// </summary>
		[System.Runtime.InteropServices.DispId(441)]
		public void Add_GiveFeedback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _RegexEditorDialog, DelphiObject, FunctionPointer);

		}
		
		
		[System.Runtime.InteropServices.DispId(442)]
		public void Remove_GiveFeedback(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _RegexEditorDialog, FunctionPointer);
			
		}
		
		
		/// <summary>
		/// 443, the Delegate Add for GiveFeedback.
		/// </summary>
		[System.Runtime.InteropServices.DispId(443)]
		public void Add_GiveFeedback(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _RegexEditorDialog, DelphiObject, ADelegate);
		}
		
		
		[System.Runtime.InteropServices.DispId(444)]
		public void Remove_GiveFeedback(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _RegexEditorDialog, ADelegate);
		}

		
		/// <summary>
		/// HandleCreated block, 445 to 450; it carries plain EventArgs, so System.EventHandler is
		/// used on both sides of the lambda.
		/// </summary>
		[System.Runtime.InteropServices.DispId(445)]
		public void Add_HandleCreated(System.EventHandler Event) {
			// Windows Forms can recreate the window handle over the dialog's lifetime, so
			// HandleCreated may fire more than once and a handler added here runs each time.
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).HandleCreated +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.EventArgs e)=>Event(sender,(System.EventArgs)(e)));

			
		}

		
		/// <summary>
		/// 446: TakeHandler receives "HandleCreated", the dialog and Event, matching what
		/// Add_HandleCreated(EventHandler) passed to KeepHandler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(446)]
		public void Remove_HandleCreated(System.EventHandler Event) {
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).HandleCreated -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.EventArgs e)=>Event(sender,(System.EventArgs)(e)));

			
		}

		
		/// <summary>
		/// 447, the pointer Add for HandleCreated.
		/// </summary>
		[System.Runtime.InteropServices.DispId(447)]
		public void Add_HandleCreated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _RegexEditorDialog, DelphiObject, FunctionPointer);

		}
		
		
		[System.Runtime.InteropServices.DispId(448)]
		public void Remove_HandleCreated(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _RegexEditorDialog, FunctionPointer);
			
		}
		
		
		/// <summary>
		/// 449, the Delegate Add for HandleCreated.
		/// </summary>
		[System.Runtime.InteropServices.DispId(449)]
		public void Add_HandleCreated(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _RegexEditorDialog, DelphiObject, ADelegate);
		}
		
		
		[System.Runtime.InteropServices.DispId(450)]
		public void Remove_HandleCreated(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _RegexEditorDialog, ADelegate);
		}

		
		/// <summary>
		/// HandleDestroyed block, 451 to 456.
		/// </summary>
		[System.Runtime.InteropServices.DispId(451)]
		public void Add_HandleDestroyed(System.EventHandler Event) {
			// HandleDestroyed fires on every handle recreation as well as on final teardown, so a
			// handler cannot treat it as the dialog closing.
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).HandleDestroyed +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.EventArgs e)=>Event(sender,(System.EventArgs)(e)));

			
		}

		
		/// <summary>
		/// 452, matched to Add_HandleDestroyed(EventHandler) by Event, name and dialog.
		/// </summary>
		[System.Runtime.InteropServices.DispId(452)]
		public void Remove_HandleDestroyed(System.EventHandler Event) {
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).HandleDestroyed -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.EventArgs e)=>Event(sender,(System.EventArgs)(e)));

			
		}

		
		/// <summary>
		/// 453, the pointer Add for HandleDestroyed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(453)]
		public void Add_HandleDestroyed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _RegexEditorDialog, DelphiObject, FunctionPointer);

		}
		
		
		[System.Runtime.InteropServices.DispId(454)]
		public void Remove_HandleDestroyed(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _RegexEditorDialog, FunctionPointer);
			
		}
		
		
		/// <summary>
		/// 455, the Delegate Add for HandleDestroyed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(455)]
		public void Add_HandleDestroyed(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _RegexEditorDialog, DelphiObject, ADelegate);
		}
		
		
		[System.Runtime.InteropServices.DispId(456)]
		public void Remove_HandleDestroyed(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _RegexEditorDialog, ADelegate);
		}

		
		/// <summary>
		/// HelpRequested block, 457 to 462; KeepHandler is typed with
		/// System.Windows.Forms.HelpEventHandler while the caller supplies
		/// VallaRel.Windows.Forms.HelpEventHandler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(457)]
		public void Add_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event) {
			// The parameter name hlpevent follows Control's HelpEventHandler signature. Each raise
			// converts the args to VallaRel.Windows.Forms.HelpEventArgs, so any Handled flag the
			// host sets has an effect only if that conversion carries it back.
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).HelpRequested +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.Windows.Forms.HelpEventArgs hlpevent)=>Event(sender,(VallaRel.Windows.Forms.HelpEventArgs)(hlpevent)));

                        
		}

		
		/// <summary>
		/// 458: only the type argument, name, dialog and Event reach TakeHandler, so the lambda's
		/// parameter name hlpevent has no effect on which delegate is chosen.
		/// </summary>
		[System.Runtime.InteropServices.DispId(458)]
		public void Remove_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event) {
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).HelpRequested -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.Windows.Forms.HelpEventArgs hlpevent)=>Event(sender,(VallaRel.Windows.Forms.HelpEventArgs)(hlpevent)));

                        
		}

		
		/// <summary>
		/// 459, the pointer Add for HelpRequested.
		/// </summary>
		[System.Runtime.InteropServices.DispId(459)]
		public void Add_HelpRequested(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _RegexEditorDialog, DelphiObject, FunctionPointer);

		}
		
		
		[System.Runtime.InteropServices.DispId(460)]
		public void Remove_HelpRequested(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _RegexEditorDialog, FunctionPointer);
			
		}
		
		
		/// <summary>
		/// 461, the Delegate Add for HelpRequested.
		/// </summary>
		[System.Runtime.InteropServices.DispId(461)]
		public void Add_HelpRequested(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _RegexEditorDialog, DelphiObject, ADelegate);
		}
		
		
		[System.Runtime.InteropServices.DispId(462)]
		public void Remove_HelpRequested(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _RegexEditorDialog, ADelegate);
		}

		
		/// <summary>
		/// Invalidated block, 463 to 468; KeepHandler takes
		/// System.Windows.Forms.InvalidateEventHandler, and the lambda casts each args object to
		/// VallaRel.Windows.Forms.InvalidateEventArgs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(463)]
		public void Add_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event) {
			// Invalidated fires on every invalidation of the dialog, often many times during
			// repainting, so the args conversion and the host callback sit on that path.
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).Invalidated +=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.Windows.Forms.InvalidateEventArgs e)=>Event(sender,(VallaRel.Windows.Forms.InvalidateEventArgs)(e)));

                        
		}

		
		/// <summary>
		/// 464, removal with the type argument and cast matching Add_Invalidated.
		/// </summary>
		[System.Runtime.InteropServices.DispId(464)]
		public void Remove_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event) {
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).Invalidated -=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.Windows.Forms.InvalidateEventArgs e)=>Event(sender,(VallaRel.Windows.Forms.InvalidateEventArgs)(e)));

                        
		}

		
		/// <summary>
		/// 465, the pointer Add for Invalidated.
		/// </summary>
		[System.Runtime.InteropServices.DispId(465)]
		public void Add_Invalidated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _RegexEditorDialog, DelphiObject, FunctionPointer);

		}
		
		
		[System.Runtime.InteropServices.DispId(466)]
		public void Remove_Invalidated(System.IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _RegexEditorDialog, FunctionPointer);
			
		}
		
		
		/// <summary>
		/// 467, the Delegate Add for Invalidated.
		/// </summary>
		[System.Runtime.InteropServices.DispId(467)]
		public void Add_Invalidated(System.IntPtr DelphiObject, System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _RegexEditorDialog, DelphiObject, ADelegate);
		}
		
		
		[System.Runtime.InteropServices.DispId(468)]
		public void Remove_Invalidated(System.Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _RegexEditorDialog, ADelegate);
		}

		
		/// <summary>
		/// PaddingChanged starts at 469 = 463 + 6, directly after Invalidated's six IDs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(469)]
		public void Add_PaddingChanged(System.EventHandler Event) {
			// PaddingChanged carries plain EventArgs, so it uses System.EventHandler with an
			// identity cast like the other EventArgs events.
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).PaddingChanged +=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.EventArgs e)=>Event(sender,(System.EventArgs)(e)));

			
		}

		
		/// <summary>
		/// 470, removal for PaddingChanged; Event must be the handler given to
		/// Add_PaddingChanged(EventHandler).
		/// </summary>
		[System.Runtime.InteropServices.DispId(470)]
		public void Remove_PaddingChanged(System.EventHandler Event) {
			if (Event!=null) ((System.Windows.Forms.Control)_RegexEditorDialog).PaddingChanged -=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", ((System.Windows.Forms.Control)_RegexEditorDialog), Event, (System.Object sender, System.EventArgs e)=>Event(sender,(System.EventArgs)(e)));

			
		}

		
		/// <summary>
		/// 471 = 469 + 2, the function-pointer Add slot for PaddingChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(471)]
		public void Add_PaddingChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
			// Same keyed registration as the other pointer overloads; "PaddingChanged" must match
			// the literal in Remove_PaddingChanged(IntPtr).
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);

		}
		
		
		/// <summary>
		/// Pass the FunctionPointer registered at 471.
		/// </summary>
		[System.Runtime.InteropServices.DispId(472)]
		public void Remove_PaddingChanged(System.IntPtr FunctionPointer) {
			// This member holds DispId 472, the highest in the sequence, so a member appended
			// after it takes 473 and leaves every existing ID in place.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _RegexEditorDialog, FunctionPointer);
			
		}
		
	}
}
