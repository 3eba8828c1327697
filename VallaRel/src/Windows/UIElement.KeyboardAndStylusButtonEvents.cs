/*
 * Exposes the stylus-button, keyboard, keyboard-focus, text-input and drag-query routed events of
 * the wrapped _UIElement as Add_/Remove_ methods, each with its own COM dispatch id. Most events
 * get three pairs. The first pair takes a VallaRel handler, wraps it in a lambda of the matching
 * System.Windows delegate type, and attaches or detaches it directly with += or -=. The other two
 * pairs never touch the event. They pass a DelphiObject plus either a raw function pointer or a
 * Delegate to ClrEventCallbacks.Instance. Every call passes the event name as a string along with
 * _UIElement, so a Remove must use the same overload and the same values as the Add it is meant to
 * undo.
 */
using VallaRel.Windows.Input;
using System.Runtime.InteropServices;

namespace VallaRel.Windows
{
	/// <summary>
	///   <para>The base class for user interface (UI) elements such as windows in Windows Presentation Foundation (WPF).</para>
	/// </summary>
	/// <filterpriority>1</filterpriority>
	public partial class UIElement : IClrObject
	{
		#region StylusButtonDown Event

		/// <summary>
		/// Dispatch ids here run consecutively from 282 to 368, and every overload has its own
		/// number, because IDispatch callers pick a method by id rather than by name and signature.
		/// Renumbering or reordering members would send existing callers to a different method.
		/// </summary>
		[DispId(282)]
		public void Remove_StylusButtonDown(StylusButtonEventHandler Event)
		{
			// A null handler makes this a no-op. Otherwise a fresh lambda is built and handed to
			// TakeHandler, and the delegate TakeHandler returns is what gets removed. A newly
			// created closure never compares equal to the one subscribed earlier. So -= only
			// detaches the subscription if TakeHandler returns a delegate equal to the one
			// KeepHandler gave out for the same name, element and Event.
			if (Event != null)
				_UIElement.StylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		/// <summary>
		/// Native-callback variant: the event itself is untouched, and DelphiObject and
		/// FunctionPointer go straight to RegisterEventCallBack with the name and element, with no
		/// check for zero first.
		/// </summary>
		[DispId(283)]
		public void Add_StylusButtonDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _UIElement, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Unregistration is given only the function pointer, not DelphiObject, so the pointer
		/// together with the name and _UIElement is all this call supplies to say which
		/// registration to drop.
		/// </summary>
		[DispId(284)]
		public void Remove_StylusButtonDown(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _UIElement, FunctionPointer);
		}

		/// <summary>
		/// Same as the pointer variant but takes a System.Delegate, for a caller that already holds
		/// a managed delegate. No check against StylusButtonEventHandler or any other delegate type
		/// is made in this method.
		/// </summary>
		[DispId(285)]
		public void Add_StylusButtonDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _UIElement, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Pairs with the Delegate overload of Add_StylusButtonDown; it forwards only the delegate,
		/// the name and the element, so pass the same delegate that was registered.
		/// </summary>
		[DispId(286)]
		public void Remove_StylusButtonDown(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _UIElement, ADelegate);
		}


		/// <summary>
		/// StylusButtonUp has all six members, with ids 287 to 292: the handler pair, the
		/// function-pointer pair and the Delegate pair.
		/// </summary>
		[DispId(287)]
		public void Add_StylusButtonUp(StylusButtonEventHandler Event)
		{
			// KeepHandler receives the caller's handler together with the adapter lambda and
			// returns the delegate that += attaches. The lambda is needed because the VallaRel
			// StylusButtonEventHandler cannot be converted to the System.Windows.Input delegate
			// type, so a closure forwards sender and e unchanged.
			if (Event != null)
				_UIElement.StylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		/// <summary>
		/// Calling this twice for one Add, or without any Add, still builds a lambda and calls
		/// TakeHandler. What -= then does depends on what TakeHandler returns, and -= with a
		/// delegate that is not currently attached leaves the element's handlers as they were.
		/// </summary>
		[DispId(288)]
		public void Remove_StylusButtonUp(StylusButtonEventHandler Event)
		{
			if (Event != null)
				_UIElement.StylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		/// <summary>
		/// Registers under the literal "StylusButtonUp". The Add and Remove overloads for one event
		/// must carry the identical string, because the name is the only argument that tells these
		/// calls apart from other events on the same element.
		/// </summary>
		[DispId(289)]
		public void Add_StylusButtonUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _UIElement, DelphiObject, FunctionPointer);
		}

