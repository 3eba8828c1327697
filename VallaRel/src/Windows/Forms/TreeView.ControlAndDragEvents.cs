/*
 * Lets callers outside managed code attach handlers to and detach them from the events of the
 * wrapped _TreeView control, one region per event, each method with a fixed COM dispatch ID. A
 * region can offer three add/remove pairs. The first takes a typed .NET handler, wraps it in a
 * lambda and subscribes that wrapper directly to _TreeView. The second takes a DelphiObject plus a
 * raw function pointer, and the third a DelphiObject plus a Delegate; both hand registration to
 * ClrEventCallbacks.Instance under the event's name. A handler must be removed through the same
 * kind of pair that added it, with the same event name string and the same handler value.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
	public partial class TreeView : IClrObject
	{
		#region Forms.TreeView.SizeChanged
		/// <summary>
		/// DispId gives this method a fixed COM dispatch identifier, and the IDs run consecutively
		/// through the file. A region with all three pairs uses six IDs, so TabIndexChanged takes
		/// 332 to 337 and TabStopChanged starts at 338. This region has only the Delegate pair and
		/// uses two, 330 and 331. Renumbering a method would make late-bound clients that stored
		/// the old ID call a different method.
		/// </summary>
		[DispId(330)]
		public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            // The DelphiObject and the delegate go to RegisterEventCallBack together with the name
            // "SizeChanged" and _TreeView. Unlike the typed overloads, this method does no null
            // test of its own, so whatever is passed reaches RegisterEventCallBack unchanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _TreeView, DelphiObject, ADelegate);
		}		

		/// <summary>
		/// Removal passes only the event name, _TreeView and the delegate, not the DelphiObject, so
		/// those three values must be enough for UnRegisterEventCallBack to find the earlier
		/// registration.
		/// </summary>
		[DispId(331)]
		public void Remove_SizeChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _TreeView, ADelegate);
		}		
		#endregion

		#region Forms.TreeView.TabIndexChanged
		/// <summary>
		/// The typed pair subscribes a real .NET handler to _TreeView.TabIndexChanged. The delegate
		/// actually placed on the event is the one returned by KeepHandler, not Event itself.
		/// </summary>
		[DispId(332)]
		public void Add_TabIndexChanged(EventHandler Event)
		{
			// A null Event makes the call a silent no-op rather than an error, and the same guard
			// appears in every typed add and remove below.
			if (Event != null)
			{
				// KeepHandler receives the event name, the control, the caller's Event and a
				// wrapper lambda. The generic argument fixes the delegate type it returns, so the
				// result can be used with += on this event.
				_TreeView.TabIndexChanged +=
					 ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _TreeView, Event, (sender, e) =>
					{
						// The wrapper passes sender and e through unchanged. Because it runs
						// inside the control's own raising of the event, an exception thrown by
						// Event propagates back into that raising code.
						Event(sender, e);
					});
			}			
		}
		
		/// <summary>
		/// This must be called with the same Event instance that was given to Add_TabIndexChanged,
		/// or nothing the add attached can be found.
		/// </summary>
		[DispId(333)]
		public void Remove_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The lambda written here is a new delegate and never equals the wrapper attached
				// earlier. What -= removes is therefore decided entirely by the delegate
				// TakeHandler returns, looked up with the same name, control and Event that
				// KeepHandler received. In C#, a -= with a delegate not in the event's list leaves
				// the event unchanged.
				_TreeView.TabIndexChanged -=
				 ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _TreeView, Event, (sender,e) =>
					{
						Event(sender, e);
					});
			}		
		}	

		/// <summary>
		/// This overload is for a native callback: the DelphiObject and the function pointer are
		/// both stored by RegisterEventCallBack, and nothing is subscribed to _TreeView directly in
		/// this method.
		/// </summary>
		[DispId(334)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _TreeView, DelphiObject, FunctionPointer);
		}		

		/// <summary>
		/// Only the function pointer identifies what to unregister, so a pointer registered twice
		/// under this name depends on UnRegisterEventCallBack for which entry goes.
		/// </summary>
		[DispId(335)]
		public void Remove_TabIndexChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _TreeView, FunctionPointer);
		}		

		/// <summary>
		/// This has the same registration shape as the function-pointer overload but passes a
		/// Delegate. C# chooses between the two by argument type, IntPtr versus Delegate.
		/// </summary>
		[DispId(336)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _TreeView, DelphiObject, ADelegate);
		}		

		[DispId(337)]
		public void Remove_TabIndexChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _TreeView, ADelegate);
		}		
		#endregion

		#region Forms.TreeView.TabStopChanged
		/// <summary>
		/// TabStopChanged follows the same three-pair pattern as TabIndexChanged, with IDs 338 to
		/// 343.
		/// </summary>
		[DispId(338)]
		public void Add_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The generic argument is System.EventHandler, which matches the parameter type,
				// but the value still goes through KeepHandler so that Remove_TabStopChanged can
				// get the same delegate back.
				_TreeView.TabStopChanged +=
					 ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _TreeView, Event, (sender, e) =>
					{
						Event(sender, e);
					});
			}			
		}
		
		[DispId(339)]
		public void Remove_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
			{
				// The removal goes through TakeHandler, since the new lambda here cannot match the
				// earlier wrapper.
				_TreeView.TabStopChanged -=
				 ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _TreeView, Event, (sender,e) =>
					{
						Event(sender, e);
					});
			}		
		}	

		[DispId(340)]
		public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _TreeView, DelphiObject, FunctionPointer);
		}		

		[DispId(341)]
		public void Remove_TabStopChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _TreeView, FunctionPointer);
		}		

		[DispId(342)]
		public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _TreeView, DelphiObject, ADelegate);
		}		

		[DispId(343)]
		public void Remove_TabStopChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _TreeView, ADelegate);
		}		
		#endregion

		#region Forms.TreeView.VisibleChanged
		/// <summary>
		/// VisibleChanged uses IDs 344 to 349. Its typed handler receives System.EventArgs, so any
		/// change in visibility has to be read from sender.
		/// </summary>
		[DispId(344)]
		public void Add_VisibleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TreeView.VisibleChanged +=
					 ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _TreeView, Event, (sender, e) =>
					{
						Event(sender, e);
					});
			}			
		}
		
		[DispId(345)]
		public void Remove_VisibleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_TreeView.VisibleChanged -=
				 ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _TreeView, Event, (sender,e) =>
					{
						Event(sender, e);
					});
			}		
		}	

		[DispId(346)]
		public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _TreeView, DelphiObject, FunctionPointer);
		}		

		[DispId(347)]
		public void Remove_VisibleChanged(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _TreeView, FunctionPointer);
		}		

		[DispId(348)]
		public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _TreeView, DelphiObject, ADelegate);
		}		

		[DispId(349)]
		public void Remove_VisibleChanged(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _TreeView, ADelegate);
		}		
		#endregion

		#region Forms.TreeView.Click
		/// <summary>
		/// Click uses IDs 350 to 355. The string "Click" is the only value that separates these
		/// registrations from other events on the same _TreeView, so add and remove must spell it
		/// identically.
		/// </summary>
		[DispId(350)]
		public void Add_Click(EventHandler Event)
		{
			if (Event != null)
			{
				_TreeView.Click +=
					 ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _TreeView, Event, (sender, e) =>
					{
						Event(sender, e);
					});
			}			
		}
		
		[DispId(351)]
		public void Remove_Click(EventHandler Event)
		{
			if (Event != null)
			{
				_TreeView.Click -=
				 ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _TreeView, Event, (sender,e) =>
					{
						Event(sender, e);
					});
			}		
		}	

		[DispId(352)]
		public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _TreeView, DelphiObject, FunctionPointer);
		}		

		[DispId(353)]
		public void Remove_Click(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _TreeView, FunctionPointer);
		}		

		[DispId(354)]
		public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _TreeView, DelphiObject, ADelegate);
		}		

		[DispId(355)]
		public void Remove_Click(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _TreeView, ADelegate);
		}		
		#endregion

		#region Forms.TreeView.ControlAdded
		/// <summary>
		/// ControlAdded takes a ControlEventHandler. Its e is the WinForms ControlEventArgs
		/// carrying the child control that was added, and the wrapper forwards it as is.
		/// </summary>
		[DispId(356)]
		public void Add_ControlAdded(ControlEventHandler Event)
		{
			if (Event != null)
			{
				_TreeView.ControlAdded +=
					 ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _TreeView, Event, (sender, e) =>
					{
						Event(sender, e);
					});
			}			
		}
		
		[DispId(357)]
		public void Remove_ControlAdded(ControlEventHandler Event)
		{
			if (Event != null)
			{
				_TreeView.ControlAdded -=
				 ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _TreeView, Event, (sender,e) =>
					{
						Event(sender, e);
					});
			}		
		}	

		[DispId(358)]
		public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _TreeView, DelphiObject, FunctionPointer);
		}		

		[DispId(359)]
		public void Remove_ControlAdded(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _TreeView, FunctionPointer);
		}		

		[DispId(360)]
		public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _TreeView, DelphiObject, ADelegate);
		}		

		[DispId(361)]
		public void Remove_ControlAdded(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _TreeView, ADelegate);
		}		
		#endregion

		#region Forms.TreeView.ControlRemoved
		/// <summary>
		/// ControlRemoved mirrors ControlAdded, with IDs 362 to 367, and its e holds the child
		/// control that was removed.
		/// </summary>
		[DispId(362)]
		public void Add_ControlRemoved(ControlEventHandler Event)
		{
			if (Event != null)
			{
				_TreeView.ControlRemoved +=
					 ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _TreeView, Event, (sender, e) =>
					{
						Event(sender, e);
					});
			}			
		}
		
		[DispId(363)]
		public void Remove_ControlRemoved(ControlEventHandler Event)
		{
			if (Event != null)
			{
				_TreeView.ControlRemoved -=
				 ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _TreeView, Event, (sender,e) =>
					{
						Event(sender, e);
					});
			}		
		}	

		[DispId(364)]
		public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _TreeView, DelphiObject, FunctionPointer);
		}		

		[DispId(365)]
		public void Remove_ControlRemoved(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _TreeView, FunctionPointer);
		}		

		[DispId(366)]
		public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _TreeView, DelphiObject, ADelegate);
		}		

		[DispId(367)]
		public void Remove_ControlRemoved(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _TreeView, ADelegate);
		}		
		#endregion

		#region Forms.TreeView.DragDrop
		/// <summary>
		/// The parameter type is DragEventHandler_Forms, but the delegate placed on
		/// _TreeView.DragDrop must be a System.Windows.Forms.DragEventHandler. The wrapper lambda
		/// bridges the two types, because Event cannot be added to the event directly.
		/// </summary>
		[DispId(368)]
		public void Add_DragDrop(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_TreeView.DragDrop +=
					 ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _TreeView, Event, (sender, e) =>
					{
						// DragEventArgs is a class, so when Event sets e.Effect the control sees
						// that value after the wrapper returns.
						Event(sender, e);
					});
			}			
		}
		
		/// <summary>
		/// Event must be the same DragEventHandler_Forms instance used in Add_DragDrop, since
		/// TakeHandler receives it as the caller's original handler.
		/// </summary>
		[DispId(369)]
		public void Remove_DragDrop(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_TreeView.DragDrop -=
				 ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _TreeView, Event, (sender,e) =>
					{
						Event(sender, e);
					});
			}		
		}	

		/// <summary>
		/// Native callbacks for drops are registered under "DragDrop", and this name string is
		/// reused by the matching remove.
		/// </summary>
		[DispId(370)]
		public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _TreeView, DelphiObject, FunctionPointer);
		}		

		[DispId(371)]
		public void Remove_DragDrop(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _TreeView, FunctionPointer);
		}		

		[DispId(372)]
		public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _TreeView, DelphiObject, ADelegate);
		}		

		[DispId(373)]
		public void Remove_DragDrop(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _TreeView, ADelegate);
		}		
		#endregion

		#region Forms.TreeView.DragEnter
		/// <summary>
		/// DragEnter uses IDs 374 to 379 and the same DragEventHandler_Forms-to-WinForms bridging
		/// as DragDrop. A handler that sets e.Effect here affects whether the drag over the control
		/// is accepted.
		/// </summary>
		[DispId(374)]
		public void Add_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_TreeView.DragEnter +=
					 ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _TreeView, Event, (sender, e) =>
					{
						Event(sender, e);
					});
			}			
		}
		
		[DispId(375)]
		public void Remove_DragEnter(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_TreeView.DragEnter -=
				 ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _TreeView, Event, (sender,e) =>
					{
						Event(sender, e);
					});
			}		
		}	

		[DispId(376)]
		public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _TreeView, DelphiObject, FunctionPointer);
		}		

		[DispId(377)]
		public void Remove_DragEnter(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _TreeView, FunctionPointer);
		}		

		[DispId(378)]
		public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _TreeView, DelphiObject, ADelegate);
		}		

		[DispId(379)]
		public void Remove_DragEnter(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _TreeView, ADelegate);
		}		
		#endregion

		#region Forms.TreeView.DragOver
		/// <summary>
		/// DragOver uses IDs 380 to 385 and the same bridging as DragDrop.
		/// </summary>
		[DispId(380)]
		public void Add_DragOver(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// The wrapper forwards e unchanged, so an Effect set by the handler on the
				// DragEventArgs reaches the control.
				_TreeView.DragOver +=
					 ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _TreeView, Event, (sender, e) =>
					{
						Event(sender, e);
					});
			}			
		}
		
		[DispId(381)]
		public void Remove_DragOver(DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_TreeView.DragOver -=
				 ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _TreeView, Event, (sender,e) =>
					{
						Event(sender, e);
					});
			}		
		}	

		[DispId(382)]
		public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _TreeView, DelphiObject, FunctionPointer);
		}		

		[DispId(383)]
		public void Remove_DragOver(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _TreeView, FunctionPointer);
		}		

		[DispId(384)]
		public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _TreeView, DelphiObject, ADelegate);
		}		

		[DispId(385)]
		public void Remove_DragOver(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _TreeView, ADelegate);
		}		
		#endregion

		#region Forms.TreeView.DragLeave
		/// <summary>
		/// DragLeave takes a plain EventHandler rather than a drag handler, since WinForms raises
		/// it with System.EventArgs and no drag data.
		/// </summary>
		[DispId(386)]
		public void Add_DragLeave(EventHandler Event)
		{
			if (Event != null)
			{
				_TreeView.DragLeave +=
					 ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _TreeView, Event, (sender, e) =>
					{
						Event(sender, e);
					});
			}			
		}
		
		[DispId(387)]
		public void Remove_DragLeave(EventHandler Event)
		{
			if (Event != null)
			{
				_TreeView.DragLeave -=
				 ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _TreeView, Event, (sender,e) =>
					{
						Event(sender, e);
					});
			}		
		}	

		[DispId(388)]
		public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _TreeView, DelphiObject, FunctionPointer);
		}		

		[DispId(389)]
		public void Remove_DragLeave(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _TreeView, FunctionPointer);
		}		

		[DispId(390)]
		public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _TreeView, DelphiObject, ADelegate);
		}		

		[DispId(391)]
		public void Remove_DragLeave(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _TreeView, ADelegate);
		}		
		#endregion

		#region Forms.TreeView.GiveFeedback
		/// <summary>
		/// GiveFeedback adapts GiveFeedbackEventHandler_Forms to
		/// System.Windows.Forms.GiveFeedbackEventHandler through the wrapper lambda, in the same
		/// way the drag events adapt their handler types.
		/// </summary>
		[DispId(392)]
		public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_TreeView.GiveFeedback +=
					 ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _TreeView, Event, (sender, e) =>
					{
						// e is the GiveFeedbackEventArgs object the control raised, so a handler
						// that changes UseDefaultCursors changes it for the control too.
						Event(sender, e);
					});
			}			
		}
		
		[DispId(393)]
		public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_TreeView.GiveFeedback -=
				 ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _TreeView, Event, (sender,e) =>
					{
						Event(sender, e);
					});
			}		
		}	

		[DispId(394)]
		public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _TreeView, DelphiObject, FunctionPointer);
		}		

		[DispId(395)]
		public void Remove_GiveFeedback(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _TreeView, FunctionPointer);
		}		

		[DispId(396)]
		public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _TreeView, DelphiObject, ADelegate);
		}		

		[DispId(397)]
		public void Remove_GiveFeedback(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _TreeView, ADelegate);
		}		
		#endregion

		#region Forms.TreeView.HandleCreated
		/// <summary>
		/// HandleCreated uses IDs 398 to 403. Only a handler attached before the window handle is
		/// created will see the event for that handle.
		/// </summary>
		[DispId(398)]
		public void Add_HandleCreated(EventHandler Event)
		{
			if (Event != null)
			{
				_TreeView.HandleCreated +=
					 ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _TreeView, Event, (sender, e) =>
					{
						Event(sender, e);
					});
			}			
		}
		
		[DispId(399)]
		public void Remove_HandleCreated(EventHandler Event)
		{
			if (Event != null)
			{
				_TreeView.HandleCreated -=
				 ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _TreeView, Event, (sender,e) =>
					{
						Event(sender, e);
					});
			}		
		}	

		[DispId(400)]
		public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _TreeView, DelphiObject, FunctionPointer);
		}		

		[DispId(401)]
		public void Remove_HandleCreated(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _TreeView, FunctionPointer);
		}		

		[DispId(402)]
		public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _TreeView, DelphiObject, ADelegate);
		}		

		[DispId(403)]
		public void Remove_HandleCreated(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _TreeView, ADelegate);
		}		
		#endregion

		#region Forms.TreeView.HandleDestroyed
		/// <summary>
		/// HandleDestroyed uses IDs 404 to 409. Removing the handler is still up to the caller,
		/// since no code in this region detaches it when the handle goes away.
		/// </summary>
		[DispId(404)]
		public void Add_HandleDestroyed(EventHandler Event)
		{
			if (Event != null)
			{
				_TreeView.HandleDestroyed +=
					 ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _TreeView, Event, (sender, e) =>
					{
						Event(sender, e);
					});
			}			
		}
		
		[DispId(405)]
		public void Remove_HandleDestroyed(EventHandler Event)
		{
			if (Event != null)
			{
				_TreeView.HandleDestroyed -=
				 ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _TreeView, Event, (sender,e) =>
					{
						Event(sender, e);
					});
			}		
		}	

		[DispId(406)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _TreeView, DelphiObject, FunctionPointer);
		}		

		[DispId(407)]
		public void Remove_HandleDestroyed(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _TreeView, FunctionPointer);
		}		

		[DispId(408)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _TreeView, DelphiObject, ADelegate);
		}		

		[DispId(409)]
		public void Remove_HandleDestroyed(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _TreeView, ADelegate);
		}		
		#endregion

		#region Forms.TreeView.HelpRequested
		/// <summary>
		/// HelpRequested takes the WinForms HelpEventHandler, and the parameter and generic
		/// argument are the same type, yet the handler is still wrapped so that removal can go
		/// through TakeHandler.
		/// </summary>
		[DispId(410)]
		public void Add_HelpRequested(HelpEventHandler Event)
		{
			if (Event != null)
			{
				_TreeView.HelpRequested +=
					 ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _TreeView, Event, (sender, e) =>
					{
						// HelpEventArgs is passed by reference, so setting e.Handled in Event is
						// seen by the control after the wrapper returns.
						Event(sender, e);
					});
			}			
		}
		
		[DispId(411)]
		public void Remove_HelpRequested(HelpEventHandler Event)
		{
			if (Event != null)
			{
				_TreeView.HelpRequested -=
				 ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _TreeView, Event, (sender,e) =>
					{
						Event(sender, e);
					});
			}		
		}	

		[DispId(412)]
		public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _TreeView, DelphiObject, FunctionPointer);
		}		

		[DispId(413)]
		public void Remove_HelpRequested(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _TreeView, FunctionPointer);
		}		

		[DispId(414)]
		public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _TreeView, DelphiObject, ADelegate);
		}		

		[DispId(415)]
		public void Remove_HelpRequested(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _TreeView, ADelegate);
		}		
		#endregion

		#region Forms.TreeView.Invalidated
		/// <summary>
		/// Invalidated forwards InvalidateEventArgs, which carries the invalidated rectangle,
		/// without copying or changing it.
		/// </summary>
		[DispId(416)]
		public void Add_Invalidated(InvalidateEventHandler Event)
		{
			if (Event != null)
			{
				_TreeView.Invalidated +=
					 ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _TreeView, Event, (sender, e) =>
					{
						Event(sender, e);
					});
			}			
		}
		
		[DispId(417)]
		public void Remove_Invalidated(InvalidateEventHandler Event)
		{
			if (Event != null)
			{
				_TreeView.Invalidated -=
				 ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _TreeView, Event, (sender,e) =>
					{
						Event(sender, e);
					});
			}		
		}	

		[DispId(418)]
		public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _TreeView, DelphiObject, FunctionPointer);
		}		

		[DispId(419)]
		public void Remove_Invalidated(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _TreeView, FunctionPointer);
		}		

		[DispId(420)]
		public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _TreeView, DelphiObject, ADelegate);
		}		

		[DispId(421)]
		public void Remove_Invalidated(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _TreeView, ADelegate);
		}		
		#endregion

		#region Forms.TreeView.QueryContinueDrag
		/// <summary>
		/// QueryContinueDrag adapts QueryContinueDragEventHandler_Forms to the WinForms
		/// QueryContinueDragEventHandler through the wrapper lambda.
		/// </summary>
		[DispId(422)]
		public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_TreeView.QueryContinueDrag +=
					 ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _TreeView, Event, (sender, e) =>
					{
						// Event can set e.Action on the forwarded args to continue, drop or cancel
						// the drag, and the control reads that value from the same object.
						Event(sender, e);
					});
			}			
		}
		
		[DispId(423)]
		public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_TreeView.QueryContinueDrag -=
				 ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _TreeView, Event, (sender,e) =>
					{
						Event(sender, e);
					});
			}		
		}	

		[DispId(424)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _TreeView, DelphiObject, FunctionPointer);
		}		

		[DispId(425)]
		public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _TreeView, FunctionPointer);
		}		

		[DispId(426)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _TreeView, DelphiObject, ADelegate);
		}		

		[DispId(427)]
		public void Remove_QueryContinueDrag(Delegate ADelegate)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _TreeView, ADelegate);
		}		
		#endregion

		#region Forms.TreeView.QueryAccessibilityHelp
		/// <summary>
		/// QueryAccessibilityHelp uses IDs 428 to 431. This region has only the typed pair and the
		/// function-pointer pair, so there is no Delegate-taking overload here.
		/// </summary>
		[DispId(428)]
		public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if (Event != null)
			{
				_TreeView.QueryAccessibilityHelp +=
					 ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _TreeView, Event, (sender, e) =>
					{
						Event(sender, e);
					});
			}			
		}
		
		[DispId(429)]
		public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
		{
			if (Event != null)
			{
				_TreeView.QueryAccessibilityHelp -=
				 ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _TreeView, Event, (sender,e) =>
					{
						Event(sender, e);
					});
			}		
		}	

		/// <summary>
		/// This registers under "QueryAccessibilityHelp" with the DelphiObject and the function
		/// pointer, in the same way as the other events.
		/// </summary>
		[DispId(430)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _TreeView, DelphiObject, FunctionPointer);
		}		

		/// <summary>
		/// This holds DispId 431, the highest in the file. Each method in the file has its own ID,
		/// so any method added after this one has to take an ID that is not already used.
		/// </summary>
		[DispId(431)]
		public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
		{
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _TreeView, FunctionPointer);
		}		
		#endregion
	}
}
