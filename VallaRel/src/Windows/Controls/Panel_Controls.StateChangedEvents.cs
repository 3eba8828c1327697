/*
 * Lets a COM caller attach and detach handlers for the WPF events of the wrapped _Panel: its
 * focus, mouse, stylus, enabled, visibility and layout events, plus the manipulation ones. Most
 * events come as up to three Add/Remove pairs. One pair takes a typed handler and hooks it onto
 * the panel's event, going through ClrEventCallbacks.Instance.KeepHandler and TakeHandler. The
 * other two pairs pass an event name string, _Panel and either a function pointer or a Delegate to
 * RegisterEventCallBack or UnRegisterEventCallBack. Each member has its own consecutive DispId, so
 * a late-bound caller can reach every overload by number even where several share a name.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace VallaRel.Windows.Controls
{
	//====================================================================================================
	public partial class Panel_Controls : IClrObject
	{
		//--------------------------------------------------------------------------------------------------
		[DispId(589)]
		public void Remove_IsMouseDirectlyOverChanged(IntPtr FunctionPointer)
		{
			// Unlike the Add overload, this takes no DelphiObject, so the pair is matched by the
			// event name, the panel and the pointer alone. The pointer goes to
			// UnRegisterEventCallBack unchecked, so any handling of IntPtr.Zero is up to that
			// method. The event is raised only when the pointer is over the panel itself, not over
			// one of its children.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _Panel, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(590)]
		public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// The string must stay spelled exactly like the one in the Remove overloads. The Add
			// and Remove calls reach ClrEventCallbacks with nothing else to tie them together. A
			// null ADelegate is not caught here.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _Panel, DelphiObject, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(591)]
		public void Remove_IsMouseDirectlyOverChanged(Delegate ADelegate)
		{
			// The name string, _Panel and ADelegate are forwarded as given. Whether removing a
			// delegate that was never added is ignored or reported depends on
			// UnRegisterEventCallBack.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _Panel, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(592)]
		public void Add_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
		{
			// A null handler is ignored, so nothing is attached and no exception is raised. The
			// lambda captures Event, and the cast turns the WPF DependencyPropertyChangedEventArgs
			// into the wrapper the handler takes.
			if (Event != null)
				_Panel.IsKeyboardFocusWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(593)]
		public void Remove_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
		{
			// KeepHandler wrapped the handler in a lambda at Add time, and this call builds a new
			// lambda with a new closure. The two delegates compare unequal because their targets
			// differ. So the -= detaches something only if TakeHandler returns the instance kept
			// earlier. If nothing matches, the C# -= on the event is a no-op and raises no
			// exception.
			if (Event != null)
				_Panel.IsKeyboardFocusWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(594)]
		public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The event is raised when keyboard focus enters or leaves the panel's subtree. Focus
			// moving between two descendants does not raise it. Example: focus goes from a text
			// box inside the panel to a button outside. The event args then carry OldValue true
			// and NewValue false.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _Panel, DelphiObject, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(595)]
		public void Remove_IsKeyboardFocusWithinChanged(IntPtr FunctionPointer)
		{
			// This uses the same string as the pointer Add just above, so both address the same
			// registration key for this panel.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _Panel, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(596)]
		public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This differs from the pointer overload only in passing a managed Delegate. A caller
			// can therefore register one of each for the same event. Each must then be removed
			// through its own Remove overload.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _Panel, DelphiObject, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(597)]
		public void Remove_IsKeyboardFocusWithinChanged(Delegate ADelegate)
		{
			// A Delegate registered through the (DelphiObject, Delegate) Add is removed here.
			// Passing it to the pointer Remove would not match, since that overload takes an
			// IntPtr instead.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _Panel, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(598)]
		public void Add_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
		{
			// This event follows mouse capture on the panel itself, not on its children. OldValue
			// and NewValue in the args are boxed booleans. A null Event returns at once, so
			// nothing is passed to KeepHandler.
			if (Event != null)
				_Panel.IsMouseCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(599)]
		public void Remove_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
		{
			// This has the same shape as the other typed Remove methods. The lambda built here is
			// only the value handed to TakeHandler. What -= receives is whatever TakeHandler
			// returns.
			if (Event != null)
				_Panel.IsMouseCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(600)]
		public void Add_IsMouseCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registration is keyed by the literal event name. Renaming the string in only one of
			// the Add or Remove methods would leave the two calls addressing different keys.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _Panel, DelphiObject, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(601)]
		public void Remove_IsMouseCapturedChanged(IntPtr FunctionPointer)
		{
			// There is no null or zero check before forwarding. The result of removing an unknown
			// pointer is decided by UnRegisterEventCallBack.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _Panel, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(602)]
		public void Add_IsMouseCapturedChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This raises no event itself. It only hands the name, panel, owner pointer and
			// delegate to the shared ClrEventCallbacks instance.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _Panel, DelphiObject, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(603)]
		public void Remove_IsMouseCapturedChanged(Delegate ADelegate)
		{
			// This undoes the delegate form of registration for IsMouseCapturedChanged on this
			// panel only. Other panels pass their own element as the second argument.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _Panel, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(604)]
		public void Add_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
		{
			// This differs from IsMouseCapturedChanged: it reports capture held by the panel or by
			// any element inside it. Moving capture from the panel to a child therefore keeps the
			// value true and may raise nothing.
			if (Event != null)
				_Panel.IsMouseCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(605)]
		public void Remove_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
		{
			// If TakeHandler returns null, the -= leaves the event's handler list untouched. C#
			// treats removing null from an event as a no-op.
			if (Event != null)
				_Panel.IsMouseCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(606)]
		public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The DelphiObject pointer is passed alongside the function pointer. Only the function
			// pointer is needed again at removal.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _Panel, DelphiObject, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(607)]
		public void Remove_IsMouseCaptureWithinChanged(IntPtr FunctionPointer)
		{
			// This forwards to UnRegisterEventCallBack with the same three-part key, minus
			// DelphiObject, as the matching Add.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _Panel, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(608)]
		public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This is the managed-delegate counterpart of the pointer Add for
			// IsMouseCaptureWithinChanged. It uses the same event name string.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _Panel, DelphiObject, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(609)]
		public void Remove_IsMouseCaptureWithinChanged(Delegate ADelegate)
		{
			// The delegate passed here should be the same one given to the matching Add. The shown
			// code compares nothing itself.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _Panel, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(610)]
		public void Add_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
		{
			// This is raised when a stylus moves directly over the panel itself, not over its
			// children. The handler is wrapped and kept through KeepHandler before being attached.
			if (Event != null)
				_Panel.IsStylusDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(611)]
		public void Remove_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
		{
			// This is the typed removal for IsStylusDirectlyOverChanged. It relies on TakeHandler
			// for the delegate actually detached from _Panel.
			if (Event != null)
				_Panel.IsStylusDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(612)]
		public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The name string is the only thing telling ClrEventCallbacks which of the panel's
			// events this registration is for.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _Panel, DelphiObject, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(613)]
		public void Remove_IsStylusDirectlyOverChanged(IntPtr FunctionPointer)
		{
			// This uses the same literal as the Add above. It is the removal partner for
			// pointer-based registration of this event.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _Panel, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(614)]
		public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// ADelegate is forwarded with no null check. A null value reaches
			// RegisterEventCallBack as is.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _Panel, DelphiObject, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(615)]
		public void Remove_IsStylusDirectlyOverChanged(Delegate ADelegate)
		{
			// This removes a delegate registered for IsStylusDirectlyOverChanged through the
			// (DelphiObject, Delegate) overload.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _Panel, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(616)]
		public void Add_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
		{
			// This follows stylus capture on the panel itself. Capture held by a child is reported
			// by IsStylusCaptureWithinChanged instead.
			if (Event != null)
				_Panel.IsStylusCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(617)]
		public void Remove_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
		{
			// The closure built here captures Event, just as at Add time. That makes it a
			// different delegate instance from the one attached then.
			if (Event != null)
				_Panel.IsStylusCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(618)]
		public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// This pointer registration for IsStylusCapturedChanged has the same shape as the
			// other pointer Add methods here. Only the event name string differs.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _Panel, DelphiObject, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(619)]
		public void Remove_IsStylusCapturedChanged(IntPtr FunctionPointer)
		{
			// The key here is the event name string and _Panel plus the pointer. DelphiObject is
			// not passed at removal.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _Panel, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(620)]
		public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This forwards the owner pointer and managed delegate for IsStylusCapturedChanged
			// under the same name string as the other overloads.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _Panel, DelphiObject, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(621)]
		public void Remove_IsStylusCapturedChanged(Delegate ADelegate)
		{
			// This removes the delegate-form registration. The typed and pointer registrations for
			// this event are not touched by this call.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _Panel, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(622)]
		public void Add_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
		{
			// The value stays true while the stylus is captured by the panel or any descendant.
			// The event is raised only when that combined state flips.
			if (Event != null)
				_Panel.IsStylusCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(623)]
		public void Remove_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
		{
			// Every Remove in this file has a typed counterpart guarded the same way. A null
			// handler skips TakeHandler entirely.
			if (Event != null)
				_Panel.IsStylusCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(624)]
		public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// This is the pointer registration for IsStylusCaptureWithinChanged, keyed by the same
			// literal as the typed methods above.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _Panel, DelphiObject, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(625)]
		public void Remove_IsStylusCaptureWithinChanged(IntPtr FunctionPointer)
		{
			// This is the pointer removal for IsStylusCaptureWithinChanged. A pointer never
			// registered is passed on unchecked.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _Panel, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(626)]
		public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This is the delegate registration for IsStylusCaptureWithinChanged. The owner
			// pointer travels with it.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _Panel, DelphiObject, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(627)]
		public void Remove_IsStylusCaptureWithinChanged(Delegate ADelegate)
		{
			// This undoes the delegate registration made through the Add overload just above.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _Panel, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(628)]
		public void Add_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event)
		{
			// Unlike IsKeyboardFocusWithinChanged, this is raised only when the panel itself gains
			// or loses keyboard focus. A child taking focus does not raise it.
			if (Event != null)
				_Panel.IsKeyboardFocusedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(629)]
		public void Remove_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event)
		{
			// This is the typed removal for IsKeyboardFocusedChanged. The detached delegate is the
			// one TakeHandler returns, not the fresh lambda.
			if (Event != null)
				_Panel.IsKeyboardFocusedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(630)]
		public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// This is the pointer registration for IsKeyboardFocusedChanged, passed to
			// RegisterEventCallBack with the panel and owner pointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _Panel, DelphiObject, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(631)]
		public void Remove_IsKeyboardFocusedChanged(IntPtr FunctionPointer)
		{
			// This removes the pointer registration for IsKeyboardFocusedChanged by name, panel
			// and pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _Panel, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(632)]
		public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This is the delegate registration for IsKeyboardFocusedChanged, the managed twin of
			// the pointer form.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _Panel, DelphiObject, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(633)]
		public void Remove_IsKeyboardFocusedChanged(Delegate ADelegate)
		{
			// This is the delegate removal for IsKeyboardFocusedChanged. It pairs only with the
			// (DelphiObject, Delegate) Add.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _Panel, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(634)]
		public void Add_LayoutUpdated(EventHandler Event)
		{
			// LayoutUpdated uses plain EventHandler and EventArgs rather than the
			// dependency-property-changed types. The cast wraps the framework EventArgs.
			if (Event != null)
				_Panel.LayoutUpdated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutUpdated", _Panel, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(635)]
		public void Remove_LayoutUpdated(EventHandler Event)
		{
			// WPF raises LayoutUpdated after any layout pass handled by the dispatcher, not just
			// one involving this panel, and passes a null sender. A handler removed late can
			// therefore keep firing often.
			if (Event != null)
				_Panel.LayoutUpdated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutUpdated", _Panel, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(636)]
		public void Add_LayoutUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// This is the pointer registration for LayoutUpdated. Given how often that event
			// fires, the callback behind the pointer runs on many layout passes.
			ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutUpdated", _Panel, DelphiObject, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(637)]
		public void Remove_LayoutUpdated(IntPtr FunctionPointer)
		{
			// This removes the LayoutUpdated pointer registration. It uses the same name, panel
			// and pointer as the Add.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutUpdated", _Panel, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(638)]
		public void Add_LayoutUpdated(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This is the delegate registration for LayoutUpdated, forwarded without checks.
			ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutUpdated", _Panel, DelphiObject, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(639)]
		public void Remove_LayoutUpdated(Delegate ADelegate)
		{
			// This is the delegate removal for LayoutUpdated, matched by name, panel and delegate.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutUpdated", _Panel, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(640)]
		public void Add_GotFocus(RoutedEventHandler Event)
		{
			// GotFocus is a bubbling routed event. A handler on the panel therefore also runs when
			// a child gains logical focus, and e.Source then names that child rather than the
			// panel. The lambda is wrapped through KeepHandler before attaching.
			if (Event != null)
				_Panel.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("GotFocus", _Panel, Event, new System.Windows.RoutedEventHandler((sender, e) => { Event(sender, (RoutedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(641)]
		public void Remove_GotFocus(RoutedEventHandler Event)
		{
			// This is the typed removal for GotFocus. As with the other events, what -= gets is
			// decided by TakeHandler.
			if (Event != null)
				_Panel.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("GotFocus", _Panel, Event, new System.Windows.RoutedEventHandler((sender, e) => { Event(sender, (RoutedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(642)]
		public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// This is the pointer registration for GotFocus. Since the event bubbles, the callback
			// may run for focus changes in descendants too.
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _Panel, DelphiObject, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(643)]
		public void Remove_GotFocus(IntPtr FunctionPointer)
		{
			// This removes the GotFocus pointer registration, matched by the same literal, panel
			// and pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _Panel, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(644)]
		public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This is the delegate registration for GotFocus, forwarded as given.
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _Panel, DelphiObject, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(645)]
		public void Remove_GotFocus(Delegate ADelegate)
		{
			// This is the delegate removal for GotFocus. It pairs with the Add just above.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _Panel, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(646)]
		public void Add_LostFocus(RoutedEventHandler Event)
		{
			// LostFocus also bubbles, so losing focus in a child reaches the panel's handler.
			// Checking e.Source tells which element lost it.
			if (Event != null)
				_Panel.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("LostFocus", _Panel, Event, new System.Windows.RoutedEventHandler((sender, e) => { Event(sender, (RoutedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(647)]
		public void Remove_LostFocus(RoutedEventHandler Event)
		{
			// This is the typed removal for LostFocus, guarded against a null handler like the
			// other typed removals.
			if (Event != null)
				_Panel.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("LostFocus", _Panel, Event, new System.Windows.RoutedEventHandler((sender, e) => { Event(sender, (RoutedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(648)]
		public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// This is the pointer registration for LostFocus under the "LostFocus" key.
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _Panel, DelphiObject, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(649)]
		public void Remove_LostFocus(IntPtr FunctionPointer)
		{
			// This is the pointer removal for LostFocus, with no DelphiObject needed.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _Panel, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(650)]
		public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This is the delegate registration for LostFocus, passed through unchecked.
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _Panel, DelphiObject, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(651)]
		public void Remove_LostFocus(Delegate ADelegate)
		{
			// This is the delegate removal for LostFocus, matched on the same three values as the
			// Add.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _Panel, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(652)]
		public void Add_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
		{
			// IsEnabled is also turned off when an ancestor is disabled. So this can be raised
			// without the panel's own setting changing. Example: disabling the parent window gives
			// OldValue true and NewValue false here.
			if (Event != null)
				_Panel.IsEnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(653)]
		public void Remove_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
		{
			// This is the typed removal for IsEnabledChanged. A null Event returns without calling
			// TakeHandler.
			if (Event != null)
				_Panel.IsEnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(654)]
		public void Add_IsEnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// This is the pointer registration for IsEnabledChanged, keyed by the literal name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _Panel, DelphiObject, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(655)]
		public void Remove_IsEnabledChanged(IntPtr FunctionPointer)
		{
			// This is the pointer removal for IsEnabledChanged.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _Panel, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(656)]
		public void Add_IsEnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This is the delegate registration for IsEnabledChanged.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _Panel, DelphiObject, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(657)]
		public void Remove_IsEnabledChanged(Delegate ADelegate)
		{
			// This is the delegate removal for IsEnabledChanged.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _Panel, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(658)]
		public void Add_IsHitTestVisibleChanged(DependencyPropertyChangedEventHandler Event)
		{
			// This is raised when IsHitTestVisible on the panel flips. While false, the panel and
			// its content ignore mouse hit testing.
			if (Event != null)
				_Panel.IsHitTestVisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsHitTestVisibleChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(659)]
		public void Remove_IsHitTestVisibleChanged(DependencyPropertyChangedEventHandler Event)
		{
			// This is the typed removal for IsHitTestVisibleChanged, relying on TakeHandler for
			// the instance to detach.
			if (Event != null)
				_Panel.IsHitTestVisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsHitTestVisibleChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(660)]
		public void Add_IsHitTestVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// This is the pointer registration for IsHitTestVisibleChanged.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsHitTestVisibleChanged", _Panel, DelphiObject, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(661)]
		public void Remove_IsHitTestVisibleChanged(IntPtr FunctionPointer)
		{
			// This is the pointer removal for IsHitTestVisibleChanged.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsHitTestVisibleChanged", _Panel, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(662)]
		public void Add_IsHitTestVisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This is the delegate registration for IsHitTestVisibleChanged.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsHitTestVisibleChanged", _Panel, DelphiObject, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(663)]
		public void Remove_IsHitTestVisibleChanged(Delegate ADelegate)
		{
			// This is the delegate removal for IsHitTestVisibleChanged.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsHitTestVisibleChanged", _Panel, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(664)]
		public void Add_IsVisibleChanged(DependencyPropertyChangedEventHandler Event)
		{
			// IsVisible is computed from the panel's own Visibility, its ancestors' visibility and
			// whether it is in a displayed tree. Collapsing a parent or removing the panel from
			// the tree can therefore raise this.
			if (Event != null)
				_Panel.IsVisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsVisibleChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(665)]
		public void Remove_IsVisibleChanged(DependencyPropertyChangedEventHandler Event)
		{
			// This is the typed removal for IsVisibleChanged. It has the same guard and
			// TakeHandler lookup as the other typed removals.
			if (Event != null)
				_Panel.IsVisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsVisibleChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(666)]
		public void Add_IsVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// This is the pointer registration for IsVisibleChanged.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsVisibleChanged", _Panel, DelphiObject, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(667)]
		public void Remove_IsVisibleChanged(IntPtr FunctionPointer)
		{
			// This is the pointer removal for IsVisibleChanged.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsVisibleChanged", _Panel, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(668)]
		public void Add_IsVisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This is the delegate registration for IsVisibleChanged.
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsVisibleChanged", _Panel, DelphiObject, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(669)]
		public void Remove_IsVisibleChanged(Delegate ADelegate)
		{
			// This is the delegate removal for IsVisibleChanged.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsVisibleChanged", _Panel, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(670)]
		public void Add_FocusableChanged(DependencyPropertyChangedEventHandler Event)
		{
			// This is raised when the panel's Focusable property changes value. The typed handler
			// is kept through KeepHandler before attaching.
			if (Event != null)
				_Panel.FocusableChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(671)]
		public void Remove_FocusableChanged(DependencyPropertyChangedEventHandler Event)
		{
			// This is the typed removal for FocusableChanged, the last typed pair in this part of
			// the class.
			if (Event != null)
				_Panel.FocusableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _Panel, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(672)]
		public void Add_FocusableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// This is the pointer registration for FocusableChanged.
			ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _Panel, DelphiObject, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(673)]
		public void Remove_FocusableChanged(IntPtr FunctionPointer)
		{
			// This is the pointer removal for FocusableChanged.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _Panel, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(674)]
		public void Add_FocusableChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This is the delegate registration for FocusableChanged.
			ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _Panel, DelphiObject, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(675)]
		public void Remove_FocusableChanged(Delegate ADelegate)
		{
			// This is the delegate removal for FocusableChanged.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _Panel, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(676)]
		public void Add_ManipulationStarting(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// ManipulationStarting gets only pointer and delegate forms here, with no typed
			// handler. WPF raises it only when IsManipulationEnabled is true on the element
			// touched.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarting", _Panel, DelphiObject, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(677)]
		public void Remove_ManipulationStarting(IntPtr FunctionPointer)
		{
			// This is the pointer removal for ManipulationStarting, matched by name, panel and
			// pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarting", _Panel, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(678)]
		public void Add_ManipulationStarting(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This is the delegate registration for ManipulationStarting, forwarded unchecked.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarting", _Panel, DelphiObject, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(679)]
		public void Remove_ManipulationStarting(Delegate ADelegate)
		{
			// This is the delegate removal for ManipulationStarting.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarting", _Panel, ADelegate);
		}

		//--------------------------------------------------------------------------------------------------
		[DispId(680)]
		public void Add_ManipulationStarted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// ManipulationStarted follows ManipulationStarting in WPF's touch sequence. It shares
			// the pointer-registration shape of the other Add methods.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarted", _Panel, DelphiObject, FunctionPointer);
		}

		//--------------------------------------------------------------------------------------------------
	} //======================================================================================================
} //==========================================================================================================
