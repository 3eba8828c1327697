/*
 * Exposes the wrapped dialog's control events to outside callers through numbered dispatch
 * methods. Each event is offered in three forms of subscription. A typed handler is wrapped and
 * attached directly to the `_PrintPreviewDialog` event, with `ClrEventCallbacks.Instance` asked to
 * keep or give back the delegate that is actually attached. A raw function pointer plus an owner
 * object pointer, or a `Delegate` plus an owner object pointer, is handed to
 * `RegisterEventCallBack` under the event's name instead. Removal has to use the same form as the
 * add, because each form is tracked by a different call on the shared callback registry.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms {
	public partial class PrintPreviewDialog : IClrObject {

		/// <summary>
		/// DispIds run on without gaps, six per event in the order typed add, typed remove, pointer
		/// add, pointer remove, delegate add, delegate remove; the k-th event here (from 0) starts
		/// at 423 + 6k, so DragDrop (k = 1) takes 429 to 434. Late-bound callers that cached an id
		/// would call the wrong method if these numbers were shifted or reused.
		/// </summary>
		[DispId(423)]
		public void Add_ControlRemoved(ControlEventHandler Event) {
			// A null handler is dropped silently here and in every typed add or remove, so no
			// wrapper is built and nothing is attached or registered for it.
			if (Event != null) {
				// The anonymous delegate adapts the library signature to the caller's
				// `ControlEventHandler`, casting the event argument to that handler's parameter
				// type. What gets attached is the return value of `KeepHandler`, keyed by the
				// event name, the wrapped dialog and the caller's handler, so that a later remove
				// can find the same delegate again.
				_PrintPreviewDialog.ControlRemoved += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _PrintPreviewDialog, Event, delegate(object sender , System.Windows.Forms.ControlEventArgs e) { Event(sender, (ControlEventArgs)e); });
			}
		}

		/// <summary>
		/// Removing must be passed the same handler object that was added, since that handler is
		/// part of the key that `TakeHandler` is given.
		/// </summary>
		[DispId(424)]
		public void Remove_ControlRemoved(ControlEventHandler Event) {
			if (Event != null) {
				// The anonymous delegate built on this line is a fresh instance and would never
				// compare equal to the one attached earlier. So the `-=` only detaches something
				// if `TakeHandler` returns the delegate that was stored when the handler was
				// added.
				_PrintPreviewDialog.ControlRemoved -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _PrintPreviewDialog, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e) { Event(sender, (ControlEventArgs)e); });
			}
		}

		/// <summary>
		/// Subscribes a native callback: `FunctionPointer` is the routine to invoke, and
		/// `DelphiObject` is the owner pointer passed along with it. Neither is checked for zero
		/// here. Nothing is attached to the dialog in this method; the registry receives the event
		/// name and the dialog instead.
		/// </summary>
		[DispId(425)]
		public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Unregistration takes only the function pointer with the event name and dialog, so that
		/// pointer alone must identify the registration made by the pointer add overload.
		/// </summary>
		[DispId(426)]
		public void Remove_ControlRemoved(IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _PrintPreviewDialog, FunctionPointer);
		}

		/// <summary>
		/// Same registration as the pointer overload, but the callback is a managed `Delegate` of
		/// any type. The registry, not this method, decides how it is invoked when the event fires.
		/// </summary>
		[DispId(427)]
		public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Identifies the registration by the delegate given to the delegate add overload; a
		/// function-pointer registration is not removed through this overload.
		/// </summary>
		[DispId(428)]
		public void Remove_ControlRemoved(Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _PrintPreviewDialog, ADelegate);
		}

		/// <summary>
		/// DragDrop reaches handlers only after a drop onto the dialog, which Windows Forms raises
		/// only when `AllowDrop` is enabled on the control.
		/// </summary>
		[DispId(429)]
		public void Add_DragDrop(DragEventHandler_Forms Event) {
			if (Event != null) {
				// The argument is cast to `DragEventArgs_Forms`, the parameter type of the
				// caller's handler, before the call. That cast runs on each drop, when the event
				// is raised, not when the handler is subscribed.
				_PrintPreviewDialog.DragDrop += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _PrintPreviewDialog, Event, delegate(object sender , System.Windows.Forms.DragEventArgs e) { Event(sender, (DragEventArgs_Forms)e); });
			}
		}

		/// <summary>
		/// The typed remove for DragDrop must receive the same `DragEventHandler_Forms` instance
		/// that was passed to `Add_DragDrop`.
		/// </summary>
		[DispId(430)]
		public void Remove_DragDrop(DragEventHandler_Forms Event) {
			if (Event != null) {
				// The generic argument names the library delegate type `DragEventHandler`. It must
				// match the add, so that the delegate `TakeHandler` returns has the type the `-=`
				// on `DragDrop` accepts.
				_PrintPreviewDialog.DragDrop -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _PrintPreviewDialog, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event(sender, (DragEventArgs_Forms)e); });
			}
		}

		/// <summary>
		/// The string "DragDrop" in these registry calls must be spelled the same way in the add
		/// and the remove, since it is part of what identifies the registration.
		/// </summary>
		[DispId(431)]
		public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(432)]
		public void Remove_DragDrop(IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(433)]
		public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(434)]
		public void Remove_DragDrop(Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _PrintPreviewDialog, ADelegate);
		}

		/// <summary>
		/// DragEnter is raised once, when a drag first moves over the dialog; handlers typically
		/// set the allowed effect there.
		/// </summary>
		[DispId(435)]
		public void Add_DragEnter(DragEventHandler_Forms Event) {
			if (Event != null) {
				// Uses the same wrapping as DragDrop; only the event, and the name string that
				// keys it, differ.
				_PrintPreviewDialog.DragEnter += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _PrintPreviewDialog, Event, delegate(object sender , System.Windows.Forms.DragEventArgs e) { Event(sender, (DragEventArgs_Forms)e); });
			}
		}

		[DispId(436)]
		public void Remove_DragEnter(DragEventHandler_Forms Event) {
			if (Event != null) {
				_PrintPreviewDialog.DragEnter -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _PrintPreviewDialog, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event(sender, (DragEventArgs_Forms)e); });
			}
		}

		[DispId(437)]
		public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(438)]
		public void Remove_DragEnter(IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(439)]
		public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(440)]
		public void Remove_DragEnter(Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _PrintPreviewDialog, ADelegate);
		}

		/// <summary>
		/// DragOver fires repeatedly while the pointer moves over the dialog during a drag, so the
		/// wrapper and cast on this path run once per move.
		/// </summary>
		[DispId(441)]
		public void Add_DragOver(DragEventHandler_Forms Event) {
			if (Event != null) {
				_PrintPreviewDialog.DragOver += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _PrintPreviewDialog, Event, delegate(object sender , System.Windows.Forms.DragEventArgs e) { Event(sender, (DragEventArgs_Forms)e); });
			}
		}

		[DispId(442)]
		public void Remove_DragOver(DragEventHandler_Forms Event) {
			if (Event != null) {
				_PrintPreviewDialog.DragOver -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _PrintPreviewDialog, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e) { Event(sender, (DragEventArgs_Forms)e); });
			}
		}

		[DispId(443)]
		public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(444)]
		public void Remove_DragOver(IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(445)]
		public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(446)]
		public void Remove_DragOver(Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _PrintPreviewDialog, ADelegate);
		}

		/// <summary>
		/// DragLeave carries only plain event arguments, so this group uses `EventHandler` rather
		/// than a drag-specific handler type.
		/// </summary>
		[DispId(447)]
		public void Add_DragLeave(EventHandler Event) {
			if (Event != null) {
				// The library type `System.EventHandler` is written out in full so the generic
				// argument matches the dialog's `DragLeave` event exactly, whatever `EventHandler`
				// resolves to in this namespace.
				_PrintPreviewDialog.DragLeave += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _PrintPreviewDialog, Event, delegate(object sender , System.EventArgs e) { Event(sender, (EventArgs)e); });
			}
		}

		[DispId(448)]
		public void Remove_DragLeave(EventHandler Event) {
			if (Event != null) {
				_PrintPreviewDialog.DragLeave -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _PrintPreviewDialog, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
			}
		}

		[DispId(449)]
		public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(450)]
		public void Remove_DragLeave(IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(451)]
		public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(452)]
		public void Remove_DragLeave(Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _PrintPreviewDialog, ADelegate);
		}

		/// <summary>
		/// GiveFeedback and QueryContinueDrag are raised on the drag source while its drag is in
		/// progress, not on a drop target.
		/// </summary>
		[DispId(453)]
		public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event) {
			if (Event != null) {
				// The feedback argument is cast to `GiveFeedbackEventArgs_Forms` for the caller's
				// handler, mirroring the drag-event wrappers above.
				_PrintPreviewDialog.GiveFeedback += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _PrintPreviewDialog, Event, delegate(object sender , System.Windows.Forms.GiveFeedbackEventArgs e) { Event(sender, (GiveFeedbackEventArgs_Forms)e); });
			}
		}

		[DispId(454)]
		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event) {
			if (Event != null) {
				_PrintPreviewDialog.GiveFeedback -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _PrintPreviewDialog, Event, delegate(object sender, System.Windows.Forms.GiveFeedbackEventArgs e) { Event(sender, (GiveFeedbackEventArgs_Forms)e); });
			}
		}

		[DispId(455)]
		public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(456)]
		public void Remove_GiveFeedback(IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(457)]
		public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(458)]
		public void Remove_GiveFeedback(Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _PrintPreviewDialog, ADelegate);
		}

		/// <summary>
		/// HandleCreated can fire more than once over the dialog's lifetime if the window handle is
		/// recreated, so a handler attached here may run again after the first show.
		/// </summary>
		[DispId(459)]
		public void Add_HandleCreated(EventHandler Event) {
			if (Event != null) {
				// Attached with the same keep-and-attach pattern as the other typed adds; the key
				// is the string "HandleCreated".
				_PrintPreviewDialog.HandleCreated += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _PrintPreviewDialog, Event, delegate(object sender , System.EventArgs e) { Event(sender, (EventArgs)e); });
			}
		}

		[DispId(460)]
		public void Remove_HandleCreated(EventHandler Event) {
			if (Event != null) {
				_PrintPreviewDialog.HandleCreated -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _PrintPreviewDialog, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
			}
		}

		[DispId(461)]
		public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(462)]
		public void Remove_HandleCreated(IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(463)]
		public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(464)]
		public void Remove_HandleCreated(Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _PrintPreviewDialog, ADelegate);
		}

		/// <summary>
		/// HandleDestroyed fires when the native window goes away, which can happen while the
		/// managed dialog object still exists.
		/// </summary>
		[DispId(465)]
		public void Add_HandleDestroyed(EventHandler Event) {
			if (Event != null) {
				_PrintPreviewDialog.HandleDestroyed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _PrintPreviewDialog, Event, delegate(object sender , System.EventArgs e) { Event(sender, (EventArgs)e); });
			}
		}

		[DispId(466)]
		public void Remove_HandleDestroyed(EventHandler Event) {
			if (Event != null) {
				_PrintPreviewDialog.HandleDestroyed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _PrintPreviewDialog, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
			}
		}

		[DispId(467)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(468)]
		public void Remove_HandleDestroyed(IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(469)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(470)]
		public void Remove_HandleDestroyed(Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _PrintPreviewDialog, ADelegate);
		}

		/// <summary>
		/// HelpRequested uses the library's `HelpEventHandler`; in the wrapper its argument is
		/// named `hlpevent` rather than `e`.
		/// </summary>
		[DispId(471)]
		public void Add_HelpRequested(HelpEventHandler Event) {
			if (Event != null) {
				// The cast on `hlpevent` passes the help arguments to the caller's handler. Any
				// change the handler makes to the argument object is made on the object the dialog
				// passed to the wrapper.
				_PrintPreviewDialog.HelpRequested += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _PrintPreviewDialog, Event, delegate(object sender , System.Windows.Forms.HelpEventArgs hlpevent) { Event(sender, (HelpEventArgs)hlpevent); });
			}
		}

		[DispId(472)]
		public void Remove_HelpRequested(HelpEventHandler Event) {
			if (Event != null) {
				_PrintPreviewDialog.HelpRequested -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _PrintPreviewDialog, Event, delegate(object sender, System.Windows.Forms.HelpEventArgs hlpevent) { Event(sender, (HelpEventArgs)hlpevent); });
			}
		}

		[DispId(473)]
		public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(474)]
		public void Remove_HelpRequested(IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(475)]
		public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(476)]
		public void Remove_HelpRequested(Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _PrintPreviewDialog, ADelegate);
		}

		/// <summary>
		/// Invalidated reports the region passed to an invalidation; it runs before repainting, not
		/// instead of it.
		/// </summary>
		[DispId(477)]
		public void Add_Invalidated(InvalidateEventHandler Event) {
			if (Event != null) {
				_PrintPreviewDialog.Invalidated += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _PrintPreviewDialog, Event, delegate(object sender , System.Windows.Forms.InvalidateEventArgs e) { Event(sender, (InvalidateEventArgs)e); });
			}
		}

		[DispId(478)]
		public void Remove_Invalidated(InvalidateEventHandler Event) {
			if (Event != null) {
				_PrintPreviewDialog.Invalidated -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _PrintPreviewDialog, Event, delegate(object sender, System.Windows.Forms.InvalidateEventArgs e) { Event(sender, (InvalidateEventArgs)e); });
			}
		}

		[DispId(479)]
		public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(480)]
		public void Remove_Invalidated(IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(481)]
		public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(482)]
		public void Remove_Invalidated(Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _PrintPreviewDialog, ADelegate);
		}

		/// <summary>
		/// Paint handlers get a `PaintEventArgs` whose drawing surface is valid only for the
		/// duration of the call, so a callback should not keep it.
		/// </summary>
		[DispId(483)]
		public void Add_Paint(PaintEventHandler Event) {
			if (Event != null) {
				// Like every typed add, calling this twice with one handler calls `KeepHandler`
				// and `+=` twice; what happens to the second delegate depends on what the registry
				// returns.
				_PrintPreviewDialog.Paint += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _PrintPreviewDialog, Event, delegate(object sender , System.Windows.Forms.PaintEventArgs e) { Event(sender, (PaintEventArgs)e); });
			}
		}

		[DispId(484)]
		public void Remove_Paint(PaintEventHandler Event) {
			if (Event != null) {
				_PrintPreviewDialog.Paint -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _PrintPreviewDialog, Event, delegate(object sender, System.Windows.Forms.PaintEventArgs e) { Event(sender, (PaintEventArgs)e); });
			}
		}

		[DispId(485)]
		public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(486)]
		public void Remove_Paint(IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(487)]
		public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(488)]
		public void Remove_Paint(Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _PrintPreviewDialog, ADelegate);
		}

		/// <summary>
		/// QueryContinueDrag lets the drag source decide after each key or button change whether
		/// the drag goes on, is dropped or is cancelled.
		/// </summary>
		[DispId(489)]
		public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event) {
			if (Event != null) {
				// The argument is cast to `QueryContinueDragEventArgs_Forms`, the type the
				// caller's handler takes. The decision is read back from the argument object, not
				// from a return value.
				_PrintPreviewDialog.QueryContinueDrag += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _PrintPreviewDialog, Event, delegate(object sender , System.Windows.Forms.QueryContinueDragEventArgs e) { Event(sender, (QueryContinueDragEventArgs_Forms)e); });
			}
		}

		[DispId(490)]
		public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event) {
			if (Event != null) {
				_PrintPreviewDialog.QueryContinueDrag -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _PrintPreviewDialog, Event, delegate(object sender, System.Windows.Forms.QueryContinueDragEventArgs e) { Event(sender, (QueryContinueDragEventArgs_Forms)e); });
			}
		}

		[DispId(491)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(492)]
		public void Remove_QueryContinueDrag(IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(493)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(494)]
		public void Remove_QueryContinueDrag(Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _PrintPreviewDialog, ADelegate);
		}

		/// <summary>
		/// QueryAccessibilityHelp is raised when accessibility tools ask the dialog for help
		/// information.
		/// </summary>
		[DispId(495)]
		public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event) {
			if (Event != null) {
				_PrintPreviewDialog.QueryAccessibilityHelp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _PrintPreviewDialog, Event, delegate(object sender , System.Windows.Forms.QueryAccessibilityHelpEventArgs e) { Event(sender, (QueryAccessibilityHelpEventArgs)e); });
			}
		}

		[DispId(496)]
		public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event) {
			if (Event != null) {
				_PrintPreviewDialog.QueryAccessibilityHelp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _PrintPreviewDialog, Event, delegate(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) { Event(sender, (QueryAccessibilityHelpEventArgs)e); });
			}
		}

		[DispId(497)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(498)]
		public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(499)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(500)]
		public void Remove_QueryAccessibilityHelp(Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _PrintPreviewDialog, ADelegate);
		}

		/// <summary>
		/// DoubleClick and the focus events that follow use plain `EventHandler`, matching the
		/// DragLeave and handle groups.
		/// </summary>
		[DispId(501)]
		public void Add_DoubleClick(EventHandler Event) {
			if (Event != null) {
				_PrintPreviewDialog.DoubleClick += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _PrintPreviewDialog, Event, delegate(object sender , System.EventArgs e) { Event(sender, (EventArgs)e); });
			}
		}

		[DispId(502)]
		public void Remove_DoubleClick(EventHandler Event) {
			if (Event != null) {
				_PrintPreviewDialog.DoubleClick -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _PrintPreviewDialog, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
			}
		}

		[DispId(503)]
		public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(504)]
		public void Remove_DoubleClick(IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(505)]
		public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(506)]
		public void Remove_DoubleClick(Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _PrintPreviewDialog, ADelegate);
		}

		/// <summary>
		/// Enter is raised when focus moves into the dialog; GotFocus, the next group, is a
		/// separate event keyed under its own name.
		/// </summary>
		[DispId(507)]
		public void Add_Enter(EventHandler Event) {
			if (Event != null) {
				_PrintPreviewDialog.Enter += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _PrintPreviewDialog, Event, delegate(object sender , System.EventArgs e) { Event(sender, (EventArgs)e); });
			}
		}

		[DispId(508)]
		public void Remove_Enter(EventHandler Event) {
			if (Event != null) {
				_PrintPreviewDialog.Enter -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _PrintPreviewDialog, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
			}
		}

		[DispId(509)]
		public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(510)]
		public void Remove_Enter(IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(511)]
		public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(512)]
		public void Remove_Enter(Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _PrintPreviewDialog, ADelegate);
		}

		/// <summary>
		/// GotFocus subscriptions are stored under "GotFocus" and never share a registration with
		/// Enter, even for the same handler.
		/// </summary>
		[DispId(513)]
		public void Add_GotFocus(EventHandler Event) {
			if (Event != null) {
				_PrintPreviewDialog.GotFocus += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _PrintPreviewDialog, Event, delegate(object sender , System.EventArgs e) { Event(sender, (EventArgs)e); });
			}
		}

		[DispId(514)]
		public void Remove_GotFocus(EventHandler Event) {
			if (Event != null) {
				_PrintPreviewDialog.GotFocus -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _PrintPreviewDialog, Event, delegate(object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
			}
		}

		[DispId(515)]
		public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(516)]
		public void Remove_GotFocus(IntPtr FunctionPointer) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(517)]
		public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(518)]
		public void Remove_GotFocus(Delegate ADelegate) {
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _PrintPreviewDialog, ADelegate);
		}

		/// <summary>
		/// KeyDown starts the next event's ids at 519, six after GotFocus's 513, following the same
		/// six-per-event numbering.
		/// </summary>
		[DispId(519)]
		public void Add_KeyDown(KeyEventHandler Event) {
			if (Event != null) {
				// Keyboard arguments are cast to the caller's `KeyEventHandler` parameter type;
				// the handler for KeyDown is kept in the registry like every other typed add.
				_PrintPreviewDialog.KeyDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _PrintPreviewDialog, Event, delegate(object sender , System.Windows.Forms.KeyEventArgs e) { Event(sender, (KeyEventArgs)e); });
			}
		}
	}
}
