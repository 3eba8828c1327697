/*
 * Exposes the stylus input events of the WPF control held in _Control to callers outside the CLR,
 * through methods that carry sequential COM dispatch ids starting at 307. Most events get three
 * add and remove pairs. One pair takes a typed VallaRel handler and attaches a converting wrapper
 * directly to the WPF event. One pair takes an object pointer with a function pointer, and one
 * takes an object pointer with a Delegate; both hand these to the shared ClrEventCallbacks
 * registry. Every call passes the event name as a string literal together with _Control, so
 * renaming an event means editing both methods of each pair identically.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using System.Runtime.InteropServices;
using VallaRel;

namespace VallaRel.Windows.Controls
{
    public partial class Control_Controls : IClrObject
    {
		/// <summary>
		/// Unregisters by function pointer alone. The matching add takes an object pointer too, but
		/// removal passes none, so only the name, the control and the pointer are available to the
		/// registry to find the entry.
		/// </summary>
		[DispId(307)]
		public void Remove_PreviewStylusDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _Control, FunctionPointer);
		}
		
		/// <summary>
		/// Stores a Delegate with the caller's object pointer under the PreviewStylusDown name for
		/// this control. The method attaches nothing to _Control itself; any invocation depends on
		/// the registry.
		/// </summary>
		[DispId(308)]
		public void Add_PreviewStylusDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _Control, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Like the function-pointer removal, removal by Delegate passes no object pointer, only
		/// the delegate that was given to the add call.
		/// </summary>
		[DispId(309)]
		public void Remove_PreviewStylusDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _Control, ADelegate);
		}

		/// <summary>
		/// This overload subscribes a VallaRel handler straight to the WPF event, without going
		/// through the shared callback registry.
		/// </summary>
		[DispId(310)]
		public void Add_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
		{
			// A null handler makes the whole call a no-op, so no wrapper is built, nothing reaches
			// KeepHandler and the event is untouched.
			if (Event != null)
			{
				// The wrapper literal is handed to KeepHandler together with the caller's handler,
				// and the delegate KeepHandler returns is what += attaches. The generic argument
				// pins that return to the WPF handler type StylusDown expects, so a mismatch fails
				// at compile time rather than when the event is raised.
				_Control.StylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _Control, Event, delegate (object sender, System.Windows.Input.StylusDownEventArgs e)
				{
					// The wrapper converts the WPF event arguments to the VallaRel argument type
					// before calling the handler. The sender is passed through unchanged.
					Event((object)sender, (VallaRel.Windows.Input.StylusDownEventArgs)e);
				});
			}

		}

		/// <summary>
		/// Ids follow a fixed six-step pattern per event. For StylusDown, 310 is the typed add, 311
		/// the typed remove, 312 and 313 the pointer add and remove, and 314 and 315 the Delegate
		/// add and remove. Inserting a method in the middle would shift every later id that
		/// late-bound callers use.
		/// </summary>
		[DispId(311)]
		public void Remove_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
		{
			// A null handler is ignored, matching the add path, so removing null never reaches
			// TakeHandler.
			if (Event != null)
			{
				// A new wrapper is built here and passed to TakeHandler. Two anonymous delegates
				// from different methods never compare equal, so -= detaches the earlier wrapper
				// only when TakeHandler returns that earlier instance rather than this new one.
				// Removing a delegate that is not attached leaves a WPF routed event unchanged
				// without throwing.
				_Control.StylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _Control, Event, delegate (object sender, System.Windows.Input.StylusDownEventArgs e)
				{
					// The body mirrors the add-side wrapper, so whichever instance ends up in the
					// -= has the same signature and conversion.
					Event((object)sender, (VallaRel.Windows.Input.StylusDownEventArgs)e);
				});
			}
		}
		
		/// <summary>
		/// Native form: the object pointer and function pointer go into the registry under the
		/// StylusDown name for this control. This class never calls the function pointer itself.
		/// </summary>
		[DispId(312)]
		public void Add_StylusDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _Control, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removal by pointer only, the same way as the PreviewStylusDown removal above.
		/// </summary>
		[DispId(313)]
		public void Remove_StylusDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _Control, FunctionPointer);
		}
		
		/// <summary>
		/// Same registry path as the pointer form, but carrying a managed Delegate instead of a raw
		/// function pointer.
		/// </summary>
		[DispId(314)]
		public void Add_StylusDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _Control, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Closes the StylusDown set at id 315. The next event's block starts at 316 with its typed
		/// add.
		/// </summary>
		[DispId(315)]
		public void Remove_StylusDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _Control, ADelegate);
		}

		/// <summary>
		/// From here on, the handlers use the general StylusEventHandler and StylusEventArgs rather
		/// than the StylusDown-specific types. Every following event except the two system gesture
		/// events uses this pairing.
		/// </summary>
		[DispId(316)]
		public void Add_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// A null handler returns without touching PreviewStylusUp or the registry.
			if (Event != null)
			{
				// In WPF, PreviewStylusUp is the tunneling counterpart raised before StylusUp. A
				// handler attached here therefore runs before any StylusUp handler on the same
				// element for the same stylus lift.
				_Control.PreviewStylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					// Each raised event calls the caller's handler once, with the original sender
					// and the arguments cast to the VallaRel StylusEventArgs type.
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}

		}

		/// <summary>
		/// Ids 316 to 321 belong to PreviewStylusUp, following the same six-step order as
		/// StylusDown.
		/// </summary>
		[DispId(317)]
		public void Remove_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				// As in every typed removal, the -= uses whatever TakeHandler returns, not the
				// wrapper literal written here.
				_Control.PreviewStylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}
		}
		
		/// <summary>
		/// The registry entry is keyed by the literal PreviewStylusUp, which must stay identical to
		/// the string in the two removal methods below.
		/// </summary>
		[DispId(318)]
		public void Add_PreviewStylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _Control, DelphiObject, FunctionPointer);
		}

		[DispId(319)]
		public void Remove_PreviewStylusUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _Control, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate registration for PreviewStylusUp; removal at id 321 takes only the delegate.
		/// </summary>
		[DispId(320)]
		public void Add_PreviewStylusUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _Control, DelphiObject, ADelegate);
		}

		[DispId(321)]
		public void Remove_PreviewStylusUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _Control, ADelegate);
		}

		/// <summary>
		/// Bubbling StylusUp, raised after PreviewStylusUp; ids 322 to 327.
		/// </summary>
		[DispId(322)]
		public void Add_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				// KeepHandler receives the VallaRel handler, the control and the wrapper; only its
				// return value is attached to StylusUp.
				_Control.StylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}

		}

		[DispId(323)]
		public void Remove_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				// A non-null handler that was never added still reaches TakeHandler, and the
				// result of the -= depends on what that returns.
				_Control.StylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}
		}
		
		/// <summary>
		/// Pointer registration for StylusUp; nothing is attached to _Control directly.
		/// </summary>
		[DispId(324)]
		public void Add_StylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _Control, DelphiObject, FunctionPointer);
		}

		[DispId(325)]
		public void Remove_StylusUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _Control, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate registration for StylusUp with the caller's object pointer.
		/// </summary>
		[DispId(326)]
		public void Add_StylusUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _Control, DelphiObject, ADelegate);
		}

		[DispId(327)]
		public void Remove_StylusUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _Control, ADelegate);
		}

		/// <summary>
		/// PreviewStylusMove tunnels before StylusMove while the stylus moves in contact; ids 328
		/// to 333.
		/// </summary>
		[DispId(328)]
		public void Add_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				// This is the same KeepHandler and += sequence as the other typed adds, keyed by
				// the PreviewStylusMove name.
				_Control.PreviewStylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}

		}

		[DispId(329)]
		public void Remove_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				// The -= relies on TakeHandler returning the instance stored by the earlier add,
				// because the wrapper built here is a new object.
				_Control.PreviewStylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}
		}
		
		/// <summary>
		/// Move events can fire many times per stroke, and each firing reaches whatever the
		/// registry holds for this name and control.
		/// </summary>
		[DispId(330)]
		public void Add_PreviewStylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _Control, DelphiObject, FunctionPointer);
		}

		[DispId(331)]
		public void Remove_PreviewStylusMove(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _Control, FunctionPointer);
		}
		
		[DispId(332)]
		public void Add_PreviewStylusMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _Control, DelphiObject, ADelegate);
		}

		[DispId(333)]
		public void Remove_PreviewStylusMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _Control, ADelegate);
		}

		/// <summary>
		/// Bubbling StylusMove, ids 334 to 339.
		/// </summary>
		[DispId(334)]
		public void Add_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				// The cast to the VallaRel argument type inside the wrapper runs on every move,
				// not once at subscription.
				_Control.StylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}

		}

		[DispId(335)]
		public void Remove_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Control.StylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}
		}
		
		/// <summary>
		/// Pointer registration for StylusMove under its own name, separate from the
		/// PreviewStylusMove entries.
		/// </summary>
		[DispId(336)]
		public void Add_StylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _Control, DelphiObject, FunctionPointer);
		}

		[DispId(337)]
		public void Remove_StylusMove(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _Control, FunctionPointer);
		}
		
		[DispId(338)]
		public void Add_StylusMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _Control, DelphiObject, ADelegate);
		}

		[DispId(339)]
		public void Remove_StylusMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _Control, ADelegate);
		}

		/// <summary>
		/// PreviewStylusInAirMove covers stylus motion over the element without contact with the
		/// digitizer; ids 340 to 345.
		/// </summary>
		[DispId(340)]
		public void Add_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				// As for the other events, the returned delegate, typed as StylusEventHandler, is
				// what the += attaches.
				_Control.PreviewStylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}

		}

		[DispId(341)]
		public void Remove_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				// A null handler skips this line entirely, so TakeHandler is never asked about
				// null.
				_Control.PreviewStylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}
		}
		
		/// <summary>
		/// The native registration for in-air movement uses the same object pointer and function
		/// pointer convention as every other pointer add.
		/// </summary>
		[DispId(342)]
		public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _Control, DelphiObject, FunctionPointer);
		}

		[DispId(343)]
		public void Remove_PreviewStylusInAirMove(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _Control, FunctionPointer);
		}
		
		[DispId(344)]
		public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _Control, DelphiObject, ADelegate);
		}

		[DispId(345)]
		public void Remove_PreviewStylusInAirMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _Control, ADelegate);
		}

		/// <summary>
		/// Bubbling StylusInAirMove, ids 346 to 351.
		/// </summary>
		[DispId(346)]
		public void Add_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				// Typed subscription for in-air moves, following the same KeepHandler pattern.
				_Control.StylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}

		}

		[DispId(347)]
		public void Remove_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				// Removal builds a new wrapper; see the StylusDown removal for why the returned
				// delegate matters.
				_Control.StylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}
		}
		
		[DispId(348)]
		public void Add_StylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _Control, DelphiObject, FunctionPointer);
		}

		[DispId(349)]
		public void Remove_StylusInAirMove(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _Control, FunctionPointer);
		}
		
		[DispId(350)]
		public void Add_StylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _Control, DelphiObject, ADelegate);
		}

		[DispId(351)]
		public void Remove_StylusInAirMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _Control, ADelegate);
		}

		/// <summary>
		/// StylusEnter and StylusLeave come in a single form with no Preview counterpart, so their
		/// blocks run back to back at ids 352 to 357 and 358 to 363.
		/// </summary>
		[DispId(352)]
		public void Add_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				// The handler attached to StylusEnter is the delegate KeepHandler returns, keyed
				// by StylusEnter and this control.
				_Control.StylusEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}

		}

		[DispId(353)]
		public void Remove_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				// A handler passed here that differs from the one given to the add call still
				// produces a TakeHandler call whose result decides what -= removes.
				_Control.StylusEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}
		}
		
		/// <summary>
		/// Pointer registration for StylusEnter.
		/// </summary>
		[DispId(354)]
		public void Add_StylusEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _Control, DelphiObject, FunctionPointer);
		}

		[DispId(355)]
		public void Remove_StylusEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _Control, FunctionPointer);
		}
		
		[DispId(356)]
		public void Add_StylusEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _Control, DelphiObject, ADelegate);
		}

		[DispId(357)]
		public void Remove_StylusEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _Control, ADelegate);
		}

		/// <summary>
		/// StylusLeave mirrors StylusEnter with its own name string and ids.
		/// </summary>
		[DispId(358)]
		public void Add_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				// Typed subscription to StylusLeave through KeepHandler.
				_Control.StylusLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}

		}

		[DispId(359)]
		public void Remove_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				// Typed removal from StylusLeave through TakeHandler.
				_Control.StylusLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}
		}
		
		/// <summary>
		/// Pointer registration for StylusLeave.
		/// </summary>
		[DispId(360)]
		public void Add_StylusLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _Control, DelphiObject, FunctionPointer);
		}

		[DispId(361)]
		public void Remove_StylusLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _Control, FunctionPointer);
		}
		
		[DispId(362)]
		public void Add_StylusLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _Control, DelphiObject, ADelegate);
		}

		[DispId(363)]
		public void Remove_StylusLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _Control, ADelegate);
		}

		/// <summary>
		/// PreviewStylusInRange tunnels before StylusInRange, raised when the stylus comes within
		/// the digitizer's detection range; ids 364 to 369.
		/// </summary>
		[DispId(364)]
		public void Add_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				// Same KeepHandler and += sequence, keyed by PreviewStylusInRange.
				_Control.PreviewStylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}

		}

		[DispId(365)]
		public void Remove_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Control.PreviewStylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}
		}
		
		/// <summary>
		/// Pointer registration for PreviewStylusInRange.
		/// </summary>
		[DispId(366)]
		public void Add_PreviewStylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _Control, DelphiObject, FunctionPointer);
		}

		[DispId(367)]
		public void Remove_PreviewStylusInRange(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _Control, FunctionPointer);
		}
		
		[DispId(368)]
		public void Add_PreviewStylusInRange(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _Control, DelphiObject, ADelegate);
		}

		[DispId(369)]
		public void Remove_PreviewStylusInRange(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _Control, ADelegate);
		}

		/// <summary>
		/// Bubbling StylusInRange, ids 370 to 375.
		/// </summary>
		[DispId(370)]
		public void Add_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				// Typed subscription to StylusInRange.
				_Control.StylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}

		}

		[DispId(371)]
		public void Remove_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Control.StylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}
		}
		
		[DispId(372)]
		public void Add_StylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _Control, DelphiObject, FunctionPointer);
		}

		[DispId(373)]
		public void Remove_StylusInRange(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _Control, FunctionPointer);
		}
		
		[DispId(374)]
		public void Add_StylusInRange(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _Control, DelphiObject, ADelegate);
		}

		[DispId(375)]
		public void Remove_StylusInRange(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _Control, ADelegate);
		}

		/// <summary>
		/// PreviewStylusOutOfRange and StylusOutOfRange are the counterparts of the in-range pair,
		/// for the stylus leaving detection range; ids 376 to 381 and 382 to 387.
		/// </summary>
		[DispId(376)]
		public void Add_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				// Typed subscription to PreviewStylusOutOfRange through KeepHandler.
				_Control.PreviewStylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}

		}

		[DispId(377)]
		public void Remove_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Control.PreviewStylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}
		}
		
		/// <summary>
		/// Pointer registration for PreviewStylusOutOfRange.
		/// </summary>
		[DispId(378)]
		public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _Control, DelphiObject, FunctionPointer);
		}

		[DispId(379)]
		public void Remove_PreviewStylusOutOfRange(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _Control, FunctionPointer);
		}
		
		[DispId(380)]
		public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _Control, DelphiObject, ADelegate);
		}

		[DispId(381)]
		public void Remove_PreviewStylusOutOfRange(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _Control, ADelegate);
		}

		/// <summary>
		/// Bubbling StylusOutOfRange.
		/// </summary>
		[DispId(382)]
		public void Add_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				// Typed subscription to StylusOutOfRange.
				_Control.StylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}

		}

		[DispId(383)]
		public void Remove_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if (Event != null)
			{
				_Control.StylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _Control, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e);
				});
			}
		}
		
		/// <summary>
		/// Pointer registration for StylusOutOfRange.
		/// </summary>
		[DispId(384)]
		public void Add_StylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _Control, DelphiObject, FunctionPointer);
		}

		[DispId(385)]
		public void Remove_StylusOutOfRange(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _Control, FunctionPointer);
		}
		
		[DispId(386)]
		public void Add_StylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _Control, DelphiObject, ADelegate);
		}

		[DispId(387)]
		public void Remove_StylusOutOfRange(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _Control, ADelegate);
		}

		/// <summary>
		/// The system gesture events use StylusSystemGestureEventHandler and
		/// StylusSystemGestureEventArgs in both the VallaRel and WPF forms. They are the only
		/// events here besides StylusDown with their own argument type.
		/// </summary>
		[DispId(388)]
		public void Add_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
		{
			if (Event != null)
			{
				// The generic argument changes to the gesture handler type so that KeepHandler's
				// result matches PreviewStylusSystemGesture's delegate type.
				_Control.PreviewStylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _Control, Event, delegate (object sender, System.Windows.Input.StylusSystemGestureEventArgs e)
				{
					// The cast targets the VallaRel gesture argument type, not the general stylus
					// arguments used by the blocks above.
					Event((object)sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e);
				});
			}

		}

		[DispId(389)]
		public void Remove_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
		{
			if (Event != null)
			{
				// TakeHandler is called with the gesture handler type, matching the type used on
				// the add side.
				_Control.PreviewStylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _Control, Event, delegate (object sender, System.Windows.Input.StylusSystemGestureEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e);
				});
			}
		}
		
		/// <summary>
		/// Pointer registration for PreviewStylusSystemGesture, ids 390 and 391.
		/// </summary>
		[DispId(390)]
		public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _Control, DelphiObject, FunctionPointer);
		}

		[DispId(391)]
		public void Remove_PreviewStylusSystemGesture(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _Control, FunctionPointer);
		}
		
		[DispId(392)]
		public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _Control, DelphiObject, ADelegate);
		}

		[DispId(393)]
		public void Remove_PreviewStylusSystemGesture(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _Control, ADelegate);
		}

		/// <summary>
		/// Bubbling StylusSystemGesture, starting at id 394.
		/// </summary>
		[DispId(394)]
		public void Add_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
		{
			if (Event != null)
			{
				// Typed subscription, with the same gesture-specific generic argument as the
				// preview form.
				_Control.StylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _Control, Event, delegate (object sender, System.Windows.Input.StylusSystemGestureEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e);
				});
			}

		}

		[DispId(395)]
		public void Remove_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
		{
			if (Event != null)
			{
				// Typed removal, keyed by StylusSystemGesture and this control.
				_Control.StylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _Control, Event, delegate (object sender, System.Windows.Input.StylusSystemGestureEventArgs e)
				{
					Event((object)sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e);
				});
			}
		}
		
		/// <summary>
		/// Pointer registration for StylusSystemGesture; removal by pointer follows at 397.
		/// </summary>
		[DispId(396)]
		public void Add_StylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _Control, DelphiObject, FunctionPointer);
		}

		[DispId(397)]
		public void Remove_StylusSystemGesture(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _Control, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate registration for StylusSystemGesture at id 398, the highest id in this set.
		/// </summary>
		[DispId(398)]
		public void Add_StylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _Control, DelphiObject, ADelegate);
		}
    }
}
