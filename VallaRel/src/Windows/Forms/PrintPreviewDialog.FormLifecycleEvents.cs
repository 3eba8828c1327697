/*
 * Exposes the framework events of the wrapped _PrintPreviewDialog to late-bound COM callers, one
 * DispId per method. Each event has up to three add/remove pairs. The first takes a typed handler
 * and wraps it in a lambda that converts the framework's event arguments. The second takes a
 * DelphiObject and a raw function pointer, and the third a DelphiObject and a Delegate. All
 * bookkeeping goes to the shared ClrEventCallbacks.Instance: typed handlers go through KeepHandler
 * on add and TakeHandler on remove, and the other two forms through RegisterEventCallBack and
 * UnRegisterEventCallBack, always with the event name string and this dialog.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
	public partial class PrintPreviewDialog: IClrObject
	{
// FormClosing Event
[DispId(322)]
		public void Remove_FormClosing(FormClosingEventHandler Event)
		{
			// A null handler is ignored, so TakeHandler never receives null and the event's
			// subscriptions stay as they were.
			if(Event != null)
			{
				// The lambda is a new closure on each call, so it never equals the delegate
				// attached earlier. The -= detaches something only if TakeHandler returns a
				// delegate equal to one already on FormClosing. Removing a delegate that is not
				// attached is a no-op in the framework.
				_PrintPreviewDialog.FormClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.FormClosingEventHandler>("FormClosing", _PrintPreviewDialog, Event, (object sender, System.Windows.Forms.FormClosingEventArgs e) => Event(sender, (FormClosingEventArgs)e));
			}
		}

		/// <summary>
		/// Same-named overloads are told apart by late-bound callers through their DispId alone.
		/// FormClosing holds 322–326 here and FormClosed starts at 327, so renumbering or reusing
		/// any value breaks callers bound to the old one.
		/// </summary>
		[DispId(323)]
		public void Add_FormClosing(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// DelphiObject and FunctionPointer are passed on untouched under the name
			// "FormClosing" and this dialog. Nothing here checks either value for IntPtr.Zero.
			ClrEventCallbacks.Instance.RegisterEventCallBack("FormClosing", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(324)]
		public void Remove_FormClosing(IntPtr FunctionPointer)
		{
			// Only the event name, the dialog and the pointer are passed, not the DelphiObject
			// given at registration. Two registrations of one pointer under different objects are
			// therefore not told apart by this call's arguments.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormClosing", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(325)]
		public void Add_FormClosing(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This variant takes a ready-made Delegate instead of a raw address, still paired with
			// DelphiObject, and goes to the RegisterEventCallBack overload that takes a Delegate.
			ClrEventCallbacks.Instance.RegisterEventCallBack("FormClosing", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(326)]
		public void Remove_FormClosing(Delegate ADelegate)
		{
			// It passes the same three values as the matching add (name, dialog, delegate), so the
			// caller must keep the delegate it registered in order to remove it.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormClosing", _PrintPreviewDialog, ADelegate);
		}

// FormClosed Event
[DispId(327)]
		public void Add_FormClosed(FormClosedEventHandler Event)
		{
			// A null handler is dropped before KeepHandler, so no wrapper is created or attached
			// for it.
			if(Event != null)
			{
				// The lambda adapts the framework signature (object,
				// System.Windows.Forms.FormClosedEventArgs) to the handler's own argument type by
				// casting e. The framework sender is passed as-is, so it is the wrapped dialog and
				// not this wrapper. Whatever KeepHandler returns is what gets attached, and the
				// later TakeHandler must return an equal delegate.
				_PrintPreviewDialog.FormClosed += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.FormClosedEventHandler>("FormClosed", _PrintPreviewDialog, Event, (object sender, System.Windows.Forms.FormClosedEventArgs e) => Event(sender, (FormClosedEventArgs)e));
			}
		}

		[DispId(328)]
		public void Remove_FormClosed(FormClosedEventHandler Event)
		{
			if(Event != null)
			{
				// The removal mirrors the add exactly: same name string, type argument and adapter
				// shape, so TakeHandler can pair it with the KeepHandler call for this Event.
				_PrintPreviewDialog.FormClosed -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.FormClosedEventHandler>("FormClosed", _PrintPreviewDialog, Event, (object sender, System.Windows.Forms.FormClosedEventArgs e) => Event(sender, (FormClosedEventArgs)e));
			}
		}

		/// <summary>
		/// FormClosed uses DispIds 327–332. 327/328 are the typed pair, 329/330 the pointer pair
		/// and 331/332 the delegate pair, and this layout repeats every six numbers for each later
		/// event.
		/// </summary>
		[DispId(329)]
		public void Add_FormClosed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FormClosed", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(330)]
		public void Remove_FormClosed(IntPtr FunctionPointer)
		{
			// Only FunctionPointer picks the entry to drop, together with "FormClosed" and this
			// dialog.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormClosed", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(331)]
		public void Add_FormClosed(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registrations and pointer registrations for FormClosed go to different
			// RegisterEventCallBack overloads. A pointer removal is not given the delegate, and
			// the reverse also holds.
			ClrEventCallbacks.Instance.RegisterEventCallBack("FormClosed", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(332)]
		public void Remove_FormClosed(Delegate ADelegate)
		{
			// This remove must name "FormClosed" exactly as the add did, since the string is the
			// only thing that ties the two calls to this event.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormClosed", _PrintPreviewDialog, ADelegate);
		}

// Load Event
[DispId(333)]
		public void Add_Load(EventHandler Event)
		{
			// Null is ignored, so Add_Load(null) leaves Load untouched.
			if(Event != null)
			{
				// The cast turns System.EventArgs into the unqualified EventArgs that the passed
				// handler takes. In the framework, Load is raised once, before the form is first
				// shown, so a handler added after that does not see it.
				_PrintPreviewDialog.Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(334)]
		public void Remove_Load(EventHandler Event)
		{
			if(Event != null)
			{
				// TakeHandler is given the same name, dialog and handler that KeepHandler got,
				// which is what lets it return the delegate attached by Add_Load.
				_PrintPreviewDialog.Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		/// <summary>
		/// Load's block is 333–338, which is 327 + 6. Adding 6 again gives MdiChildActivate at 339.
		/// </summary>
		[DispId(335)]
		public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(336)]
		public void Remove_Load(IntPtr FunctionPointer)
		{
			// No DelphiObject is passed on removal, so the pointer alone, with "Load" and this
			// dialog, selects the registration.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(337)]
		public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Registration of a Delegate under "Load", with no null check on DelphiObject or
			// ADelegate in this method.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(338)]
		public void Remove_Load(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _PrintPreviewDialog, ADelegate);
		}

// MdiChildActivate Event
[DispId(339)]
		public void Add_MdiChildActivate(EventHandler Event)
		{
			// Null is skipped, so no adapter closure is built around a null Event.
			if(Event != null)
			{
				// The adapter forwards sender unchanged and casts only the arguments, matching the
				// other EventHandler-based events in this class.
				_PrintPreviewDialog.MdiChildActivate += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MdiChildActivate", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(340)]
		public void Remove_MdiChildActivate(EventHandler Event)
		{
			if(Event != null)
			{
				// TakeHandler is given the same name and dialog as KeepHandler, so removal only
				// pairs with an add made for "MdiChildActivate" on this same dialog.
				_PrintPreviewDialog.MdiChildActivate -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MdiChildActivate", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(341)]
		public void Add_MdiChildActivate(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// MdiChildActivate holds 339–344, and this pointer add is 341, the third id in its
			// block of six.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MdiChildActivate", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(342)]
		public void Remove_MdiChildActivate(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MdiChildActivate", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(343)]
		public void Add_MdiChildActivate(IntPtr DelphiObject, Delegate ADelegate)
		{
			// The delegate add for MdiChildActivate, id 343, reached by late-bound callers only
			// through that number.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MdiChildActivate", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(344)]
		public void Remove_MdiChildActivate(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MdiChildActivate", _PrintPreviewDialog, ADelegate);
		}

// MenuComplete Event
[DispId(345)]
		public void Add_MenuComplete(EventHandler Event)
		{
			// Null is ignored, as in every typed add here.
			if(Event != null)
			{
				// MenuComplete and MenuStart share identical plumbing. Only the name string, the
				// target event and the DispIds differ (345–350 against 351–356).
				_PrintPreviewDialog.MenuComplete += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MenuComplete", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(346)]
		public void Remove_MenuComplete(EventHandler Event)
		{
			if(Event != null)
			{
				// The -= detaches only the delegate TakeHandler returns, and a fresh lambda built
				// here is not equal to the attached one.
				_PrintPreviewDialog.MenuComplete -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MenuComplete", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(347)]
		public void Add_MenuComplete(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Both values are forwarded untouched, and no IntPtr.Zero check happens in this
			// method.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MenuComplete", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(348)]
		public void Remove_MenuComplete(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuComplete", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(349)]
		public void Add_MenuComplete(IntPtr DelphiObject, Delegate ADelegate)
		{
			// The Delegate is passed as-is with DelphiObject, under the key "MenuComplete".
			ClrEventCallbacks.Instance.RegisterEventCallBack("MenuComplete", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(350)]
		public void Remove_MenuComplete(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuComplete", _PrintPreviewDialog, ADelegate);
		}

// MenuStart Event
[DispId(351)]
		public void Add_MenuStart(EventHandler Event)
		{
			// A null Event returns without touching MenuStart.
			if(Event != null)
			{
				// The typed add for MenuStart, DispId 351 = 345 + 6.
				_PrintPreviewDialog.MenuStart += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MenuStart", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(352)]
		public void Remove_MenuStart(EventHandler Event)
		{
			if(Event != null)
			{
				// The removal counterpart, bound to the same "MenuStart" key and dialog as the
				// add.
				_PrintPreviewDialog.MenuStart -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MenuStart", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(353)]
		public void Add_MenuStart(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MenuStart", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(354)]
		public void Remove_MenuStart(IntPtr FunctionPointer)
		{
			// Pointer removal for MenuStart. A pointer never registered under this name is handed
			// to UnRegisterEventCallBack just the same.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuStart", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(355)]
		public void Add_MenuStart(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MenuStart", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(356)]
		public void Remove_MenuStart(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuStart", _PrintPreviewDialog, ADelegate);
		}

// InputLanguageChanged Event
[DispId(357)]
		public void Add_InputLanguageChanged(InputLanguageChangedEventHandler Event)
		{
			// Null handlers are ignored.
			if(Event != null)
			{
				// Here the type argument and the lambda parameter are the framework's
				// InputLanguageChangedEventHandler and InputLanguageChangedEventArgs. The cast
				// targets the unqualified InputLanguageChangedEventArgs that Event expects.
				_PrintPreviewDialog.InputLanguageChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InputLanguageChangedEventHandler>("InputLanguageChanged", _PrintPreviewDialog, Event, (object sender, System.Windows.Forms.InputLanguageChangedEventArgs e) => Event(sender, (InputLanguageChangedEventArgs)e));
			}
		}

		[DispId(358)]
		public void Remove_InputLanguageChanged(InputLanguageChangedEventHandler Event)
		{
			if(Event != null)
			{
				// The removal repeats the add's type argument and adapter, which TakeHandler needs
				// in order to match the delegate attached for this Event.
				_PrintPreviewDialog.InputLanguageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InputLanguageChangedEventHandler>("InputLanguageChanged", _PrintPreviewDialog, Event, (object sender, System.Windows.Forms.InputLanguageChangedEventArgs e) => Event(sender, (InputLanguageChangedEventArgs)e));
			}
		}

		[DispId(359)]
		public void Add_InputLanguageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointer add for InputLanguageChanged, DispId 359 in the block 357–362.
			ClrEventCallbacks.Instance.RegisterEventCallBack("InputLanguageChanged", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(360)]
		public void Remove_InputLanguageChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("InputLanguageChanged", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(361)]
		public void Add_InputLanguageChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("InputLanguageChanged", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(362)]
		public void Remove_InputLanguageChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("InputLanguageChanged", _PrintPreviewDialog, ADelegate);
		}

// InputLanguageChanging Event
[DispId(363)]
		public void Add_InputLanguageChanging(InputLanguageChangingEventHandler Event)
		{
			// Null handlers are ignored.
			if(Event != null)
			{
				// InputLanguageChangingEventArgs derives from CancelEventArgs in the framework.
				// Whether a Cancel set by the handler reaches the framework's e depends on whether
				// the cast yields that same object.
				_PrintPreviewDialog.InputLanguageChanging += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InputLanguageChangingEventHandler>("InputLanguageChanging", _PrintPreviewDialog, Event, (object sender, System.Windows.Forms.InputLanguageChangingEventArgs e) => Event(sender, (InputLanguageChangingEventArgs)e));
			}
		}

		[DispId(364)]
		public void Remove_InputLanguageChanging(InputLanguageChangingEventHandler Event)
		{
			if(Event != null)
			{
				// The removal mirrors the add for InputLanguageChanging, with the same name, type
				// argument and adapter.
				_PrintPreviewDialog.InputLanguageChanging -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InputLanguageChangingEventHandler>("InputLanguageChanging", _PrintPreviewDialog, Event, (object sender, System.Windows.Forms.InputLanguageChangingEventArgs e) => Event(sender, (InputLanguageChangingEventArgs)e));
			}
		}

		[DispId(365)]
		public void Add_InputLanguageChanging(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("InputLanguageChanging", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(366)]
		public void Remove_InputLanguageChanging(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("InputLanguageChanging", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(367)]
		public void Add_InputLanguageChanging(IntPtr DelphiObject, Delegate ADelegate)
		{
			// The delegate add for InputLanguageChanging, DispId 367 = 363 + 4, the fifth id of
			// its block.
			ClrEventCallbacks.Instance.RegisterEventCallBack("InputLanguageChanging", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(368)]
		public void Remove_InputLanguageChanging(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("InputLanguageChanging", _PrintPreviewDialog, ADelegate);
		}

// Shown Event
[DispId(369)]
		public void Add_Shown(EventHandler Event)
		{
			// Null is skipped.
			if(Event != null)
			{
				// In the framework, Shown is raised only the first time the form is displayed, so
				// a handler attached afterwards does not run for this dialog's first display.
				_PrintPreviewDialog.Shown += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Shown", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(370)]
		public void Remove_Shown(EventHandler Event)
		{
			if(Event != null)
			{
				// This removal matches the Shown add through the "Shown" name and this dialog.
				_PrintPreviewDialog.Shown -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Shown", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(371)]
		public void Add_Shown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Shown", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(372)]
		public void Remove_Shown(IntPtr FunctionPointer)
		{
			// Pointer removal by "Shown", the dialog and the pointer alone.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Shown", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(373)]
		public void Add_Shown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Shown", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(374)]
		public void Remove_Shown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Shown", _PrintPreviewDialog, ADelegate);
		}

// ResizeBegin Event
[DispId(375)]
		public void Add_ResizeBegin(EventHandler Event)
		{
			// Null handlers are ignored.
			if(Event != null)
			{
				// ResizeBegin and ResizeEnd are wired identically. In the framework they bracket a
				// user move or resize of the form.
				_PrintPreviewDialog.ResizeBegin += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ResizeBegin", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(376)]
		public void Remove_ResizeBegin(EventHandler Event)
		{
			if(Event != null)
			{
				// The removal counterpart for ResizeBegin, matched through the same key.
				_PrintPreviewDialog.ResizeBegin -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ResizeBegin", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(377)]
		public void Add_ResizeBegin(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The ResizeBegin block is 375–380, and this pointer add is 377.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ResizeBegin", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(378)]
		public void Remove_ResizeBegin(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResizeBegin", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(379)]
		public void Add_ResizeBegin(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ResizeBegin", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(380)]
		public void Remove_ResizeBegin(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResizeBegin", _PrintPreviewDialog, ADelegate);
		}

// ResizeEnd Event
[DispId(381)]
		public void Add_ResizeEnd(EventHandler Event)
		{
			if(Event != null)
			{
				// The ResizeEnd typed add, DispId 381, directly after ResizeBegin's last id 380.
				_PrintPreviewDialog.ResizeEnd += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ResizeEnd", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(382)]
		public void Remove_ResizeEnd(EventHandler Event)
		{
			if(Event != null)
			{
				// The removal counterpart for ResizeEnd, using the same name string as the add.
				_PrintPreviewDialog.ResizeEnd -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ResizeEnd", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(383)]
		public void Add_ResizeEnd(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ResizeEnd", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(384)]
		public void Remove_ResizeEnd(IntPtr FunctionPointer)
		{
			// Pointer removal for ResizeEnd, with no DelphiObject argument.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResizeEnd", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(385)]
		public void Add_ResizeEnd(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ResizeEnd", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(386)]
		public void Remove_ResizeEnd(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResizeEnd", _PrintPreviewDialog, ADelegate);
		}

// Scroll Event
[DispId(387)]
		public void Add_Scroll(ScrollEventHandler Event)
		{
			// Null is ignored.
			if(Event != null)
			{
				// The adapter keeps the argument order (sender first, then the cast
				// ScrollEventArgs), so the handler receives the framework sender rather than this
				// wrapper.
				_PrintPreviewDialog.Scroll += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _PrintPreviewDialog, Event, (object sender, System.Windows.Forms.ScrollEventArgs e) => Event(sender, (ScrollEventArgs)e));
			}
		}

		[DispId(388)]
		public void Remove_Scroll(ScrollEventHandler Event)
		{
			if(Event != null)
			{
				// Scroll removal, matched by name, dialog and handler.
				_PrintPreviewDialog.Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _PrintPreviewDialog, Event, (object sender, System.Windows.Forms.ScrollEventArgs e) => Event(sender, (ScrollEventArgs)e));
			}
		}

		[DispId(389)]
		public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(390)]
		public void Remove_Scroll(IntPtr FunctionPointer)
		{
			// The Scroll pointer removal, id 390 in the block 387–392.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(391)]
		public void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(392)]
		public void Remove_Scroll(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _PrintPreviewDialog, ADelegate);
		}

// BindingContextChanged Event
[DispId(393)]
		public void Add_BindingContextChanged(EventHandler Event)
		{
			// Null handlers are ignored.
			if(Event != null)
			{
				// The BindingContextChanged typed add, with the same EventHandler adapter as Load.
				_PrintPreviewDialog.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(394)]
		public void Remove_BindingContextChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Removal for BindingContextChanged, tied to the add by the identical name string.
				_PrintPreviewDialog.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(395)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(396)]
		public void Remove_BindingContextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(397)]
		public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// The delegate add for BindingContextChanged, id 397.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(398)]
		public void Remove_BindingContextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _PrintPreviewDialog, ADelegate);
		}

// ClientSizeChanged Event
[DispId(399)]
		public void Add_ClientSizeChanged(EventHandler Event)
		{
			// Null handlers are ignored.
			if(Event != null)
			{
				// ClientSizeChanged typed add. In the framework this event follows changes to the
				// client area size.
				_PrintPreviewDialog.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(400)]
		public void Remove_ClientSizeChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// Its removal mirrors the add.
				_PrintPreviewDialog.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(401)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(402)]
		public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(403)]
		public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate add for ClientSizeChanged, id 403, in the block 399–404.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(404)]
		public void Remove_ClientSizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _PrintPreviewDialog, ADelegate);
		}

// RegionChanged Event
[DispId(405)]
		public void Add_RegionChanged(EventHandler Event)
		{
			// Null handlers are ignored.
			if(Event != null)
			{
				// RegionChanged typed add, DispId 405.
				_PrintPreviewDialog.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(406)]
		public void Remove_RegionChanged(EventHandler Event)
		{
			if(Event != null)
			{
				// The matching removal for RegionChanged.
				_PrintPreviewDialog.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(407)]
		public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(408)]
		public void Remove_RegionChanged(IntPtr FunctionPointer)
		{
			// Pointer removal for RegionChanged, id 408.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(409)]
		public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(410)]
		public void Remove_RegionChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _PrintPreviewDialog, ADelegate);
		}

// Click Event
[DispId(411)]
		public void Add_Click(EventHandler Event)
		{
			// Null handlers are ignored.
			if(Event != null)
			{
				// Click typed add, block 411–416.
				_PrintPreviewDialog.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(412)]
		public void Remove_Click(EventHandler Event)
		{
			if(Event != null)
			{
				// The matching removal for Click.
				_PrintPreviewDialog.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _PrintPreviewDialog, Event, (object sender, System.EventArgs e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(413)]
		public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(414)]
		public void Remove_Click(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(415)]
		public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate add for Click, id 415.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(416)]
		public void Remove_Click(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _PrintPreviewDialog, ADelegate);
		}

// ControlAdded Event
[DispId(417)]
		public void Add_ControlAdded(ControlEventHandler Event)
		{
			// Null handlers are ignored.
			if(Event != null)
			{
				// ControlEventArgs carries the control that was added. The sender passed through
				// is the framework dialog whose control collection changed.
				_PrintPreviewDialog.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _PrintPreviewDialog, Event, (object sender, System.Windows.Forms.ControlEventArgs e) => Event(sender, (ControlEventArgs)e));
			}
		}

		[DispId(418)]
		public void Remove_ControlAdded(ControlEventHandler Event)
		{
			if(Event != null)
			{
				// The matching removal for ControlAdded, with the same type argument and adapter
				// as the add.
				_PrintPreviewDialog.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _PrintPreviewDialog, Event, (object sender, System.Windows.Forms.ControlEventArgs e) => Event(sender, (ControlEventArgs)e));
			}
		}

		[DispId(419)]
		public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _PrintPreviewDialog, DelphiObject, FunctionPointer);
		}

		[DispId(420)]
		public void Remove_ControlAdded(IntPtr FunctionPointer)
		{
			// Pointer removal for ControlAdded, id 420.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _PrintPreviewDialog, FunctionPointer);
		}

		[DispId(421)]
		public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _PrintPreviewDialog, DelphiObject, ADelegate);
		}

		[DispId(422)]
		public void Remove_ControlAdded(Delegate ADelegate)
		{
			// Last id of the class's range, 422 (417 + 5). A new event would start at 423 to keep
			// every id unique.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _PrintPreviewDialog, ADelegate);
		}

	}
}
