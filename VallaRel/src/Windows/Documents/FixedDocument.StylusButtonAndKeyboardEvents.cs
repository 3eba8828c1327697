/*
 * Exposes the stylus-button, keyboard, keyboard-focus, text-input and drag-query events of the
 * wrapped _FixedDocument to outside callers through numbered dispatch members, with each event
 * offered through several add/remove pairs. The pair that takes a VallaRel handler builds a
 * forwarding lambda and passes it to ClrEventCallbacks.Instance.KeepHandler along with the event
 * name, the document and the caller's handler, then subscribes the returned delegate directly to
 * the document's event; its remove asks TakeHandler for the delegate to unsubscribe. The other
 * pairs never touch the event themselves: they pass the event name, the document, the DelphiObject
 * pointer and either a raw function pointer or a Delegate to RegisterEventCallBack, and their
 * removes pass the name, document and pointer or delegate to UnRegisterEventCallBack. The event
 * name string is the only link between an add and its remove, so both must spell it identically.
 */
using System;

using System.Runtime.InteropServices;




using System.Windows;
using System.Windows.Documents;

namespace VallaRel.Windows.Documents
{
	public partial class FixedDocument : IClrObject
	{
		/// <summary>
		/// DispIdAttribute fixes the dispatch identifier that late-bound COM callers use to invoke
		/// this member. The numbers here run consecutively from 372 to 457. A caller that
		/// dispatches by number reaches whichever member currently holds it, so renumbering or
		/// reusing an identifier redirects existing callers.
		/// </summary>
		[DispId(372)]
		public void Add_StylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			// DelphiObject travels only with the registration. Removal supplies just the event
			// name, the document and this delegate, so those three must be enough to find the
			// entry again.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", (object) _FixedDocument, DelphiObject, ADelegate);
		}

		[DispId(373)]
		public void Remove_StylusButtonDown(Delegate ADelegate)
		{
			// The "StylusButtonDown" literal must match the one used by the add, because the name,
			// the document and the delegate are all this call supplies to locate the registration.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", (object) _FixedDocument, ADelegate);
		}

