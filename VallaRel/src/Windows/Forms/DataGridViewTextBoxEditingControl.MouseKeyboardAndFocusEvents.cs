/*
 * Exposes sixteen keyboard, mouse, focus and layout events of the wrapped
 * _DataGridViewTextBoxEditingControl as COM-visible methods, each tagged with its own DispId from
 * 395 to 490. Every event gets six methods in a fixed order: add and remove for a typed managed
 * handler, then for a raw FunctionPointer paired with a DelphiObject pointer, then for a general
 * Delegate paired with a DelphiObject pointer. All bookkeeping goes through the shared
 * ClrEventCallbacks.Instance, keyed by the event name string and the control. Typed handlers are
 * attached to the control's own event here, while pointer and Delegate registrations are only
 * recorded with ClrEventCallbacks and never touch the control event in this file.
 */
using System;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms {
	public partial class DataGridViewTextBoxEditingControl : IClrObject {

		/// <summary>
		/// Wraps the caller's handler in a closure and attaches whatever KeepHandler returns, not
		/// the closure itself, to the control's Enter event. The event name, control and original
		/// handler go to KeepHandler with it, and Remove_Enter later passes those same three values
		/// to TakeHandler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(395)]
		public void Add_Enter(EventHandler Event) {
			// A null handler is ignored without error, so neither KeepHandler nor the += runs.
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _DataGridViewTextBoxEditingControl, Event, delegate(object sender, System.EventArgs e) {
					// Forwards sender and the very same EventArgs instance unchanged, so the
					// caller sees exactly what the control raised.
					Event(sender, e);
				});
			} else {
				return;
			}
		}

		/// <summary>
		/// Detaching with -= compares delegates by type, method and target. The closure built below
		/// is a new object, so it never equals the one attached by Add_Enter, and the removal takes
		/// effect only if TakeHandler returns the earlier attached delegate. If nothing matches, -=
		/// leaves the event as it was and raises no error.
		/// </summary>
		[System.Runtime.InteropServices.DispId(396)]
		public void Remove_Enter(EventHandler Event) {
			if(Event != null) {
				// The replacement delegate handed to TakeHandler is never attached anywhere; only
				// the value TakeHandler returns is used by -=.
				_DataGridViewTextBoxEditingControl.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _DataGridViewTextBoxEditingControl, Event, new System.EventHandler(delegate(object sender, System.EventArgs e) {
					Event(sender, e);
				}));
			} else {
				// Null mirrors Add_Enter: nothing is looked up and nothing is detached.
				return;
			}
		}

		/// <summary>
		/// Records a native callback for Enter: FunctionPointer is the routine and DelphiObject is
		/// passed alongside it to RegisterEventCallBack. No += happens here, so whether and how the
		/// callback runs is decided inside ClrEventCallbacks.
		/// </summary>
		[System.Runtime.InteropServices.DispId(397)]
		public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);;
		}

		/// <summary>
		/// Unregistration takes only the pointer, not DelphiObject, so the entry is named by the
		/// event string, the control and FunctionPointer alone.
		/// </summary>
		[System.Runtime.InteropServices.DispId(398)]
		public void Remove_Enter(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _DataGridViewTextBoxEditingControl, FunctionPointer);;
		}

		/// <summary>
		/// IDispatch has no overloading, so each overload of Add_Enter needs its own DispId;
		/// late-bound callers pick the Delegate form by number 399, not by C# overload resolution.
		/// </summary>
		[System.Runtime.InteropServices.DispId(399)]
		public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);;
		}

		/// <summary>
		/// Keyed by "Enter", the control and ADelegate, the same values given to Add_Enter(IntPtr,
		/// Delegate) minus DelphiObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(400)]
		public void Remove_Enter(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _DataGridViewTextBoxEditingControl, ADelegate);;
		}

		/// <summary>
		/// GotFocus follows the Enter pattern with a plain EventHandler; the literal "GotFocus" is
		/// the key, and Remove_GotFocus passes the identical string.
		/// </summary>
		[System.Runtime.InteropServices.DispId(401)]
		public void Add_GotFocus(EventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _DataGridViewTextBoxEditingControl, Event, delegate(object sender, System.EventArgs e) {
					Event(sender, e);
				});
			} else {
				return;
			}
		}

		/// <summary>
		/// As with Remove_Enter, the fresh closure below cannot match the attached wrapper by
		/// delegate equality, so the detach depends on what TakeHandler returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(402)]
		public void Remove_GotFocus(EventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _DataGridViewTextBoxEditingControl, Event, new System.EventHandler(delegate(object sender, System.EventArgs e) {
					Event(sender, e);
				}));
			} else {
				return;
			}
		}

		/// <summary>
		/// Native registration for GotFocus; like every pointer overload in this file it does not
		/// check DelphiObject or FunctionPointer for zero before passing them on.
		/// </summary>
		[System.Runtime.InteropServices.DispId(403)]
		public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(404)]
		public void Remove_GotFocus(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _DataGridViewTextBoxEditingControl, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(405)]
		public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);;
		}

		/// <summary>
		/// Removes the Delegate registration made through DispId 405, keyed without DelphiObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(406)]
		public void Remove_GotFocus(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _DataGridViewTextBoxEditingControl, ADelegate);;
		}

		/// <summary>
		/// KeyEventArgs is a class and the wrapper passes the same instance through, so any change
		/// the caller makes to Handled or SuppressKeyPress lands on the object the control raised
		/// and is visible once the handler returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(407)]
		public void Add_KeyDown(KeyEventHandler Event) {
			// A null KeyEventHandler is skipped silently, as for every typed Add method.
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _DataGridViewTextBoxEditingControl, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e) {
					Event(sender, e);
				});
			} else {
				return;
			}
		}

		/// <summary>
		/// The generic argument to TakeHandler must be KeyEventHandler, the KeyDown delegate type,
		/// or the -= would not compile.
		/// </summary>
		[System.Runtime.InteropServices.DispId(408)]
		public void Remove_KeyDown(KeyEventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _DataGridViewTextBoxEditingControl, Event, new System.Windows.Forms.KeyEventHandler(delegate(object sender, System.Windows.Forms.KeyEventArgs e) {
					Event(sender, e);
				}));
			} else {
				return;
			}
		}

		/// <summary>
		/// Pointer-based KeyDown registration; the string "KeyDown" is what separates it from the
		/// KeyUp registration with the same signature.
		/// </summary>
		[System.Runtime.InteropServices.DispId(409)]
		public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(410)]
		public void Remove_KeyDown(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _DataGridViewTextBoxEditingControl, FunctionPointer);;
		}

		/// <summary>
		/// Delegate-based KeyDown registration, paired with Remove_KeyDown(Delegate) at DispId 412.
		/// </summary>
		[System.Runtime.InteropServices.DispId(411)]
		public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);;
		}

		[System.Runtime.InteropServices.DispId(412)]
		public void Remove_KeyDown(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _DataGridViewTextBoxEditingControl, ADelegate);;
		}

		/// <summary>
		/// KeyPressEventArgs is also shared by reference, so a caller that sets Handled or rewrites
		/// KeyChar changes the same args object the control raised.
		/// </summary>
		[System.Runtime.InteropServices.DispId(413)]
		public void Add_KeyPress(KeyPressEventHandler Event) {
			if(Event != null) {
				// KeepHandler is instantiated with KeyPressEventHandler so its result can be added
				// to KeyPress directly.
				_DataGridViewTextBoxEditingControl.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _DataGridViewTextBoxEditingControl, Event, delegate(object sender, System.Windows.Forms.KeyPressEventArgs e) {
					Event(sender, e);
				});
			} else {
				return;
			}
		}

		/// <summary>
		/// Same detach rule as the other typed removals: only a delegate equal to one already on
		/// KeyPress is removed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(414)]
		public void Remove_KeyPress(KeyPressEventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _DataGridViewTextBoxEditingControl, Event, new System.Windows.Forms.KeyPressEventHandler(delegate(object sender, System.Windows.Forms.KeyPressEventArgs e) {
					Event(sender, e);
				}));
			} else {
				return;
			}
		}

		/// <summary>
		/// Native KeyPress registration; DelphiObject travels with the pointer only on the add
		/// side.
		/// </summary>
		[System.Runtime.InteropServices.DispId(415)]
		public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(416)]
		public void Remove_KeyPress(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _DataGridViewTextBoxEditingControl, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(417)]
		public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);;
		}

		/// <summary>
		/// Removes the KeyPress Delegate entry keyed by the event name, control and ADelegate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(418)]
		public void Remove_KeyPress(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _DataGridViewTextBoxEditingControl, ADelegate);;
		}

		/// <summary>
		/// KeyUp uses the same KeyEventHandler type as KeyDown, so the two blocks differ only in
		/// the event after the dot and the "KeyUp" literal; both must change together or the
		/// registration key and the attached event disagree.
		/// </summary>
		[System.Runtime.InteropServices.DispId(419)]
		public void Add_KeyUp(KeyEventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _DataGridViewTextBoxEditingControl, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e) {
					Event(sender, e);
				});
			} else {
				return;
			}
		}

		/// <summary>
		/// Detaches the KeyUp wrapper returned by TakeHandler; a handler never added leaves KeyUp
		/// unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(420)]
		public void Remove_KeyUp(KeyEventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _DataGridViewTextBoxEditingControl, Event, new System.Windows.Forms.KeyEventHandler(delegate(object sender, System.Windows.Forms.KeyEventArgs e) {
					Event(sender, e);
				}));
			} else {
				return;
			}
		}

		/// <summary>
		/// Native KeyUp registration, kept with ClrEventCallbacks only.
		/// </summary>
		[System.Runtime.InteropServices.DispId(421)]
		public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(422)]
		public void Remove_KeyUp(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _DataGridViewTextBoxEditingControl, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(423)]
		public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);;
		}

		[System.Runtime.InteropServices.DispId(424)]
		public void Remove_KeyUp(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _DataGridViewTextBoxEditingControl, ADelegate);;
		}

		/// <summary>
		/// LayoutEventHandler forwards LayoutEventArgs, with its AffectedControl and
		/// AffectedProperty, to the caller unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(425)]
		public void Add_Layout(LayoutEventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _DataGridViewTextBoxEditingControl, Event, delegate(object sender, System.Windows.Forms.LayoutEventArgs e) {
					Event(sender, e);
				});
			} else {
				return;
			}
		}

		/// <summary>
		/// Passes LayoutEventHandler as the type argument so the returned delegate fits the Layout
		/// event for -=.
		/// </summary>
		[System.Runtime.InteropServices.DispId(426)]
		public void Remove_Layout(LayoutEventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _DataGridViewTextBoxEditingControl, Event, new System.Windows.Forms.LayoutEventHandler(delegate(object sender, System.Windows.Forms.LayoutEventArgs e) {
					Event(sender, e);
				}));
			} else {
				return;
			}
		}

		/// <summary>
		/// Pointer registration for Layout; unregistration at DispId 428 takes only
		/// FunctionPointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(427)]
		public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(428)]
		public void Remove_Layout(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _DataGridViewTextBoxEditingControl, FunctionPointer);;
		}

		/// <summary>
		/// Delegate registration for Layout, removed by DispId 430 with the same ADelegate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(429)]
		public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);;
		}

		[System.Runtime.InteropServices.DispId(430)]
		public void Remove_Layout(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _DataGridViewTextBoxEditingControl, ADelegate);;
		}

		/// <summary>
		/// Leave uses a plain EventHandler like Enter; the wrapper passes sender and args through
		/// untouched.
		/// </summary>
		[System.Runtime.InteropServices.DispId(431)]
		public void Add_Leave(EventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _DataGridViewTextBoxEditingControl, Event, delegate(object sender, System.EventArgs e) {
					Event(sender, e);
				});
			} else {
				return;
			}
		}

		/// <summary>
		/// Null Event returns at once; otherwise the TakeHandler result is detached from Leave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(432)]
		public void Remove_Leave(EventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _DataGridViewTextBoxEditingControl, Event, new System.EventHandler(delegate(object sender, System.EventArgs e) {
					Event(sender, e);
				}));
			} else {
				return;
			}
		}

		/// <summary>
		/// Native Leave registration with its DelphiObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(433)]
		public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(434)]
		public void Remove_Leave(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _DataGridViewTextBoxEditingControl, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(435)]
		public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);;
		}

		/// <summary>
		/// Removes the Leave Delegate entry; DelphiObject is not needed to name it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(436)]
		public void Remove_Leave(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _DataGridViewTextBoxEditingControl, ADelegate);;
		}

		/// <summary>
		/// LostFocus takes an EventHandler; each successful call adds whatever KeepHandler returns
		/// to LostFocus.
		/// </summary>
		[System.Runtime.InteropServices.DispId(437)]
		public void Add_LostFocus(EventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _DataGridViewTextBoxEditingControl, Event, delegate(object sender, System.EventArgs e) {
					Event(sender, e);
				});
			} else {
				return;
			}
		}

		/// <summary>
		/// Mirrors Add_LostFocus with TakeHandler and -=, using the same "LostFocus" key.
		/// </summary>
		[System.Runtime.InteropServices.DispId(438)]
		public void Remove_LostFocus(EventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _DataGridViewTextBoxEditingControl, Event, new System.EventHandler(delegate(object sender, System.EventArgs e) {
					Event(sender, e);
				}));
			} else {
				return;
			}
		}

		/// <summary>
		/// Pointer-based LostFocus registration, distinct from the Leave one only by its event
		/// string.
		/// </summary>
		[System.Runtime.InteropServices.DispId(439)]
		public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(440)]
		public void Remove_LostFocus(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _DataGridViewTextBoxEditingControl, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(441)]
		public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);;
		}

		/// <summary>
		/// Delegate-based LostFocus removal, the pair of DispId 441.
		/// </summary>
		[System.Runtime.InteropServices.DispId(442)]
		public void Remove_LostFocus(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _DataGridViewTextBoxEditingControl, ADelegate);;
		}

		/// <summary>
		/// MouseDoubleClick carries MouseEventArgs, so button, click count, location and wheel
		/// delta reach the caller in the same args object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(443)]
		public void Add_MouseDoubleClick(MouseEventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _DataGridViewTextBoxEditingControl, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) {
					Event(sender, e);
				});
			} else {
				return;
			}
		}

		/// <summary>
		/// As for every typed removal, the event name, control and handler given here must be the
		/// ones given to Add_MouseDoubleClick.
		/// </summary>
		[System.Runtime.InteropServices.DispId(444)]
		public void Remove_MouseDoubleClick(MouseEventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _DataGridViewTextBoxEditingControl, Event, new System.Windows.Forms.MouseEventHandler(delegate(object sender, System.Windows.Forms.MouseEventArgs e) {
					Event(sender, e);
				}));
			} else {
				return;
			}
		}

		/// <summary>
		/// Native registration for MouseDoubleClick.
		/// </summary>
		[System.Runtime.InteropServices.DispId(445)]
		public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(446)]
		public void Remove_MouseDoubleClick(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _DataGridViewTextBoxEditingControl, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(447)]
		public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);;
		}

		[System.Runtime.InteropServices.DispId(448)]
		public void Remove_MouseDoubleClick(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _DataGridViewTextBoxEditingControl, ADelegate);;
		}

		/// <summary>
		/// Despite its mouse name, MouseCaptureChanged uses a plain EventHandler with EventArgs, so
		/// the wrapper carries no position or button data.
		/// </summary>
		[System.Runtime.InteropServices.DispId(449)]
		public void Add_MouseCaptureChanged(EventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _DataGridViewTextBoxEditingControl, Event, delegate(object sender, System.EventArgs e) {
					Event(sender, e);
				});
			} else {
				return;
			}
		}

		/// <summary>
		/// Detaches the MouseCaptureChanged wrapper returned by TakeHandler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(450)]
		public void Remove_MouseCaptureChanged(EventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _DataGridViewTextBoxEditingControl, Event, new System.EventHandler(delegate(object sender, System.EventArgs e) {
					Event(sender, e);
				}));
			} else {
				return;
			}
		}

		/// <summary>
		/// Pointer registration for MouseCaptureChanged; the literal must match the one in
		/// Remove_MouseCaptureChanged for the pair to refer to the same event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(451)]
		public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(452)]
		public void Remove_MouseCaptureChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(453)]
		public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);;
		}

		[System.Runtime.InteropServices.DispId(454)]
		public void Remove_MouseCaptureChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _DataGridViewTextBoxEditingControl, ADelegate);;
		}

		/// <summary>
		/// MouseDown forwards MouseEventArgs unchanged; the generic argument MouseEventHandler ties
		/// the KeepHandler result to the event's delegate type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(455)]
		public void Add_MouseDown(MouseEventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _DataGridViewTextBoxEditingControl, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) {
					Event(sender, e);
				});
			} else {
				return;
			}
		}

		/// <summary>
		/// Null is ignored; otherwise the wrapper TakeHandler returns is removed from MouseDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(456)]
		public void Remove_MouseDown(MouseEventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _DataGridViewTextBoxEditingControl, Event, new System.Windows.Forms.MouseEventHandler(delegate(object sender, System.Windows.Forms.MouseEventArgs e) {
					Event(sender, e);
				}));
			} else {
				return;
			}
		}

		/// <summary>
		/// Native MouseDown registration, recorded without touching the control event.
		/// </summary>
		[System.Runtime.InteropServices.DispId(457)]
		public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(458)]
		public void Remove_MouseDown(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _DataGridViewTextBoxEditingControl, FunctionPointer);;
		}

		/// <summary>
		/// Delegate-based MouseDown registration, removed through DispId 460.
		/// </summary>
		[System.Runtime.InteropServices.DispId(459)]
		public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);;
		}

		[System.Runtime.InteropServices.DispId(460)]
		public void Remove_MouseDown(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _DataGridViewTextBoxEditingControl, ADelegate);;
		}

		/// <summary>
		/// MouseEnter takes a plain EventHandler and forwards it unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(461)]
		public void Add_MouseEnter(EventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _DataGridViewTextBoxEditingControl, Event, delegate(object sender, System.EventArgs e) {
					Event(sender, e);
				});
			} else {
				return;
			}
		}

		/// <summary>
		/// Removal for MouseEnter, keyed by "MouseEnter", the control and the original handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(462)]
		public void Remove_MouseEnter(EventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _DataGridViewTextBoxEditingControl, Event, new System.EventHandler(delegate(object sender, System.EventArgs e) {
					Event(sender, e);
				}));
			} else {
				return;
			}
		}

		/// <summary>
		/// Native MouseEnter registration.
		/// </summary>
		[System.Runtime.InteropServices.DispId(463)]
		public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(464)]
		public void Remove_MouseEnter(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _DataGridViewTextBoxEditingControl, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(465)]
		public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);;
		}

		[System.Runtime.InteropServices.DispId(466)]
		public void Remove_MouseEnter(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _DataGridViewTextBoxEditingControl, ADelegate);;
		}

		/// <summary>
		/// MouseLeave follows the same EventHandler pattern as MouseEnter under its own key.
		/// </summary>
		[System.Runtime.InteropServices.DispId(467)]
		public void Add_MouseLeave(EventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _DataGridViewTextBoxEditingControl, Event, delegate(object sender, System.EventArgs e) {
					Event(sender, e);
				});
			} else {
				return;
			}
		}

		/// <summary>
		/// Detaches the MouseLeave wrapper TakeHandler returns; an unknown handler leaves
		/// MouseLeave unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(468)]
		public void Remove_MouseLeave(EventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _DataGridViewTextBoxEditingControl, Event, new System.EventHandler(delegate(object sender, System.EventArgs e) {
					Event(sender, e);
				}));
			} else {
				return;
			}
		}

		/// <summary>
		/// Pointer registration for MouseLeave.
		/// </summary>
		[System.Runtime.InteropServices.DispId(469)]
		public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(470)]
		public void Remove_MouseLeave(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _DataGridViewTextBoxEditingControl, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(471)]
		public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);;
		}

		[System.Runtime.InteropServices.DispId(472)]
		public void Remove_MouseLeave(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _DataGridViewTextBoxEditingControl, ADelegate);;
		}

		/// <summary>
		/// MouseHover is a plain EventHandler event; its wrapper adds one extra call before the
		/// caller's handler runs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(473)]
		public void Add_MouseHover(EventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _DataGridViewTextBoxEditingControl, Event, delegate(object sender, System.EventArgs e) {
					Event(sender, e);
				});
			} else {
				return;
			}
		}

		/// <summary>
		/// Removal for MouseHover using the "MouseHover" key.
		/// </summary>
		[System.Runtime.InteropServices.DispId(474)]
		public void Remove_MouseHover(EventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _DataGridViewTextBoxEditingControl, Event, new System.EventHandler(delegate(object sender, System.EventArgs e) {
					Event(sender, e);
				}));
			} else {
				return;
			}
		}

		/// <summary>
		/// Native MouseHover registration with DelphiObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(475)]
		public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(476)]
		public void Remove_MouseHover(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _DataGridViewTextBoxEditingControl, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(477)]
		public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);;
		}

		[System.Runtime.InteropServices.DispId(478)]
		public void Remove_MouseHover(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _DataGridViewTextBoxEditingControl, ADelegate);;
		}

		/// <summary>
		/// MouseMove is raised for each pointer movement over the control, so a handler added here
		/// runs often; each raise costs one wrapper call plus the caller's handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(479)]
		public void Add_MouseMove(MouseEventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _DataGridViewTextBoxEditingControl, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) {
					Event(sender, e);
				});
			} else {
				return;
			}
		}

		/// <summary>
		/// Mirrors Add_MouseMove with TakeHandler and -=.
		/// </summary>
		[System.Runtime.InteropServices.DispId(480)]
		public void Remove_MouseMove(MouseEventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _DataGridViewTextBoxEditingControl, Event, new System.Windows.Forms.MouseEventHandler(delegate(object sender, System.Windows.Forms.MouseEventArgs e) {
					Event(sender, e);
				}));
			} else {
				return;
			}
		}

		/// <summary>
		/// Native MouseMove registration, recorded by ClrEventCallbacks for the "MouseMove" key.
		/// </summary>
		[System.Runtime.InteropServices.DispId(481)]
		public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(482)]
		public void Remove_MouseMove(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _DataGridViewTextBoxEditingControl, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(483)]
		public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);;
		}

		[System.Runtime.InteropServices.DispId(484)]
		public void Remove_MouseMove(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _DataGridViewTextBoxEditingControl, ADelegate);;
		}

		/// <summary>
		/// MouseUp forwards MouseEventArgs unchanged, like MouseDown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(485)]
		public void Add_MouseUp(MouseEventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _DataGridViewTextBoxEditingControl, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e) {
					Event(sender, e);
				});
			} else {
				return;
			}
		}

		/// <summary>
		/// Null Event returns at once; otherwise the TakeHandler result is removed from MouseUp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(486)]
		public void Remove_MouseUp(MouseEventHandler Event) {
			if(Event != null) {
				_DataGridViewTextBoxEditingControl.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _DataGridViewTextBoxEditingControl, Event, new System.Windows.Forms.MouseEventHandler(delegate(object sender, System.Windows.Forms.MouseEventArgs e) {
					Event(sender, e);
				}));
			} else {
				return;
			}
		}

		/// <summary>
		/// Pointer registration for MouseUp, paired with DispId 488.
		/// </summary>
		[System.Runtime.InteropServices.DispId(487)]
		public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);;
		}

		[System.Runtime.InteropServices.DispId(488)]
		public void Remove_MouseUp(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _DataGridViewTextBoxEditingControl, FunctionPointer);;
		}

		/// <summary>
		/// Delegate registration for MouseUp, paired with DispId 490.
		/// </summary>
		[System.Runtime.InteropServices.DispId(489)]
		public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);;
		}

		/// <summary>
		/// Closes the sequence at DispId 490; each DispId must stay unique within the dispatch
		/// interface, so any member added after this one needs an unused number.
		/// </summary>
		[System.Runtime.InteropServices.DispId(490)]
		public void Remove_MouseUp(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _DataGridViewTextBoxEditingControl, ADelegate);;
		}
	}
}
