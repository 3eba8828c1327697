/*
 * Bridges a set of the wrapped ListView's WinForms events (drag feedback, handle lifetime, help,
 * invalidation, accessibility queries, focus, keyboard, layout and mouse clicks) to outside
 * callers through DispId-numbered Add/Remove methods. Each event has up to three families of
 * overloads. One takes a managed handler: it attaches a forwarding lambda to _ListView through
 * ClrEventCallbacks.Instance.KeepHandler and detaches it through TakeHandler. The other two take
 * an object pointer with a function pointer or with a Delegate, and hand them to
 * RegisterEventCallBack or UnRegisterEventCallBack. Every call is keyed by an event-name literal
 * and the _ListView control, so Add and Remove for one event must use the same literal.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace VallaRel.Windows.Forms
{
	public partial class ListView: IClrObject
	{		
		/// <summary>
		/// Detaches a managed GiveFeedback handler. Same-named overloads here can be told apart by
		/// a late-bound COM caller only by their DispId, so this block's ids, 435 to 439, must stay
		/// fixed once clients bind to them.
		/// </summary>
		[DispId(435)]
		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
      // A null handler is silently ignored, so removing null does nothing and never reaches
      // TakeHandler.
      if (Event != null)
      {
				// The lambda is a new closure over Event, and delegates with different closure
				// targets are never equal, so this -= detaches something only through the delegate
				// TakeHandler returns for this name, control and handler. The cast turns the
				// WinForms GiveFeedbackEventArgs into the GiveFeedbackEventArgs_Forms type the
				// caller's delegate declares.
				_ListView.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ListView, Event, (sender, e) => Event((object) sender, (GiveFeedbackEventArgs_Forms) e));
      }
		}		

		/// <summary>
		/// This method does not touch the control's event itself; it hands the owning object
		/// pointer and the function pointer to RegisterEventCallBack under the "GiveFeedback" key.
		/// </summary>
		[DispId(436)]
		public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The name literal here and in the matching pointer Remove overload must be spelled
			// identically, since it is what ties the two calls to one event.
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", (object) _ListView, DelphiObject, FunctionPointer);			
		}

		/// <summary>
		/// Removal takes only the function pointer, not the owning object pointer, so the pointer
		/// together with the event name and control must identify the registration.
		/// </summary>
		[DispId(437)]
		public void Remove_GiveFeedback(IntPtr FunctionPointer)
		{
			// No check of its own is made on FunctionPointer; a value that was never registered is
			// left to UnRegisterEventCallBack.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", (object) _ListView, FunctionPointer);
		}

		/// <summary>
		/// Overload for callers that supply a Delegate object instead of a raw pointer; it shares
		/// the "GiveFeedback" key with the pointer overload but is undone by the Delegate Remove at
		/// id 439.
		/// </summary>
		[DispId(438)]
		public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", (object) _ListView, DelphiObject, ADelegate);			
		}

		/// <summary>
		/// Takes the Delegate back out of the registry under the same key; pass the value that was
		/// given to the Add at id 438.
		/// </summary>
		[DispId(439)]
		public void Remove_GiveFeedback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", (object) _ListView, ADelegate);
		}

		/// <summary>
		/// Subscribes a managed handler to HandleCreated, raised once the control's native window
		/// exists. Each event takes six consecutive ids, starting here at 440, so HandleDestroyed
		/// starts at 446 and KeyDown at 440 + 6 × 9 = 494.
		/// </summary>
		[DispId(440)]
		public void Add_HandleCreated(EventHandler Event)
		{
      // A null handler skips the subscription, so the control's invocation list is left unchanged.
      if (Event != null)
      {
				// KeepHandler gets the event name, the control, the caller's handler and a
				// forwarding lambda, and its return value is what gets attached. The lambda passes
				// sender and e through unchanged, so the caller sees the WinForms control as
				// sender, not this class.
				_ListView.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		/// <summary>
		/// Passes TakeHandler the same name, control and handler triple that Add_HandleCreated gave
		/// KeepHandler.
		/// </summary>
		[DispId(441)]
		public void Remove_HandleCreated(EventHandler Event)
		{
      if (Event != null)
      {
				// If no Add ran first, the delegate handed to -= is simply not in the invocation
				// list, and C# event removal then leaves the list as it was.
				_ListView.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		/// <summary>
		/// Pointer registration for HandleCreated; DelphiObject and FunctionPointer pass through
		/// with no conversion or validation here.
		/// </summary>
		[DispId(442)]
		public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", (object) _ListView, DelphiObject, FunctionPointer);			
		}

		/// <summary>
		/// Undoes the registration made at id 442, matched by the same name and function pointer.
		/// </summary>
		[DispId(443)]
		public void Remove_HandleCreated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", (object) _ListView, FunctionPointer);
		}

		/// <summary>
		/// Delegate registration for HandleCreated, undone by the overload at id 445.
		/// </summary>
		[DispId(444)]
		public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", (object) _ListView, DelphiObject, ADelegate);			
		}

		[DispId(445)]
		public void Remove_HandleCreated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", (object) _ListView, ADelegate);
		}

		/// <summary>
		/// HandleDestroyed fires as the native window is torn down; the wrapper attached here stays
		/// subscribed on _ListView until Remove_HandleDestroyed detaches it.
		/// </summary>
		[DispId(446)]
		public void Add_HandleDestroyed(EventHandler Event)
		{
      if (Event != null)
      {
				_ListView.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(447)]
		public void Remove_HandleDestroyed(EventHandler Event)
		{
      if (Event != null)
      {
				// Removal mirrors the Add above; a handler added twice needs two removals if each
				// Add attached its own wrapper.
				_ListView.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		/// <summary>
		/// Pointer registration for HandleDestroyed, ids 448 and 449.
		/// </summary>
		[DispId(448)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", (object) _ListView, DelphiObject, FunctionPointer);			
		}

		[DispId(449)]
		public void Remove_HandleDestroyed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", (object) _ListView, FunctionPointer);
		}

		/// <summary>
		/// Delegate registration for HandleDestroyed, undone at id 451.
		/// </summary>
		[DispId(450)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", (object) _ListView, DelphiObject, ADelegate);			
		}

		[DispId(451)]
		public void Remove_HandleDestroyed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", (object) _ListView, ADelegate);
		}

		/// <summary>
		/// HelpRequested hands over HelpEventArgs, which carry a Handled flag. Because the argument
		/// is forwarded as the same object, a caller that sets Handled is seen by the control after
		/// the handler returns.
		/// </summary>
		[DispId(452)]
		public void Add_HelpRequested(HelpEventHandler Event)
		{
      if (Event != null)
      {
				// The lambda parameter is named hlpevent instead of e but is forwarded the same
				// way as in the other wrappers.
				_ListView.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ListView, Event, (sender, hlpevent) => Event((object) sender, hlpevent));
      }
		}		

		[DispId(453)]
		public void Remove_HelpRequested(HelpEventHandler Event)
		{
      if (Event != null)
      {
				// Removal must pass the same HelpEventHandler instance that was added, since it is
				// part of the key given to TakeHandler.
				_ListView.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ListView, Event, (sender, hlpevent) => Event((object) sender, hlpevent));
      }
		}		

		/// <summary>
		/// Pointer registration for HelpRequested, paired with id 455.
		/// </summary>
		[DispId(454)]
		public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", (object) _ListView, DelphiObject, FunctionPointer);			
		}

		[DispId(455)]
		public void Remove_HelpRequested(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", (object) _ListView, FunctionPointer);
		}

		/// <summary>
		/// Delegate registration for HelpRequested, paired with id 457.
		/// </summary>
		[DispId(456)]
		public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", (object) _ListView, DelphiObject, ADelegate);			
		}

		[DispId(457)]
		public void Remove_HelpRequested(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", (object) _ListView, ADelegate);
		}

		/// <summary>
		/// Invalidated delivers InvalidateEventArgs with the invalidated rectangle, which reaches
		/// the caller through e unchanged.
		/// </summary>
		[DispId(458)]
		public void Add_Invalidated(InvalidateEventHandler Event)
		{
      if (Event != null)
      {
				_ListView.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(459)]
		public void Remove_Invalidated(InvalidateEventHandler Event)
		{
      if (Event != null)
      {
				// Detaches the Invalidated wrapper found for this handler; a null handler is
				// ignored, as in every managed Remove here.
				_ListView.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		/// <summary>
		/// Pointer registration for Invalidated, ids 460 and 461.
		/// </summary>
		[DispId(460)]
		public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", (object) _ListView, DelphiObject, FunctionPointer);			
		}

		[DispId(461)]
		public void Remove_Invalidated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", (object) _ListView, FunctionPointer);
		}

		/// <summary>
		/// Delegate registration for Invalidated, ids 462 and 463.
		/// </summary>
		[DispId(462)]
		public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", (object) _ListView, DelphiObject, ADelegate);			
		}

		[DispId(463)]
		public void Remove_Invalidated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", (object) _ListView, ADelegate);
		}

		/// <summary>
		/// Like GiveFeedback, QueryContinueDrag is exposed with a _Forms handler type. The wrapper
		/// is subscribed as the WinForms QueryContinueDragEventHandler, and on each raise it casts
		/// the arguments to QueryContinueDragEventArgs_Forms.
		/// </summary>
		[DispId(464)]
		public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
      if (Event != null)
      {
				_ListView.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ListView, Event, (sender, e) => Event((object) sender, (QueryContinueDragEventArgs_Forms) e));
      }
		}		

		/// <summary>
		/// Removal takes the _Forms handler type as well, because that delegate is the key given to
		/// TakeHandler.
		/// </summary>
		[DispId(465)]
		public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
      if (Event != null)
      {
				_ListView.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ListView, Event, (sender, e) => Event((object) sender, (QueryContinueDragEventArgs_Forms) e));
      }
		}		

		/// <summary>
		/// Pointer registration for QueryContinueDrag, paired with id 467.
		/// </summary>
		[DispId(466)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", (object) _ListView, DelphiObject, FunctionPointer);			
		}

		[DispId(467)]
		public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", (object) _ListView, FunctionPointer);
		}

		/// <summary>
		/// Delegate registration for QueryContinueDrag, paired with id 469.
		/// </summary>
		[DispId(468)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", (object) _ListView, DelphiObject, ADelegate);			
		}

		[DispId(469)]
		public void Remove_QueryContinueDrag(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", (object) _ListView, ADelegate);
		}

		/// <summary>
		/// QueryAccessibilityHelp passes its QueryAccessibilityHelpEventArgs through as the same
		/// object, so help strings or keywords the caller sets on e are visible to the control.
		/// </summary>
		[DispId(470)]
		public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
      if (Event != null)
      {
				_ListView.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(471)]
		public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
      if (Event != null)
      {
				_ListView.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		/// <summary>
		/// Pointer registration for QueryAccessibilityHelp, ids 472 and 473.
		/// </summary>
		[DispId(472)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", (object) _ListView, DelphiObject, FunctionPointer);			
		}

		[DispId(473)]
		public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", (object) _ListView, FunctionPointer);
		}

		[DispId(474)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", (object) _ListView, DelphiObject, ADelegate);			
		}

		/// <summary>
		/// Last member of the QueryAccessibilityHelp block, id 475; DoubleClick starts the next
		/// block at 476.
		/// </summary>
		[DispId(475)]
		public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", (object) _ListView, ADelegate);
		}

		/// <summary>
		/// DoubleClick carries plain EventArgs. MouseDoubleClick, near the end of this class,
		/// carries button and position, and the two are subscribed under separate keys.
		/// </summary>
		[DispId(476)]
		public void Add_DoubleClick(EventHandler Event)
		{
      if (Event != null)
      {
				_ListView.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(477)]
		public void Remove_DoubleClick(EventHandler Event)
		{
      if (Event != null)
      {
				_ListView.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		/// <summary>
		/// Pointer registration for DoubleClick, ids 478 and 479.
		/// </summary>
		[DispId(478)]
		public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", (object) _ListView, DelphiObject, FunctionPointer);			
		}

		[DispId(479)]
		public void Remove_DoubleClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", (object) _ListView, FunctionPointer);
		}

		[DispId(480)]
		public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", (object) _ListView, DelphiObject, ADelegate);			
		}

		[DispId(481)]
		public void Remove_DoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", (object) _ListView, ADelegate);
		}

		/// <summary>
		/// Enter and GotFocus use separate WinForms events and separate name keys, so a handler
		/// added to one is never removed by the other's Remove.
		/// </summary>
		[DispId(482)]
		public void Add_Enter(EventHandler Event)
		{
      if (Event != null)
      {
				_ListView.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(483)]
		public void Remove_Enter(EventHandler Event)
		{
      if (Event != null)
      {
				_ListView.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(484)]
		public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", (object) _ListView, DelphiObject, FunctionPointer);			
		}

		[DispId(485)]
		public void Remove_Enter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", (object) _ListView, FunctionPointer);
		}

		[DispId(486)]
		public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", (object) _ListView, DelphiObject, ADelegate);			
		}

		[DispId(487)]
		public void Remove_Enter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", (object) _ListView, ADelegate);
		}

		/// <summary>
		/// GotFocus wiring follows the same forward-unchanged pattern, ids 488 to 493.
		/// </summary>
		[DispId(488)]
		public void Add_GotFocus(EventHandler Event)
		{
      if (Event != null)
      {
				_ListView.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(489)]
		public void Remove_GotFocus(EventHandler Event)
		{
      if (Event != null)
      {
				_ListView.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(490)]
		public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", (object) _ListView, DelphiObject, FunctionPointer);			
		}

		[DispId(491)]
		public void Remove_GotFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", (object) _ListView, FunctionPointer);
		}

		[DispId(492)]
		public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", (object) _ListView, DelphiObject, ADelegate);			
		}

		[DispId(493)]
		public void Remove_GotFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", (object) _ListView, ADelegate);
		}

		/// <summary>
		/// KeyDown forwards KeyEventArgs as the same object, so Handled or SuppressKeyPress set by
		/// the caller takes effect on the control.
		/// </summary>
		[DispId(494)]
		public void Add_KeyDown(KeyEventHandler Event)
		{
      if (Event != null)
      {
				_ListView.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(495)]
		public void Remove_KeyDown(KeyEventHandler Event)
		{
      if (Event != null)
      {
				_ListView.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(496)]
		public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", (object) _ListView, DelphiObject, FunctionPointer);			
		}

		[DispId(497)]
		public void Remove_KeyDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", (object) _ListView, FunctionPointer);
		}

		[DispId(498)]
		public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", (object) _ListView, DelphiObject, ADelegate);			
		}

		[DispId(499)]
		public void Remove_KeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", (object) _ListView, ADelegate);
		}

		/// <summary>
		/// KeyPress forwards KeyPressEventArgs unchanged, so changes to KeyChar or Handled made by
		/// the caller are what the control reads afterwards.
		/// </summary>
		[DispId(500)]
		public void Add_KeyPress(KeyPressEventHandler Event)
		{
      if (Event != null)
      {
				_ListView.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(501)]
		public void Remove_KeyPress(KeyPressEventHandler Event)
		{
      if (Event != null)
      {
				_ListView.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(502)]
		public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", (object) _ListView, DelphiObject, FunctionPointer);			
		}

		[DispId(503)]
		public void Remove_KeyPress(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", (object) _ListView, FunctionPointer);
		}

		[DispId(504)]
		public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", (object) _ListView, DelphiObject, ADelegate);			
		}

		[DispId(505)]
		public void Remove_KeyPress(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", (object) _ListView, ADelegate);
		}

		/// <summary>
		/// KeyUp shares the KeyEventHandler type with KeyDown but uses the "KeyUp" key, so one
		/// delegate added to both has two separate registrations.
		/// </summary>
		[DispId(506)]
		public void Add_KeyUp(KeyEventHandler Event)
		{
      if (Event != null)
      {
				_ListView.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(507)]
		public void Remove_KeyUp(KeyEventHandler Event)
		{
      if (Event != null)
      {
				_ListView.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(508)]
		public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", (object) _ListView, DelphiObject, FunctionPointer);			
		}

		[DispId(509)]
		public void Remove_KeyUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", (object) _ListView, FunctionPointer);
		}

		[DispId(510)]
		public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", (object) _ListView, DelphiObject, ADelegate);			
		}

		[DispId(511)]
		public void Remove_KeyUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", (object) _ListView, ADelegate);
		}

		/// <summary>
		/// Layout passes LayoutEventArgs, which name the affected control and property, straight to
		/// the caller.
		/// </summary>
		[DispId(512)]
		public void Add_Layout(LayoutEventHandler Event)
		{
      if (Event != null)
      {
				_ListView.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(513)]
		public void Remove_Layout(LayoutEventHandler Event)
		{
      if (Event != null)
      {
				_ListView.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(514)]
		public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", (object) _ListView, DelphiObject, FunctionPointer);			
		}

		[DispId(515)]
		public void Remove_Layout(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", (object) _ListView, FunctionPointer);
		}

		[DispId(516)]
		public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", (object) _ListView, DelphiObject, ADelegate);			
		}

		[DispId(517)]
		public void Remove_Layout(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", (object) _ListView, ADelegate);
		}

		/// <summary>
		/// Leave pairs with Enter above; the ids run 518 to 523.
		/// </summary>
		[DispId(518)]
		public void Add_Leave(EventHandler Event)
		{
      if (Event != null)
      {
				_ListView.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(519)]
		public void Remove_Leave(EventHandler Event)
		{
      if (Event != null)
      {
				_ListView.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(520)]
		public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", (object) _ListView, DelphiObject, FunctionPointer);			
		}

		[DispId(521)]
		public void Remove_Leave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", (object) _ListView, FunctionPointer);
		}

		[DispId(522)]
		public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", (object) _ListView, DelphiObject, ADelegate);			
		}

		[DispId(523)]
		public void Remove_Leave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", (object) _ListView, ADelegate);
		}

		/// <summary>
		/// LostFocus pairs with GotFocus; the ids run 524 to 529.
		/// </summary>
		[DispId(524)]
		public void Add_LostFocus(EventHandler Event)
		{
      if (Event != null)
      {
				_ListView.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(525)]
		public void Remove_LostFocus(EventHandler Event)
		{
      if (Event != null)
      {
				_ListView.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(526)]
		public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", (object) _ListView, DelphiObject, FunctionPointer);			
		}

		[DispId(527)]
		public void Remove_LostFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", (object) _ListView, FunctionPointer);
		}

		[DispId(528)]
		public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", (object) _ListView, DelphiObject, ADelegate);			
		}

		[DispId(529)]
		public void Remove_LostFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", (object) _ListView, ADelegate);
		}

		/// <summary>
		/// MouseClick forwards MouseEventArgs with button, click count and location untouched.
		/// </summary>
		[DispId(530)]
		public void Add_MouseClick(MouseEventHandler Event)
		{
      if (Event != null)
      {
				_ListView.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(531)]
		public void Remove_MouseClick(MouseEventHandler Event)
		{
      if (Event != null)
      {
				_ListView.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		[DispId(532)]
		public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", (object) _ListView, DelphiObject, FunctionPointer);			
		}

		[DispId(533)]
		public void Remove_MouseClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", (object) _ListView, FunctionPointer);
		}

		[DispId(534)]
		public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", (object) _ListView, DelphiObject, ADelegate);			
		}

		[DispId(535)]
		public void Remove_MouseClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", (object) _ListView, ADelegate);
		}

		/// <summary>
		/// MouseDoubleClick, id 536, uses the same MouseEventHandler type as MouseClick but its own
		/// "MouseDoubleClick" key.
		/// </summary>
		[DispId(536)]
		public void Add_MouseDoubleClick(MouseEventHandler Event)
		{
      if (Event != null)
      {
				_ListView.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		

		/// <summary>
		/// Id 537 detaches the MouseDoubleClick wrapper; a null handler is ignored.
		/// </summary>
		[DispId(537)]
		public void Remove_MouseDoubleClick(MouseEventHandler Event)
		{
      if (Event != null)
      {
				// The -= needs the delegate that TakeHandler returns for the same name, control
				// and handler given at id 536.
				_ListView.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ListView, Event, (sender, e) => Event((object) sender, e));
      }
		}		
	}
}