		/// <summary>
		/// Forwards the document's StylusButtonUp to a VallaRel handler. The lambda receives WPF's
		/// sender and arguments, casts the arguments to the VallaRel StylusButtonEventArgs type and
		/// calls the caller's handler with the sender unchanged.
		/// </summary>
		[DispId(374)]
		public void Add_StylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
			// A null handler returns at once, without building a wrapper or calling KeepHandler.
			// The lambda would otherwise throw NullReferenceException at the moment the event
			// fires.
			if (Event != null)
			    _FixedDocument.StylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs) e); });
		}

		/// <summary>
		/// The lambda captures Event, so each call creates a new closure. C# delegates compare by
		/// target and method, so that fresh lambda never equals the one subscribed by the add.
		/// </summary>
		[DispId(375)]
		public void Remove_StylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
			// The -= therefore detaches something only when TakeHandler returns the same delegate
			// that KeepHandler handed out for this name, document and handler. The lambda written
			// here serves only as an argument to that lookup.
			if (Event != null)
                _FixedDocument.StylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs) e); });
        }

		/// <summary>
		/// Native-callback form. DelphiObject and FunctionPointer pass through as raw IntPtr
		/// values, and this method never subscribes to StylusButtonUp itself. Calling the pointer
		/// when the event fires is left to ClrEventCallbacks.
		/// </summary>
		[DispId(376)]
		public void Add_StylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", (object) _FixedDocument, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removal must be given the exact IntPtr value that was passed to the matching add. The
		/// DelphiObject pointer is not among its arguments.
		/// </summary>
		[DispId(377)]
		public void Remove_StylusButtonUp(IntPtr FunctionPointer)
		{
			// Uses the same "StylusButtonUp" key as the three adds, so all removes for this event
			// look up entries under one name.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", (object) _FixedDocument, FunctionPointer);
		}

		/// <summary>
		/// Same registration as the pointer overload, but with a managed Delegate. How and with
		/// what arguments that delegate is invoked is decided inside ClrEventCallbacks, not here.
		/// </summary>
		[DispId(378)]
		public void Add_StylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", (object) _FixedDocument, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Pairs with the Delegate add above and is looked up by name, document and delegate alone.
		/// </summary>
		[DispId(379)]
		public void Remove_StylusButtonUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", (object) _FixedDocument, ADelegate);
		}

		/// <summary>
		/// WPF raises tunnelling Preview events before their bubbling counterparts. A handler
		/// attached here therefore sees a stylus button press before StylusButtonDown handlers do,
		/// and can set Handled to stop the routing.
		/// </summary>
		[DispId(380)]
		public void Add_PreviewStylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
			// Without this guard, a null handler would be captured by the lambda and fail only
			// later, when the document raises PreviewStylusButtonDown.
			if (Event != null)
			    _FixedDocument.PreviewStylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs) e); });
		}

		/// <summary>
		/// Undoes the add above. Nothing happens for a null handler, matching the add, which never
		/// registered one.
		/// </summary>
		[DispId(381)]
		public void Remove_PreviewStylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
			// The delegate removed is the one TakeHandler returns for "PreviewStylusButtonDown",
			// the document and Event, not the new lambda built on this line.
			if (Event != null)
                _FixedDocument.PreviewStylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs) e); });
        }

		/// <summary>
		/// Registers a raw native callback for PreviewStylusButtonDown and pairs with the IntPtr
		/// remove below.
		/// </summary>
		[DispId(382)]
		public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", (object) _FixedDocument, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Needs the same function pointer value that was given to the add.
		/// </summary>
		[DispId(383)]
		public void Remove_PreviewStylusButtonDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", (object) _FixedDocument, FunctionPointer);
		}

		/// <summary>
		/// Managed-delegate registration for the Preview stylus event, with DelphiObject kept
		/// alongside it in the registry call.
		/// </summary>
		[DispId(384)]
		public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", (object) _FixedDocument, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Finds the entry by the same three values the add supplied, apart from DelphiObject.
		/// </summary>
		[DispId(385)]
		public void Remove_PreviewStylusButtonDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", (object) _FixedDocument, ADelegate);
		}

		/// <summary>
		/// Tunnelling counterpart of StylusButtonUp. Handlers here run before bubbling
		/// StylusButtonUp handlers when a stylus button is released.
		/// </summary>
		[DispId(386)]
		public void Add_PreviewStylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
			// A null handler is skipped, so no wrapper is created and the event is not touched.
			if (Event != null)
			    _FixedDocument.PreviewStylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs) e); });
		}

		/// <summary>
		/// Follows the same KeepHandler/TakeHandler contract as the other handler-based removes,
		/// keyed on "PreviewStylusButtonUp".
		/// </summary>
		[DispId(387)]
		public void Remove_PreviewStylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
            // The -= acts on whatever TakeHandler returns. Passing a handler that was never added
            // reaches the event with whatever that lookup yields.
            if (Event != null)
                _FixedDocument.PreviewStylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs) e); });
        }

		/// <summary>
		/// Raw function-pointer registration for PreviewStylusButtonUp. The document's event is not
		/// subscribed here.
		/// </summary>
		[DispId(388)]
		public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", (object) _FixedDocument, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Looks up the registration by name, document and pointer value.
		/// </summary>
		[DispId(389)]
		public void Remove_PreviewStylusButtonUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", (object) _FixedDocument, FunctionPointer);
		}

		/// <summary>
		/// Delegate variant, registered under the same event-name key as the pointer variant above.
		/// </summary>
		[DispId(390)]
		public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", (object) _FixedDocument, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Removes the Delegate registration and needs the same delegate instance that was passed
		/// to the add.
		/// </summary>
		[DispId(391)]
		public void Remove_PreviewStylusButtonUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", (object) _FixedDocument, ADelegate);
		}

		/// <summary>
		/// Keyboard events take the wrapper's KeyEventHandler_Input and KeyEventArgs_Input types.
		/// KeepHandler is typed with System.Windows.Input.KeyEventHandler because that is the
		/// delegate type the document's PreviewKeyDown event accepts.
		/// </summary>
		[DispId(392)]
		public void Add_PreviewKeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
			// The cast converts each WPF KeyEventArgs into KeyEventArgs_Input before the caller's
			// handler sees it. The sender is passed through as is.
			if (Event != null)
			    _FixedDocument.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input) e); });
		}

		/// <summary>
		/// Unsubscribes through TakeHandler, using the same type argument and name as the add so
		/// the lookup can match.
		/// </summary>
		[DispId(393)]
		public void Remove_PreviewKeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
            // A null handler makes this a no-op, mirroring Add_PreviewKeyDown.
            if (Event != null)
                _FixedDocument.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input) e); });
        }

		/// <summary>
		/// Raw callback registration for PreviewKeyDown. It runs alongside any handler-based
		/// subscription rather than replacing it.
		/// </summary>
		[DispId(394)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", (object) _FixedDocument, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// The pointer must equal the one registered earlier for "PreviewKeyDown" on this document.
		/// </summary>
		[DispId(395)]
		public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", (object) _FixedDocument, FunctionPointer);
		}

		/// <summary>
		/// Delegate-based registration for PreviewKeyDown, keyed the same way as the pointer form.
		/// </summary>
		[DispId(396)]
		public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", (object) _FixedDocument, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Removes the delegate registered by the overload above.
		/// </summary>
		[DispId(397)]
		public void Remove_PreviewKeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", (object) _FixedDocument, ADelegate);
		}

		/// <summary>
		/// KeyDown bubbles after PreviewKeyDown. If a Preview handler sets Handled, ordinary
		/// KeyDown handlers are skipped unless they were registered to receive handled events.
		/// </summary>
		[DispId(398)]
		public void Add_KeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
			// A null handler is ignored. Otherwise the wrapper returned by KeepHandler is what the
			// document's KeyDown event holds.
			if (Event != null)
			    _FixedDocument.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input) e); });
		}

		/// <summary>
		/// Detaches the delegate TakeHandler finds for "KeyDown", the document and Event.
		/// </summary>
		[DispId(399)]
		public void Remove_KeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
            if (Event != null)
                _FixedDocument.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input) e); });
        }

		/// <summary>
		/// Raw function-pointer registration for KeyDown.
		/// </summary>
		[DispId(400)]
		public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", (object) _FixedDocument, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Pointer removal for KeyDown, keyed on the same name string.
		/// </summary>
		[DispId(401)]
		public void Remove_KeyDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", (object) _FixedDocument, FunctionPointer);
		}

		/// <summary>
		/// Delegate registration for KeyDown, with DelphiObject passed through unchanged.
		/// </summary>
		[DispId(402)]
		public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", (object) _FixedDocument, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate removal for KeyDown.
		/// </summary>
		[DispId(403)]
		public void Remove_KeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", (object) _FixedDocument, ADelegate);
		}

		/// <summary>
		/// Tunnelling key-release event that runs before KeyUp. It is wrapped the same way as
		/// PreviewKeyDown, with KeyEventArgs_Input as the converted argument type.
		/// </summary>
		[DispId(404)]
		public void Add_PreviewKeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
			// A null handler skips both the registry call and the subscription.
			if (Event != null)
			    _FixedDocument.PreviewKeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input) e); });
		}

		/// <summary>
		/// Uses the "PreviewKeyUp" key, so only wrappers created by Add_PreviewKeyUp can be found.
		/// </summary>
		[DispId(405)]
		public void Remove_PreviewKeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
            if (Event != null)
                _FixedDocument.PreviewKeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input) e); });
        }

		/// <summary>
		/// Native pointer registration for PreviewKeyUp.
		/// </summary>
		[DispId(406)]
		public void Add_PreviewKeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", (object) _FixedDocument, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Requires the exact pointer value given to the add.
		/// </summary>
		[DispId(407)]
		public void Remove_PreviewKeyUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", (object) _FixedDocument, FunctionPointer);
		}

		/// <summary>
		/// Delegate registration for PreviewKeyUp.
		/// </summary>
		[DispId(408)]
		public void Add_PreviewKeyUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", (object) _FixedDocument, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate removal for PreviewKeyUp.
		/// </summary>
		[DispId(409)]
		public void Remove_PreviewKeyUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", (object) _FixedDocument, ADelegate);
		}

		/// <summary>
		/// Bubbling key-release event. Its handlers are skipped if a PreviewKeyUp handler marks the
		/// event handled.
		/// </summary>
		[DispId(410)]
		public void Add_KeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
			// A null handler is ignored before any wrapper is built.
			if (Event != null)
			    _FixedDocument.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input) e); });
		}

		/// <summary>
		/// Removal relies on TakeHandler returning the delegate subscribed by Add_KeyUp.
		/// </summary>
		[DispId(411)]
		public void Remove_KeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
            if (Event != null)
                _FixedDocument.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input) e); });
        }

		/// <summary>
		/// Pointer registration for KeyUp.
		/// </summary>
		[DispId(412)]
		public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", (object) _FixedDocument, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Pointer removal for KeyUp.
		/// </summary>
		[DispId(413)]
		public void Remove_KeyUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", (object) _FixedDocument, FunctionPointer);
		}

		/// <summary>
		/// Delegate registration for KeyUp.
		/// </summary>
		[DispId(414)]
		public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", (object) _FixedDocument, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate removal for KeyUp.
		/// </summary>
		[DispId(415)]
		public void Remove_KeyUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", (object) _FixedDocument, ADelegate);
		}

		/// <summary>
		/// Focus events carry KeyboardFocusChangedEventArgs, which the cast converts to the
		/// wrapper's type. In WPF, marking PreviewGotKeyboardFocus handled cancels the focus
		/// change, so a handler attached here can block the document from gaining focus.
		/// </summary>
		[DispId(416)]
		public void Add_PreviewGotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
		{
			// A null handler leaves the event and the registry untouched.
			if (Event != null)
			    _FixedDocument.PreviewGotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs) e); });
		}

		/// <summary>
		/// Same removal contract as the other handler-based removes, under
		/// "PreviewGotKeyboardFocus".
		/// </summary>
		[DispId(417)]
		public void Remove_PreviewGotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
		{
            if (Event != null)
                _FixedDocument.PreviewGotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs) e); });
        }

		/// <summary>
		/// Raw callback registration for the Preview focus-gain event.
		/// </summary>
		[DispId(418)]
		public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", (object) _FixedDocument, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Pointer removal, matched by name, document and pointer value.
		/// </summary>
		[DispId(419)]
		public void Remove_PreviewGotKeyboardFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", (object) _FixedDocument, FunctionPointer);
		}

		/// <summary>
		/// Delegate registration for PreviewGotKeyboardFocus.
		/// </summary>
		[DispId(420)]
		public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", (object) _FixedDocument, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate removal for PreviewGotKeyboardFocus.
		/// </summary>
		[DispId(421)]
		public void Remove_PreviewGotKeyboardFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", (object) _FixedDocument, ADelegate);
		}

		/// <summary>
		/// GotKeyboardFocus is raised after focus has moved, so unlike the Preview form a handler
		/// here cannot prevent the change.
		/// </summary>
		[DispId(422)]
		public void Add_GotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
		{
			// A null handler is ignored.
			if (Event != null)
			    _FixedDocument.GotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs) e); });
		}

		/// <summary>
		/// Detaches the delegate TakeHandler finds for "GotKeyboardFocus".
		/// </summary>
		[DispId(423)]
		public void Remove_GotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
		{
            if (Event != null)
                _FixedDocument.GotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs) e); });
        }

		/// <summary>
		/// Pointer registration for GotKeyboardFocus.
		/// </summary>
		[DispId(424)]
		public void Add_GotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", (object) _FixedDocument, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Pointer removal for GotKeyboardFocus.
		/// </summary>
		[DispId(425)]
		public void Remove_GotKeyboardFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", (object) _FixedDocument, FunctionPointer);
		}

		/// <summary>
		/// Delegate registration for GotKeyboardFocus.
		/// </summary>
		[DispId(426)]
		public void Add_GotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", (object) _FixedDocument, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate removal for GotKeyboardFocus.
		/// </summary>
		[DispId(427)]
		public void Remove_GotKeyboardFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", (object) _FixedDocument, ADelegate);
		}

		/// <summary>
		/// Setting Handled in a PreviewLostKeyboardFocus handler cancels the focus change, which
		/// keeps keyboard focus where it is.
		/// </summary>
		[DispId(428)]
		public void Add_PreviewLostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
		{
			// A null handler returns without subscribing anything.
			if (Event != null)
			    _FixedDocument.PreviewLostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs) e); });
		}

		/// <summary>
		/// Removal goes through TakeHandler under the "PreviewLostKeyboardFocus" key.
		/// </summary>
		[DispId(429)]
		public void Remove_PreviewLostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
		{
            if (Event != null)
                _FixedDocument.PreviewLostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs) e); });
        }

		/// <summary>
		/// Pointer registration for PreviewLostKeyboardFocus.
		/// </summary>
		[DispId(430)]
		public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", (object) _FixedDocument, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Pointer removal for PreviewLostKeyboardFocus.
		/// </summary>
		[DispId(431)]
		public void Remove_PreviewLostKeyboardFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", (object) _FixedDocument, FunctionPointer);
		}

		/// <summary>
		/// Delegate registration for PreviewLostKeyboardFocus.
		/// </summary>
		[DispId(432)]
		public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", (object) _FixedDocument, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate removal for PreviewLostKeyboardFocus.
		/// </summary>
		[DispId(433)]
		public void Remove_PreviewLostKeyboardFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", (object) _FixedDocument, ADelegate);
		}

		/// <summary>
		/// Raised after focus has left the document, and wrapped the same way as GotKeyboardFocus.
		/// </summary>
		[DispId(434)]
		public void Add_LostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
		{
			// A null handler is ignored.
			if (Event != null)
			    _FixedDocument.LostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs) e); });
		}

		/// <summary>
		/// Detaches the wrapper stored for "LostKeyboardFocus".
		/// </summary>
		[DispId(435)]
		public void Remove_LostKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
		{
            if (Event != null)
                _FixedDocument.LostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs) e); });
        }

		/// <summary>
		/// Pointer registration for LostKeyboardFocus.
		/// </summary>
		[DispId(436)]
		public void Add_LostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", (object) _FixedDocument, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Pointer removal for LostKeyboardFocus.
		/// </summary>
		[DispId(437)]
		public void Remove_LostKeyboardFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", (object) _FixedDocument, FunctionPointer);
		}

		/// <summary>
		/// Delegate registration for LostKeyboardFocus.
		/// </summary>
		[DispId(438)]
		public void Add_LostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", (object) _FixedDocument, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Text input arrives as TextCompositionEventArgs, which the cast converts to the wrapper's
		/// type. The Preview form tunnels before TextInput, so a handler here can consume text
		/// before TextInput handlers see it.
		/// </summary>
		[DispId(439)]
		public void Remove_LostKeyboardFocus(Delegate ADelegate)
		{
			// A null handler is ignored.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", (object) _FixedDocument, ADelegate);
		}

		/// <summary>
		/// Bubbling text-input event, raised after PreviewTextInput unless a Preview handler marked
		/// it handled.
		/// </summary>
		[DispId(440)]
		public void Add_PreviewTextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
		{
			// A null handler skips the subscription.
			if (Event != null)
			    _FixedDocument.PreviewTextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.TextCompositionEventArgs) e); });
		}

		/// <summary>
		/// Removal relies on the delegate TakeHandler returns for "PreviewTextInput".
		/// </summary>
		[DispId(441)]
		public void Remove_PreviewTextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
		{
            if (Event != null)
                _FixedDocument.PreviewTextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.TextCompositionEventArgs) e); });
        }

		/// <summary>
		/// Pointer registration for PreviewTextInput.
		/// </summary>
		[DispId(442)]
		public void Add_PreviewTextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", (object) _FixedDocument, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Pointer removal for PreviewTextInput.
		/// </summary>
		[DispId(443)]
		public void Remove_PreviewTextInput(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", (object) _FixedDocument, FunctionPointer);
		}

		/// <summary>
		/// Delegate registration for PreviewTextInput.
		/// </summary>
		[DispId(444)]
		public void Add_PreviewTextInput(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", (object) _FixedDocument, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate removal for PreviewTextInput.
		/// </summary>
		[DispId(445)]
		public void Remove_PreviewTextInput(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", (object) _FixedDocument, ADelegate);
		}

		[DispId(446)]
		public void Add_TextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
		{
			if (Event != null)
			    _FixedDocument.TextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.TextCompositionEventArgs) e); });
		}

		/// <summary>
		/// Detaches the wrapper stored for "TextInput".
		/// </summary>
		[DispId(447)]
		public void Remove_TextInput(VallaRel.Windows.Input.TextCompositionEventHandler Event)
		{
            if (Event != null)
                _FixedDocument.TextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _FixedDocument, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.TextCompositionEventArgs) e); });
        }

		/// <summary>
		/// Pointer registration for TextInput.
		/// </summary>
		[DispId(448)]
		public void Add_TextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", (object) _FixedDocument, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Pointer removal for TextInput.
		/// </summary>
		[DispId(449)]
		public void Remove_TextInput(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", (object) _FixedDocument, FunctionPointer);
		}

		/// <summary>
		/// Delegate registration for TextInput.
		/// </summary>
		[DispId(450)]
		public void Add_TextInput(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", (object) _FixedDocument, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate removal for TextInput.
		/// </summary>
		[DispId(451)]
		public void Remove_TextInput(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", (object) _FixedDocument, ADelegate);
		}

		/// <summary>
		/// Unlike the other handler types here, QueryContinueDragEventHandler is written
		/// unqualified. C# name lookup checks the enclosing VallaRel namespaces before the using
		/// directive for System.Windows, so a type of that name there would take precedence.
		/// KeepHandler's type argument is spelled out as
		/// System.Windows.QueryContinueDragEventHandler.
		/// </summary>
		[DispId(452)]
		public void Add_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)
		{
			// The unqualified QueryContinueDragEventArgs in the cast is resolved by the same
			// lookup as the parameter type.
			if (Event != null)
			    _FixedDocument.PreviewQueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _FixedDocument, Event, (sender, e) => { Event(sender, (QueryContinueDragEventArgs) e); });
		}

		/// <summary>
		/// Removal pairs with the add above and uses the fully qualified WPF delegate type for
		/// TakeHandler.
		/// </summary>
		[DispId(453)]
		public void Remove_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)
		{
            if (Event != null)
                _FixedDocument.PreviewQueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _FixedDocument, Event, (sender, e) => { Event(sender, (QueryContinueDragEventArgs) e); });
        }

		/// <summary>
		/// Pointer registration for PreviewQueryContinueDrag.
		/// </summary>
		[DispId(454)]
		public void Add_PreviewQueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", (object) _FixedDocument, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Pointer removal for PreviewQueryContinueDrag.
		/// </summary>
		[DispId(455)]
		public void Remove_PreviewQueryContinueDrag(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", (object) _FixedDocument, FunctionPointer);
		}

		/// <summary>
		/// Delegate registration for PreviewQueryContinueDrag.
		/// </summary>
		[DispId(456)]
		public void Add_PreviewQueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", (object) _FixedDocument, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Delegate removal for PreviewQueryContinueDrag. It looks up the entry by the name, the
		/// document and the delegate given to the add.
		/// </summary>
		[DispId(457)]
		public void Remove_PreviewQueryContinueDrag(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", (object) _FixedDocument, ADelegate);
		}
	}
}
