/*
 * Lets COM clients subscribe to and unsubscribe from the stylus events raised by `_Panel`. Each
 * event gets six methods with consecutive dispatch ids, starting at 306. A caller's managed
 * handler is wrapped in a lambda and passed to `ClrEventCallbacks.Instance.KeepHandler`, and the
 * `System.Windows.Input` delegate it returns is attached straight to the panel event. Removal
 * detaches whatever `TakeHandler` returns for the same event name, panel and handler. The
 * pointer-based and `Delegate`-based overloads never touch the panel event here; they pass the
 * event name and panel to `RegisterEventCallBack` or `UnRegisterEventCallBack`. Each Remove call
 * has to repeat the event name string and the handler, pointer or delegate that its Add call used.
 */
using System;
using VallaRel.Windows.Input;
using System.Runtime.InteropServices;
using VallaRel.Windows.Controls;
using System.Windows.Controls;
using VallaRel.Windows.Media;

namespace VallaRel.Windows.Controls
{
    public partial class Panel_Controls : IClrObject
    {
    /// <summary>
    /// A late-bound COM caller reaches this method through dispatch id 306, so ids must stay unique
    /// within the class and stay unchanged once clients depend on them; each event below takes the
    /// next block of six ids.
    /// </summary>
    [System.Runtime.InteropServices.DispId(306)]
		public void Add_PreviewStylusMove(StylusEventHandler Event)
		{
			// A null handler is skipped rather than wrapped, because the wrapping lambda would
			// then invoke a null `Event` and throw a NullReferenceException every time the panel
			// raised the event.
			if (Event != null)
			{
				// The lambda forwards the sender and the arguments to the caller's `Event`,
				// casting the arguments to the `StylusEventArgs` type that handler declares. The
				// delegate returned by `KeepHandler`, typed as the WPF `StylusEventHandler`, is
				// the one that actually joins the panel's invocation list.
				_Panel.PreviewStylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}


		/// <summary>
		/// Dispatch id 307 sits one above the add method, so each event's pair of typed-handler
		/// methods opens its six-id block.
		/// </summary>
		[System.Runtime.InteropServices.DispId(307)]
		public void Remove_PreviewStylusMove(StylusEventHandler Event)
		{
			// Skipping null mirrors the add method, which never passes a null handler to
			// `KeepHandler`.
			if (Event != null)
			{
				// `-=` removes a delegate only if it equals one already in the invocation list,
				// and a fresh lambda built here captures a new closure. The handler is therefore
				// detached only if `TakeHandler` returns the same instance that the earlier
				// `KeepHandler` call gave out for this name, panel and `Event`. Otherwise the
				// panel event is left unchanged and no error is raised.
				_Panel.PreviewStylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}

		[System.Runtime.InteropServices.DispId(308)]
		public void Add_PreviewStylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Nothing is attached to the panel event in this method. The event name, panel,
			// `DelphiObject` and `FunctionPointer` all go to `RegisterEventCallBack` exactly as
			// they arrived, with no null or zero check of the kind the typed-handler overload
			// makes.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _Panel, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(309)]
		public void Remove_PreviewStylusMove(IntPtr FunctionPointer)
		{
			// Only the function pointer identifies the registration to drop. Removal is keyed by
			// event name, panel and `FunctionPointer`, with no `DelphiObject` argument even though
			// the add side took one.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _Panel, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(310)]
		public void Add_PreviewStylusMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This follows the same registration path as the pointer overload, but the callback
			// arrives as a `Delegate`. Dispatch id 310 separates it from the other two
			// `Add_PreviewStylusMove` overloads, which share its name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _Panel, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(311)]
		public void Remove_PreviewStylusMove(Delegate ADelegate)
		{
			// Apart from the event name and panel, the delegate is the only value that identifies
			// which `Delegate`-based registration this call refers to.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _Panel, ADelegate);
		}

		/// <summary>
		/// StylusMove is the bubbling counterpart of PreviewStylusMove. WPF raises the tunneling
		/// Preview event first, so a handler added there can mark the input handled before handlers
		/// added here run. This block of ids is 312 to 317, that is 306 + 6.
		/// </summary>
		[System.Runtime.InteropServices.DispId(312)]
		public void Add_StylusMove(StylusEventHandler Event)
		{
			// Skipping null also keeps `TakeHandler` from being asked about a handler that
			// `Add_StylusMove` would never have passed to `KeepHandler`.
			if (Event != null)
			{
				// The literal "StylusMove" has to match the one in `Remove_StylusMove` exactly,
				// because it is one of the three values the later `TakeHandler` call receives
				// alongside the panel and the handler.
				_Panel.StylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}


		[System.Runtime.InteropServices.DispId(313)]
		public void Remove_StylusMove(StylusEventHandler Event)
		{
			if (Event != null)
			{
				// The handler is detached only when `TakeHandler` yields the delegate that
				// `Add_StylusMove` attached, for the reason given at `Remove_PreviewStylusMove`.
				_Panel.StylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}

		[System.Runtime.InteropServices.DispId(314)]
		public void Add_StylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registration goes through `RegisterEventCallBack` under the literal name
			// "StylusMove", so the matching unregister call must use the same literal.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _Panel, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(315)]
		public void Remove_StylusMove(IntPtr FunctionPointer)
		{
			// Whether a name or pointer was ever registered is left entirely to
			// `UnRegisterEventCallBack`; this method adds no check of its own.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _Panel, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(316)]
		public void Add_StylusMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _Panel, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(317)]
		public void Remove_StylusMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _Panel, ADelegate);
		}

		/// <summary>
		/// PreviewStylusInAirMove fires while the stylus moves over the element without touching
		/// the surface. Its ids run from 318 (306 + 2 × 6) to 323.
		/// </summary>
		[System.Runtime.InteropServices.DispId(318)]
		public void Add_PreviewStylusInAirMove(StylusEventHandler Event)
		{
			if (Event != null)
			{
				// The generic argument is fully qualified while the parameter type is not, so the
				// two are resolved separately: the parameter through this file's using directives,
				// the argument from System.Windows.Input.
				_Panel.PreviewStylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}


		[System.Runtime.InteropServices.DispId(319)]
		public void Remove_PreviewStylusInAirMove(StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.PreviewStylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}

		[System.Runtime.InteropServices.DispId(320)]
		public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// A zero `DelphiObject` or `FunctionPointer` is passed on as it is, because this
			// method makes no check on either value.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _Panel, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(321)]
		public void Remove_PreviewStylusInAirMove(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _Panel, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(322)]
		public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _Panel, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(323)]
		public void Remove_PreviewStylusInAirMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _Panel, ADelegate);
		}

		/// <summary>
		/// This is the bubbling form of the in-air move, raised after PreviewStylusInAirMove, with
		/// ids 324 to 329.
		/// </summary>
		[System.Runtime.InteropServices.DispId(324)]
		public void Add_StylusInAirMove(StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.StylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}


		[System.Runtime.InteropServices.DispId(325)]
		public void Remove_StylusInAirMove(StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.StylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}

		[System.Runtime.InteropServices.DispId(326)]
		public void Add_StylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _Panel, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(327)]
		public void Remove_StylusInAirMove(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _Panel, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(328)]
		public void Add_StylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _Panel, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(329)]
		public void Remove_StylusInAirMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _Panel, ADelegate);
		}

		/// <summary>
		/// StylusEnter is raised when the stylus enters the panel's bounds. WPF routes it directly
		/// to the element rather than tunneling or bubbling it. Its ids start at 330, which is 306
		/// + 4 × 6.
		/// </summary>
		[System.Runtime.InteropServices.DispId(330)]
		public void Add_StylusEnter(StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.StylusEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}


		[System.Runtime.InteropServices.DispId(331)]
		public void Remove_StylusEnter(StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.StylusEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}

		[System.Runtime.InteropServices.DispId(332)]
		public void Add_StylusEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _Panel, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(333)]
		public void Remove_StylusEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _Panel, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(334)]
		public void Add_StylusEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _Panel, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(335)]
		public void Remove_StylusEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _Panel, ADelegate);
		}

		/// <summary>
		/// StylusLeave is the direct-routed partner of StylusEnter and is raised when the stylus
		/// leaves the panel's bounds. Its ids run from 336 to 341.
		/// </summary>
		[System.Runtime.InteropServices.DispId(336)]
		public void Add_StylusLeave(StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.StylusLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}


		[System.Runtime.InteropServices.DispId(337)]
		public void Remove_StylusLeave(StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.StylusLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}

		[System.Runtime.InteropServices.DispId(338)]
		public void Add_StylusLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _Panel, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(339)]
		public void Remove_StylusLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _Panel, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(340)]
		public void Add_StylusLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _Panel, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(341)]
		public void Remove_StylusLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _Panel, ADelegate);
		}

		/// <summary>
		/// PreviewStylusInRange is raised when the stylus comes within detection range of the
		/// digitizer over this element, before its bubbling form. Its ids run from 342 to 347.
		/// </summary>
		[System.Runtime.InteropServices.DispId(342)]
		public void Add_PreviewStylusInRange(StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.PreviewStylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}


		[System.Runtime.InteropServices.DispId(343)]
		public void Remove_PreviewStylusInRange(StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.PreviewStylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}

		[System.Runtime.InteropServices.DispId(344)]
		public void Add_PreviewStylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _Panel, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(345)]
		public void Remove_PreviewStylusInRange(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _Panel, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(346)]
		public void Add_PreviewStylusInRange(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _Panel, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(347)]
		public void Remove_PreviewStylusInRange(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _Panel, ADelegate);
		}

		/// <summary>
		/// StylusInRange is the bubbling form of the in-range notification, using ids 348 to 353.
		/// </summary>
		[System.Runtime.InteropServices.DispId(348)]
		public void Add_StylusInRange(StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.StylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}


		[System.Runtime.InteropServices.DispId(349)]
		public void Remove_StylusInRange(StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.StylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}

		[System.Runtime.InteropServices.DispId(350)]
		public void Add_StylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _Panel, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(351)]
		public void Remove_StylusInRange(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _Panel, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(352)]
		public void Add_StylusInRange(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _Panel, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(353)]
		public void Remove_StylusInRange(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _Panel, ADelegate);
		}

		/// <summary>
		/// PreviewStylusOutOfRange is raised when the stylus leaves detection range and is tunneled
		/// first. Its ids run from 354 to 359.
		/// </summary>
		[System.Runtime.InteropServices.DispId(354)]
		public void Add_PreviewStylusOutOfRange(StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.PreviewStylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}


		[System.Runtime.InteropServices.DispId(355)]
		public void Remove_PreviewStylusOutOfRange(StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.PreviewStylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}

		[System.Runtime.InteropServices.DispId(356)]
		public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _Panel, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(357)]
		public void Remove_PreviewStylusOutOfRange(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _Panel, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(358)]
		public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _Panel, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(359)]
		public void Remove_PreviewStylusOutOfRange(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _Panel, ADelegate);
		}

		/// <summary>
		/// StylusOutOfRange is the bubbling partner of PreviewStylusOutOfRange, with ids 360 to
		/// 365.
		/// </summary>
		[System.Runtime.InteropServices.DispId(360)]
		public void Add_StylusOutOfRange(StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.StylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}


		[System.Runtime.InteropServices.DispId(361)]
		public void Remove_StylusOutOfRange(StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.StylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}

		[System.Runtime.InteropServices.DispId(362)]
		public void Add_StylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _Panel, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(363)]
		public void Remove_StylusOutOfRange(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _Panel, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(364)]
		public void Add_StylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _Panel, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(365)]
		public void Remove_StylusOutOfRange(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _Panel, ADelegate);
		}

		/// <summary>
		/// Gesture events use their own handler type, so a plain `StylusEventHandler` cannot be
		/// passed here. The typed overloads are matched by `StylusSystemGestureEventHandler`, and
		/// ids run from 366 to 371.
		/// </summary>
		[System.Runtime.InteropServices.DispId(366)]
		public void Add_PreviewStylusSystemGesture(StylusSystemGestureEventHandler Event)
		{
			if (Event != null)
			{
				// The arguments are cast to `StylusSystemGestureEventArgs` rather than
				// `StylusEventArgs`, which lets the caller's handler read the recognised system
				// gesture. The generic argument to `KeepHandler` changes to the matching WPF
				// gesture delegate as well.
				_Panel.PreviewStylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _Panel, Event, (sender, e) => Event(sender, (StylusSystemGestureEventArgs) e));
			}
		}


		[System.Runtime.InteropServices.DispId(367)]
		public void Remove_PreviewStylusSystemGesture(StylusSystemGestureEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.PreviewStylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _Panel, Event, (sender, e) => Event(sender, (StylusSystemGestureEventArgs) e));
			}
		}

		[System.Runtime.InteropServices.DispId(368)]
		public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _Panel, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(369)]
		public void Remove_PreviewStylusSystemGesture(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _Panel, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(370)]
		public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _Panel, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(371)]
		public void Remove_PreviewStylusSystemGesture(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _Panel, ADelegate);
		}

		/// <summary>
		/// StylusSystemGesture is the bubbling form of the gesture event, raised after the Preview
		/// form, with ids 372 to 377.
		/// </summary>
		[System.Runtime.InteropServices.DispId(372)]
		public void Add_StylusSystemGesture(StylusSystemGestureEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.StylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _Panel, Event, (sender, e) => Event(sender, (StylusSystemGestureEventArgs) e));
			}
		}


		[System.Runtime.InteropServices.DispId(373)]
		public void Remove_StylusSystemGesture(StylusSystemGestureEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.StylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _Panel, Event, (sender, e) => Event(sender, (StylusSystemGestureEventArgs) e));
			}
		}

		[System.Runtime.InteropServices.DispId(374)]
		public void Add_StylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The name literal here and in `Remove_StylusSystemGesture` must be identical for the
			// two calls to refer to the same registration.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _Panel, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(375)]
		public void Remove_StylusSystemGesture(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _Panel, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(376)]
		public void Add_StylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _Panel, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(377)]
		public void Remove_StylusSystemGesture(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _Panel, ADelegate);
		}

		/// <summary>
		/// GotStylusCapture is raised when the panel obtains stylus capture. It uses the plain
		/// stylus handler type again, with ids 378 to 383.
		/// </summary>
		[System.Runtime.InteropServices.DispId(378)]
		public void Add_GotStylusCapture(StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.GotStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}


		[System.Runtime.InteropServices.DispId(379)]
		public void Remove_GotStylusCapture(StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.GotStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}

		[System.Runtime.InteropServices.DispId(380)]
		public void Add_GotStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _Panel, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(381)]
		public void Remove_GotStylusCapture(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _Panel, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(382)]
		public void Add_GotStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _Panel, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(383)]
		public void Remove_GotStylusCapture(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _Panel, ADelegate);
		}

		/// <summary>
		/// LostStylusCapture is raised when the panel gives up stylus capture and follows the same
		/// six-method pattern, with ids 384 to 389.
		/// </summary>
		[System.Runtime.InteropServices.DispId(384)]
		public void Add_LostStylusCapture(StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.LostStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}


		[System.Runtime.InteropServices.DispId(385)]
		public void Remove_LostStylusCapture(StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.LostStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _Panel, Event, (sender, e) => Event(sender, (StylusEventArgs) e));
			}
		}

		[System.Runtime.InteropServices.DispId(386)]
		public void Add_LostStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _Panel, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(387)]
		public void Remove_LostStylusCapture(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _Panel, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(388)]
		public void Add_LostStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _Panel, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(389)]
		public void Remove_LostStylusCapture(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _Panel, ADelegate);
		}

		/// <summary>
		/// Button events introduce a third handler type, `StylusButtonEventHandler`, whose
		/// arguments are cast to `StylusButtonEventArgs`. Its block, ids 390 to 395, is the last
		/// one in this file.
		/// </summary>
		[System.Runtime.InteropServices.DispId(390)]
		public void Add_StylusButtonDown(StylusButtonEventHandler Event)
		{
			if (Event != null)
			{
				// The generic argument names the WPF `StylusButtonEventHandler`, so `KeepHandler`
				// returns a delegate that matches the panel's `StylusButtonDown` event signature.
				_Panel.StylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _Panel, Event, (sender, e) => Event(sender, (StylusButtonEventArgs) e));
			}
		}


		[System.Runtime.InteropServices.DispId(391)]
		public void Remove_StylusButtonDown(StylusButtonEventHandler Event)
		{
			if (Event != null)
			{
				_Panel.StylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _Panel, Event, (sender, e) => Event(sender, (StylusButtonEventArgs) e));
			}
		}

		[System.Runtime.InteropServices.DispId(392)]
		public void Add_StylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _Panel, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(393)]
		public void Remove_StylusButtonDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _Panel, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(394)]
		public void Add_StylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _Panel, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(395)]
		public void Remove_StylusButtonDown(Delegate ADelegate)
		{
			// As with every `Delegate`-based removal here, the event name literal and the delegate
			// must match those given to `Add_StylusButtonDown`.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _Panel, ADelegate);
		}
    }
}
