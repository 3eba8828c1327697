/*
 * Exposes eighteen change, click, child-control, drag and window-handle events of the wrapped
 * _Form to callers through COM-visible add and remove methods. Every event gets the same six
 * members: a pair taking a managed handler, a pair taking DelphiObject with a raw function
 * pointer, and a pair taking a Delegate. The managed pair wraps the caller's handler in a lambda
 * and passes it to the shared ClrEventCallbacks.Instance along with the event name, the form and
 * the original handler, then attaches or detaches whatever delegate comes back on _Form itself.
 * The pointer and Delegate pairs never touch _Form's events here and only call
 * RegisterEventCallBack or UnRegisterEventCallBack, so each Remove undoes its registration through
 * the same channel its Add used.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
	public partial class Form : IClrObject
	{
		/// <summary>
		/// Dispatch ids run from 348 to 455, six per event in the order add-managed,
		/// remove-managed, add-pointer, remove-pointer, add-delegate, remove-delegate, so the event
		/// at zero-based position k starts at 348 + 6k; Click, the ninth event, starts at 348 + 6 *
		/// 8 = 396, and HandleDestroyed, the eighteenth, at 348 + 102 = 450. COM callers that bind
		/// by id reach a method through these numbers, so changing one redirects those callers.
		/// </summary>
		[DispId(348)]
		public void Add_FontChanged(EventHandler Event)
		{
			// A null handler is ignored rather than subscribed, so the call returns with nothing
			// registered and KeepHandler is never reached.
			if (Event != null)
			{
				// The lambda adapts the library event's (object, System.EventArgs) signature to
				// the caller's handler. KeepHandler gets the event name, the form and the original
				// handler with it, and the delegate it returns is what goes onto
				// _Form.FontChanged. The global:: prefix forces the root System namespace, so the
				// parameter type matches the library delegate whatever names this namespace
				// declares.
				this._Form.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", this._Form, Event, ((object sender, global::System.EventArgs e) => {
					// Sender passes through unchanged, so the caller's handler sees the
					// System.Windows.Forms object that raised the event, not this wrapper; the
					// cast gives it the argument type its own delegate declares.
					Event(sender, (EventArgs)e);
				}
				));
			}
		}
		[DispId(349)]
		public void Remove_FontChanged(EventHandler Event)
		{
			  // Removing a null handler is likewise a no-op.
			  if (Event != null)
			  {
				  // Each call builds a new closure over Event, and two separate closures are never
				  // equal as delegates, so subtracting this lambda directly could not match the
				  // one attached in Add_FontChanged. What is actually subtracted is the delegate
				  // TakeHandler returns for the same name, form and handler. If that value is null
				  // or is not in the event's list, the -= leaves the event unchanged.
				  this._Form.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", this._Form, Event, ((object sender, global::System.EventArgs e) => {
				     Event(sender, (EventArgs)e);
				  }
			      ));
			  }

		}

		/// <summary>
		/// Registers a raw function pointer together with DelphiObject. Nothing is attached to
		/// _Form here; the event name and the form are handed to RegisterEventCallBack.
		/// </summary>
		[DispId(350)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			// No null or zero check is made here, so an IntPtr.Zero pointer or object is passed on
			// as given.
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", this._Form, DelphiObject, FunctionPointer);
        }
		[DispId(351)]
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
			// Removal receives only the function pointer, not DelphiObject, so the pointer
			// together with the event name and form is all UnRegisterEventCallBack gets to
			// identify the registration.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", this._Form, FunctionPointer);
		}

		/// <summary>
		/// Same flow as the pointer overload, but the callback arrives as a Delegate. That delegate
		/// is handed on with DelphiObject, unfiltered for null.
		/// </summary>
		[DispId(352)]
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", this._Form, DelphiObject, ADelegate);
        }
		[DispId(353)]
        public void Remove_FontChanged(Delegate ADelegate)
        {
			// As with the pointer form, removal passes the delegate alone with no DelphiObject.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", this._Form, ADelegate);
		}
		/// <summary>
		/// ForeColorChanged takes ids 354 to 359. In every member below, as here, the string passed
		/// to ClrEventCallbacks and the event subscribed on _Form name the same event, and only
		/// those two and the delegate types change between events.
		/// </summary>
		[DispId(354)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
			if (Event != null)
			{
				// The type argument is the library's System.EventHandler because KeepHandler's
				// result is added straight to _Form.ForeColorChanged, which expects that delegate
				// type.
				this._Form.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", this._Form, Event, ((object sender, global::System.EventArgs e) => {
					Event(sender, (EventArgs)e);
				}
				));
			}
        }

		[DispId(355)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
			  if (Event != null)
			  {
				  // Removal mirrors the add: the same name, form and handler go to TakeHandler,
				  // and its result is what leaves _Form.ForeColorChanged.
				  this._Form.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", this._Form, Event, ((object sender, global::System.EventArgs e) => {
				     Event(sender, (EventArgs)e);
				  }
			      ));
			  }

        }

		[DispId(356)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			// The pointer overloads for this event use the name "ForeColorChanged", so a
			// registration made under one event name is not touched by removal under another.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", this._Form, DelphiObject, FunctionPointer);
        }
		[DispId(357)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", this._Form, FunctionPointer);
        }

		[DispId(358)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", this._Form, DelphiObject, ADelegate);
        }
		[DispId(359)]
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", this._Form, ADelegate);
		}
		[DispId(360)]
        public void Add_LocationChanged(EventHandler Event)
        {
			if (Event != null)
			{
				// LocationChanged is raised each time the form moves, including repeatedly while
				// the user drags it, and every raise runs this lambda and the caller's handler
				// synchronously on the UI thread.
				this._Form.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", this._Form, Event, ((object sender, global::System.EventArgs e) => {
					Event(sender, (EventArgs)e);
				}
				));
			}
        }

		[DispId(361)]
        public void Remove_LocationChanged(EventHandler Event)
        {
			  if (Event != null)
			  {
				  // Calling Remove for a handler that was never added still calls TakeHandler; the
				  // outcome depends on what it returns, and subtracting a delegate absent from the
				  // list has no effect.
				  this._Form.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", this._Form, Event, ((object sender, global::System.EventArgs e) => {
				     Event(sender, (EventArgs)e);
				  }
			      ));
			  }

        }

		[DispId(362)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			// Ids 362 and 363 form the pointer pair for LocationChanged, at 360 + 2 and 360 + 3 in
			// this event's block of six.
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", this._Form, DelphiObject, FunctionPointer);
        }
		[DispId(363)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", this._Form, FunctionPointer);
        }

		[DispId(364)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", this._Form, DelphiObject, ADelegate);
        }
		[DispId(365)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", this._Form, ADelegate);
		}
		[DispId(366)]
        public void Add_RegionChanged(EventHandler Event)
        {
			if (Event != null)
			{
				// RegionChanged is raised when the form's Region property is assigned; the handler
				// gets plain event arguments and has to read the new region from the sender.
				this._Form.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", this._Form, Event, ((object sender, global::System.EventArgs e) => {
					Event(sender, (EventArgs)e);
				}
				));
			}
        }

		[DispId(367)]
        public void Remove_RegionChanged(EventHandler Event)
        {
			  if (Event != null)
			  {
				  // The lambda here is built only as an argument to TakeHandler; it is never
				  // itself subscribed.
				  this._Form.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", this._Form, Event, ((object sender, global::System.EventArgs e) => {
				     Event(sender, (EventArgs)e);
				  }
			      ));
			  }

        }

		[DispId(368)]
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			// DelphiObject is passed on here but not at removal, so the wrapper keeps no copy of
			// it.
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", this._Form, DelphiObject, FunctionPointer);
        }
		[DispId(369)]
        public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", this._Form, FunctionPointer);
        }

		[DispId(370)]
        public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", this._Form, DelphiObject, ADelegate);
        }
		[DispId(371)]
        public void Remove_RegionChanged(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", this._Form, ADelegate);
		}
		[DispId(372)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
			if (Event != null)
			{
				// RightToLeftChanged uses the plain System.EventHandler shape like the other
				// property-change events in this file.
				this._Form.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", this._Form, Event, ((object sender, global::System.EventArgs e) => {
					Event(sender, (EventArgs)e);
				}
				));
			}
        }

		[DispId(373)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
			  if (Event != null)
			  {
				  // A null Event skips the whole removal, including the TakeHandler call.
				  this._Form.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", this._Form, Event, ((object sender, global::System.EventArgs e) => {
				     Event(sender, (EventArgs)e);
				  }
			      ));
			  }

        }

		[DispId(374)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			// Registration here goes to the event named "RightToLeftChanged" on this form only;
			// another Form wrapper passes its own _Form, so registrations do not cross between
			// forms.
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", this._Form, DelphiObject, FunctionPointer);
        }
		[DispId(375)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", this._Form, FunctionPointer);
        }

		[DispId(376)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", this._Form, DelphiObject, ADelegate);
        }
		[DispId(377)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", this._Form, ADelegate);
		}
		[DispId(378)]
        public void Add_SizeChanged(EventHandler Event)
        {
			if (Event != null)
			{
				// SizeChanged can fire many times during a single resize drag, so work done in the
				// caller's handler runs on every step.
				this._Form.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", this._Form, Event, ((object sender, global::System.EventArgs e) => {
					Event(sender, (EventArgs)e);
				}
				));
			}
        }

		[DispId(379)]
        public void Remove_SizeChanged(EventHandler Event)
        {
			  if (Event != null)
			  {
				  // The ids 378 to 383 for SizeChanged follow from 348 + 6 * 5 = 378 for the sixth
				  // event.
				  this._Form.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", this._Form, Event, ((object sender, global::System.EventArgs e) => {
				     Event(sender, (EventArgs)e);
				  }
			      ));
			  }

        }

		[DispId(380)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			// Pointer registration for SizeChanged; the matching removal is
			// Remove_SizeChanged(IntPtr) with the same pointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", this._Form, DelphiObject, FunctionPointer);
        }
		[DispId(381)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", this._Form, FunctionPointer);
        }

		[DispId(382)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", this._Form, DelphiObject, ADelegate);
        }
		[DispId(383)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", this._Form, ADelegate);
		}
		[DispId(384)]
        public void Add_TextChanged(EventHandler Event)
        {
			if (Event != null)
			{
				// For a form, Text is the caption, so TextChanged reports caption changes made
				// through the Text property.
				this._Form.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", this._Form, Event, ((object sender, global::System.EventArgs e) => {
					Event(sender, (EventArgs)e);
				}
				));
			}
        }

		[DispId(385)]
        public void Remove_TextChanged(EventHandler Event)
        {
			  if (Event != null)
			  {
				  // Subtracting TakeHandler's result rather than a new lambda is what lets this
				  // removal match the subscription made in Add_TextChanged.
				  this._Form.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", this._Form, Event, ((object sender, global::System.EventArgs e) => {
				     Event(sender, (EventArgs)e);
				  }
			      ));
			  }

        }

		[DispId(386)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			// The pointer and Delegate variants add no lambda, so no argument conversion happens
			// in this file for those callbacks.
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", this._Form, DelphiObject, FunctionPointer);
        }
		[DispId(387)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", this._Form, FunctionPointer);
        }

		[DispId(388)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", this._Form, DelphiObject, ADelegate);
        }
		[DispId(389)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", this._Form, ADelegate);
		}
		[DispId(390)]
        public void Add_VisibleChanged(EventHandler Event)
        {
			if (Event != null)
			{
				// VisibleChanged is raised when the Visible property changes, which includes
				// showing and hiding the form.
				this._Form.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", this._Form, Event, ((object sender, global::System.EventArgs e) => {
					Event(sender, (EventArgs)e);
				}
				));
			}
        }

		[DispId(391)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
			  if (Event != null)
			  {
				  // If the same handler was added twice, each Remove call passes the same three
				  // values to TakeHandler, and how many subscriptions go depends on what it
				  // returns each time.
				  this._Form.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", this._Form, Event, ((object sender, global::System.EventArgs e) => {
				     Event(sender, (EventArgs)e);
				  }
			      ));
			  }

        }

		[DispId(392)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			// Ids 392 to 395 complete the VisibleChanged block that started at 390.
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", this._Form, DelphiObject, FunctionPointer);
        }
		[DispId(393)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", this._Form, FunctionPointer);
        }

		[DispId(394)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", this._Form, DelphiObject, ADelegate);
        }
		[DispId(395)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", this._Form, ADelegate);
		}
		[DispId(396)]
        public void Add_Click(EventHandler Event)
        {
			if (Event != null)
			{
				// Click carries plain EventArgs, so callers needing the mouse position must read
				// it from elsewhere.
				this._Form.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", this._Form, Event, ((object sender, global::System.EventArgs e) => {
					Event(sender, (EventArgs)e);
				}
				));
			}
        }

		[DispId(397)]
        public void Remove_Click(EventHandler Event)
        {
			  if (Event != null)
			  {
				  // Same removal pattern: the name "Click", the form and the handler go to
				  // TakeHandler.
				  this._Form.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", this._Form, Event, ((object sender, global::System.EventArgs e) => {
				     Event(sender, (EventArgs)e);
				  }
			      ));
			  }

        }

		[DispId(398)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			// The Click pointer pair sits at 398 and 399, two past the block start of 396.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", this._Form, DelphiObject, FunctionPointer);
        }
		[DispId(399)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", this._Form, FunctionPointer);
        }

		[DispId(400)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", this._Form, DelphiObject, ADelegate);
        }
		[DispId(401)]
        public void Remove_Click(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", this._Form, ADelegate);
		}
		[DispId(402)]
        public void Add_ControlAdded(ControlEventHandler Event)
        {
			if (Event != null)
			{
				// ControlAdded uses ControlEventHandler with the type argument fully qualified to
				// System.Windows.Forms, so KeepHandler's delegate type matches _Form.ControlAdded
				// exactly; the event arguments identify the child control that was added.
				this._Form.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", this._Form, Event, ((object sender, global::System.Windows.Forms.ControlEventArgs e) => {
					// The cast turns the library's ControlEventArgs into the ControlEventArgs type
					// the caller's ControlEventHandler expects.
					Event(sender, (ControlEventArgs)e);
				}
				));
			}
        }

		[DispId(403)]
        public void Remove_ControlAdded(ControlEventHandler Event)
        {
			  if (Event != null)
			  {
				  // The removal lambda repeats the add lambda's signature so TakeHandler is called
				  // with the same delegate type argument as KeepHandler was.
				  this._Form.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", this._Form, Event, ((object sender, global::System.Windows.Forms.ControlEventArgs e) => {
				     Event(sender, (ControlEventArgs)e);
				  }
			      ));
			  }

        }

		[DispId(404)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			// ControlAdded starts the second half of the id range at 402, the tenth block of six.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", this._Form, DelphiObject, FunctionPointer);
        }
		[DispId(405)]
        public void Remove_ControlAdded(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", this._Form, FunctionPointer);
        }

		[DispId(406)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", this._Form, DelphiObject, ADelegate);
        }
		[DispId(407)]
        public void Remove_ControlAdded(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", this._Form, ADelegate);
		}
		[DispId(408)]
        public void Add_ControlRemoved(ControlEventHandler Event)
        {
			if (Event != null)
			{
				// ControlRemoved mirrors ControlAdded with the same ControlEventHandler types; it
				// is raised when a child leaves the form's Controls collection.
				this._Form.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", this._Form, Event, ((object sender, global::System.Windows.Forms.ControlEventArgs e) => {
					Event(sender, (ControlEventArgs)e);
				}
				));
			}
        }

		[DispId(409)]
        public void Remove_ControlRemoved(ControlEventHandler Event)
        {
			  if (Event != null)
			  {
				  // The name string "ControlRemoved" must stay identical between this removal and
				  // the add above, because TakeHandler receives it in place of the event itself.
				  this._Form.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", this._Form, Event, ((object sender, global::System.Windows.Forms.ControlEventArgs e) => {
				     Event(sender, (ControlEventArgs)e);
				  }
			      ));
			  }

        }

		[DispId(410)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			// Ids 410 and 411 are the pointer pair for ControlRemoved.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", this._Form, DelphiObject, FunctionPointer);
        }
		[DispId(411)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", this._Form, FunctionPointer);
        }

		[DispId(412)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", this._Form, DelphiObject, ADelegate);
        }
		[DispId(413)]
        public void Remove_ControlRemoved(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", this._Form, ADelegate);
		}
		[DispId(414)]
        public void Add_DragDrop(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
			if (Event != null)
			{
				// The caller's handler is the wrapper type DragEventHandler_Forms, while
				// KeepHandler is typed with the library's DragEventHandler because its result goes
				// onto _Form.DragDrop. The lambda bridges the two delegate types. WinForms raises
				// DragDrop only when AllowDrop is true on the form.
				this._Form.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", this._Form, Event, ((object sender, global::System.Windows.Forms.DragEventArgs e) => {
					// The cast converts the library's DragEventArgs into the DragEventArgs_Forms
					// type that DragEventHandler_Forms declares.
					Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);
				}
				));
			}
        }

		[DispId(415)]
        public void Remove_DragDrop(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
			  if (Event != null)
			  {
				  // The removal uses the same library delegate type argument and the same
				  // conversion as the add, so TakeHandler sees a call shaped like the earlier
				  // KeepHandler call.
				  this._Form.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", this._Form, Event, ((object sender, global::System.Windows.Forms.DragEventArgs e) => {
				     Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);
				  }
			      ));
			  }

        }

		[DispId(416)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			// Drag events registered by pointer skip the DragEventArgs_Forms conversion done by
			// the managed overloads.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", this._Form, DelphiObject, FunctionPointer);
        }
		[DispId(417)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", this._Form, FunctionPointer);
        }

		[DispId(418)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", this._Form, DelphiObject, ADelegate);
        }
		[DispId(419)]
        public void Remove_DragDrop(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", this._Form, ADelegate);
		}
		[DispId(420)]
        public void Add_DragEnter(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
			if (Event != null)
			{
				// DragEnter is raised once when a drag first enters the form, before any DragOver;
				// the library's drag arguments are where the allowed drop effect is chosen.
				this._Form.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", this._Form, Event, ((object sender, global::System.Windows.Forms.DragEventArgs e) => {
					Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);
				}
				));
			}
        }

		[DispId(421)]
        public void Remove_DragEnter(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
			  if (Event != null)
			  {
				  // Removal for DragEnter follows the same TakeHandler route as the other drag
				  // events.
				  this._Form.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", this._Form, Event, ((object sender, global::System.Windows.Forms.DragEventArgs e) => {
				     Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);
				  }
			      ));
			  }

        }

		[DispId(422)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			// Ids 420 to 425 belong to DragEnter, block thirteen: 348 + 6 * 12 = 420.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._Form, DelphiObject, FunctionPointer);
        }
		[DispId(423)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._Form, FunctionPointer);
        }

		[DispId(424)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._Form, DelphiObject, ADelegate);
        }
		[DispId(425)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._Form, ADelegate);
		}
		[DispId(426)]
        public void Add_DragOver(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
			if (Event != null)
			{
				// DragOver is raised repeatedly while the pointer moves over the form during a
				// drag, so this lambda and the cast run on every move.
				this._Form.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._Form, Event, ((object sender, global::System.Windows.Forms.DragEventArgs e) => {
					Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);
				}
				));
			}
        }

		[DispId(427)]
        public void Remove_DragOver(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
        {
			  if (Event != null)
			  {
				  // Each removal allocates a new lambda and converts the same way; only
				  // TakeHandler's result is used.
				  this._Form.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._Form, Event, ((object sender, global::System.Windows.Forms.DragEventArgs e) => {
				     Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);
				  }
			      ));
			  }

        }

		[DispId(428)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			// Pointer registration for DragOver, ids 428 and 429.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._Form, DelphiObject, FunctionPointer);
        }
		[DispId(429)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._Form, FunctionPointer);
        }

		[DispId(430)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._Form, DelphiObject, ADelegate);
        }
		[DispId(431)]
        public void Remove_DragOver(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._Form, ADelegate);
		}
		[DispId(432)]
        public void Add_DragLeave(EventHandler Event)
        {
			if (Event != null)
			{
				// Unlike the other drag events, DragLeave carries plain EventArgs, so it uses
				// System.EventHandler and needs no drag-argument conversion.
				this._Form.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", this._Form, Event, ((object sender, global::System.EventArgs e) => {
					Event(sender, (EventArgs)e);
				}
				));
			}
        }

		[DispId(433)]
        public void Remove_DragLeave(EventHandler Event)
        {
			  if (Event != null)
			  {
				  // DragLeave removal goes through the System.EventHandler type argument, matching
				  // its add.
				  this._Form.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", this._Form, Event, ((object sender, global::System.EventArgs e) => {
				     Event(sender, (EventArgs)e);
				  }
			      ));
			  }

        }

		[DispId(434)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			// Ids 434 and 435 are DragLeave's pointer pair.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._Form, DelphiObject, FunctionPointer);
        }
		[DispId(435)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._Form, FunctionPointer);
        }

		[DispId(436)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._Form, DelphiObject, ADelegate);
        }
		[DispId(437)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._Form, ADelegate);
		}
		[DispId(438)]
        public void Add_GiveFeedback(VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event)
        {
			if (Event != null)
			{
				// GiveFeedback is raised on the drag source during a drag started from this form,
				// and its library type GiveFeedbackEventHandler is bridged to the wrapper's
				// GiveFeedbackEventHandler_Forms by the lambda and cast.
				this._Form.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._Form, Event, ((object sender, global::System.Windows.Forms.GiveFeedbackEventArgs e) => {
					Event(sender, (VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms)e);
				}
				));
			}
        }

		[DispId(439)]
        public void Remove_GiveFeedback(VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event)
        {
			  if (Event != null)
			  {
				  // Removal uses the same library type argument, GiveFeedbackEventHandler, as the
				  // add.
				  this._Form.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._Form, Event, ((object sender, global::System.Windows.Forms.GiveFeedbackEventArgs e) => {
				     Event(sender, (VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms)e);
				  }
			      ));
			  }

        }

		[DispId(440)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			// GiveFeedback's block covers ids 438 to 443.
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._Form, DelphiObject, FunctionPointer);
        }
		[DispId(441)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._Form, FunctionPointer);
        }

		[DispId(442)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._Form, DelphiObject, ADelegate);
        }
		[DispId(443)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._Form, ADelegate);
		}
		[DispId(444)]
        public void Add_HandleCreated(EventHandler Event)
        {
			if (Event != null)
			{
				// HandleCreated fires whenever the form's window handle is created, which can
				// happen more than once if WinForms recreates the handle, so the caller's handler
				// should tolerate repeat calls.
				this._Form.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", this._Form, Event, ((object sender, global::System.EventArgs e) => {
					Event(sender, (EventArgs)e);
				}
				));
			}
        }

		[DispId(445)]
        public void Remove_HandleCreated(EventHandler Event)
        {
			  if (Event != null)
			  {
				  // Removing the HandleCreated handler follows the same TakeHandler pattern as
				  // every other event here.
				  this._Form.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", this._Form, Event, ((object sender, global::System.EventArgs e) => {
				     Event(sender, (EventArgs)e);
				  }
			      ));
			  }

        }

		[DispId(446)]
        public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			// Ids 446 and 447 are the pointer pair for HandleCreated.
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", this._Form, DelphiObject, FunctionPointer);
        }
		[DispId(447)]
        public void Remove_HandleCreated(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", this._Form, FunctionPointer);
        }

		[DispId(448)]
        public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", this._Form, DelphiObject, ADelegate);
        }
		[DispId(449)]
        public void Remove_HandleCreated(Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", this._Form, ADelegate);
		}
		[DispId(450)]
        public void Add_HandleDestroyed(EventHandler Event)
        {
			if (Event != null)
			{
				// HandleDestroyed fires when the window handle goes away, including before a
				// recreation, so it can pair with a later HandleCreated for the same form.
				this._Form.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", this._Form, Event, ((object sender, global::System.EventArgs e) => {
					Event(sender, (EventArgs)e);
				}
				));
			}
        }

		[DispId(451)]
        public void Remove_HandleDestroyed(EventHandler Event)
        {
			  if (Event != null)
			  {
				  // Removal of a HandleDestroyed handler goes through TakeHandler with the same
				  // three values used at add time.
				  this._Form.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", this._Form, Event, ((object sender, global::System.EventArgs e) => {
				     Event(sender, (EventArgs)e);
				  }
			      ));
			  }

        }

		[DispId(452)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
			// HandleDestroyed is the last block: 348 + 6 * 17 = 450 through 455, the final ids in
			// this file.
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", this._Form, DelphiObject, FunctionPointer);
        }
		[DispId(453)]
        public void Remove_HandleDestroyed(IntPtr FunctionPointer)
        {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", this._Form, FunctionPointer);
        }

		[DispId(454)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
        {
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", this._Form, DelphiObject, ADelegate);
        }
		[DispId(455)]
        public void Remove_HandleDestroyed(Delegate ADelegate)
        {
			// Delegate removal for HandleDestroyed closes the id range at 455.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", this._Form, ADelegate);
		}
	}

}
