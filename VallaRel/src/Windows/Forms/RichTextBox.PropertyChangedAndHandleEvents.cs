/*
 * Exposes events of the wrapped _RichTextBox control to a COM client as numbered Add_ and Remove_
 * methods. Each event can be subscribed in up to three shapes. A managed handler is attached
 * straight to the control through a wrapper obtained from ClrEventCallbacks. A native function
 * pointer or a Delegate, each paired with a Delphi object pointer, is handed to the shared
 * ClrEventCallbacks.Instance registry. Each call passes the event's name string, the same
 * _RichTextBox instance and the callback, so a Remove must be given the callback used in its Add.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    public partial class RichTextBox : IClrObject
    {
	
		#region EnternalEventHandlers
        
		/// <summary>
		/// The Add and Remove overloads repeat the same names, so each one has its own DispId for a
		/// late-bound client to call it by number. These numbers run 336 to 438 without a gap, and
		/// renumbering one changes what existing callers reach.
		/// </summary>
		[DispId(336)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The DelphiObject pointer travels with the function pointer only on Add. The matching
			// Remove receives just the pointer, so the event name, the control and the pointer are
			// all it can use to find the entry.
			ClrEventCallbacks.Instance.RegisterEventCallBack ("ForeColorChanged", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(337)]
		public void Remove_ForeColorChanged(IntPtr FunctionPointer)
		{
			// The "ForeColorChanged" literal must match the one used in the Add overloads, or the
			// removal addresses a different entry from the registration.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _RichTextBox, FunctionPointer);
		}

		[DispId(338)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This is the same registration as the pointer overload, but the callback is a
			// Delegate, so it resolves to a different RegisterEventCallBack overload.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(339)]
		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
			// A Delegate added through the Delegate overload has to be removed here, not through
			// the IntPtr Remove, because each overload passes a different kind of argument.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// A managed EventHandler is not stored in the registry. It is wrapped, and the wrapper is
		/// attached directly to the control's LocationChanged event.
		/// </summary>
		[DispId(340)]
		public void Add_LocationChanged (EventHandler Event)
		{
			// A null handler makes the call do nothing. Otherwise a wrapper capturing null would
			// throw NullReferenceException each time the event fired.
			if(Event != null)
			_RichTextBox.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		/// <summary>
		/// The managed Remove has to undo exactly the wrapper the matching Add attached.
		/// </summary>
		[DispId(341)]
		public void Remove_LocationChanged (EventHandler Event)
		{
			// The lambda written here is a new object, and it would not compare equal to the one
			// added earlier. The -= detaches the original wrapper only if TakeHandler returns the
			// instance that KeepHandler handed out for this Event and control.
			if(Event != null)
			_RichTextBox.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(342)]
		public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The native pointer form for LocationChanged follows the same route as
			// ForeColorChanged: name, control, owner object and pointer all go to the shared
			// registry.
			ClrEventCallbacks.Instance.RegisterEventCallBack ("LocationChanged", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(343)]
		public void Remove_LocationChanged(IntPtr FunctionPointer)
		{
			// If this pointer was never registered, what happens is decided inside
			// UnRegisterEventCallBack, since this method does no checking of its own.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _RichTextBox, FunctionPointer);
		}

		[DispId(344)]
		public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// The Delegate registrations for LocationChanged are kept apart from the managed
			// wrapper added by Add_LocationChanged(EventHandler). Removing one form leaves the
			// other attached.
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(345)]
		public void Remove_LocationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// MarginChanged reaches the control as a plain EventHandler, so the wrapper simply
		/// forwards sender and e unchanged.
		/// </summary>
		[DispId(346)]
		public void Add_MarginChanged (EventHandler Event)
		{
			// The wrapper's type argument must equal the control event's delegate type,
			// System.EventHandler, or the += will not compile.
			if(Event != null)
			_RichTextBox.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(347)]
		public void Remove_MarginChanged (EventHandler Event)
		{
			// Like every managed Remove here, a null argument is ignored, so
			// Remove_MarginChanged(null) never calls TakeHandler.
			if(Event != null)
			_RichTextBox.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(348)]
		public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// This call keeps the Add argument order: event name, control, owner pointer, then
			// callback. The Remove calls drop the owner.
			ClrEventCallbacks.Instance.RegisterEventCallBack ("MarginChanged", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(349)]
		public void Remove_MarginChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _RichTextBox, FunctionPointer);
		}

		[DispId(350)]
		public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Calling this twice with the same Delegate registers it twice, unless
			// RegisterEventCallBack itself prevents that.
			ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(351)]
		public void Remove_MarginChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// RegionChanged follows the same three-form pattern. The managed form subscribes on the
		/// control, and the native forms subscribe through the registry.
		/// </summary>
		[DispId(352)]
		public void Add_RegionChanged (EventHandler Event)
		{
			// KeepHandler receives both the caller's Event and the wrapper. The caller's Event is
			// what Remove_RegionChanged passes back later to find the wrapper.
			if(Event != null)
			_RichTextBox.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(353)]
		public void Remove_RegionChanged (EventHandler Event)
		{
			// Passing a different handler instance than the one added, even one that wraps the
			// same method, depends on TakeHandler finding a match. Without a match the -= has
			// nothing to detach.
			if(Event != null)
			_RichTextBox.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(354)]
		public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The owner pointer is given to the registry here and is not kept on this wrapper.
			ClrEventCallbacks.Instance.RegisterEventCallBack ("RegionChanged", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(355)]
		public void Remove_RegionChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _RichTextBox, FunctionPointer);
		}

		[DispId(356)]
		public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// DispId 356 selects this Delegate overload, and 354 selects the IntPtr overload with
			// the same name.
			ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(357)]
		public void Remove_RegionChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// RightToLeftChanged is another EventHandler event, and its wrapper forwards the control
		/// as sender.
		/// </summary>
		[DispId(358)]
		public void Add_RightToLeftChanged (EventHandler Event)
		{
			// Registering the same managed handler twice through this method attaches two
			// wrappers, unless KeepHandler returns the existing one.
			if(Event != null)
			_RichTextBox.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(359)]
		public void Remove_RightToLeftChanged (EventHandler Event)
		{
			if(Event != null)
			_RichTextBox.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(360)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The event name passed here is the .NET event name, RightToLeftChanged, so it has to
			// follow any rename of that member.
			ClrEventCallbacks.Instance.RegisterEventCallBack ("RightToLeftChanged", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(361)]
		public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _RichTextBox, FunctionPointer);
		}

		[DispId(362)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This call goes to the same RegisterEventCallBack overload that the Delegate Add
			// overloads for the other events use.
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(363)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// SizeChanged follows the same Add/Remove pattern, under DispIds 364 to 369.
		/// </summary>
		[DispId(364)]
		public void Add_SizeChanged (EventHandler Event)
		{
			if(Event != null)
			_RichTextBox.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(365)]
		public void Remove_SizeChanged (EventHandler Event)
		{
			// The removal uses the same key triple as the registration: "SizeChanged",
			// _RichTextBox and Event.
			if(Event != null)
			_RichTextBox.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(366)]
		public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registry entries are keyed per control instance, so a second RichTextBox wrapper
			// registering for SizeChanged passes a different _RichTextBox.
			ClrEventCallbacks.Instance.RegisterEventCallBack ("SizeChanged", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(367)]
		public void Remove_SizeChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _RichTextBox, FunctionPointer);
		}

		[DispId(368)]
		public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(369)]
		public void Remove_SizeChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// TabIndexChanged uses the EventHandler shape as well, and its methods take DispIds 370 to
		/// 375.
		/// </summary>
		[DispId(370)]
		public void Add_TabIndexChanged (EventHandler Event)
		{
			if(Event != null)
			_RichTextBox.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(371)]
		public void Remove_TabIndexChanged (EventHandler Event)
		{
			if(Event != null)
			_RichTextBox.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(372)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// This pointer registration for TabIndexChanged stays in place until
			// Remove_TabIndexChanged(IntPtr) is called with the same pointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack ("TabIndexChanged", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(373)]
		public void Remove_TabIndexChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _RichTextBox, FunctionPointer);
		}

		[DispId(374)]
		public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(375)]
		public void Remove_TabIndexChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// TabStopChanged follows the same pattern, under DispIds 376 to 381.
		/// </summary>
		[DispId(376)]
		public void Add_TabStopChanged (EventHandler Event)
		{
			if(Event != null)
			_RichTextBox.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(377)]
		public void Remove_TabStopChanged (EventHandler Event)
		{
			// A null Event is skipped here, as in the matching Add.
			if(Event != null)
			_RichTextBox.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(378)]
		public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("TabStopChanged", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(379)]
		public void Remove_TabStopChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _RichTextBox, FunctionPointer);
		}

		[DispId(380)]
		public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(381)]
		public void Remove_TabStopChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// TextChanged is raised by the underlying control when its text changes, and the wrapper
		/// forwards each occurrence unchanged.
		/// </summary>
		[DispId(382)]
		public void Add_TextChanged (EventHandler Event)
		{
			if(Event != null)
			_RichTextBox.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(383)]
		public void Remove_TextChanged (EventHandler Event)
		{
			if(Event != null)
			_RichTextBox.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(384)]
		public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Native TextChanged callbacks are registered under the literal "TextChanged". Both
			// Remove overloads must use that exact spelling too.
			ClrEventCallbacks.Instance.RegisterEventCallBack ("TextChanged", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(385)]
		public void Remove_TextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _RichTextBox, FunctionPointer);
		}

		[DispId(386)]
		public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(387)]
		public void Remove_TextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// VisibleChanged follows the same pattern, under DispIds 388 to 393.
		/// </summary>
		[DispId(388)]
		public void Add_VisibleChanged (EventHandler Event)
		{
			if(Event != null)
			_RichTextBox.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(389)]
		public void Remove_VisibleChanged (EventHandler Event)
		{
			if(Event != null)
			_RichTextBox.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(390)]
		public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// A raw function pointer and a Delegate registered for VisibleChanged are separate
			// registrations. Each is undone only by its own Remove overload.
			ClrEventCallbacks.Instance.RegisterEventCallBack ("VisibleChanged", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(391)]
		public void Remove_VisibleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _RichTextBox, FunctionPointer);
		}

		[DispId(392)]
		public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(393)]
		public void Remove_VisibleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// ControlAdded uses ControlEventHandler, so the generic argument and the wrapper's e
		/// parameter change type. The rest of the pattern stays the same.
		/// </summary>
		[DispId(394)]
		public void Add_ControlAdded (ControlEventHandler Event)
		{
			// The type argument is fully qualified as System.Windows.Forms.ControlEventHandler. It
			// has to match the event's delegate type for the += to compile.
			if(Event != null)
			_RichTextBox.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(395)]
		public void Remove_ControlAdded (ControlEventHandler Event)
		{
			// TakeHandler is given the same type argument as KeepHandler, so the wrapper it
			// returns fits the ControlAdded event.
			if(Event != null)
			_RichTextBox.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(396)]
		public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("ControlAdded", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(397)]
		public void Remove_ControlAdded(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _RichTextBox, FunctionPointer);
		}

		[DispId(398)]
		public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(399)]
		public void Remove_ControlAdded(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// ControlRemoved mirrors ControlAdded, with the same ControlEventHandler shape under
		/// DispIds 400 to 405.
		/// </summary>
		[DispId(400)]
		public void Add_ControlRemoved (ControlEventHandler Event)
		{
			if(Event != null)
			_RichTextBox.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(401)]
		public void Remove_ControlRemoved (ControlEventHandler Event)
		{
			if(Event != null)
			_RichTextBox.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(402)]
		public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The owner pointer given here is not repeated on removal, so one pointer registered
			// for two Delphi owners cannot be told apart by Remove_ControlRemoved(IntPtr).
			ClrEventCallbacks.Instance.RegisterEventCallBack ("ControlRemoved", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(403)]
		public void Remove_ControlRemoved(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _RichTextBox, FunctionPointer);
		}

		[DispId(404)]
		public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(405)]
		public void Remove_ControlRemoved(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// HandleCreated fires when the control's window handle is created. Attaching here does not
		/// by itself create a handle.
		/// </summary>
		[DispId(406)]
		public void Add_HandleCreated (EventHandler Event)
		{
			if(Event != null)
			_RichTextBox.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(407)]
		public void Remove_HandleCreated (EventHandler Event)
		{
			if(Event != null)
			_RichTextBox.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(408)]
		public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("HandleCreated", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(409)]
		public void Remove_HandleCreated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _RichTextBox, FunctionPointer);
		}

		[DispId(410)]
		public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(411)]
		public void Remove_HandleCreated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// HandleDestroyed is the counterpart of HandleCreated and uses the same EventHandler
		/// forwarding.
		/// </summary>
		[DispId(412)]
		public void Add_HandleDestroyed (EventHandler Event)
		{
			if(Event != null)
			_RichTextBox.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(413)]
		public void Remove_HandleDestroyed (EventHandler Event)
		{
			if(Event != null)
			_RichTextBox.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(414)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("HandleDestroyed", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(415)]
		public void Remove_HandleDestroyed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _RichTextBox, FunctionPointer);
		}

		[DispId(416)]
		public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(417)]
		public void Remove_HandleDestroyed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// HelpRequested passes a HelpEventArgs, named hlpevent in the wrapper to match the
		/// HelpEventHandler signature. It is forwarded as is, so the receiving handler's changes to
		/// that object reach the control.
		/// </summary>
		[DispId(418)]
		public void Add_HelpRequested (HelpEventHandler Event)
		{
			if(Event != null)
			_RichTextBox.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _RichTextBox, Event, (sender,  hlpevent) => Event(sender,  hlpevent));
		}

		[DispId(419)]
		public void Remove_HelpRequested (HelpEventHandler Event)
		{
			// The wrapper written here must use the same parameter shape as the one in
			// Add_HelpRequested, or the lambda will not convert to HelpEventHandler.
			if(Event != null)
			_RichTextBox.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _RichTextBox, Event, (sender,  hlpevent) => Event(sender,  hlpevent));
		}

		[DispId(420)]
		public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("HelpRequested", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(421)]
		public void Remove_HelpRequested(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _RichTextBox, FunctionPointer);
		}

		[DispId(422)]
		public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(423)]
		public void Remove_HelpRequested(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// Invalidated supplies an InvalidateEventArgs through InvalidateEventHandler, and the
		/// wrapper passes it straight on.
		/// </summary>
		[DispId(424)]
		public void Add_Invalidated (InvalidateEventHandler Event)
		{
			if(Event != null)
			_RichTextBox.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(425)]
		public void Remove_Invalidated (InvalidateEventHandler Event)
		{
			if(Event != null)
			_RichTextBox.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(426)]
		public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("Invalidated", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(427)]
		public void Remove_Invalidated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _RichTextBox, FunctionPointer);
		}

		[DispId(428)]
		public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(429)]
		public void Remove_Invalidated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// QueryAccessibilityHelp uses QueryAccessibilityHelpEventHandler. The e argument reaches
		/// the caller's handler unchanged, so values it sets are visible to the code that raised
		/// the event.
		/// </summary>
		[DispId(430)]
		public void Add_QueryAccessibilityHelp (QueryAccessibilityHelpEventHandler Event)
		{
			if(Event != null)
			_RichTextBox.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(431)]
		public void Remove_QueryAccessibilityHelp (QueryAccessibilityHelpEventHandler Event)
		{
			if(Event != null)
			_RichTextBox.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(432)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("QueryAccessibilityHelp", _RichTextBox, DelphiObject, FunctionPointer);
		}

		[DispId(433)]
		public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _RichTextBox, FunctionPointer);
		}

		[DispId(434)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _RichTextBox, DelphiObject, ADelegate);
		}

		[DispId(435)]
		public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _RichTextBox, ADelegate);
		}

		/// <summary>
		/// DoubleClick follows the EventHandler pattern, under DispIds 436 to 438.
		/// </summary>
		[DispId(436)]
		public void Add_DoubleClick (EventHandler Event)
		{
			if(Event != null)
			_RichTextBox.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(437)]
		public void Remove_DoubleClick (EventHandler Event)
		{
			if(Event != null)
			_RichTextBox.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _RichTextBox, Event, (sender,  e) => Event(sender,  e));
		}

		[DispId(438)]
		public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The native DoubleClick callback is registered in the same way as the other pointer
			// overloads, keyed by "DoubleClick" and this control.
			ClrEventCallbacks.Instance.RegisterEventCallBack ("DoubleClick", _RichTextBox, DelphiObject, FunctionPointer);
		}
    
		#endregion
	}
}