		[DispId(290)]
		public void Remove_StylusButtonUp(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _UIElement, FunctionPointer);
		}

		[DispId(291)]
		public void Add_StylusButtonUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _UIElement, DelphiObject, ADelegate);
		}

		[DispId(292)]
		public void Remove_StylusButtonUp(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _UIElement, ADelegate);
		}

		/// <summary>
		/// Preview events are WPF's tunneling counterparts. PreviewStylusButtonDown travels from
		/// the root toward the target before the bubbling StylusButtonDown, so a handler added here
		/// sees the input first and can set e.Handled to stop later ordinary handlers.
		/// </summary>
		[DispId(293)]
		public void Add_PreviewStylusButtonDown(StylusButtonEventHandler Event)
		{
			if (Event != null)
				_UIElement.PreviewStylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		/// <summary>
		/// Must be given the same Event instance that was passed to Add_PreviewStylusButtonDown;
		/// the null check means a null argument never reaches TakeHandler.
		/// </summary>
		[DispId(294)]
		public void Remove_PreviewStylusButtonDown(StylusButtonEventHandler Event)
		{
			if (Event != null)
				_UIElement.PreviewStylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		/// <summary>
		/// The function-pointer overloads differ between events only in the name string. When this
		/// block is copied for another event, the literal has to be changed in both the Add and the
		/// Remove.
		/// </summary>
		[DispId(295)]
		public void Add_PreviewStylusButtonDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _UIElement, DelphiObject, FunctionPointer);
		}

		[DispId(296)]
		public void Remove_PreviewStylusButtonDown(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _UIElement, FunctionPointer);
		}

		[DispId(297)]
		public void Add_PreviewStylusButtonDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _UIElement, DelphiObject, ADelegate);
		}

		[DispId(298)]
		public void Remove_PreviewStylusButtonDown(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _UIElement, ADelegate);
		}

		/// <summary>
		/// PreviewStylusButtonUp tunnels ahead of StylusButtonUp, just as PreviewStylusButtonDown
		/// precedes StylusButtonDown, and uses ids 299 to 304.
		/// </summary>
		[DispId(299)]
		public void Add_PreviewStylusButtonUp(StylusButtonEventHandler Event)
		{
			if (Event != null)
				_UIElement.PreviewStylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		[DispId(300)]
		public void Remove_PreviewStylusButtonUp(StylusButtonEventHandler Event)
		{
			if (Event != null)
				_UIElement.PreviewStylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		[DispId(301)]
		public void Add_PreviewStylusButtonUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _UIElement, DelphiObject, FunctionPointer);
		}

		[DispId(302)]
		public void Remove_PreviewStylusButtonUp(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _UIElement, FunctionPointer);
		}

		[DispId(303)]
		public void Add_PreviewStylusButtonUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _UIElement, DelphiObject, ADelegate);
		}

		[DispId(304)]
		public void Remove_PreviewStylusButtonUp(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _UIElement, ADelegate);
		}

		/// <summary>
		/// KeyEventHandler_Input is the handler type declared in VallaRel.Windows.Input. The lambda
		/// adapts its (sender, e) signature to the element's PreviewKeyDown event.
		/// </summary>
		[DispId(305)]
		public void Add_PreviewKeyDown(KeyEventHandler_Input Event)
		{
			// Null is ignored rather than forwarded, so Add_PreviewKeyDown(null) neither throws
			// here nor subscribes anything.
			if (Event != null)
				_UIElement.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		[DispId(306)]
		public void Remove_PreviewKeyDown(KeyEventHandler_Input Event)
		{
			// TakeHandler gets System.Windows.Input.KeyEventHandler as its type argument, the same
			// one KeepHandler received in Add_PreviewKeyDown. Changing one without the other would
			// make the two calls deal in different delegate types.
			if (Event != null)
				_UIElement.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		[DispId(307)]
		public void Add_PreviewKeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _UIElement, DelphiObject, FunctionPointer);
		}

		[DispId(308)]
		public void Remove_PreviewKeyDown(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _UIElement, FunctionPointer);
		}

		[DispId(309)]
		public void Add_PreviewKeyDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _UIElement, DelphiObject, ADelegate);
		}

		[DispId(310)]
		public void Remove_PreviewKeyDown(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _UIElement, ADelegate);
		}

		/// <summary>
		/// KeyDown bubbles up from the focused element after PreviewKeyDown has tunneled down. If a
		/// Preview handler already set e.Handled, WPF skips handlers attached with +=, so a handler
		/// added here would not run.
		/// </summary>
		[DispId(311)]
		public void Add_KeyDown(KeyEventHandler_Input Event)
		{
			if (Event != null)
				_UIElement.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		[DispId(312)]
		public void Remove_KeyDown(KeyEventHandler_Input Event)
		{
			if (Event != null)
				_UIElement.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		[DispId(313)]
		public void Add_KeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _UIElement, DelphiObject, FunctionPointer);
		}

		[DispId(314)]
		public void Remove_KeyDown(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _UIElement, FunctionPointer);
		}

		[DispId(315)]
		public void Add_KeyDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _UIElement, DelphiObject, ADelegate);
		}

		[DispId(316)]
		public void Remove_KeyDown(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _UIElement, ADelegate);
		}

		/// <summary>
		/// PreviewKeyUp and KeyUp mirror the key-down pair with the same six-member layout, taking
		/// ids 317 to 328.
		/// </summary>
		[DispId(317)]
		public void Add_PreviewKeyUp(KeyEventHandler_Input Event)
		{
			if (Event != null)
				_UIElement.PreviewKeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		[DispId(318)]
		public void Remove_PreviewKeyUp(KeyEventHandler_Input Event)
		{
			if (Event != null)
				_UIElement.PreviewKeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		[DispId(319)]
		public void Add_PreviewKeyUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _UIElement, DelphiObject, FunctionPointer);
		}

		[DispId(320)]
		public void Remove_PreviewKeyUp(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _UIElement, FunctionPointer);
		}

		[DispId(321)]
		public void Add_PreviewKeyUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _UIElement, DelphiObject, ADelegate);
		}

		[DispId(322)]
		public void Remove_PreviewKeyUp(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _UIElement, ADelegate);
		}

		[DispId(323)]
		public void Add_KeyUp(KeyEventHandler_Input Event)
		{
			if (Event != null)
				_UIElement.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		[DispId(324)]
		public void Remove_KeyUp(KeyEventHandler_Input Event)
		{
			if (Event != null)
				_UIElement.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		[DispId(325)]
		public void Add_KeyUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _UIElement, DelphiObject, FunctionPointer);
		}

		[DispId(326)]
		public void Remove_KeyUp(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _UIElement, FunctionPointer);
		}

		[DispId(327)]
		public void Add_KeyUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _UIElement, DelphiObject, ADelegate);
		}

		[DispId(328)]
		public void Remove_KeyUp(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _UIElement, ADelegate);
		}

		/// <summary>
		/// The unqualified KeyboardFocusChangedEventHandler parameter resolves through the
		/// enclosing namespace or the using directive to a VallaRel type, not to
		/// System.Windows.Input. That is why the KeepHandler type argument is written with the full
		/// System.Windows.Input prefix and the lambda bridges the two.
		/// </summary>
		[DispId(329)]
		public void Add_PreviewGotKeyboardFocus(KeyboardFocusChangedEventHandler Event)
		{
			// In WPF, PreviewGotKeyboardFocus is raised before focus actually moves, and setting
			// e.Handled in it cancels the focus change, so a handler added here can refuse focus
			// for this element.
			if (Event != null)
				_UIElement.PreviewGotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		[DispId(330)]
		public void Remove_PreviewGotKeyboardFocus(KeyboardFocusChangedEventHandler Event)
		{
			if (Event != null)
				_UIElement.PreviewGotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		/// <summary>
		/// Both the pointer pair and the Delegate pair for the focus events use exactly the same
		/// RegisterEventCallBack and UnRegisterEventCallBack calls as the key events; only the name
		/// string differs.
		/// </summary>
		[DispId(331)]
		public void Add_PreviewGotKeyboardFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _UIElement, DelphiObject, FunctionPointer);
		}

		[DispId(332)]
		public void Remove_PreviewGotKeyboardFocus(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _UIElement, FunctionPointer);
		}

		[DispId(333)]
		public void Add_PreviewGotKeyboardFocus(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _UIElement, DelphiObject, ADelegate);
		}

		[DispId(334)]
		public void Remove_PreviewGotKeyboardFocus(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _UIElement, ADelegate);
		}

		/// <summary>
		/// GotKeyboardFocus is raised after focus has moved. Its e carries both OldFocus and
		/// NewFocus, and the adapter lambda passes that argument through untouched.
		/// </summary>
		[DispId(335)]
		public void Add_GotKeyboardFocus(KeyboardFocusChangedEventHandler Event)
		{
			if (Event != null)
				_UIElement.GotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		[DispId(336)]
		public void Remove_GotKeyboardFocus(KeyboardFocusChangedEventHandler Event)
		{
			if (Event != null)
				_UIElement.GotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		[DispId(337)]
		public void Add_GotKeyboardFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _UIElement, DelphiObject, FunctionPointer);
		}

		[DispId(338)]
		public void Remove_GotKeyboardFocus(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _UIElement, FunctionPointer);
		}

		[DispId(339)]
		public void Add_GotKeyboardFocus(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _UIElement, DelphiObject, ADelegate);
		}

		[DispId(340)]
		public void Remove_GotKeyboardFocus(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _UIElement, ADelegate);
		}

		/// <summary>
		/// Like PreviewGotKeyboardFocus, this tunnels before the change happens, and handling it
		/// keeps keyboard focus on the element that currently has it.
		/// </summary>
		[DispId(341)]
		public void Add_PreviewLostKeyboardFocus(KeyboardFocusChangedEventHandler Event)
		{
			if (Event != null)
				_UIElement.PreviewLostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		[DispId(342)]
		public void Remove_PreviewLostKeyboardFocus(KeyboardFocusChangedEventHandler Event)
		{
			if (Event != null)
				_UIElement.PreviewLostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		[DispId(343)]
		public void Add_PreviewLostKeyboardFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _UIElement, DelphiObject, FunctionPointer);
		}

		[DispId(344)]
		public void Remove_PreviewLostKeyboardFocus(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _UIElement, FunctionPointer);
		}

		[DispId(345)]
		public void Add_PreviewLostKeyboardFocus(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _UIElement, DelphiObject, ADelegate);
		}

		[DispId(346)]
		public void Remove_PreviewLostKeyboardFocus(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _UIElement, ADelegate);
		}

		/// <summary>
		/// LostKeyboardFocus is raised on the element that gave up focus after the move is done, so
		/// a handler here can react to it but cannot undo it.
		/// </summary>
		[DispId(347)]
		public void Add_LostKeyboardFocus(KeyboardFocusChangedEventHandler Event)
		{
			if (Event != null)
				_UIElement.LostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		[DispId(348)]
		public void Remove_LostKeyboardFocus(KeyboardFocusChangedEventHandler Event)
		{
			if (Event != null)
				_UIElement.LostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		[DispId(349)]
		public void Add_LostKeyboardFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _UIElement, DelphiObject, FunctionPointer);
		}

		[DispId(350)]
		public void Remove_LostKeyboardFocus(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _UIElement, FunctionPointer);
		}

		[DispId(351)]
		public void Add_LostKeyboardFocus(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _UIElement, DelphiObject, ADelegate);
		}

		[DispId(352)]
		public void Remove_LostKeyboardFocus(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _UIElement, ADelegate);
		}

		/// <summary>
		/// Text input uses TextCompositionEventHandler, whose e.Text holds composed characters. So
		/// this pair sees the result of keyboard layout and input method processing rather than the
		/// individual key presses seen by the key events.
		/// </summary>
		[DispId(353)]
		public void Add_PreviewTextInput(TextCompositionEventHandler Event)
		{
			// Same null guard and KeepHandler wrapping as the key events; only the type argument
			// and the name string change.
			if (Event != null)
				_UIElement.PreviewTextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		[DispId(354)]
		public void Remove_PreviewTextInput(TextCompositionEventHandler Event)
		{
			if (Event != null)
				_UIElement.PreviewTextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		[DispId(355)]
		public void Add_PreviewTextInput(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _UIElement, DelphiObject, FunctionPointer);
		}

		[DispId(356)]
		public void Remove_PreviewTextInput(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _UIElement, FunctionPointer);
		}

		[DispId(357)]
		public void Add_PreviewTextInput(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _UIElement, DelphiObject, ADelegate);
		}

		[DispId(358)]
		public void Remove_PreviewTextInput(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _UIElement, ADelegate);
		}

		/// <summary>
		/// TextInput bubbles after PreviewTextInput. Text-consuming controls such as TextBox
		/// commonly mark it handled, and then a handler attached with += here is not called.
		/// </summary>
		[DispId(359)]
		public void Add_TextInput(TextCompositionEventHandler Event)
		{
			if (Event != null)
				_UIElement.TextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		[DispId(360)]
		public void Remove_TextInput(TextCompositionEventHandler Event)
		{
			if (Event != null)
				_UIElement.TextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		[DispId(361)]
		public void Add_TextInput(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", _UIElement, DelphiObject, FunctionPointer);
		}

		[DispId(362)]
		public void Remove_TextInput(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _UIElement, FunctionPointer);
		}

		[DispId(363)]
		public void Add_TextInput(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", _UIElement, DelphiObject, ADelegate);
		}

		[DispId(364)]
		public void Remove_TextInput(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _UIElement, ADelegate);
		}

		/// <summary>
		/// The drag-query handler type lives in System.Windows rather than System.Windows.Input,
		/// which is why the type arguments in this pair use that namespace.
		/// </summary>
		[DispId(365)]
		public void Add_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)
		{
			// PreviewQueryContinueDrag is raised repeatedly on the drag source while a drag it
			// started is in progress. A handler can set e.Action to continue, drop or cancel the
			// drag.
			if (Event != null)
				_UIElement.PreviewQueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		/// <summary>
		/// As elsewhere, removal only takes effect if TakeHandler returns a delegate equal to the
		/// one attached for this name, element and handler.
		/// </summary>
		[DispId(366)]
		public void Remove_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)
		{
			if (Event != null)
				_UIElement.PreviewQueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _UIElement, Event, (sender, e) => Event(sender, e)); //C# Compiler fix
		}

		/// <summary>
		/// Registration and removal again go only through ClrEventCallbacks.Instance, with the same
		/// "PreviewQueryContinueDrag" literal in both methods.
		/// </summary>
		[DispId(367)]
		public void Add_PreviewQueryContinueDrag(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", _UIElement, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// The id sequence ends at 368, so any member added to this interface needs a dispatch
		/// number not already used here.
		/// </summary>
		[DispId(368)]
		public void Remove_PreviewQueryContinueDrag(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", _UIElement, FunctionPointer);
		}
		#endregion

	}
}
