/*
 * Lets an IDispatch host subscribe to and unsubscribe from events of the wrapped dialog in
 * _QueuePathDialog, through members with fixed DispIds from 384 to 475. A managed handler is
 * wrapped in an anonymous delegate, recorded by ClrEventCallbacks.Instance.KeepHandler and added
 * to the dialog's event. Its Remove member detaches whatever TakeHandler returns. Native
 * subscriptions hand an object handle plus a function pointer or a delegate to
 * RegisterEventCallBack, and are withdrawn through UnRegisterEventCallBack. Every member passes
 * the event's name string and this dialog, so a removal must use the same overload family, name
 * and handler value as its add.
 */
using VallaRel;
using System;
using System.Messaging.Design;
using System.Windows.Forms;
using VallaRel.Drawing;
using VallaRel.Windows.Forms;

namespace VallaRel.Messaging.Design
{
	public partial class QueuePathDialog : IClrObject
	{
		/// <summary>
		/// DispIds in this part rise by one for each member, from 384 upward. A host that binds
		/// through IDispatch calls members by these numbers, so inserting or renumbering a member
		/// changes what every later number reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(384)]
		public void Remove_SizeChanged(System.Delegate ADelegate)
		{
			// Removal by delegate passes only the event name, this dialog and the delegate. No
			// DelphiObject is supplied, unlike the matching Add overload.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _QueuePathDialog, ADelegate);
		}

