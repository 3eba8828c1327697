/*
 * Connects the routed input events of the wrapped WPF menu object `_MenuBase` to outside callers
 * through COM dispatch IDs. The events covered are stylus range, system gesture, capture and
 * button events, key up and down, and keyboard focus. Each event can be reached in up to three
 * ways. One is a VallaRel-typed handler, wrapped in a WPF-typed lambda that converts the event
 * args. The other two pair a native object pointer with either a function pointer or a Delegate.
 * All routes go through the `ClrEventCallbacks.Instance` singleton: registrations are keyed by the
 * event name string and the `_MenuBase` instance. A Remove call must use the same name and the
 * same kind of handler as its Add.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Controls.Primitives
{
	public partial class MenuBase : IClrObject
	{
		#region Events

		/// <summary>
		///  System.Windows.Input.Stylus.StylusInRange 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="ADelegate"></param>
        [DispId(394)]
        public void Add_StylusInRange(IntPtr DelphiObject, Delegate ADelegate)
		{
			// The string "StylusInRange" is the registry key for this event on this `_MenuBase`,
			// so it must match the literal used by the matching Remove call exactly. Neither
			// `DelphiObject` nor `ADelegate` is checked for null here; whatever they hold goes
			// straight to the registry.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _MenuBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  System.Windows.Input.Stylus.StylusInRange 
		/// </summary>
		/// <param name="ADelegate"></param>
        [DispId(395)]
        public void Remove_StylusInRange(Delegate ADelegate)
		{
			// Unlike the Add call, this takes no object pointer, so the registry has to find the
			// entry from the event name, the `_MenuBase` instance and the delegate alone.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _MenuBase, ADelegate);
		}
		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(396)]
        public void Add_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// A null handler makes the whole call a no-op: nothing is stored and nothing is
			// attached to `_MenuBase`.
			if (Event != null)
			{
				// The lambda adapts the WPF `StylusEventHandler` signature to the VallaRel one.
				// `KeepHandler` receives the event name, the owner, the caller's handler and this
				// wrapper. What it returns is what gets attached, so the registry decides which
				// delegate instance WPF actually calls.
				_MenuBase.PreviewStylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _MenuBase, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
				{
					// The explicit conversion of `e` to the VallaRel args type runs every time the
					// event fires, not at subscription. If the conversion throws, the exception
					// leaves through WPF's event dispatch.
					Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(397)]
        public void Remove_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// As in the Add path, a null handler skips both the registry lookup and the detach.
			if (Event != null)
			{
				// The wrapper built here is a new delegate instance, distinct from the one created
				// when the handler was added. The `-=` therefore detaches the earlier subscription
				// only if `TakeHandler` returns that earlier delegate, found through the event
				// name, `_MenuBase` and `Event`.
				_MenuBase.PreviewStylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _MenuBase, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
				{
					// This body matches the Add-side wrapper, so the `TakeHandler` call is built
					// the same way as the `KeepHandler` call.
					Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="FunctionPointer"></param>
        [DispId(398)]
        public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The function-pointer route hands both raw pointers to the registry under
			// "PreviewStylusOutOfRange"; no wrapper is built and no WPF event is touched in this
			// method. Being a Preview event, it is WPF's tunnelling counterpart of
			// StylusOutOfRange.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _MenuBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="FunctionPointer"></param>
        [DispId(399)]
        public void Remove_PreviewStylusOutOfRange(IntPtr FunctionPointer)
		{
			// Only the function pointer identifies the entry here, together with the event name
			// and `_MenuBase`.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _MenuBase, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="ADelegate"></param>
        [DispId(400)]
        public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This overload shares its name with the function-pointer overload. The second
			// argument's static type (`Delegate` rather than `IntPtr`) selects which
			// `RegisterEventCallBack` overload runs.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _MenuBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="ADelegate"></param>
        [DispId(401)]
        public void Remove_PreviewStylusOutOfRange(Delegate ADelegate)
		{
			// Removal must go through the Delegate overload. A handler registered with a Delegate
			// is not matched by a function-pointer removal, because that calls a different
			// `UnRegisterEventCallBack` overload.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _MenuBase, ADelegate);
		}
		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(402)]
        public void Add_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// A null handler returns without attaching anything to StylusOutOfRange.
			if (Event != null)
			{
				// Same adapter pattern as the Preview variant, but keyed as "StylusOutOfRange", so
				// the two events keep separate registry entries even for the same `Event`. For
				// example, adding one handler to both and then removing it from this one leaves
				// the Preview subscription in place.
				_MenuBase.StylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _MenuBase, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
				{
					// This converts to `VallaRel.Windows.Input.StylusEventArgs` before calling the
					// caller's handler, which sees the VallaRel type rather than the WPF one.
					Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(403)]
        public void Remove_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// A null handler means no lookup and no detach.
			if (Event != null)
			{
				// The freshly built wrapper is only a candidate; the delegate actually detached
				// from StylusOutOfRange is whatever `TakeHandler` returns for this name, owner and
				// handler.
				_MenuBase.StylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _MenuBase, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
				{
					// This wrapper body matches the one in `Add_StylusOutOfRange`.
					Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="FunctionPointer"></param>
        [DispId(404)]
        public void Add_StylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Example: `Add_StylusOutOfRange(obj, fp)` stores an entry under ("StylusOutOfRange",
			// `_MenuBase`, `obj`, `fp`), and `Remove_StylusOutOfRange(fp)` later addresses it by
			// ("StylusOutOfRange", `_MenuBase`, `fp`).
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _MenuBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="FunctionPointer"></param>
        [DispId(405)]
        public void Remove_StylusOutOfRange(IntPtr FunctionPointer)
		{
			// The name literal here must stay identical to the one in the Add overload above, or
			// the entry cannot be found.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _MenuBase, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="ADelegate"></param>
        [DispId(406)]
        public void Add_StylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate-based registration of StylusOutOfRange; no null check is applied to either
			// argument.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _MenuBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="ADelegate"></param>
        [DispId(407)]
        public void Remove_StylusOutOfRange(Delegate ADelegate)
		{
			// This pairs with the Delegate Add overload above through the same name and owner.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _MenuBase, ADelegate);
		}
		/// <summary>
		///  System.Windows.Input.StylusSystemGestureEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(408)]
        public void Add_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
		{
			// A null handler makes subscribing to PreviewStylusSystemGesture a no-op.
			if (Event != null)
			{
				// The wrapper uses `StylusSystemGestureEventHandler`, so its args are
				// `StylusSystemGestureEventArgs`, not the plain stylus args used by the range
				// events. The generic argument given to `KeepHandler` must match the type of the
				// event it is attached to.
				_MenuBase.PreviewStylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _MenuBase, Event, new System.Windows.Input.StylusSystemGestureEventHandler((System.Object sender, System.Windows.Input.StylusSystemGestureEventArgs e) =>
				{
					// The conversion targets
					// `VallaRel.Windows.Input.StylusSystemGestureEventArgs`, matching the VallaRel
					// handler's parameter type.
					Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.StylusSystemGestureEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(409)]
        public void Remove_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
		{
			// With a null handler nothing is looked up or detached.
			if (Event != null)
			{
				// Detaching depends on `TakeHandler` returning the delegate that was attached by
				// `KeepHandler` under "PreviewStylusSystemGesture" for this `Event`.
				_MenuBase.PreviewStylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _MenuBase, Event, new System.Windows.Input.StylusSystemGestureEventHandler((System.Object sender, System.Windows.Input.StylusSystemGestureEventArgs e) =>
				{
					// The wrapper body mirrors the Add side.
					Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.StylusSystemGestureEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="FunctionPointer"></param>
        [DispId(410)]
        public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointer pair is stored under "PreviewStylusSystemGesture" with `_MenuBase` as
			// owner.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _MenuBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.StylusSystemGestureEventHandler 
		/// </summary>
		/// <param name="FunctionPointer"></param>
        [DispId(411)]
        public void Remove_PreviewStylusSystemGesture(IntPtr FunctionPointer)
		{
			// This removes by function pointer under the same name and owner.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _MenuBase, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.StylusSystemGestureEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="ADelegate"></param>
        [DispId(412)]
        public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
		{
			// The `Delegate`-typed second argument selects the delegate overload of the registry
			// call.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _MenuBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  System.Windows.Input.StylusSystemGestureEventHandler 
		/// </summary>
		/// <param name="ADelegate"></param>
        [DispId(413)]
        public void Remove_PreviewStylusSystemGesture(Delegate ADelegate)
		{
			// Unregistering by delegate must use the same delegate that was registered.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _MenuBase, ADelegate);
		}
		/// <summary>
		///  System.Windows.Input.StylusSystemGestureEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(414)]
        public void Add_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
		{
			// A null handler makes subscribing to StylusSystemGesture a no-op.
			if (Event != null)
			{
				// Keyed "StylusSystemGesture", so this registry entry is separate from the Preview
				// gesture entry above.
				_MenuBase.StylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _MenuBase, Event, new System.Windows.Input.StylusSystemGestureEventHandler((System.Object sender, System.Windows.Input.StylusSystemGestureEventArgs e) =>
				{
					// The args are converted before the VallaRel handler is invoked.
					Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.StylusSystemGestureEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(415)]
        public void Remove_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
		{
			// The null guard matches the Add method.
			if (Event != null)
			{
				// The result of `TakeHandler`, not the new lambda itself, decides what `-=`
				// removes from StylusSystemGesture.
				_MenuBase.StylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _MenuBase, Event, new System.Windows.Input.StylusSystemGestureEventHandler((System.Object sender, System.Windows.Input.StylusSystemGestureEventArgs e) =>
				{
					// The wrapper body matches `Add_StylusSystemGesture`.
					Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.StylusSystemGestureEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="FunctionPointer"></param>
        [DispId(416)]
        public void Add_StylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers the native callback for StylusSystemGesture.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _MenuBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.StylusSystemGestureEventHandler 
		/// </summary>
		/// <param name="FunctionPointer"></param>
        [DispId(417)]
        public void Remove_StylusSystemGesture(IntPtr FunctionPointer)
		{
			// Removes by function pointer; the name and `_MenuBase` complete the key.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _MenuBase, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.StylusSystemGestureEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="ADelegate"></param>
        [DispId(418)]
        public void Add_StylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration under "StylusSystemGesture".
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _MenuBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  System.Windows.Input.StylusSystemGestureEventHandler 
		/// </summary>
		/// <param name="ADelegate"></param>
        [DispId(419)]
        public void Remove_StylusSystemGesture(Delegate ADelegate)
		{
			// Pairs with the Delegate Add above.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _MenuBase, ADelegate);
		}
		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(420)]
        public void Add_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// A null handler means no subscription to GotStylusCapture.
			if (Event != null)
			{
				// Capture events reuse the plain `StylusEventHandler` and `StylusEventArgs` types,
				// so the wrapper matches the range events except for the name key.
				_MenuBase.GotStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _MenuBase, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
				{
					// The args conversion runs per raised event.
					Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(421)]
        public void Remove_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// The null guard keeps removal symmetric with Add.
			if (Event != null)
			{
				// Detaches whatever `TakeHandler` returns for "GotStylusCapture", this owner and
				// `Event`.
				_MenuBase.GotStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _MenuBase, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
				{
					// The wrapper body mirrors the Add side.
					Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="FunctionPointer"></param>
        [DispId(422)]
        public void Add_GotStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native pointer registration for GotStylusCapture.
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _MenuBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="FunctionPointer"></param>
        [DispId(423)]
        public void Remove_GotStylusCapture(IntPtr FunctionPointer)
		{
			// Function-pointer removal for GotStylusCapture.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _MenuBase, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="ADelegate"></param>
        [DispId(424)]
        public void Add_GotStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for GotStylusCapture.
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _MenuBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="ADelegate"></param>
        [DispId(425)]
        public void Remove_GotStylusCapture(Delegate ADelegate)
		{
			// Delegate removal for GotStylusCapture.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _MenuBase, ADelegate);
		}
		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(426)]
        public void Add_LostStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// A null handler makes subscribing to LostStylusCapture a no-op.
			if (Event != null)
			{
				// Same adapter shape as GotStylusCapture, but with a separate name key, so adding
				// to one does not affect the other.
				_MenuBase.LostStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _MenuBase, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
				{
					// The explicit conversion to the VallaRel stylus args happens here.
					Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(427)]
        public void Remove_LostStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// Removal is skipped when the handler is null.
			if (Event != null)
			{
				// The `-=` takes effect only for the delegate returned by `TakeHandler`.
				_MenuBase.LostStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _MenuBase, Event, new System.Windows.Input.StylusEventHandler((System.Object sender, System.Windows.Input.StylusEventArgs e) =>
				{
					// This wrapper matches the one created in `Add_LostStylusCapture`.
					Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="FunctionPointer"></param>
        [DispId(428)]
        public void Add_LostStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Pointer pair registered under "LostStylusCapture".
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _MenuBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="FunctionPointer"></param>
        [DispId(429)]
        public void Remove_LostStylusCapture(IntPtr FunctionPointer)
		{
			// The function pointer plus the name and owner locate the entry.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _MenuBase, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="ADelegate"></param>
        [DispId(430)]
        public void Add_LostStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
		{
			// The Delegate overload of the registry is chosen by the static type of `ADelegate`.
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _MenuBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  System.Windows.Input.StylusEventHandler 
		/// </summary>
		/// <param name="ADelegate"></param>
        [DispId(431)]
        public void Remove_LostStylusCapture(Delegate ADelegate)
		{
			// This delegate removal pairs with the Delegate Add above.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _MenuBase, ADelegate);
		}
		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(432)]
        public void Add_StylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
			// A null handler leaves StylusButtonDown untouched.
			if (Event != null)
			{
				// Button events use `StylusButtonEventHandler`, whose args are
				// `StylusButtonEventArgs`. The generic type given to `KeepHandler` has to be that
				// same handler type.
				_MenuBase.StylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _MenuBase, Event, new System.Windows.Input.StylusButtonEventHandler((System.Object sender, System.Windows.Input.StylusButtonEventArgs e) =>
				{
					// Converts to `VallaRel.Windows.Input.StylusButtonEventArgs`.
					Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(433)]
        public void Remove_StylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
			// With a null handler nothing happens.
			if (Event != null)
			{
				// What is detached from StylusButtonDown is decided by the registry lookup on the
				// name, the owner and `Event`.
				_MenuBase.StylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _MenuBase, Event, new System.Windows.Input.StylusButtonEventHandler((System.Object sender, System.Windows.Input.StylusButtonEventArgs e) =>
				{
					// The wrapper body mirrors the Add side.
					Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="FunctionPointer"></param>
        [DispId(434)]
        public void Add_StylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Stores the native callback for StylusButtonDown.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _MenuBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="FunctionPointer"></param>
        [DispId(435)]
        public void Remove_StylusButtonDown(IntPtr FunctionPointer)
		{
			// Function-pointer removal for StylusButtonDown.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _MenuBase, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="ADelegate"></param>
        [DispId(436)]
        public void Add_StylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for StylusButtonDown.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _MenuBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="ADelegate"></param>
        [DispId(437)]
        public void Remove_StylusButtonDown(Delegate ADelegate)
		{
			// Delegate removal for StylusButtonDown.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _MenuBase, ADelegate);
		}
		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(438)]
        public void Add_StylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
			// A null handler makes this a no-op.
			if (Event != null)
			{
				// Keyed "StylusButtonUp", separate from the Down entry.
				_MenuBase.StylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _MenuBase, Event, new System.Windows.Input.StylusButtonEventHandler((System.Object sender, System.Windows.Input.StylusButtonEventArgs e) =>
				{
					// Args conversion for the button-up wrapper.
					Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(439)]
        public void Remove_StylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
			// The null guard matches Add.
			if (Event != null)
			{
				// Depends on `TakeHandler` yielding the originally attached delegate.
				_MenuBase.StylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _MenuBase, Event, new System.Windows.Input.StylusButtonEventHandler((System.Object sender, System.Windows.Input.StylusButtonEventArgs e) =>
				{
					// This wrapper is identical to the one in `Add_StylusButtonUp`.
					Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="FunctionPointer"></param>
        [DispId(440)]
        public void Add_StylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native registration for StylusButtonUp.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _MenuBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="FunctionPointer"></param>
        [DispId(441)]
        public void Remove_StylusButtonUp(IntPtr FunctionPointer)
		{
			// Function-pointer removal for StylusButtonUp.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _MenuBase, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="ADelegate"></param>
        [DispId(442)]
        public void Add_StylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for StylusButtonUp.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _MenuBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="ADelegate"></param>
        [DispId(443)]
        public void Remove_StylusButtonUp(Delegate ADelegate)
		{
			// Delegate removal for StylusButtonUp.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _MenuBase, ADelegate);
		}
		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(444)]
        public void Add_PreviewStylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
			// A null handler makes subscribing to PreviewStylusButtonDown a no-op.
			if (Event != null)
			{
				// Being a Preview event, it tunnels before the bubbling StylusButtonDown. A
				// handler here that marks the args handled can therefore affect whether
				// StylusButtonDown handlers run.
				_MenuBase.PreviewStylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _MenuBase, Event, new System.Windows.Input.StylusButtonEventHandler((System.Object sender, System.Windows.Input.StylusButtonEventArgs e) =>
				{
					// Same button-args conversion as the bubbling variant.
					Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(445)]
        public void Remove_PreviewStylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
			// With a null handler nothing is detached.
			if (Event != null)
			{
				// Removal goes through the registry entry keyed "PreviewStylusButtonDown".
				_MenuBase.PreviewStylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _MenuBase, Event, new System.Windows.Input.StylusButtonEventHandler((System.Object sender, System.Windows.Input.StylusButtonEventArgs e) =>
				{
					// The wrapper body mirrors the Add side.
					Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="FunctionPointer"></param>
        [DispId(446)]
        public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native pointer registration for the Preview button-down event.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _MenuBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="FunctionPointer"></param>
        [DispId(447)]
        public void Remove_PreviewStylusButtonDown(IntPtr FunctionPointer)
		{
			// Function-pointer removal for the Preview button-down event.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _MenuBase, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="ADelegate"></param>
        [DispId(448)]
        public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for the Preview button-down event.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _MenuBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="ADelegate"></param>
        [DispId(449)]
        public void Remove_PreviewStylusButtonDown(Delegate ADelegate)
		{
			// Delegate removal for the Preview button-down event.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _MenuBase, ADelegate);
		}
		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(450)]
        public void Add_PreviewStylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
			// A null handler makes this a no-op.
			if (Event != null)
			{
				// This is the tunnelling counterpart of StylusButtonUp, registered under its own
				// name key.
				_MenuBase.PreviewStylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _MenuBase, Event, new System.Windows.Input.StylusButtonEventHandler((System.Object sender, System.Windows.Input.StylusButtonEventArgs e) =>
				{
					// Button args are converted for the VallaRel handler.
					Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(451)]
        public void Remove_PreviewStylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
		{
			// Removal is skipped for a null handler.
			if (Event != null)
			{
				// Detaches the delegate that `TakeHandler` returns for "PreviewStylusButtonUp".
				_MenuBase.PreviewStylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _MenuBase, Event, new System.Windows.Input.StylusButtonEventHandler((System.Object sender, System.Windows.Input.StylusButtonEventArgs e) =>
				{
					// This wrapper matches the Add-side wrapper.
					Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="FunctionPointer"></param>
        [DispId(452)]
        public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native registration for PreviewStylusButtonUp.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _MenuBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="FunctionPointer"></param>
        [DispId(453)]
        public void Remove_PreviewStylusButtonUp(IntPtr FunctionPointer)
		{
			// Function-pointer removal for PreviewStylusButtonUp.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _MenuBase, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="ADelegate"></param>
        [DispId(454)]
        public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for PreviewStylusButtonUp.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _MenuBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  System.Windows.Input.StylusButtonEventHandler 
		/// </summary>
		/// <param name="ADelegate"></param>
        [DispId(455)]
        public void Remove_PreviewStylusButtonUp(Delegate ADelegate)
		{
			// Delegate removal for PreviewStylusButtonUp.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _MenuBase, ADelegate);
		}
		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(456)]
        public void Add_PreviewKeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
			// A null handler leaves PreviewKeyDown untouched. The parameter type here is
			// `KeyEventHandler_Input`, not a plain VallaRel `KeyEventHandler`.
			if (Event != null)
			{
				// The WPF side uses `System.Windows.Input.KeyEventHandler`, and that type is also
				// the generic argument to `KeepHandler`. The VallaRel `_Input` type appears only
				// as the caller's handler.
				_MenuBase.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _MenuBase, Event, new System.Windows.Input.KeyEventHandler((System.Object sender, System.Windows.Input.KeyEventArgs e) =>
				{
					// Converts WPF `KeyEventArgs` to `VallaRel.Windows.Input.KeyEventArgs_Input`
					// on every key event.
					Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(457)]
        public void Remove_PreviewKeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
			// The null guard matches Add.
			if (Event != null)
			{
				// The `-=` on PreviewKeyDown removes whatever `TakeHandler` finds for this name,
				// owner and `Event`.
				_MenuBase.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _MenuBase, Event, new System.Windows.Input.KeyEventHandler((System.Object sender, System.Windows.Input.KeyEventArgs e) =>
				{
					// This wrapper mirrors the one built on the Add side.
					Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="FunctionPointer"></param>
        [DispId(458)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native callback registration for PreviewKeyDown.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _MenuBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="FunctionPointer"></param>
        [DispId(459)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
		{
			// Function-pointer removal for PreviewKeyDown.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _MenuBase, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="ADelegate"></param>
        [DispId(460)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for PreviewKeyDown.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _MenuBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="ADelegate"></param>
        [DispId(461)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
		{
			// Delegate removal for PreviewKeyDown.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _MenuBase, ADelegate);
		}
		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(462)]
        public void Add_KeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
			// A null handler makes subscribing to KeyDown a no-op.
			if (Event != null)
			{
				// KeyDown is the bubbling partner of PreviewKeyDown and is keyed separately. Its
				// WPF handlers run after the Preview ones for the same key press.
				_MenuBase.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _MenuBase, Event, new System.Windows.Input.KeyEventHandler((System.Object sender, System.Windows.Input.KeyEventArgs e) =>
				{
					// Key args are converted to the `_Input` VallaRel type.
					Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(463)]
        public void Remove_KeyDown(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
			// With a null handler nothing is detached.
			if (Event != null)
			{
				// The registry lookup under "KeyDown" decides what is unsubscribed.
				_MenuBase.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _MenuBase, Event, new System.Windows.Input.KeyEventHandler((System.Object sender, System.Windows.Input.KeyEventArgs e) =>
				{
					// The wrapper body matches `Add_KeyDown`.
					Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="FunctionPointer"></param>
        [DispId(464)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native registration for KeyDown.
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _MenuBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="FunctionPointer"></param>
        [DispId(465)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
		{
			// Function-pointer removal for KeyDown.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _MenuBase, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="ADelegate"></param>
        [DispId(466)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for KeyDown.
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _MenuBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="ADelegate"></param>
        [DispId(467)]
        public void Remove_KeyDown(Delegate ADelegate)
		{
			// Delegate removal for KeyDown.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _MenuBase, ADelegate);
		}
		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(468)]
        public void Add_PreviewKeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
			// A null handler makes this a no-op.
			if (Event != null)
			{
				// Tunnelling key-up event, keyed "PreviewKeyUp".
				_MenuBase.PreviewKeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _MenuBase, Event, new System.Windows.Input.KeyEventHandler((System.Object sender, System.Windows.Input.KeyEventArgs e) =>
				{
					// Same `KeyEventArgs_Input` conversion as the key-down wrappers.
					Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(469)]
        public void Remove_PreviewKeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
			// The null guard keeps removal consistent with Add.
			if (Event != null)
			{
				// Detaches the delegate returned by `TakeHandler` for PreviewKeyUp.
				_MenuBase.PreviewKeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _MenuBase, Event, new System.Windows.Input.KeyEventHandler((System.Object sender, System.Windows.Input.KeyEventArgs e) =>
				{
					// This wrapper mirrors the Add side.
					Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="FunctionPointer"></param>
        [DispId(470)]
        public void Add_PreviewKeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native registration for PreviewKeyUp.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _MenuBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="FunctionPointer"></param>
        [DispId(471)]
        public void Remove_PreviewKeyUp(IntPtr FunctionPointer)
		{
			// Function-pointer removal for PreviewKeyUp.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _MenuBase, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="ADelegate"></param>
        [DispId(472)]
        public void Add_PreviewKeyUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for PreviewKeyUp.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _MenuBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="ADelegate"></param>
        [DispId(473)]
        public void Remove_PreviewKeyUp(Delegate ADelegate)
		{
			// Delegate removal for PreviewKeyUp.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _MenuBase, ADelegate);
		}
		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(474)]
        public void Add_KeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
			// A null handler leaves KeyUp untouched.
			if (Event != null)
			{
				// Bubbling key-up event with its own "KeyUp" registry key.
				_MenuBase.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _MenuBase, Event, new System.Windows.Input.KeyEventHandler((System.Object sender, System.Windows.Input.KeyEventArgs e) =>
				{
					// Key args conversion for the KeyUp wrapper.
					Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(475)]
        public void Remove_KeyUp(VallaRel.Windows.Input.KeyEventHandler_Input Event)
		{
			// Removal is skipped for a null handler.
			if (Event != null)
			{
				// What is unsubscribed from KeyUp comes from the registry, not from the new
				// lambda.
				_MenuBase.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _MenuBase, Event, new System.Windows.Input.KeyEventHandler((System.Object sender, System.Windows.Input.KeyEventArgs e) =>
				{
					// This wrapper matches `Add_KeyUp`.
					Event(sender, (VallaRel.Windows.Input.KeyEventArgs_Input)e);
				}));
			}
		}

		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="FunctionPointer"></param>
        [DispId(476)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native registration for KeyUp.
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _MenuBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="FunctionPointer"></param>
        [DispId(477)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
		{
			// Function-pointer removal for KeyUp.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _MenuBase, FunctionPointer);
		}

		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="DelphiObject"></param>
		/// <param name="ADelegate"></param>
        [DispId(478)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for KeyUp.
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _MenuBase, DelphiObject, ADelegate);
		}

		/// <summary>
		///  System.Windows.Input.KeyEventHandler 
		/// </summary>
		/// <param name="ADelegate"></param>
        [DispId(479)]
        public void Remove_KeyUp(Delegate ADelegate)
		{
			// Delegate removal for KeyUp.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _MenuBase, ADelegate);
		}
		/// <summary>
		///  System.Windows.Input.KeyboardFocusChangedEventHandler 
		/// </summary>
		/// <param name="Event"></param>
        [DispId(480)]
        public void Add_PreviewGotKeyboardFocus(VallaRel.Windows.Input.KeyboardFocusChangedEventHandler Event)
		{
			// A null handler makes subscribing to PreviewGotKeyboardFocus a no-op.
			if (Event != null)
			{
				// Focus events use `KeyboardFocusChangedEventHandler`, so both the wrapper's
				// signature and the generic argument to `KeepHandler` differ from the key handlers
				// above.
				_MenuBase.PreviewGotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _MenuBase, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler((System.Object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) =>
				{
					// Converts to `VallaRel.Windows.Input.KeyboardFocusChangedEventArgs` each time
					// keyboard focus is about to move into this element.
					Event(sender, (VallaRel.Windows.Input.KeyboardFocusChangedEventArgs)e);
				}));
			}
		}
#endregion Events
	}
}
