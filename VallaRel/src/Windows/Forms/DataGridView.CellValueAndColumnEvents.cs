/*
 * Lets callers outside the CLR subscribe to the cell-style, tooltip, validation, cell-value and
 * column events of the wrapped WinForms grid held in _DataGridView, with consecutive DispIds for
 * late-bound calls. Each event has up to three add/remove pairs. The first pair skips null, wraps
 * the caller's handler in a lambda that casts the event args, and hooks the grid event through
 * ClrEventCallbacks.Instance.KeepHandler and TakeHandler. The pointer and Delegate pairs never
 * touch the grid event here: they pass the event name, the grid and the caller's pointer or
 * delegate to RegisterEventCallBack and UnRegisterEventCallBack. Every path shares the
 * _DataGridView field and the singleton registry, and an add and its remove must use the same
 * literal event name.
 */
using System;
namespace VallaRel.Windows.Forms
{
	public partial class DataGridView : IClrObject
	{	
		// Events
		[global::System.Runtime.InteropServices.DispId(509)]
		public void Add_CellStyleChanged(DataGridViewCellEventHandler Event)
		{
			// A null handler is ignored, so calling Add with null attaches nothing to the grid and
			// never reaches KeepHandler.
			if (Event != null)
			{
				// Whatever KeepHandler returns for this name, grid and caller handler is what +=
				// attaches. The lambda passes sender through unchanged and casts e to the argument
				// type named here without qualification, so a failing cast surfaces as an
				// exception inside the grid's own raise of CellStyleChanged. Adding the same Event
				// twice calls KeepHandler twice and appends twice.
				_DataGridView.CellStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellStyleChanged", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewCellEventArgs)e));
			}
		}
		
		/// <summary>
		/// Each event takes six DispIds in the same order: base+0 adds a handler, +1 removes a
		/// handler, +2 adds a pointer, +3 removes a pointer, +4 adds a Delegate, +5 removes a
		/// Delegate. For CellStyleChanged the base is 509, so this remove-handler slot is 510.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(510)]
		public void Remove_CellStyleChanged(DataGridViewCellEventHandler Event)
		{
			// Null is treated as in Add: nothing is detached and TakeHandler is not called.
			if (Event != null)
			{
				// The lambda built here is a new closure, so it is not equal to the one built in
				// Add. Delegate removal matches by equality, so -= detaches the earlier
				// subscription only when TakeHandler returns the delegate that KeepHandler handed
				// back for the same name, grid and Event. Keep the two lines in step when editing
				// either.
				_DataGridView.CellStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellStyleChanged", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewCellEventArgs)e));
			}
		}
		
		/// <summary>
		/// The caller's object and function pointer go to the registry under the event name and the
		/// grid. No zero or duplicate check happens here; RegisterEventCallBack decides what those
		/// mean.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(511)]
		public void Add_CellStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Add_CellStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.RegisterEventCallBack("CellStyleChanged", _DataGridView, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removal carries no DelphiObject, so the registry has only the name, the grid and the
		/// pointer to find the entry that slot 511 created.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(512)]
		public void Remove_CellStyleChanged(IntPtr FunctionPointer)
		{
			// Remove_CellStyleChanged(IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellStyleChanged", _DataGridView, FunctionPointer);
		}

		/// <summary>
		/// Same registry call as the pointer form, but the callback is a managed Delegate paired
		/// with the caller's object. Slot 513 for CellStyleChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(513)]
		public void Add_CellStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Add_CellStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
			ClrEventCallbacks.Instance.RegisterEventCallBack("CellStyleChanged", _DataGridView, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Pass the delegate that was given to slot 513. Whether another instance counts as a match
		/// is decided inside UnRegisterEventCallBack.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(514)]
		public void Remove_CellStyleChanged(Delegate ADelegate)
		{
			// Remove_CellStyleChanged(Delegate ADelegate)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellStyleChanged", _DataGridView, ADelegate);
		}

		/// <summary>
		/// CellStyleContentChanged has its own args type, so its handler signature differs from the
		/// cell-event handler used by CellStyleChanged. It takes base 515, slots 515 to 520.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(515)]
		public void Add_CellStyleContentChanged(DataGridViewCellStyleContentChangedEventHandler Event)
		{
			// The guard keeps a null handler from being wrapped: a lambda capturing a null Event
			// would throw on the first style change.
			if (Event != null)
			{
				// The generic argument names the WinForms delegate fully qualified, because this
				// file imports only System. The parameter type and the cast target are unqualified
				// names resolved from this namespace, and the cast in the lambda bridges the two.
				_DataGridView.CellStyleContentChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellStyleContentChangedEventHandler>("CellStyleContentChanged", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewCellStyleContentChangedEventArgs)e));
			}
		}
		
