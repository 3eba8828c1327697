/*
 * Bridges the stylus routed events of a wrapped WPF PageContent to late-bound COM callers through
 * Add_ and Remove_ methods. Each method carries its own DispId, so overloads with the same name
 * stay distinct. A library handler is wrapped in an anonymous forwarder that casts the WPF
 * arguments and is passed to ClrEventCallbacks.KeepHandler, and the result is attached to the real
 * event; its Remove asks TakeHandler for the delegate to detach. Pointer pairs and plain delegates
 * bypass the WPF event here and go to RegisterEventCallBack or UnRegisterEventCallBack on the
 * shared instance. Every call names the event by string alongside _PageContent.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Documents;

using VallaRel.Windows.Input;
using System.Windows.Input;

namespace VallaRel.Windows.Documents
{
	    public partial class PageContent : IClrObject
	{

#region Events StylusInputDevice

		/// <summary>
		/// Detaches a library StylusEventHandler from PreviewStylusUp; a null handler makes the
		/// whole call a no-op, so nothing is asked of TakeHandler.
		/// </summary>
		[DispId(299)]
		public void Remove_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// The forwarder written on this line is a new anonymous method over a new closure, so
			// by C# delegate equality it never equals the forwarder attached by an earlier Add;
			// the -= only removes something if TakeHandler returns a delegate equal to one already
			// on the event, and it is given the event name, page and original handler to work
			// with.
			if(Event != null)
				_PageContent.PreviewStylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}
		
		/// <summary>
		/// Attaches a native callback to PreviewStylusUp. The DispId values in this region run in a
		/// continuous sequence, so a new member must take an unused number; reusing one would make
		/// late-bound callers reach the wrong method.
		/// </summary>
		[DispId(300)]
		public void Add_PreviewStylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The event name is passed as a string and must match the WPF event's name exactly.
			// The call also passes the wrapped page content, so this registration applies to this
			// page only.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _PageContent, DelphiObject, FunctionPointer);
		}
		
		/// <summary>
		/// Detaches by function pointer alone. The name and page given here must match those used
		/// when the pointer was registered.
		/// </summary>
		[DispId(301)]
		public void Remove_PreviewStylusUp(IntPtr FunctionPointer)
		{
			// The name string must match the one passed to RegisterEventCallBack in
			// Add_PreviewStylusUp.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _PageContent, FunctionPointer);
		}
		
		/// <summary>
		/// This overload takes a managed delegate instead of a raw function pointer. It is
		/// registered under the same event name as the pointer overload.
		/// </summary>
		[DispId(302)]
		public void Add_PreviewStylusUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			// No null check guards DelphiObject or ADelegate here; both are handed to the registry
			// as they are, together with this page's _PageContent.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _PageContent, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Detaches a delegate registered through the delegate overload of Add_PreviewStylusUp,
		/// looked up by event name, page and delegate.
		/// </summary>
		[DispId(303)]
		public void Remove_PreviewStylusUp(Delegate ADelegate)
		{
			// Only the delegate is passed, not DelphiObject, so the registry entry for this page
			// and event is identified from the delegate alone.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _PageContent, ADelegate);
		}
		
		/// <summary>
		/// Subscribes a handler of the library's own StylusEventHandler type. Each raised WPF event
		/// is forwarded to it after casting the arguments to the library's StylusEventArgs type.
		/// </summary>
		[DispId(304)]
		public void Add_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// A null handler is ignored, so the page gets no subscription that would call a null
			// delegate.
			if(Event != null)
				_PageContent.StylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}
		
		/// <summary>
		/// Mirrors Remove_PreviewStylusUp but for the bubbling StylusUp event, with the same null
		/// guard and TakeHandler lookup.
		/// </summary>
		[DispId(305)]
		public void Remove_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// The event member _PageContent.StylusUp is checked by the compiler, but the
			// "StylusUp" string is not; a typo in the string still compiles and would make
			// TakeHandler receive a name that no Add used.
			if(Event != null)
				_PageContent.StylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}

		/// <summary>
		/// Native registrations for StylusUp are kept apart from those for PreviewStylusUp because
		/// the name string differs. Each event must be unregistered under its own name.
		/// </summary>
		[DispId(306)]
		public void Add_StylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Nothing is attached to _PageContent.StylusUp on this line; whether a native callback
			// ever runs depends entirely on what the registry does with this name and page.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _PageContent, DelphiObject, FunctionPointer);
		}
		
		[DispId(307)]
		public void Remove_StylusUp(IntPtr FunctionPointer)
		{
			// DelphiObject is not passed on removal, so two native objects that registered the
			// same function pointer for StylusUp on this page cannot be told apart by this call's
			// arguments.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _PageContent, FunctionPointer);
		}

		[DispId(308)]
		public void Add_StylusUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			// The delegate form goes to the same RegisterEventCallBack name as the pointer form,
			// so the registry receives both kinds under "StylusUp".
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _PageContent, DelphiObject, ADelegate);
		}
		
		[DispId(309)]
		public void Remove_StylusUp(Delegate ADelegate)
		{
			// Pair this only with the delegate overload of Add_StylusUp; the pointer overload of
			// Remove takes an IntPtr and would not match a delegate registration.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _PageContent, ADelegate);
		}

		/// <summary>
		/// The preview and non-preview events each need their own registration. The preview event
		/// is the tunnelling one in WPF.
		/// </summary>
		[DispId(310)]
		public void Add_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// KeepHandler gets both the original handler and its forwarder, and the value it
			// returns is what += attaches. For example, when WPF raises PreviewStylusMove with
			// sender s and args e, the forwarder calls Event(s, (library StylusEventArgs)e),
			// passing the sender through unchanged.
			if(Event != null)
				_PageContent.PreviewStylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}
		
		[DispId(311)]
		public void Remove_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if(Event != null)
				_PageContent.PreviewStylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}
		
		[DispId(312)]
		public void Add_PreviewStylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The pointer pair is stored for this page only, since _PageContent is part of every
			// registration call.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _PageContent, DelphiObject, FunctionPointer);
		}
		
		[DispId(313)]
		public void Remove_PreviewStylusMove(IntPtr FunctionPointer)
		{
			// Unregisters by name, page and pointer; the pointer must be the same value passed to
			// Add_PreviewStylusMove for the preview event, not one registered for StylusMove.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _PageContent, FunctionPointer);
		}
		
		[DispId(314)]
		public void Add_PreviewStylusMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Registers under "PreviewStylusMove", which the registry treats as a separate name
			// from "StylusMove" below.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _PageContent, DelphiObject, ADelegate);
		}
		
		[DispId(315)]
		public void Remove_PreviewStylusMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _PageContent, ADelegate);
		}

		/// <summary>
		/// DispIds in each group of six run Add handler, Remove handler, Add pointer, Remove
		/// pointer, Add delegate, Remove delegate; for StylusMove that is 316 through 321, and the
		/// next group starts at 322.
		/// </summary>
		[DispId(316)]
		public void Add_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// The null check keeps a forwarder that would call a null Event from ever being
			// attached to StylusMove.
			if(Event != null)
				_PageContent.StylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}
		
		[DispId(317)]
		public void Remove_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// Because Remove_StylusMove for handlers builds its own forwarder, the handler passed
			// must be the same one given to Add_StylusMove for TakeHandler to have anything to
			// match.
			if(Event != null)
				_PageContent.StylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}

		[DispId(318)]
		public void Add_StylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The native callback shares nothing with handlers attached through the library
			// delegate overload; removing one kind leaves the other in place.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _PageContent, DelphiObject, FunctionPointer);
		}
		
		[DispId(319)]
		public void Remove_StylusMove(IntPtr FunctionPointer)
		{
			// Unregistering a pointer that was never registered for StylusMove passes straight to
			// the registry; no check is made here.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _PageContent, FunctionPointer);
		}

		[DispId(320)]
		public void Add_StylusMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Like the other delegate overloads, this does not touch _PageContent.StylusMove
			// itself.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _PageContent, DelphiObject, ADelegate);
		}
		
		[DispId(321)]
		public void Remove_StylusMove(Delegate ADelegate)
		{
			// Removes the delegate registration for StylusMove on this page, by delegate and name
			// only.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _PageContent, ADelegate);
		}

		/// <summary>
		/// The in-air move events are raised for stylus movement without contact. They are separate
		/// from StylusMove and are registered under their own names.
		/// </summary>
		[DispId(322)]
		public void Add_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// The in-air forwarder uses the same argument cast as the contact move events, so
			// handlers written for StylusMove fit here too.
			if(Event != null)
				_PageContent.PreviewStylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}
		
		[DispId(323)]
		public void Remove_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// Uses the same "PreviewStylusInAirMove" string as the Add above; both literals must
			// stay identical.
			if(Event != null)
				_PageContent.PreviewStylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}
		
		[DispId(324)]
		public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers the native pair under the preview in-air name; a separate call is needed
			// for StylusInAirMove.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _PageContent, DelphiObject, FunctionPointer);
		}
		
		[DispId(325)]
		public void Remove_PreviewStylusInAirMove(IntPtr FunctionPointer)
		{
			// Detaches the pointer from the preview in-air event only.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _PageContent, FunctionPointer);
		}
		
		[DispId(326)]
		public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Registers the delegate under the preview in-air name for this page.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _PageContent, DelphiObject, ADelegate);
		}
		
		[DispId(327)]
		public void Remove_PreviewStylusInAirMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _PageContent, ADelegate);
		}

		[DispId(328)]
		public void Add_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// Attaches the KeepHandler result to the bubbling in-air move event; the null guard
			// matches the other handler overloads.
			if(Event != null)
				_PageContent.StylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}
		
		[DispId(329)]
		public void Remove_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			if(Event != null)
				_PageContent.StylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}

		[DispId(330)]
		public void Add_StylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The native pair for the bubbling in-air event is registered separately from the
			// preview one above.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _PageContent, DelphiObject, FunctionPointer);
		}
		
		[DispId(331)]
		public void Remove_StylusInAirMove(IntPtr FunctionPointer)
		{
			// Removal by pointer for StylusInAirMove only.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _PageContent, FunctionPointer);
		}

		[DispId(332)]
		public void Add_StylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration under "StylusInAirMove" on this page.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _PageContent, DelphiObject, ADelegate);
		}
		
		[DispId(333)]
		public void Remove_StylusInAirMove(Delegate ADelegate)
		{
			// Removes the delegate registered by Add_StylusInAirMove's delegate overload.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _PageContent, ADelegate);
		}

		/// <summary>
		/// StylusEnter and StylusLeave have no preview form here. Each has only the six-member
		/// pattern, or fewer.
		/// </summary>
		[DispId(334)]
		public void Add_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// StylusEnter fires as the stylus enters this element's bounds; the forwarder casts
			// arguments exactly as for the up and move events.
			if(Event != null)
				_PageContent.StylusEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}
		
		[DispId(335)]
		public void Remove_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// Same null guard and TakeHandler lookup as the other handler removals, keyed by
			// "StylusEnter".
			if(Event != null)
				_PageContent.StylusEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}

		[DispId(336)]
		public void Add_StylusEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The native pair is registered for StylusEnter on this page.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _PageContent, DelphiObject, FunctionPointer);
		}
		
		[DispId(337)]
		public void Remove_StylusEnter(IntPtr FunctionPointer)
		{
			// Detaches the native pointer from StylusEnter.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _PageContent, FunctionPointer);
		}

		[DispId(338)]
		public void Add_StylusEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for StylusEnter.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _PageContent, DelphiObject, ADelegate);
		}
		
		[DispId(339)]
		public void Remove_StylusEnter(Delegate ADelegate)
		{
			// Removes the StylusEnter delegate registration.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _PageContent, ADelegate);
		}

		[DispId(340)]
		public void Add_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// StylusLeave is the counterpart of StylusEnter and needs its own subscription;
			// attaching to one does not attach to the other.
			if(Event != null)
				_PageContent.StylusLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}
		
		[DispId(341)]
		public void Remove_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// The removal forwarder again differs from the attached one, so detaching depends on
			// what TakeHandler returns for "StylusLeave".
			if(Event != null)
				_PageContent.StylusLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}
		
		[DispId(342)]
		public void Add_StylusLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers the native pair for StylusLeave.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _PageContent, DelphiObject, FunctionPointer);
		}
		
		[DispId(343)]
		public void Remove_StylusLeave(IntPtr FunctionPointer)
		{
			// Unregisters the pointer from StylusLeave.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _PageContent, FunctionPointer);
		}

		[DispId(344)]
		public void Add_StylusLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for StylusLeave.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _PageContent, DelphiObject, ADelegate);
		}
		
		[DispId(345)]
		public void Remove_StylusLeave(Delegate ADelegate)
		{
			// Removes the StylusLeave delegate registration.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _PageContent, ADelegate);
		}

		/// <summary>
		/// The range events use the same StylusEventArgs forwarding as the up and move events.
		/// </summary>
		[DispId(346)]
		public void Add_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// Attaches the preview in-range forwarder; a null handler is ignored.
			if(Event != null)
				_PageContent.PreviewStylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}
		
		[DispId(347)]
		public void Remove_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// Detaches from PreviewStylusInRange using the same name string as the Add.
			if(Event != null)
				_PageContent.PreviewStylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}

		[DispId(348)]
		public void Add_PreviewStylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native pair for the preview in-range event.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _PageContent, DelphiObject, FunctionPointer);
		}
		
		[DispId(349)]
		public void Remove_PreviewStylusInRange(IntPtr FunctionPointer)
		{
			// Unregisters that pointer from PreviewStylusInRange.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _PageContent, FunctionPointer);
		}
		
		[DispId(350)]
		public void Add_PreviewStylusInRange(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for PreviewStylusInRange.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _PageContent, DelphiObject, ADelegate);
		}
		
		[DispId(351)]
		public void Remove_PreviewStylusInRange(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _PageContent, ADelegate);
		}
		
		[DispId(352)]
		public void Add_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// Attaches the bubbling in-range forwarder under "StylusInRange".
			if(Event != null)
				_PageContent.StylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}
		
		[DispId(353)]
		public void Remove_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// Removal keyed by "StylusInRange", page and handler.
			if(Event != null)
				_PageContent.StylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}

		[DispId(354)]
		public void Add_StylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native pair for StylusInRange.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _PageContent, DelphiObject, FunctionPointer);
		}
		
		[DispId(355)]
		public void Remove_StylusInRange(IntPtr FunctionPointer)
		{
			// Unregisters that pointer from StylusInRange.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _PageContent, FunctionPointer);
		}

		[DispId(356)]
		public void Add_StylusInRange(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for StylusInRange.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _PageContent, DelphiObject, ADelegate);
		}
		
		[DispId(357)]
		public void Remove_StylusInRange(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _PageContent, ADelegate);
		}

		/// <summary>
		/// The out-of-range events are registered under their own names, apart from the in-range
		/// ones, so each side has to be attached and detached separately.
		/// </summary>
		[DispId(358)]
		public void Add_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// Attaches the preview out-of-range forwarder; in-range and out-of-range handlers are
			// separate subscriptions.
			if(Event != null)
				_PageContent.PreviewStylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}
		
		[DispId(359)]
		public void Remove_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// Removal uses the same "PreviewStylusOutOfRange" literal as the Add.
			if(Event != null)
				_PageContent.PreviewStylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}
		
		[DispId(360)]
		public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native pair for PreviewStylusOutOfRange.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _PageContent, DelphiObject, FunctionPointer);
		}
		
		[DispId(361)]
		public void Remove_PreviewStylusOutOfRange(IntPtr FunctionPointer)
		{
			// Unregisters that pointer.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _PageContent, FunctionPointer);
		}
		
		[DispId(362)]
		public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _PageContent, DelphiObject, ADelegate);
		}
		
		[DispId(363)]
		public void Remove_PreviewStylusOutOfRange(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _PageContent, ADelegate);
		}

		[DispId(364)]
		public void Add_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// Attaches the bubbling out-of-range forwarder, skipped for a null handler.
			if(Event != null)
				_PageContent.StylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}
		
		[DispId(365)]
		public void Remove_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// Removal keyed by "StylusOutOfRange".
			if(Event != null)
				_PageContent.StylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}
		
		[DispId(366)]
		public void Add_StylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native pair for StylusOutOfRange.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _PageContent, DelphiObject, FunctionPointer);
		}
		
		[DispId(367)]
		public void Remove_StylusOutOfRange(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _PageContent, FunctionPointer);
		}

		[DispId(368)]
		public void Add_StylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for StylusOutOfRange.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _PageContent, DelphiObject, ADelegate);
		}
		
		[DispId(369)]
		public void Remove_StylusOutOfRange(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _PageContent, ADelegate);
		}

		/// <summary>
		/// The system gesture events use StylusSystemGestureEventHandler and
		/// StylusSystemGestureEventArgs in place of the plain stylus types. The cast inside the
		/// forwarder changes to match.
		/// </summary>
		[DispId(370)]
		public void Add_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
		{
			// A null handler is ignored here as well. The forwarded arguments are cast to the
			// library's gesture argument type.
			if(Event != null)
				_PageContent.PreviewStylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusSystemGestureEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusSystemGestureEventArgs)e); });
		}
		
		[DispId(371)]
		public void Remove_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
		{
			// The removal forwarder uses the gesture argument types too, so its signature matches
			// the StylusSystemGestureEventHandler type argument given to TakeHandler.
			if(Event != null)
				_PageContent.PreviewStylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusSystemGestureEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusSystemGestureEventArgs)e); });
		}
		
		[DispId(372)]
		public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native registration needs no handler type, so the pointer overloads for gesture
			// events look the same as the plain stylus ones.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _PageContent, DelphiObject, FunctionPointer);
		}
		
		[DispId(373)]
		public void Remove_PreviewStylusSystemGesture(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _PageContent, FunctionPointer);
		}
		
		[DispId(374)]
		public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for PreviewStylusSystemGesture; the delegate's own type is not
			// checked here.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _PageContent, DelphiObject, ADelegate);
		}
		
		[DispId(375)]
		public void Remove_PreviewStylusSystemGesture(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _PageContent, ADelegate);
		}

		[DispId(376)]
		public void Add_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
		{
			// Attaches the bubbling gesture forwarder; a handler of the plain StylusEventHandler
			// type cannot be passed to this overload.
			if(Event != null)
				_PageContent.StylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusSystemGestureEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusSystemGestureEventArgs)e); });
		}
		
		[DispId(377)]
		public void Remove_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
		{
			if(Event != null)
				_PageContent.StylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusSystemGestureEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusSystemGestureEventArgs)e); });
		}

		[DispId(378)]
		public void Add_StylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native pair for StylusSystemGesture.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _PageContent, DelphiObject, FunctionPointer);
		}
		
		[DispId(379)]
		public void Remove_StylusSystemGesture(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _PageContent, FunctionPointer);
		}

		[DispId(380)]
		public void Add_StylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for StylusSystemGesture.
			ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _PageContent, DelphiObject, ADelegate);
		}
		
		[DispId(381)]
		public void Remove_StylusSystemGesture(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _PageContent, ADelegate);
		}

		/// <summary>
		/// The capture events also carry StylusEventArgs. Their DispIds continue the same sequence.
		/// </summary>
		[DispId(382)]
		public void Add_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// Attaches a forwarder to GotStylusCapture, which WPF raises when this element takes
			// stylus capture; a null handler is ignored.
			if(Event != null)
				_PageContent.GotStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}
		
		[DispId(383)]
		public void Remove_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// Removal keyed by "GotStylusCapture", page and handler.
			if(Event != null)
				_PageContent.GotStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}
		
		[DispId(384)]
		public void Add_GotStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native pair for GotStylusCapture.
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _PageContent, DelphiObject, FunctionPointer);
		}
		
		[DispId(385)]
		public void Remove_GotStylusCapture(IntPtr FunctionPointer)
		{
			// Unregisters that pointer from GotStylusCapture.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _PageContent, FunctionPointer);
		}

		[DispId(386)]
		public void Add_GotStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Delegate registration for GotStylusCapture.
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _PageContent, DelphiObject, ADelegate);
		}
		
		[DispId(387)]
		public void Remove_GotStylusCapture(Delegate ADelegate)
		{
			// Removes the GotStylusCapture delegate registration.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _PageContent, ADelegate);
		}

		/// <summary>
		/// This is the last member of the region. Any new member should take the next unused
		/// DispId.
		/// </summary>
		[DispId(388)]
		public void Add_LostStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
		{
			// Attaches a forwarder to LostStylusCapture, raised when this element gives up stylus
			// capture, through KeepHandler under the "LostStylusCapture" name; a null handler
			// attaches nothing.
			if(Event != null)
				_PageContent.LostStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _PageContent, Event, delegate(object sender, System.Windows.Input.StylusEventArgs e) { Event(sender,(VallaRel.Windows.Input.StylusEventArgs)e); });
		}
#endregion ClrEvents
    }
}
