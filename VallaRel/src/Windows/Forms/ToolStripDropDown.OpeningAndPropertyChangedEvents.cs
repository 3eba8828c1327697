/*
 * Bridges the events of the wrapped drop-down control _ToolStripDropDown to callers outside .NET,
 * with every public method carrying its own dispatch ID. Most events get three Add/Remove pairs.
 * The first pair takes a managed handler and wraps it in a lambda that ClrEventCallbacks.Instance
 * keeps with KeepHandler and hands back with TakeHandler. The second takes a host object and
 * function pointer, the third a host object and a Delegate, and both go to RegisterEventCallBack
 * and UnRegisterEventCallBack. Every route names its event by a string literal and passes the
 * wrapped control, so a Remove must use the same event and the same handler, pointer or delegate
 * as its Add. Only Opening and Validating change the arguments on the way, casting them to the
 * VallaRel cancel type.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
	public partial class ToolStripDropDown : IClrObject
    {
		/// <summary>
		/// Each overload has a distinct DispId, so a dispatch caller picks among same-named
		/// overloads such as the three Remove_Leave forms by number; renumbering one sends whatever
		/// caller is bound to that number to a different method.
		/// </summary>
		[DispId(220)]
		public void Remove_Leave(EventHandler Event)
		{
			// A null handler is ignored: nothing is looked up and the Leave event is left as it
			// was.
			if (Event != null)
			{
				// The lambda built here is a new object, and C# removes a delegate only when it
				// equals one already subscribed, so this -= detaches anything only if TakeHandler
				// returns the wrapper kept for the same "Leave" name, control and Event.
				_ToolStripDropDown.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					// The subscribed delegate has exactly the System.EventHandler type that Leave
					// declares, while the call itself reaches the caller's handler with sender and
					// arguments unchanged.
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// Neither pointer is checked here, so zero values are forwarded as given, together with
		/// the "Leave" name and this control.
		/// </summary>
		[DispId(221)]
		public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Nothing is attached to _ToolStripDropDown.Leave in this method itself; whether and
			// how the host function runs when Leave fires is left to RegisterEventCallBack.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ToolStripDropDown, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Only the function pointer identifies what to remove, with no host object, so it must be
		/// the same value given to Add_Leave(IntPtr, IntPtr).
		/// </summary>
		[DispId(222)]
		public void Remove_Leave(IntPtr FunctionPointer)
		{
			// The "Leave" literal must match the one used when registering; a different spelling
			// would name a different entry.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ToolStripDropDown, FunctionPointer);
		}

		/// <summary>
		/// ADelegate is typed as the base Delegate class, so any delegate type compiles here; this
		/// method does not check that its signature suits the Leave event.
		/// </summary>
		[DispId(223)]
		public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ToolStripDropDown, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Pairs with Add_Leave(IntPtr, Delegate) but, like Remove_Leave(IntPtr), omits the host
		/// object, so the delegate value alone selects the entry.
		/// </summary>
		[DispId(224)]
		public void Remove_Leave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ToolStripDropDown, ADelegate);
		}

		/// <summary>
		/// This handler takes the VallaRel.ComponentModel.CancelEventHandler type, not the
		/// System.ComponentModel one. The lambda below bridges the two types.
		/// </summary>
		[DispId(225)]
		public void Add_Opening(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			// A null handler returns without wrapping or subscribing, so Opening keeps its current
			// subscribers.
			if (Event != null)
			{
				// The generic argument is the System.ComponentModel.CancelEventHandler that the
				// control's Opening event declares, not the VallaRel type of Event; the lambda's
				// parameters therefore use the System types, and the cast happens inside it, once
				// per raise rather than at subscription.
				_ToolStripDropDown.Opening += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Opening", _ToolStripDropDown, Event, (object sender, System.ComponentModel.CancelEventArgs e) =>
				{
					// The System.ComponentModel.CancelEventArgs raised by the control is cast to
					// the VallaRel type before the caller's handler is invoked.
					Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
				});
			}
		}

		/// <summary>
		/// Must repeat Add_Opening's event name, generic type and Event exactly, since those are
		/// the values TakeHandler is given to find what was subscribed.
		/// </summary>
		[DispId(226)]
		public void Remove_Opening(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
			{
				// Example: adding handler H and later removing H reaches the stored wrapper only
				// through what TakeHandler returns; handing this new lambda to -= on its own would
				// leave H attached.
				_ToolStripDropDown.Opening -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Opening", _ToolStripDropDown, Event, (object sender, System.ComponentModel.CancelEventArgs e) =>
				{
					Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
				});
			}
		}

		/// <summary>
		/// No cast to the VallaRel cancel type is done in this method, unlike
		/// Add_Opening(CancelEventHandler); the pointers are forwarded untouched.
		/// </summary>
		[DispId(227)]
		public void Add_Opening(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _ToolStripDropDown, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Pass the pointer that was given to Add_Opening(IntPtr, IntPtr); this call sends it with
		/// the "Opening" name and the wrapped control.
		/// </summary>
		[DispId(228)]
		public void Remove_Opening(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _ToolStripDropDown, FunctionPointer);
		}

		/// <summary>
		/// The host object travels with ADelegate here, but the matching Remove_Opening(Delegate)
		/// takes the delegate alone, so the delegate must be enough to identify the entry.
		/// </summary>
		[DispId(229)]
		public void Add_Opening(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opening", _ToolStripDropDown, DelphiObject, ADelegate);
		}

		[DispId(230)]
		public void Remove_Opening(Delegate ADelegate)
		{
			// Removing a delegate that was never registered is not guarded against in this method;
			// the outcome rests with UnRegisterEventCallBack.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opening", _ToolStripDropDown, ADelegate);
		}

		/// <summary>
		/// Opened is a plain EventHandler event, unlike Opening, so its wrapper needs no conversion
		/// and passes the arguments straight through.
		/// </summary>
		[DispId(231)]
		public void Add_Opened(EventHandler Event)
		{
			if (Event != null)
			{
				// The generic argument fixes KeepHandler's return to System.EventHandler, which is
				// the type += on Opened requires.
				_ToolStripDropDown.Opened += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Opened", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// If TakeHandler hands back a delegate that is not currently subscribed, the -= removes
		/// nothing and raises no error, because C# ignores removing an absent delegate.
		/// </summary>
		[DispId(232)]
		public void Remove_Opened(EventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.Opened -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Opened", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// Takes the host object with the pointer, while Remove_Opened(IntPtr) takes only the
		/// pointer, so the pointer by itself must single out the registration.
		/// </summary>
		[DispId(233)]
		public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ToolStripDropDown, DelphiObject, FunctionPointer);
		}

		[DispId(234)]
		public void Remove_Opened(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ToolStripDropDown, FunctionPointer);
		}

		/// <summary>
		/// As with Leave, ADelegate's signature is not checked against EventHandler here.
		/// </summary>
		[DispId(235)]
		public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ToolStripDropDown, DelphiObject, ADelegate);
		}

		[DispId(236)]
		public void Remove_Opened(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ToolStripDropDown, ADelegate);
		}

		/// <summary>
		/// The string "RegionChanged" and the event used in code must agree: the callback registry
		/// only ever sees the string, while += and -= act on the event named in code.
		/// </summary>
		[DispId(237)]
		public void Add_RegionChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// Add and Remove both pass "RegionChanged"; changing the literal in only one of them would
		/// keep the wrapper under one key and look it up under another.
		/// </summary>
		[DispId(238)]
		public void Remove_RegionChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// Zero pointers are not rejected; they go to RegisterEventCallBack as given.
		/// </summary>
		[DispId(239)]
		public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ToolStripDropDown, DelphiObject, FunctionPointer);
		}

		[DispId(240)]
		public void Remove_RegionChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ToolStripDropDown, FunctionPointer);
		}

		/// <summary>
		/// Same host-object-plus-delegate route as the other events, keyed by "RegionChanged".
		/// </summary>
		[DispId(241)]
		public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ToolStripDropDown, DelphiObject, ADelegate);
		}

		[DispId(242)]
		public void Remove_RegionChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ToolStripDropDown, ADelegate);
		}

		/// <summary>
		/// ScrollEventHandler here is the name as resolved in this namespace, while the wrapper's
		/// parameters are spelled as System.Windows.Forms types so it fits the control's Scroll
		/// event; Event must accept those ScrollEventArgs for the call inside to compile.
		/// </summary>
		[DispId(243)]
		public void Add_Scroll(ScrollEventHandler Event)
		{
			if (Event != null)
			{
				// The ScrollEventArgs reference is passed on unchanged, so the caller's handler
				// sees the very object the control raised.
				_ToolStripDropDown.Scroll += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _ToolStripDropDown, Event, (object sender, System.Windows.Forms.ScrollEventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// The generic argument stays System.Windows.Forms.ScrollEventHandler to match Add_Scroll,
		/// since it is part of what TakeHandler receives.
		/// </summary>
		[DispId(244)]
		public void Remove_Scroll(ScrollEventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _ToolStripDropDown, Event, (object sender, System.Windows.Forms.ScrollEventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		[DispId(245)]
		public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _ToolStripDropDown, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removes only by pointer under "Scroll"; a host that registered the same pointer for
		/// another event must remove it through that event's method.
		/// </summary>
		[DispId(246)]
		public void Remove_Scroll(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _ToolStripDropDown, FunctionPointer);
		}

		[DispId(247)]
		public void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _ToolStripDropDown, DelphiObject, ADelegate);
		}

		[DispId(248)]
		public void Remove_Scroll(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _ToolStripDropDown, ADelegate);
		}

		/// <summary>
		/// A plain EventHandler event, handled exactly like Opened but under the name
		/// "StyleChanged".
		/// </summary>
		[DispId(249)]
		public void Add_StyleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		[DispId(250)]
		public void Remove_StyleChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// Host registration for StyleChanged; the host object pointer is not validated before
		/// forwarding.
		/// </summary>
		[DispId(251)]
		public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ToolStripDropDown, DelphiObject, FunctionPointer);
		}

		[DispId(252)]
		public void Remove_StyleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ToolStripDropDown, FunctionPointer);
		}

		/// <summary>
		/// The Delegate route for StyleChanged; its removal counterpart needs only ADelegate.
		/// </summary>
		[DispId(253)]
		public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ToolStripDropDown, DelphiObject, ADelegate);
		}

		[DispId(254)]
		public void Remove_StyleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ToolStripDropDown, ADelegate);
		}

		/// <summary>
		/// A null handler is skipped, as in every managed Add here, so no wrapper is kept for
		/// TabStopChanged.
		/// </summary>
		[DispId(255)]
		public void Add_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// Undoes Add_TabStopChanged only when given the same Event instance, since that handler is
		/// part of the lookup key.
		/// </summary>
		[DispId(256)]
		public void Remove_TabStopChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// Pointer registration for TabStopChanged; nothing is subscribed to the control event in
		/// this method.
		/// </summary>
		[DispId(257)]
		public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ToolStripDropDown, DelphiObject, FunctionPointer);
		}

		[DispId(258)]
		public void Remove_TabStopChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ToolStripDropDown, FunctionPointer);
		}

		[DispId(259)]
		public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ToolStripDropDown, DelphiObject, ADelegate);
		}

		[DispId(260)]
		public void Remove_TabStopChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ToolStripDropDown, ADelegate);
		}

		/// <summary>
		/// Forwards TextChanged with unchanged arguments through a System.EventHandler wrapper.
		/// </summary>
		[DispId(261)]
		public void Add_TextChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// The same "TextChanged" name and handler as in Add_TextChanged are required to find the
		/// kept wrapper.
		/// </summary>
		[DispId(262)]
		public void Remove_TextChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// Host pointers for TextChanged go to the registry without checks.
		/// </summary>
		[DispId(263)]
		public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripDropDown, DelphiObject, FunctionPointer);
		}

		[DispId(264)]
		public void Remove_TextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripDropDown, FunctionPointer);
		}

		[DispId(265)]
		public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ToolStripDropDown, DelphiObject, ADelegate);
		}

		[DispId(266)]
		public void Remove_TextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ToolStripDropDown, ADelegate);
		}

		/// <summary>
		/// Wraps the caller's handler for TabIndexChanged; the wrapper, not Event itself, is what
		/// the control holds.
		/// </summary>
		[DispId(267)]
		public void Add_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// Removal mirrors Add_TabIndexChanged and depends on TakeHandler for the delegate that is
		/// actually detached.
		/// </summary>
		[DispId(268)]
		public void Remove_TabIndexChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// Host registration for TabIndexChanged; remove it with Remove_TabIndexChanged(IntPtr)
		/// using the same pointer.
		/// </summary>
		[DispId(269)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ToolStripDropDown, DelphiObject, FunctionPointer);
		}

		[DispId(270)]
		public void Remove_TabIndexChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ToolStripDropDown, FunctionPointer);
		}

		[DispId(271)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ToolStripDropDown, DelphiObject, ADelegate);
		}

		[DispId(272)]
		public void Remove_TabIndexChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ToolStripDropDown, ADelegate);
		}

		/// <summary>
		/// Validated takes a plain EventHandler, unlike Validating below, which uses the cancelable
		/// VallaRel type.
		/// </summary>
		[DispId(273)]
		public void Add_Validated(EventHandler Event)
		{
			if (Event != null)
			{
				// The wrapper passes Validated's EventArgs through with no cast.
				_ToolStripDropDown.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		[DispId(274)]
		public void Remove_Validated(EventHandler Event)
		{
			// The Validated wrapper created here serves only as an argument to TakeHandler; what
			// -= removes is TakeHandler's return.
			if (Event != null)
			{
				_ToolStripDropDown.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// Pointer route for Validated; like the others, it is keyed by the event's string name and
		/// the wrapped control.
		/// </summary>
		[DispId(275)]
		public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ToolStripDropDown, DelphiObject, FunctionPointer);
		}

		[DispId(276)]
		public void Remove_Validated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ToolStripDropDown, FunctionPointer);
		}

		[DispId(277)]
		public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ToolStripDropDown, DelphiObject, ADelegate);
		}

		[DispId(278)]
		public void Remove_Validated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ToolStripDropDown, ADelegate);
		}

		/// <summary>
		/// Validating uses the same cast to VallaRel.ComponentModel.CancelEventArgs as Opening. Its
		/// handler receives the cast arguments object, not a copy made by this method.
		/// </summary>
		[DispId(279)]
		public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
			{
				// The cast runs on every raise, inside the control's own Validating call, so
				// whatever the cast or Event does happens before that call returns to the control.
				_ToolStripDropDown.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _ToolStripDropDown, Event, (object sender, System.ComponentModel.CancelEventArgs e) =>
				{
					Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
				});
			}
		}

		/// <summary>
		/// Takes the VallaRel cancel handler type, matching Add_Validating, so the same handler
		/// object can be passed to both.
		/// </summary>
		[DispId(280)]
		public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if (Event != null)
			{
				// The generic type and "Validating" literal must match Add_Validating's for
				// TakeHandler to be given the same key.
				_ToolStripDropDown.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _ToolStripDropDown, Event, (object sender, System.ComponentModel.CancelEventArgs e) =>
				{
					Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
				});
			}
		}

		/// <summary>
		/// Unlike the managed route, no conversion to the VallaRel cancel type happens in this
		/// method.
		/// </summary>
		[DispId(281)]
		public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ToolStripDropDown, DelphiObject, FunctionPointer);
		}

		[DispId(282)]
		public void Remove_Validating(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ToolStripDropDown, FunctionPointer);
		}

		/// <summary>
		/// Delegate route for Validating; nothing checks that ADelegate can take cancel arguments.
		/// </summary>
		[DispId(283)]
		public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ToolStripDropDown, DelphiObject, ADelegate);
		}

		[DispId(284)]
		public void Remove_Validating(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ToolStripDropDown, ADelegate);
		}

		/// <summary>
		/// AutoSizeChanged is forwarded like the other plain EventHandler events, arguments
		/// untouched.
		/// </summary>
		[DispId(285)]
		public void Add_AutoSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// A null handler makes this a no-op, matching the null skip in Add_AutoSizeChanged.
		/// </summary>
		[DispId(286)]
		public void Remove_AutoSizeChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// Host registration for AutoSizeChanged with unchecked pointers.
		/// </summary>
		[DispId(287)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ToolStripDropDown, DelphiObject, FunctionPointer);
		}

		[DispId(288)]
		public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ToolStripDropDown, FunctionPointer);
		}

		[DispId(289)]
		public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ToolStripDropDown, DelphiObject, ADelegate);
		}

		[DispId(290)]
		public void Remove_AutoSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ToolStripDropDown, ADelegate);
		}

		/// <summary>
		/// Wraps the caller's handler for BeginDrag, which here takes plain EventArgs.
		/// </summary>
		[DispId(291)]
		public void Add_BeginDrag(EventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.BeginDrag += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BeginDrag", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// Removal for BeginDrag works through TakeHandler's return, not through the lambda built
		/// in this call.
		/// </summary>
		[DispId(292)]
		public void Remove_BeginDrag(EventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.BeginDrag -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BeginDrag", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// Pointer registration for BeginDrag; the pointer alone is later used by
		/// Remove_BeginDrag(IntPtr).
		/// </summary>
		[DispId(293)]
		public void Add_BeginDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeginDrag", _ToolStripDropDown, DelphiObject, FunctionPointer);
		}

		[DispId(294)]
		public void Remove_BeginDrag(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeginDrag", _ToolStripDropDown, FunctionPointer);
		}

		/// <summary>
		/// Delegate registration for BeginDrag, sent with the host object.
		/// </summary>
		[DispId(295)]
		public void Add_BeginDrag(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeginDrag", _ToolStripDropDown, DelphiObject, ADelegate);
		}

		[DispId(296)]
		public void Remove_BeginDrag(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeginDrag", _ToolStripDropDown, ADelegate);
		}

		/// <summary>
		/// CausesValidationChanged uses the plain EventHandler wrapper, keyed by its own name
		/// string.
		/// </summary>
		[DispId(297)]
		public void Add_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		[DispId(298)]
		public void Remove_CausesValidationChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// Host pointers for CausesValidationChanged are forwarded unchanged.
		/// </summary>
		[DispId(299)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ToolStripDropDown, DelphiObject, FunctionPointer);
		}

		[DispId(300)]
		public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ToolStripDropDown, FunctionPointer);
		}

		[DispId(301)]
		public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ToolStripDropDown, DelphiObject, ADelegate);
		}

		[DispId(302)]
		public void Remove_CausesValidationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ToolStripDropDown, ADelegate);
		}

		/// <summary>
		/// As with Scroll, the wrapper's parameters use the System.Windows.Forms
		/// ControlEventHandler types to fit the control's event, and Event must accept
		/// ControlEventArgs.
		/// </summary>
		[DispId(303)]
		public void Add_ControlAdded(ControlEventHandler Event)
		{
			if (Event != null)
			{
				// The ControlEventArgs instance raised by the control reaches the caller's handler
				// unchanged.
				_ToolStripDropDown.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ToolStripDropDown, Event, (object sender, System.Windows.Forms.ControlEventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// The generic type must stay System.Windows.Forms.ControlEventHandler to match
		/// Add_ControlAdded's key.
		/// </summary>
		[DispId(304)]
		public void Remove_ControlAdded(ControlEventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ToolStripDropDown, Event, (object sender, System.Windows.Forms.ControlEventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// Host registration for ControlAdded; the host's own function receives whatever
		/// RegisterEventCallBack passes it.
		/// </summary>
		[DispId(305)]
		public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ToolStripDropDown, DelphiObject, FunctionPointer);
		}

		[DispId(306)]
		public void Remove_ControlAdded(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ToolStripDropDown, FunctionPointer);
		}

		[DispId(307)]
		public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ToolStripDropDown, DelphiObject, ADelegate);
		}

		[DispId(308)]
		public void Remove_ControlAdded(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ToolStripDropDown, ADelegate);
		}

		/// <summary>
		/// CursorChanged is forwarded through a plain EventHandler wrapper.
		/// </summary>
		[DispId(309)]
		public void Add_CursorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// Needs the same Event instance passed to Add_CursorChanged; a different handler with the
		/// same body is a separate key.
		/// </summary>
		[DispId(310)]
		public void Remove_CursorChanged(EventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// Pointer registration for CursorChanged, forwarded without checks.
		/// </summary>
		[DispId(311)]
		public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ToolStripDropDown, DelphiObject, FunctionPointer);
		}

		[DispId(312)]
		public void Remove_CursorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ToolStripDropDown, FunctionPointer);
		}

		[DispId(313)]
		public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ToolStripDropDown, DelphiObject, ADelegate);
		}

		[DispId(314)]
		public void Remove_CursorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ToolStripDropDown, ADelegate);
		}

		/// <summary>
		/// ControlRemoved shares ControlAdded's handler type and argument pass-through, but under
		/// its own name string.
		/// </summary>
		[DispId(315)]
		public void Add_ControlRemoved(ControlEventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ToolStripDropDown, Event, (object sender, System.Windows.Forms.ControlEventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// Removal for ControlRemoved relies on TakeHandler's return matching the wrapper added by
		/// Add_ControlRemoved.
		/// </summary>
		[DispId(316)]
		public void Remove_ControlRemoved(ControlEventHandler Event)
		{
			if (Event != null)
			{
				_ToolStripDropDown.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ToolStripDropDown, Event, (object sender, System.Windows.Forms.ControlEventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}

		/// <summary>
		/// Host pointers for ControlRemoved are forwarded as given.
		/// </summary>
		[DispId(317)]
		public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ToolStripDropDown, DelphiObject, FunctionPointer);
		}

		[DispId(318)]
		public void Remove_ControlRemoved(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ToolStripDropDown, FunctionPointer);
		}

		[DispId(319)]
		public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ToolStripDropDown, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Removes the ControlRemoved delegate registration by delegate alone, without the host
		/// object.
		/// </summary>
		[DispId(320)]
		public void Remove_ControlRemoved(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ToolStripDropDown, ADelegate);
		}

		/// <summary>
		/// EndDrag takes a plain EventHandler; a null handler is skipped, as elsewhere.
		/// </summary>
		[DispId(321)]
		public void Add_EndDrag(EventHandler Event)
		{
			if (Event != null)
			{
				// KeepHandler receives the "EndDrag" name, the control and Event, and its return
				// is what the control's EndDrag event holds.
				_ToolStripDropDown.EndDrag += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EndDrag", _ToolStripDropDown, Event, (object sender, System.EventArgs e) =>
				{
					Event(sender, e);
				});
			}
		}
	}
}