		/// <summary>
		/// The name literal "CellStyleContentChanged" must match the one used in Add, or
		/// TakeHandler looks under a different key.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(516)]
		public void Remove_CellStyleContentChanged(DataGridViewCellStyleContentChangedEventHandler Event)
		{
			if (Event != null)
			{
				// As with every handler removal here, detaching depends on TakeHandler returning
				// the delegate stored by the matching KeepHandler call.
				_DataGridView.CellStyleContentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellStyleContentChangedEventHandler>("CellStyleContentChanged", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewCellStyleContentChangedEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slot 517 (515+2). The grid event is not subscribed in this method; only the registry
		/// receives the pointer.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(517)]
		public void Add_CellStyleContentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Add_CellStyleContentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.RegisterEventCallBack("CellStyleContentChanged", _DataGridView, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Slot 518 removes by pointer alone for this event name and grid.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(518)]
		public void Remove_CellStyleContentChanged(IntPtr FunctionPointer)
		{
			// Remove_CellStyleContentChanged(IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellStyleContentChanged", _DataGridView, FunctionPointer);
		}

		/// <summary>
		/// Slot 519 registers a Delegate callback. Its removal partner is slot 520, not the pointer
		/// removal at 518.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(519)]
		public void Add_CellStyleContentChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Add_CellStyleContentChanged(IntPtr DelphiObject, Delegate ADelegate)
			ClrEventCallbacks.Instance.RegisterEventCallBack("CellStyleContentChanged", _DataGridView, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(520)]
		public void Remove_CellStyleContentChanged(Delegate ADelegate)
		{
			// Remove_CellStyleContentChanged(Delegate ADelegate)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellStyleContentChanged", _DataGridView, ADelegate);
		}

		/// <summary>
		/// CellToolTipTextChanged reuses the plain cell-event handler type, so one caller handler
		/// can serve it, CellStyleChanged, CellValidated and CellValueChanged. Its base is 521.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(521)]
		public void Add_CellToolTipTextChanged(DataGridViewCellEventHandler Event)
		{
			// Null check as above; a null Event leaves the grid's tooltip-changed subscribers as
			// they were.
			if (Event != null)
			{
				// The name passed to KeepHandler is the registry key and must differ per event.
				// Copying this line for a new event without changing the string would file the
				// handler under the wrong event.
				_DataGridView.CellToolTipTextChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellToolTipTextChanged", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewCellEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slot 522 (521+1).
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(522)]
		public void Remove_CellToolTipTextChanged(DataGridViewCellEventHandler Event)
		{
			if (Event != null)
			{
				_DataGridView.CellToolTipTextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellToolTipTextChanged", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewCellEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slots 523 and 524 form the pointer pair for tooltip-changed.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(523)]
		public void Add_CellToolTipTextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Add_CellToolTipTextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.RegisterEventCallBack("CellToolTipTextChanged", _DataGridView, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(524)]
		public void Remove_CellToolTipTextChanged(IntPtr FunctionPointer)
		{
			// Remove_CellToolTipTextChanged(IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellToolTipTextChanged", _DataGridView, FunctionPointer);
		}

		/// <summary>
		/// Slot 525 for the Delegate form. The DelphiObject is forwarded unchanged for the registry
		/// to store with the delegate.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(525)]
		public void Add_CellToolTipTextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Add_CellToolTipTextChanged(IntPtr DelphiObject, Delegate ADelegate)
			ClrEventCallbacks.Instance.RegisterEventCallBack("CellToolTipTextChanged", _DataGridView, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(526)]
		public void Remove_CellToolTipTextChanged(Delegate ADelegate)
		{
			// Remove_CellToolTipTextChanged(Delegate ADelegate)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellToolTipTextChanged", _DataGridView, ADelegate);
		}

		/// <summary>
		/// CellToolTipTextNeeded is a request event: WinForms reads the tooltip text back from the
		/// args after the handlers run. Base 527, slots 527 to 532.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(527)]
		public void Add_CellToolTipTextNeeded(DataGridViewCellToolTipTextNeededEventHandler Event)
		{
			// Without this guard, a null Event would be captured by the lambda and fail each time
			// the grid asks for tooltip text.
			if (Event != null)
			{
				// For the text the caller sets to reach the grid, e must be forwarded as the
				// object the grid raised. The cast here passes that reference on rather than
				// building new args.
				_DataGridView.CellToolTipTextNeeded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler>("CellToolTipTextNeeded", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewCellToolTipTextNeededEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slot 528 detaches the tooltip-needed handler attached through slot 527.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(528)]
		public void Remove_CellToolTipTextNeeded(DataGridViewCellToolTipTextNeededEventHandler Event)
		{
			if (Event != null)
			{
				_DataGridView.CellToolTipTextNeeded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler>("CellToolTipTextNeeded", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewCellToolTipTextNeededEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slot 529. A pointer registered here is handled by the registry, not by the lambda path
		/// above, so removing it needs slot 530 rather than slot 528.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(529)]
		public void Add_CellToolTipTextNeeded(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Add_CellToolTipTextNeeded(IntPtr DelphiObject, IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.RegisterEventCallBack("CellToolTipTextNeeded", _DataGridView, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(530)]
		public void Remove_CellToolTipTextNeeded(IntPtr FunctionPointer)
		{
			// Remove_CellToolTipTextNeeded(IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellToolTipTextNeeded", _DataGridView, FunctionPointer);
		}

		/// <summary>
		/// Slot 531 registers a Delegate for tooltip requests. Its partner is slot 532.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(531)]
		public void Add_CellToolTipTextNeeded(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Add_CellToolTipTextNeeded(IntPtr DelphiObject, Delegate ADelegate)
			ClrEventCallbacks.Instance.RegisterEventCallBack("CellToolTipTextNeeded", _DataGridView, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(532)]
		public void Remove_CellToolTipTextNeeded(Delegate ADelegate)
		{
			// Remove_CellToolTipTextNeeded(Delegate ADelegate)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellToolTipTextNeeded", _DataGridView, ADelegate);
		}

		/// <summary>
		/// CellValidated is the sixth event here, so its base is 509+6*4=533? No: the events run
		/// CellStyleChanged, CellStyleContentChanged, CellToolTipTextChanged,
		/// CellToolTipTextNeeded, CellValidated, so it is at position 4 counting from zero and its
		/// base is 509+6*4=533.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(533)]
		public void Add_CellValidated(DataGridViewCellEventHandler Event)
		{
			// A null handler attaches nothing to the grid's CellValidated event.
			if (Event != null)
			{
				// Casting to the cell-event args type lets the same caller handler shape serve
				// this and the other plain cell events.
				_DataGridView.CellValidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellValidated", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewCellEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slot 534.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(534)]
		public void Remove_CellValidated(DataGridViewCellEventHandler Event)
		{
			if (Event != null)
			{
				_DataGridView.CellValidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellValidated", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewCellEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slots 535 and 536 are the pointer pair for CellValidated.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(535)]
		public void Add_CellValidated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Add_CellValidated(IntPtr DelphiObject, IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.RegisterEventCallBack("CellValidated", _DataGridView, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(536)]
		public void Remove_CellValidated(IntPtr FunctionPointer)
		{
			// Remove_CellValidated(IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellValidated", _DataGridView, FunctionPointer);
		}

		/// <summary>
		/// Slot 537 is the Delegate registration for CellValidated.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(537)]
		public void Add_CellValidated(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Add_CellValidated(IntPtr DelphiObject, Delegate ADelegate)
			ClrEventCallbacks.Instance.RegisterEventCallBack("CellValidated", _DataGridView, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(538)]
		public void Remove_CellValidated(Delegate ADelegate)
		{
			// Remove_CellValidated(Delegate ADelegate)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellValidated", _DataGridView, ADelegate);
		}

		/// <summary>
		/// Worked DispId: CellValidating is at position 5, so its base is 509+6*5=539, and its
		/// slots run from 539 to 544. Its args carry Cancel, which the grid reads after the
		/// handlers return.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(539)]
		public void Add_CellValidating(DataGridViewCellValidatingEventHandler Event)
		{
			// The guard matters here because a failing handler during validation would interrupt
			// the grid's edit-commit sequence.
			if (Event != null)
			{
				// A Cancel set by the caller takes effect only if the cast yields the same args
				// object the grid raised, since the grid checks its own instance.
				_DataGridView.CellValidating += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellValidatingEventHandler>("CellValidating", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewCellValidatingEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slot 540 detaches the validating handler. If TakeHandler does not return the delegate
		/// stored at slot 539, the grid keeps calling the old handler.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(540)]
		public void Remove_CellValidating(DataGridViewCellValidatingEventHandler Event)
		{
			if (Event != null)
			{
				_DataGridView.CellValidating -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellValidatingEventHandler>("CellValidating", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewCellValidatingEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slots 541 and 542 register and unregister a native pointer for CellValidating.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(541)]
		public void Add_CellValidating(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Add_CellValidating(IntPtr DelphiObject, IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.RegisterEventCallBack("CellValidating", _DataGridView, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(542)]
		public void Remove_CellValidating(IntPtr FunctionPointer)
		{
			// Remove_CellValidating(IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellValidating", _DataGridView, FunctionPointer);
		}

		/// <summary>
		/// Slot 543, the Delegate form. Slot 544 removes it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(543)]
		public void Add_CellValidating(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Add_CellValidating(IntPtr DelphiObject, Delegate ADelegate)
			ClrEventCallbacks.Instance.RegisterEventCallBack("CellValidating", _DataGridView, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(544)]
		public void Remove_CellValidating(Delegate ADelegate)
		{
			// Remove_CellValidating(Delegate ADelegate)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellValidating", _DataGridView, ADelegate);
		}

		/// <summary>
		/// CellValueChanged uses base 545, the seventh six-slot block (509+6*6).
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(545)]
		public void Add_CellValueChanged(DataGridViewCellEventHandler Event)
		{
			// A null handler is skipped, so no value-changed subscription is made.
			if (Event != null)
			{
				// Same wrapping as the other plain cell events. Only the event name and the grid
				// event differ.
				_DataGridView.CellValueChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellValueChanged", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewCellEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slot 546.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(546)]
		public void Remove_CellValueChanged(DataGridViewCellEventHandler Event)
		{
			if (Event != null)
			{
				_DataGridView.CellValueChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellEventHandler>("CellValueChanged", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewCellEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slots 547 and 548 are the pointer pair for CellValueChanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(547)]
		public void Add_CellValueChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Add_CellValueChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.RegisterEventCallBack("CellValueChanged", _DataGridView, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(548)]
		public void Remove_CellValueChanged(IntPtr FunctionPointer)
		{
			// Remove_CellValueChanged(IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellValueChanged", _DataGridView, FunctionPointer);
		}

		/// <summary>
		/// Slot 549 registers a Delegate. Slot 550 unregisters it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(549)]
		public void Add_CellValueChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Add_CellValueChanged(IntPtr DelphiObject, Delegate ADelegate)
			ClrEventCallbacks.Instance.RegisterEventCallBack("CellValueChanged", _DataGridView, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(550)]
		public void Remove_CellValueChanged(Delegate ADelegate)
		{
			// Remove_CellValueChanged(Delegate ADelegate)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellValueChanged", _DataGridView, ADelegate);
		}

		/// <summary>
		/// In WinForms, CellValueNeeded is raised in virtual mode when the grid needs a cell's
		/// value, and the handler supplies it through the args' Value. Base 551.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(551)]
		public void Add_CellValueNeeded(DataGridViewCellValueEventHandler Event)
		{
			// With a null handler skipped, a virtual-mode grid gets no value from this wrapper.
			if (Event != null)
			{
				// The value the caller writes must land on the args object the grid raised, so e
				// is cast and forwarded rather than copied.
				_DataGridView.CellValueNeeded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellValueEventHandler>("CellValueNeeded", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewCellValueEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slot 552 (551+1).
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(552)]
		public void Remove_CellValueNeeded(DataGridViewCellValueEventHandler Event)
		{
			if (Event != null)
			{
				_DataGridView.CellValueNeeded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellValueEventHandler>("CellValueNeeded", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewCellValueEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slots 553 and 554 are the pointer pair for CellValueNeeded.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(553)]
		public void Add_CellValueNeeded(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Add_CellValueNeeded(IntPtr DelphiObject, IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.RegisterEventCallBack("CellValueNeeded", _DataGridView, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(554)]
		public void Remove_CellValueNeeded(IntPtr FunctionPointer)
		{
			// Remove_CellValueNeeded(IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellValueNeeded", _DataGridView, FunctionPointer);
		}

		/// <summary>
		/// Slot 555, the Delegate form for value requests.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(555)]
		public void Add_CellValueNeeded(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Add_CellValueNeeded(IntPtr DelphiObject, Delegate ADelegate)
			ClrEventCallbacks.Instance.RegisterEventCallBack("CellValueNeeded", _DataGridView, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(556)]
		public void Remove_CellValueNeeded(Delegate ADelegate)
		{
			// Remove_CellValueNeeded(Delegate ADelegate)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellValueNeeded", _DataGridView, ADelegate);
		}

		/// <summary>
		/// CellValuePushed shares its handler and args types with CellValueNeeded, so one caller
		/// delegate type fits both. Here the args' Value carries the edited value for the handler
		/// to store. Base 557.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(557)]
		public void Add_CellValuePushed(DataGridViewCellValueEventHandler Event)
		{
			if (Event != null)
			{
				// Same wrapping as CellValueNeeded, under the registry key "CellValuePushed".
				_DataGridView.CellValuePushed += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellValueEventHandler>("CellValuePushed", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewCellValueEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slot 558.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(558)]
		public void Remove_CellValuePushed(DataGridViewCellValueEventHandler Event)
		{
			if (Event != null)
			{
				_DataGridView.CellValuePushed -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellValueEventHandler>("CellValuePushed", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewCellValueEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slots 559 and 560 are the pointer pair for CellValuePushed.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(559)]
		public void Add_CellValuePushed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Add_CellValuePushed(IntPtr DelphiObject, IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.RegisterEventCallBack("CellValuePushed", _DataGridView, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(560)]
		public void Remove_CellValuePushed(IntPtr FunctionPointer)
		{
			// Remove_CellValuePushed(IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellValuePushed", _DataGridView, FunctionPointer);
		}

		/// <summary>
		/// Slot 561 registers a Delegate. Slot 562 removes it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(561)]
		public void Add_CellValuePushed(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Add_CellValuePushed(IntPtr DelphiObject, Delegate ADelegate)
			ClrEventCallbacks.Instance.RegisterEventCallBack("CellValuePushed", _DataGridView, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(562)]
		public void Remove_CellValuePushed(Delegate ADelegate)
		{
			// Remove_CellValuePushed(Delegate ADelegate)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CellValuePushed", _DataGridView, ADelegate);
		}

		/// <summary>
		/// From here on the events are column events: the handlers take column-event args carrying
		/// the affected column instead of a cell position. ColumnAdded starts at base 563.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(563)]
		public void Add_ColumnAdded(DataGridViewColumnEventHandler Event)
		{
			// A null handler attaches nothing to ColumnAdded.
			if (Event != null)
			{
				// The cast targets the column args type, so a handler written for cell events will
				// not fit this overload.
				_DataGridView.ColumnAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnAdded", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewColumnEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slot 564.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(564)]
		public void Remove_ColumnAdded(DataGridViewColumnEventHandler Event)
		{
			if (Event != null)
			{
				_DataGridView.ColumnAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnAdded", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewColumnEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slots 565 and 566 are the pointer pair for ColumnAdded.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(565)]
		public void Add_ColumnAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Add_ColumnAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnAdded", _DataGridView, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(566)]
		public void Remove_ColumnAdded(IntPtr FunctionPointer)
		{
			// Remove_ColumnAdded(IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnAdded", _DataGridView, FunctionPointer);
		}

		/// <summary>
		/// Slot 567 is the Delegate registration for ColumnAdded.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(567)]
		public void Add_ColumnAdded(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Add_ColumnAdded(IntPtr DelphiObject, Delegate ADelegate)
			ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnAdded", _DataGridView, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(568)]
		public void Remove_ColumnAdded(Delegate ADelegate)
		{
			// Remove_ColumnAdded(Delegate ADelegate)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnAdded", _DataGridView, ADelegate);
		}

		/// <summary>
		/// ColumnContextMenuStripChanged uses base 569 (509+6*10) and the same column handler type
		/// as ColumnAdded.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(569)]
		public void Add_ColumnContextMenuStripChanged(DataGridViewColumnEventHandler Event)
		{
			if (Event != null)
			{
				// Registered under the key "ColumnContextMenuStripChanged". Add and Remove must
				// spell it identically.
				_DataGridView.ColumnContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnContextMenuStripChanged", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewColumnEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slot 570.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(570)]
		public void Remove_ColumnContextMenuStripChanged(DataGridViewColumnEventHandler Event)
		{
			if (Event != null)
			{
				_DataGridView.ColumnContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnContextMenuStripChanged", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewColumnEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slots 571 and 572 are the pointer pair for this event.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(571)]
		public void Add_ColumnContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Add_ColumnContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnContextMenuStripChanged", _DataGridView, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(572)]
		public void Remove_ColumnContextMenuStripChanged(IntPtr FunctionPointer)
		{
			// Remove_ColumnContextMenuStripChanged(IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnContextMenuStripChanged", _DataGridView, FunctionPointer);
		}

		/// <summary>
		/// Slot 573 registers a Delegate. Slot 574 unregisters it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(573)]
		public void Add_ColumnContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Add_ColumnContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
			ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnContextMenuStripChanged", _DataGridView, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(574)]
		public void Remove_ColumnContextMenuStripChanged(Delegate ADelegate)
		{
			// Remove_ColumnContextMenuStripChanged(Delegate ADelegate)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnContextMenuStripChanged", _DataGridView, ADelegate);
		}

		/// <summary>
		/// ColumnDataPropertyNameChanged takes base 575, slots 575 to 580.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(575)]
		public void Add_ColumnDataPropertyNameChanged(DataGridViewColumnEventHandler Event)
		{
			if (Event != null)
			{
				// Same column-args wrapping as the earlier column events. The event name is the
				// only key that tells the registry entries apart.
				_DataGridView.ColumnDataPropertyNameChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnDataPropertyNameChanged", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewColumnEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slot 576.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(576)]
		public void Remove_ColumnDataPropertyNameChanged(DataGridViewColumnEventHandler Event)
		{
			if (Event != null)
			{
				_DataGridView.ColumnDataPropertyNameChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnDataPropertyNameChanged", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewColumnEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slots 577 and 578 are the pointer pair.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(577)]
		public void Add_ColumnDataPropertyNameChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Add_ColumnDataPropertyNameChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnDataPropertyNameChanged", _DataGridView, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(578)]
		public void Remove_ColumnDataPropertyNameChanged(IntPtr FunctionPointer)
		{
			// Remove_ColumnDataPropertyNameChanged(IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnDataPropertyNameChanged", _DataGridView, FunctionPointer);
		}

		/// <summary>
		/// Slot 579, the Delegate form. Slot 580 removes it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(579)]
		public void Add_ColumnDataPropertyNameChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Add_ColumnDataPropertyNameChanged(IntPtr DelphiObject, Delegate ADelegate)
			ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnDataPropertyNameChanged", _DataGridView, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(580)]
		public void Remove_ColumnDataPropertyNameChanged(Delegate ADelegate)
		{
			// Remove_ColumnDataPropertyNameChanged(Delegate ADelegate)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnDataPropertyNameChanged", _DataGridView, ADelegate);
		}

		/// <summary>
		/// ColumnDefaultCellStyleChanged takes base 581, slots 581 to 586.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(581)]
		public void Add_ColumnDefaultCellStyleChanged(DataGridViewColumnEventHandler Event)
		{
			if (Event != null)
			{
				// Registered under "ColumnDefaultCellStyleChanged". This is distinct from the
				// "CellStyleChanged" key used at slot 509, although the names overlap.
				_DataGridView.ColumnDefaultCellStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnDefaultCellStyleChanged", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewColumnEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slot 582.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(582)]
		public void Remove_ColumnDefaultCellStyleChanged(DataGridViewColumnEventHandler Event)
		{
			if (Event != null)
			{
				_DataGridView.ColumnDefaultCellStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnDefaultCellStyleChanged", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewColumnEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slots 583 and 584 are the pointer pair.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(583)]
		public void Add_ColumnDefaultCellStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Add_ColumnDefaultCellStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnDefaultCellStyleChanged", _DataGridView, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(584)]
		public void Remove_ColumnDefaultCellStyleChanged(IntPtr FunctionPointer)
		{
			// Remove_ColumnDefaultCellStyleChanged(IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnDefaultCellStyleChanged", _DataGridView, FunctionPointer);
		}

		/// <summary>
		/// Slot 585 registers a Delegate. Slot 586 removes it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(585)]
		public void Add_ColumnDefaultCellStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Add_ColumnDefaultCellStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
			ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnDefaultCellStyleChanged", _DataGridView, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(586)]
		public void Remove_ColumnDefaultCellStyleChanged(Delegate ADelegate)
		{
			// Remove_ColumnDefaultCellStyleChanged(Delegate ADelegate)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnDefaultCellStyleChanged", _DataGridView, ADelegate);
		}

		/// <summary>
		/// ColumnDisplayIndexChanged takes base 587 (509+6*13), slots 587 to 592.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(587)]
		public void Add_ColumnDisplayIndexChanged(DataGridViewColumnEventHandler Event)
		{
			if (Event != null)
			{
				// Attached to the grid's ColumnDisplayIndexChanged through the same KeepHandler
				// path, keyed by this event's name.
				_DataGridView.ColumnDisplayIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnDisplayIndexChanged", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewColumnEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slot 588.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(588)]
		public void Remove_ColumnDisplayIndexChanged(DataGridViewColumnEventHandler Event)
		{
			if (Event != null)
			{
				_DataGridView.ColumnDisplayIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewColumnEventHandler>("ColumnDisplayIndexChanged", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewColumnEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slots 589 and 590 are the pointer pair.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(589)]
		public void Add_ColumnDisplayIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Add_ColumnDisplayIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnDisplayIndexChanged", _DataGridView, DelphiObject, FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(590)]
		public void Remove_ColumnDisplayIndexChanged(IntPtr FunctionPointer)
		{
			// Remove_ColumnDisplayIndexChanged(IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnDisplayIndexChanged", _DataGridView, FunctionPointer);
		}

		/// <summary>
		/// Slot 591 registers a Delegate. Slot 592 removes it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(591)]
		public void Add_ColumnDisplayIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Add_ColumnDisplayIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
			ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnDisplayIndexChanged", _DataGridView, DelphiObject, ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(592)]
		public void Remove_ColumnDisplayIndexChanged(Delegate ADelegate)
		{
			// Remove_ColumnDisplayIndexChanged(Delegate ADelegate)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnDisplayIndexChanged", _DataGridView, ADelegate);
		}

		/// <summary>
		/// ColumnDividerDoubleClick has its own args type, and in WinForms a handler can set
		/// Handled to stop the grid's default response to the double-click. Base 593.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(593)]
		public void Add_ColumnDividerDoubleClick(DataGridViewColumnDividerDoubleClickEventHandler Event)
		{
			if (Event != null)
			{
				// A Handled value set by the caller reaches the grid only if the cast passes on
				// the same args object the grid raised.
				_DataGridView.ColumnDividerDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler>("ColumnDividerDoubleClick", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewColumnDividerDoubleClickEventArgs)e));
			}
		}
		
		/// <summary>
		/// Slot 594 detaches the divider double-click handler attached through slot 593.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(594)]
		public void Remove_ColumnDividerDoubleClick(DataGridViewColumnDividerDoubleClickEventHandler Event)
		{
			if (Event != null)
			{
				_DataGridView.ColumnDividerDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler>("ColumnDividerDoubleClick", _DataGridView, Event, (sender, e) => Event(sender, (DataGridViewColumnDividerDoubleClickEventArgs)e));
			}
		}
		
		[global::System.Runtime.InteropServices.DispId(595)]
		public void Add_ColumnDividerDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Add_ColumnDividerDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.RegisterEventCallBack("ColumnDividerDoubleClick", _DataGridView, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removes by pointer alone for "ColumnDividerDoubleClick" on this grid. The DelphiObject
		/// from slot 595 plays no part in the lookup.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(596)]
		public void Remove_ColumnDividerDoubleClick(IntPtr FunctionPointer)
		{
			// Remove_ColumnDividerDoubleClick(IntPtr FunctionPointer)
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ColumnDividerDoubleClick", _DataGridView, FunctionPointer);
		}


	}
}