		/// <summary>
		/// Each event is exposed through up to six members in a fixed order. First come Add and
		/// Remove for a managed handler, then for a native object plus function pointer, then for a
		/// native object plus delegate.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(385)]
		public void Add_TextChanged(System.EventHandler Event)
		{
			// A null handler is skipped rather than wrapped. A wrapper around null would attach
			// without complaint and then throw NullReferenceException the first time the dialog
			// raised TextChanged.
			if (Event != null)
			{
				// Every call attaches a new anonymous wrapper that captures Event. Adding the same
				// handler twice therefore makes it run twice for each change.
				_QueuePathDialog.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _QueuePathDialog, Event, delegate(object sender, System.EventArgs e)
				{
					// The sender is passed through unchanged, so the host sees the dialog itself
					// as the source, not this wrapper object.
					Event(sender, (System.EventArgs)e);
				});
			}
		}
		/// <summary>
		/// Undoes DispId 385. Pass the same Event instance that was added, because that handler,
		/// together with the name and this dialog, is what TakeHandler receives in order to find
		/// the attached wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(386)]
		public void Remove_TextChanged(System.EventHandler Event)
		{
			// As in the Add overload, a null handler makes this call do nothing.
			if (Event != null)
			{
				// The -= detaches the delegate that TakeHandler returns, not the anonymous method
				// written here. That method closes over this call's Event, so it is a new object
				// and not equal to the wrapper attached in Add_TextChanged. If TakeHandler returns
				// null, the -= leaves the event unchanged.
				_QueuePathDialog.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _QueuePathDialog, Event, delegate(object sender, System.EventArgs e)
				{
					// This body is only an argument to TakeHandler, and this method never invokes
					// it.
					Event(sender, (System.EventArgs)e);
				});
			}
		}
		/// <summary>
		/// The native overloads identify the event only by the string "TextChanged". It has to
		/// match both the dialog's event name and the string used by the Remove overloads below.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(387)]
		public void Add_TextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The handle pair is handed to ClrEventCallbacks together with this dialog. The
			// registration is therefore tied to this dialog and does not apply to other instances.
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Counterpart of DispId 387. Call it with the same pointer value that was registered,
		/// because that value is the only key the host supplies here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(388)]
		public void Remove_TextChanged(System.IntPtr FunctionPointer)
		{
			// Only the function pointer, the event name and this dialog are passed. A host that
			// registered one pointer with several objects gives no object here to choose between
			// them.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _QueuePathDialog, FunctionPointer);
		}

		/// <summary>
		/// Over IDispatch, this overload and DispId 387 are told apart by their numbers. Both take
		/// a native object handle first and differ only in whether the second argument is a pointer
		/// or a delegate.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(389)]
		public void Add_TextChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			// This follows the same registration path as the pointer overload, but the host
			// supplies a delegate instead of a raw function pointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _QueuePathDialog, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Undoes DispId 389. A registration made with a function pointer is removed through DispId
		/// 388 instead.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(390)]
		public void Remove_TextChanged(System.Delegate ADelegate)
		{
			// Pass the delegate that was handed to Add_TextChanged(IntPtr, Delegate). No
			// DelphiObject is given on removal.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _QueuePathDialog, ADelegate);
		}

		/// <summary>
		/// Windows Forms raises VisibleChanged when the dialog's Visible value changes, for example
		/// when it is shown or hidden, and the wrapper forwards each such raise to Event.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(391)]
		public void Add_VisibleChanged(System.EventHandler Event)
		{
			// A null Event leaves both the dialog and ClrEventCallbacks untouched and raises no
			// exception.
			if (Event != null)
			{
				// VisibleChanged is wrapped the same way as TextChanged. Keep the null check so
				// that a null handler is never attached.
				_QueuePathDialog.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _QueuePathDialog, Event, delegate(object sender, System.EventArgs e)
				{
					// Nothing here catches exceptions, so one thrown by the host's handler
					// propagates into the code that raised VisibleChanged on the dialog.
					Event(sender, (System.EventArgs)e);
				});
			}
		}
		/// <summary>
		/// Undoes DispId 391, using the same Event instance that was added.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(392)]
		public void Remove_VisibleChanged(System.EventHandler Event)
		{
			// Passing null returns without touching the event.
			if (Event != null)
			{
				// As in Remove_TextChanged, the -= relies on TakeHandler's return value rather
				// than on the fresh wrapper built in this call.
				_QueuePathDialog.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _QueuePathDialog, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs)e);
				});
			}
		}
		/// <summary>
		/// Registers a native callback for VisibleChanged on this dialog. The name string must be
		/// spelled as in DispIds 394 and 396, which pass it again on removal, and the compiler does
		/// not check it.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(393)]
		public void Add_VisibleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Counterpart of DispId 393, reached with only the pointer value.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(394)]
		public void Remove_VisibleChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _QueuePathDialog, FunctionPointer);
		}

		/// <summary>
		/// Delegate-based native registration for VisibleChanged. Its removal is DispId 396, not
		/// 394.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(395)]
		public void Add_VisibleChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _QueuePathDialog, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Pass the same delegate instance that was given to DispId 395.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(396)]
		public void Remove_VisibleChanged(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _QueuePathDialog, ADelegate);
		}

		/// <summary>
		/// Click occupies DispIds 397 to 402. With the six-member order, an event starting at n
		/// takes n through n+5, so Add_Click(EventHandler) is 397 and Remove_Click(Delegate) is
		/// 402.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(397)]
		public void Add_Click(System.EventHandler Event)
		{
			if (Event != null)
			{
				// Click is wrapped with plain System.EventArgs. The host receives no position or
				// button data through this overload.
				_QueuePathDialog.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _QueuePathDialog, Event, delegate(object sender, System.EventArgs e)
				{
					// The cast to System.EventArgs is an identity conversion, so the framework's
					// own argument object reaches Event.
					Event(sender, (System.EventArgs)e);
				});
			}
		}
		/// <summary>
		/// Undoes DispId 397 with the same Event instance.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(398)]
		public void Remove_Click(System.EventHandler Event)
		{
			if (Event != null)
			{
				// Detaches the wrapper that TakeHandler yields. Adding and removing must both go
				// through the EventHandler overloads so that the name, dialog and handler line up.
				_QueuePathDialog.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _QueuePathDialog, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs)e);
				});
			}
		}
		/// <summary>
		/// Native Click registration. Unlike the managed overload there is no null check here, so a
		/// zero pointer or handle is passed on to RegisterEventCallBack as it is.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(399)]
		public void Add_Click(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _QueuePathDialog, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Undoes DispId 399, using only the pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(400)]
		public void Remove_Click(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _QueuePathDialog, FunctionPointer);
		}

		/// <summary>
		/// Works like DispId 399 but takes a delegate as the callback, and is undone by DispId 402.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(401)]
		public void Add_Click(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _QueuePathDialog, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Needs the delegate instance that was passed to DispId 401.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(402)]
		public void Remove_Click(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _QueuePathDialog, ADelegate);
		}

		/// <summary>
		/// Windows Forms raises ControlAdded when a control is added to the dialog's Controls
		/// collection. The framework's ControlEventArgs carries that control in its Control
		/// property.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(403)]
		public void Add_ControlAdded(VallaRel.Windows.Forms.ControlEventHandler Event)
		{
			if (Event != null)
			{
				// The framework raises ControlAdded with System.Windows.Forms.ControlEventArgs.
				// The cast turns these into the VallaRel ControlEventArgs that the host's handler
				// is declared with.
				_QueuePathDialog.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _QueuePathDialog, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e)
				{
					// The conversion runs on each raise, after the control has already been added
					// to the collection.
					Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e);
				});
			}
		}
		/// <summary>
		/// Undoes DispId 403. TakeHandler is typed on the framework's ControlEventHandler, the type
		/// of the event itself, while Event keeps the VallaRel type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(404)]
		public void Remove_ControlAdded(VallaRel.Windows.Forms.ControlEventHandler Event)
		{
			if (Event != null)
			{
				// The detached delegate has to be a System.Windows.Forms.ControlEventHandler for
				// the -= on ControlAdded to compile, which is why TakeHandler is typed on it.
				_QueuePathDialog.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _QueuePathDialog, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e)
				{
					Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e);
				});
			}
		}
		/// <summary>
		/// Native ControlAdded registration, tied to this dialog and to the string "ControlAdded".
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(405)]
		public void Add_ControlAdded(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _QueuePathDialog, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Counterpart of DispId 405. The event name must stay identical to the one on the Add
		/// side.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(406)]
		public void Remove_ControlAdded(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _QueuePathDialog, FunctionPointer);
		}

		/// <summary>
		/// Delegate form of DispId 405, removed through DispId 408.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(407)]
		public void Add_ControlAdded(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _QueuePathDialog, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(408)]
		public void Remove_ControlAdded(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _QueuePathDialog, ADelegate);
		}

		/// <summary>
		/// ControlRemoved fires when a control leaves the dialog's Controls collection. DispIds 409
		/// to 414 mirror the ControlAdded block at 403 to 408.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(409)]
		public void Add_ControlRemoved(VallaRel.Windows.Forms.ControlEventHandler Event)
		{
			if (Event != null)
			{
				// ControlRemoved uses the same handler and argument types as ControlAdded. The two
				// must stay in step if either signature changes.
				_QueuePathDialog.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _QueuePathDialog, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e)
				{
					Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e);
				});
			}
		}
		/// <summary>
		/// Undoes DispId 409. TakeHandler is again typed on the framework delegate so that the -=
		/// on ControlRemoved compiles.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(410)]
		public void Remove_ControlRemoved(VallaRel.Windows.Forms.ControlEventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _QueuePathDialog, Event, delegate(object sender, System.Windows.Forms.ControlEventArgs e)
				{
					Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e);
				});
			}
		}
		/// <summary>
		/// Native ControlRemoved registration, undone by DispId 412.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(411)]
		public void Add_ControlRemoved(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _QueuePathDialog, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(412)]
		public void Remove_ControlRemoved(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _QueuePathDialog, FunctionPointer);
		}

		/// <summary>
		/// Delegate form, undone by DispId 414 with the same delegate.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(413)]
		public void Add_ControlRemoved(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _QueuePathDialog, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(414)]
		public void Remove_ControlRemoved(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _QueuePathDialog, ADelegate);
		}

		/// <summary>
		/// Windows Forms raises DragEnter, DragOver and DragDrop on the dialog only while its
		/// AllowDrop is true, so wrappers attached here stay silent otherwise.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(415)]
		public void Add_DragDrop(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// DragDrop, DragEnter and DragOver share DragEventHandler_Forms and
				// DragEventArgs_Forms. DragLeave carries no drag data and uses
				// System.EventHandler.
				_QueuePathDialog.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _QueuePathDialog, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e)
				{
					// The drag arguments are cast for the host, which still reads and sets Effect
					// through the VallaRel type during the callback.
					Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);
				});
			}
		}
		/// <summary>
		/// Undoes DispId 415, passing the same DragEventHandler_Forms that the host added.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(416)]
		public void Remove_DragDrop(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// TakeHandler is typed on System.Windows.Forms.DragEventHandler, the event's own
				// type, even though the host's handler is DragEventHandler_Forms.
				_QueuePathDialog.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _QueuePathDialog, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e)
				{
					Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);
				});
			}
		}
		/// <summary>
		/// Native DragDrop registration. DispIds 417 to 420 follow the same order as the Click
		/// block.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(417)]
		public void Add_DragDrop(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _QueuePathDialog, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(418)]
		public void Remove_DragDrop(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _QueuePathDialog, FunctionPointer);
		}

		/// <summary>
		/// Delegate form, whose counterpart is DispId 420.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(419)]
		public void Add_DragDrop(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _QueuePathDialog, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(420)]
		public void Remove_DragDrop(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _QueuePathDialog, ADelegate);
		}

		/// <summary>
		/// DragEnter fires when a drag first crosses into the dialog. If a handler leaves Effect as
		/// None, Windows Forms does not raise DragDrop for that drop.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(421)]
		public void Add_DragEnter(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// Uses the same wrapping as DragDrop, with "DragEnter" as the name given to
				// KeepHandler.
				_QueuePathDialog.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _QueuePathDialog, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e)
				{
					Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);
				});
			}
		}
		/// <summary>
		/// Undoes DispId 421 with the same handler instance.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(422)]
		public void Remove_DragEnter(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _QueuePathDialog, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e)
				{
					Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);
				});
			}
		}
		/// <summary>
		/// Native DragEnter registration. Removal is DispId 424, or DispId 426 for the delegate
		/// form.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(423)]
		public void Add_DragEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _QueuePathDialog, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(424)]
		public void Remove_DragEnter(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _QueuePathDialog, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(425)]
		public void Add_DragEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _QueuePathDialog, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(426)]
		public void Remove_DragEnter(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _QueuePathDialog, ADelegate);
		}

		/// <summary>
		/// DragOver is raised again and again while the pointer moves over the dialog during a
		/// drag, so the wrapper and the host's handler run many times for each drag.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(427)]
		public void Add_DragOver(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _QueuePathDialog, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e)
				{
					Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);
				});
			}
		}
		/// <summary>
		/// Undoes DispId 427 with the handler instance that was passed there.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(428)]
		public void Remove_DragOver(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _QueuePathDialog, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e)
				{
					Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);
				});
			}
		}
		/// <summary>
		/// Native DragOver registration, undone by DispId 430.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(429)]
		public void Add_DragOver(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _QueuePathDialog, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(430)]
		public void Remove_DragOver(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _QueuePathDialog, FunctionPointer);
		}

		/// <summary>
		/// Delegate form of DispId 429, undone by DispId 432.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(431)]
		public void Add_DragOver(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _QueuePathDialog, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(432)]
		public void Remove_DragOver(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _QueuePathDialog, ADelegate);
		}

		/// <summary>
		/// DragLeave is raised when a drag leaves the dialog or is cancelled without a drop.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(433)]
		public void Add_DragLeave(System.EventHandler Event)
		{
			if (Event != null)
			{
				// DragLeave carries only System.EventArgs, so this wrapper needs no argument
				// conversion.
				_QueuePathDialog.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _QueuePathDialog, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs)e);
				});
			}
		}
		/// <summary>
		/// Undoes DispId 433 with the same handler instance.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(434)]
		public void Remove_DragLeave(System.EventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _QueuePathDialog, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs)e);
				});
			}
		}
		/// <summary>
		/// Native DragLeave registration. Removal is DispId 436 or 438, depending on which Add
		/// overload was used.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(435)]
		public void Add_DragLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _QueuePathDialog, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(436)]
		public void Remove_DragLeave(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _QueuePathDialog, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(437)]
		public void Add_DragLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _QueuePathDialog, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(438)]
		public void Remove_DragLeave(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _QueuePathDialog, ADelegate);
		}

		/// <summary>
		/// GiveFeedback is raised on the control that started the drag, not on the drop target, so
		/// it fires here only for drags this dialog begins.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(439)]
		public void Add_GiveFeedback(VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
			{
				// GiveFeedback arguments are cast to GiveFeedbackEventArgs_Forms. Setting the
				// cursor choice on them only matters while the drag is in progress, during this
				// callback.
				_QueuePathDialog.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _QueuePathDialog, Event, delegate(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
				{
					Event(sender, (VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms)e);
				});
			}
		}
		/// <summary>
		/// Undoes DispId 439. TakeHandler is typed on the framework GiveFeedbackEventHandler.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(440)]
		public void Remove_GiveFeedback(VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _QueuePathDialog, Event, delegate(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
				{
					Event(sender, (VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms)e);
				});
			}
		}
		/// <summary>
		/// Native GiveFeedback registration, undone by DispId 442.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(441)]
		public void Add_GiveFeedback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _QueuePathDialog, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(442)]
		public void Remove_GiveFeedback(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _QueuePathDialog, FunctionPointer);
		}

		/// <summary>
		/// Delegate form, paired with DispId 444.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(443)]
		public void Add_GiveFeedback(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _QueuePathDialog, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(444)]
		public void Remove_GiveFeedback(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _QueuePathDialog, ADelegate);
		}

		/// <summary>
		/// If the handle already exists when this is called, Windows Forms does not raise
		/// HandleCreated again for it, so the host sees only later creations.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(445)]
		public void Add_HandleCreated(System.EventHandler Event)
		{
			if (Event != null)
			{
				// Windows Forms raises HandleCreated again whenever the dialog's window handle is
				// recreated. A handler attached here can therefore run more than once for one
				// dialog.
				_QueuePathDialog.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _QueuePathDialog, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs)e);
				});
			}
		}
		/// <summary>
		/// Undoes DispId 445 with the same handler instance.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(446)]
		public void Remove_HandleCreated(System.EventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _QueuePathDialog, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs)e);
				});
			}
		}
		/// <summary>
		/// Native HandleCreated registration, undone by DispId 448.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(447)]
		public void Add_HandleCreated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _QueuePathDialog, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(448)]
		public void Remove_HandleCreated(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _QueuePathDialog, FunctionPointer);
		}

		/// <summary>
		/// Delegate form, undone by DispId 450.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(449)]
		public void Add_HandleCreated(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _QueuePathDialog, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(450)]
		public void Remove_HandleCreated(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _QueuePathDialog, ADelegate);
		}

		/// <summary>
		/// HandleDestroyed is raised while the window handle is in the process of being destroyed,
		/// so the handle still exists while the host's handler runs.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(451)]
		public void Add_HandleDestroyed(System.EventHandler Event)
		{
			if (Event != null)
			{
				// HandleDestroyed pairs with HandleCreated. Both fire on each handle recreation,
				// not only when the dialog is finally closed.
				_QueuePathDialog.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _QueuePathDialog, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs)e);
				});
			}
		}
		/// <summary>
		/// Undoes DispId 451 with the same handler instance.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(452)]
		public void Remove_HandleDestroyed(System.EventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _QueuePathDialog, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs)e);
				});
			}
		}
		/// <summary>
		/// Native HandleDestroyed registration, undone by DispId 454.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(453)]
		public void Add_HandleDestroyed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _QueuePathDialog, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(454)]
		public void Remove_HandleDestroyed(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _QueuePathDialog, FunctionPointer);
		}

		/// <summary>
		/// Delegate form, paired with DispId 456.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(455)]
		public void Add_HandleDestroyed(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _QueuePathDialog, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(456)]
		public void Remove_HandleDestroyed(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _QueuePathDialog, ADelegate);
		}

		/// <summary>
		/// HelpRequested is raised when the user asks for help, such as by pressing F1. If the
		/// handler leaves Handled false, Windows Forms passes the request on to the parent control.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(457)]
		public void Add_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event)
		{
			if (Event != null)
			{
				// The framework names this parameter hlpevent rather than e. The cast maps it to
				// VallaRel HelpEventArgs for the host's handler.
				_QueuePathDialog.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _QueuePathDialog, Event, delegate(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
				{
					Event(sender, (VallaRel.Windows.Forms.HelpEventArgs)hlpevent);
				});
			}
		}
		/// <summary>
		/// Undoes DispId 457. TakeHandler is typed on the framework HelpEventHandler, not the
		/// VallaRel one.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(458)]
		public void Remove_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _QueuePathDialog, Event, delegate(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
				{
					Event(sender, (VallaRel.Windows.Forms.HelpEventArgs)hlpevent);
				});
			}
		}
		/// <summary>
		/// Native HelpRequested registration, undone by DispId 460.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(459)]
		public void Add_HelpRequested(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _QueuePathDialog, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(460)]
		public void Remove_HelpRequested(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _QueuePathDialog, FunctionPointer);
		}

		/// <summary>
		/// Delegate form, paired with DispId 462.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(461)]
		public void Add_HelpRequested(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _QueuePathDialog, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(462)]
		public void Remove_HelpRequested(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _QueuePathDialog, ADelegate);
		}

		/// <summary>
		/// Invalidated is raised each time part of the dialog is invalidated, which can happen
		/// often during resizing or redrawing.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(463)]
		public void Add_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event)
		{
			if (Event != null)
			{
				// InvalidateEventArgs carries the rectangle that was invalidated. The cast exposes
				// it through the VallaRel InvalidateEventArgs type.
				_QueuePathDialog.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _QueuePathDialog, Event, delegate(object sender, System.Windows.Forms.InvalidateEventArgs e)
				{
					Event(sender, (VallaRel.Windows.Forms.InvalidateEventArgs)e);
				});
			}
		}
		/// <summary>
		/// Undoes DispId 463 with the same handler instance.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(464)]
		public void Remove_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _QueuePathDialog, Event, delegate(object sender, System.Windows.Forms.InvalidateEventArgs e)
				{
					Event(sender, (VallaRel.Windows.Forms.InvalidateEventArgs)e);
				});
			}
		}
		/// <summary>
		/// Native Invalidated registration, undone by DispId 466.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(465)]
		public void Add_Invalidated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _QueuePathDialog, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(466)]
		public void Remove_Invalidated(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _QueuePathDialog, FunctionPointer);
		}

		/// <summary>
		/// Delegate form, paired with DispId 468.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(467)]
		public void Add_Invalidated(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _QueuePathDialog, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(468)]
		public void Remove_Invalidated(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _QueuePathDialog, ADelegate);
		}

		/// <summary>
		/// PaddingChanged is raised when the dialog's Padding value changes.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(469)]
		public void Add_PaddingChanged(System.EventHandler Event)
		{
			if (Event != null)
			{
				// PaddingChanged uses plain System.EventArgs. The host has to read the new padding
				// from the dialog itself.
				_QueuePathDialog.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _QueuePathDialog, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs)e);
				});
			}
		}
		/// <summary>
		/// Undoes DispId 469 with the same handler instance.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(470)]
		public void Remove_PaddingChanged(System.EventHandler Event)
		{
			if (Event != null)
			{
				_QueuePathDialog.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _QueuePathDialog, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs)e);
				});
			}
		}
		/// <summary>
		/// Native PaddingChanged registration, undone by DispId 472.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(471)]
		public void Add_PaddingChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(472)]
		public void Remove_PaddingChanged(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _QueuePathDialog, FunctionPointer);
		}

		/// <summary>
		/// Delegate form, paired with DispId 474.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(473)]
		public void Add_PaddingChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _QueuePathDialog, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(474)]
		public void Remove_PaddingChanged(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _QueuePathDialog, ADelegate);
		}

		/// <summary>
		/// Paint's arguments include a clip rectangle, so a handler can limit its drawing to the
		/// area that is actually being repainted.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(475)]
		public void Add_Paint(VallaRel.Windows.Forms.PaintEventHandler Event)
		{
			if (Event != null)
			{
				// The Graphics inside PaintEventArgs belongs to the paint cycle and is only usable
				// while this handler runs. The host must not keep it after the callback returns.
				_QueuePathDialog.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _QueuePathDialog, Event, delegate(object sender, System.Windows.Forms.PaintEventArgs e)
				{
					// The cast to VallaRel PaintEventArgs happens once for each paint, so a host
					// handler that is slow here delays every repaint of the dialog.
					Event(sender, (VallaRel.Windows.Forms.PaintEventArgs)e);
				});
			}
		}
	}
}
