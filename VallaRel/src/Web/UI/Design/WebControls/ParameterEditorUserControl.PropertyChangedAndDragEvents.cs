/*
 * Exposes events of the control held in _ParameterEditorUserControl to COM callers, with each
 * method bound to a fixed DispId. Most events get three subscription routes. The first is a
 * managed handler, wrapped in an anonymous delegate, passed through the shared
 * ClrEventCallbacks.Instance.KeepHandler and attached with +=. The second is a native object plus
 * function pointer, and the third a native object plus delegate; both are handed to
 * RegisterEventCallBack. Matching Remove_ methods undo each route, the managed one through
 * TakeHandler and -=, the others through UnRegisterEventCallBack. For every route, the event name
 * string plus this control plus the handler or pointer is what links a removal to its earlier
 * addition.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel;


namespace VallaRel.Web.UI.Design.WebControls {
    public partial class ParameterEditorUserControl:IClrObject {
        	/// <summary>
        	/// DispIds here rise by one per method with no gaps from 186 to 280, with Add methods
        	/// on even numbers and Remove methods on odd ones. Inserting or reordering a method
        	/// would shift identifiers that late-bound COM callers bind to.
        	/// </summary>
        	[DispId(186)]
    		public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
		  // No += happens in this method, so any attachment to the control's DockChanged event is
		  // left to RegisterEventCallBack, which gets the key "DockChanged", this control,
		  // DelphiObject and ADelegate.
		  ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged",_ParameterEditorUserControl,DelphiObject,ADelegate);

		}
		/// <summary>
		/// No DelphiObject is passed, so "DockChanged", this control and ADelegate are all
		/// UnRegisterEventCallBack receives to decide which earlier registration to drop.
		/// </summary>
		[DispId(187)]
    		public void Remove_DockChanged(Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged",_ParameterEditorUserControl,ADelegate);

		}
		/// <summary>
		/// Event is not attached directly: a wrapper of the framework's System.EventHandler type is
		/// built, given to KeepHandler, and whatever KeepHandler returns is what the control's
		/// EnabledChanged receives.
		/// </summary>
		[DispId(188)]
    		public void Add_EnabledChanged(EventHandler Event)
		{
		   // A null Event makes the call a no-op: KeepHandler is not called and nothing is
		   // attached, so the caller gets neither an error nor a subscription.
		   if (Event != null){
		      // KeepHandler receives the name, the control and the original Event alongside the
		      // wrapper, which are the same values Remove_EnabledChanged later passes to
		      // TakeHandler.
		      _ParameterEditorUserControl.EnabledChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                // The wrapper forwards sender and e as raised and runs Event synchronously, so
                // Event executes on the thread that raises EnabledChanged and any exception it
                // throws propagates into the control's raise.
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		/// <summary>
		/// Pass the same Event delegate that Add_EnabledChanged received; together with
		/// "EnabledChanged" and this control it is the only link back to the wrapper attached
		/// earlier.
		/// </summary>
		[DispId(189)]
    		public void Remove_EnabledChanged(EventHandler Event)
		{
		   // Null is ignored here just as in Add_EnabledChanged, so removing with null never
		   // touches the control's handler list.
		   if (Event != null){
		      // The anonymous method built on this line is a fresh closure and does not compare
		      // equal to the wrapper attached by Add_EnabledChanged. The -= therefore detaches
		      // something only when TakeHandler returns the delegate that KeepHandler handed out;
		      // -= with a delegate that is not attached leaves the event unchanged.
		      _ParameterEditorUserControl.EnabledChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		/// <summary>
		/// DelphiObject and FunctionPointer are raw handles passed unchanged to
		/// RegisterEventCallBack under "EnabledChanged". This method itself does not touch the
		/// control's event, and whether zero pointers are accepted is decided inside
		/// RegisterEventCallBack.
		/// </summary>
		[DispId(190)]
    		public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged",_ParameterEditorUserControl,DelphiObject,FunctionPointer);

		}
		/// <summary>
		/// DelphiObject is not passed, so UnRegisterEventCallBack must find the registration from
		/// the name, this control and the pointer value given to Add_EnabledChanged(IntPtr,
		/// IntPtr).
		/// </summary>
		[DispId(191)]
    		public void Remove_EnabledChanged(IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged",_ParameterEditorUserControl,FunctionPointer);

		}
		/// <summary>
		/// Its removal partner is Remove_EnabledChanged(Delegate), which passes the same name and
		/// control with the delegate that was registered here.
		/// </summary>
		[DispId(192)]
    		public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged",_ParameterEditorUserControl,DelphiObject,ADelegate);

		}
		[DispId(193)]
    		public void Remove_EnabledChanged(Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged",_ParameterEditorUserControl,ADelegate);

		}
		/// <summary>
		/// FontChanged repeats the EnabledChanged pattern on DispIds 194 to 199. The string
		/// "FontChanged" keeps a handler registered for this event apart from the same handler
		/// registered for another event of this control.
		/// </summary>
		[DispId(194)]
    		public void Add_FontChanged(EventHandler Event)
		{
		   if (Event != null){
		      // Example: passing handler h to Add_FontChanged and then to Add_EnabledChanged makes
		      // two KeepHandler calls that differ only in the name, and two separate wrappers are
		      // built and attached, one per event.
		      _ParameterEditorUserControl.FontChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		[DispId(195)]
    		public void Remove_FontChanged(EventHandler Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.FontChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		/// <summary>
		/// The IntPtr values go through unchanged; ClrEventCallbacks receives "FontChanged"
		/// together with this control to tell this registration from native callbacks on the other
		/// events.
		/// </summary>
		[DispId(196)]
    		public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged",_ParameterEditorUserControl,DelphiObject,FunctionPointer);

		}
		[DispId(197)]
    		public void Remove_FontChanged(IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged",_ParameterEditorUserControl,FunctionPointer);

		}
		[DispId(198)]
    		public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged",_ParameterEditorUserControl,DelphiObject,ADelegate);

		}
		[DispId(199)]
    		public void Remove_FontChanged(Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged",_ParameterEditorUserControl,ADelegate);

		}
		/// <summary>
		/// Each event from EnabledChanged onward takes six DispIds, so the k-th event after
		/// EnabledChanged starts at 188 + 6k. ForeColorChanged is k = 2, giving 200 here, and its
		/// last method uses 205.
		/// </summary>
		[DispId(200)]
    		public void Add_ForeColorChanged(EventHandler Event)
		{
		   if (Event != null){
		      // The generic argument to KeepHandler must be exactly the event's delegate type,
		      // System.EventHandler for ForeColorChanged, or the += would not compile.
		      _ParameterEditorUserControl.ForeColorChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		[DispId(201)]
    		public void Remove_ForeColorChanged(EventHandler Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.ForeColorChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		[DispId(202)]
    		public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged",_ParameterEditorUserControl,DelphiObject,FunctionPointer);

		}
		[DispId(203)]
    		public void Remove_ForeColorChanged(IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged",_ParameterEditorUserControl,FunctionPointer);

		}
		[DispId(204)]
    		public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged",_ParameterEditorUserControl,DelphiObject,ADelegate);

		}
		[DispId(205)]
    		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged",_ParameterEditorUserControl,ADelegate);

		}
		/// <summary>
		/// LocationChanged is k = 3, so 188 + 18 = 206 begins its six methods.
		/// </summary>
		[DispId(206)]
    		public void Add_LocationChanged(EventHandler Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.LocationChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		/// <summary>
		/// If called with a handler that was never added, the outcome rests on what TakeHandler
		/// returns for that key. Removing a null delegate or one not in the invocation list leaves
		/// LocationChanged as it was.
		/// </summary>
		[DispId(207)]
    		public void Remove_LocationChanged(EventHandler Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.LocationChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		[DispId(208)]
    		public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged",_ParameterEditorUserControl,DelphiObject,FunctionPointer);

		}
		[DispId(209)]
    		public void Remove_LocationChanged(IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged",_ParameterEditorUserControl,FunctionPointer);

		}
		[DispId(210)]
    		public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged",_ParameterEditorUserControl,DelphiObject,ADelegate);

		}
		[DispId(211)]
    		public void Remove_LocationChanged(Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged",_ParameterEditorUserControl,ADelegate);

		}
		/// <summary>
		/// MarginChanged follows the same six-method layout, on DispIds 212 to 217.
		/// </summary>
		[DispId(212)]
    		public void Add_MarginChanged(EventHandler Event)
		{
		   if (Event != null){
		      // Each Add call builds a new wrapper, and += on a multicast event does not skip
		      // duplicates. Calling Add_MarginChanged twice with the same Event therefore attaches
		      // two wrappers, and Event runs twice per MarginChanged.
		      _ParameterEditorUserControl.MarginChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		[DispId(213)]
    		public void Remove_MarginChanged(EventHandler Event)
		{
		   if (Event != null){
		      // One -= removes at most one matching entry from the invocation list, so after two
		      // adds a single Remove_MarginChanged can leave one wrapper still attached.
		      _ParameterEditorUserControl.MarginChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		[DispId(214)]
    		public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged",_ParameterEditorUserControl,DelphiObject,FunctionPointer);

		}
		[DispId(215)]
    		public void Remove_MarginChanged(IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged",_ParameterEditorUserControl,FunctionPointer);

		}
		[DispId(216)]
    		public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged",_ParameterEditorUserControl,DelphiObject,ADelegate);

		}
		[DispId(217)]
    		public void Remove_MarginChanged(Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged",_ParameterEditorUserControl,ADelegate);

		}
		/// <summary>
		/// The string and the event accessed agree in every block, "RegionChanged" with
		/// RegionChanged here. A block whose string named another event would attach to one event
		/// but file the handler under another, and removal through the matching string would then
		/// miss it.
		/// </summary>
		[DispId(218)]
    		public void Add_RegionChanged(EventHandler Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.RegionChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		[DispId(219)]
    		public void Remove_RegionChanged(EventHandler Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.RegionChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		[DispId(220)]
    		public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged",_ParameterEditorUserControl,DelphiObject,FunctionPointer);

		}
		[DispId(221)]
    		public void Remove_RegionChanged(IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged",_ParameterEditorUserControl,FunctionPointer);

		}
		[DispId(222)]
    		public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged",_ParameterEditorUserControl,DelphiObject,ADelegate);

		}
		[DispId(223)]
    		public void Remove_RegionChanged(Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged",_ParameterEditorUserControl,ADelegate);

		}
		/// <summary>
		/// RightToLeftChanged is k = 6, so 188 + 36 = 224 starts its range.
		/// </summary>
		[DispId(224)]
    		public void Add_RightToLeftChanged(EventHandler Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.RightToLeftChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		[DispId(225)]
    		public void Remove_RightToLeftChanged(EventHandler Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.RightToLeftChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		[DispId(226)]
    		public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged",_ParameterEditorUserControl,DelphiObject,FunctionPointer);

		}
		[DispId(227)]
    		public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged",_ParameterEditorUserControl,FunctionPointer);

		}
		[DispId(228)]
    		public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged",_ParameterEditorUserControl,DelphiObject,ADelegate);

		}
		[DispId(229)]
    		public void Remove_RightToLeftChanged(Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged",_ParameterEditorUserControl,ADelegate);

		}
		/// <summary>
		/// The wrapper runs inside the control's raise of SizeChanged, so a slow or throwing Event
		/// delays or interrupts the resize work that raised it.
		/// </summary>
		[DispId(230)]
    		public void Add_SizeChanged(EventHandler Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.SizeChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		[DispId(231)]
    		public void Remove_SizeChanged(EventHandler Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.SizeChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		[DispId(232)]
    		public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged",_ParameterEditorUserControl,DelphiObject,FunctionPointer);

		}
		[DispId(233)]
    		public void Remove_SizeChanged(IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged",_ParameterEditorUserControl,FunctionPointer);

		}
		[DispId(234)]
    		public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged",_ParameterEditorUserControl,DelphiObject,ADelegate);

		}
		[DispId(235)]
    		public void Remove_SizeChanged(Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged",_ParameterEditorUserControl,ADelegate);

		}
		/// <summary>
		/// TabIndexChanged is k = 8, giving 188 + 48 = 236.
		/// </summary>
		[DispId(236)]
    		public void Add_TabIndexChanged(EventHandler Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.TabIndexChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		[DispId(237)]
    		public void Remove_TabIndexChanged(EventHandler Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.TabIndexChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		[DispId(238)]
    		public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged",_ParameterEditorUserControl,DelphiObject,FunctionPointer);

		}
		[DispId(239)]
    		public void Remove_TabIndexChanged(IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged",_ParameterEditorUserControl,FunctionPointer);

		}
		[DispId(240)]
    		public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged",_ParameterEditorUserControl,DelphiObject,ADelegate);

		}
		[DispId(241)]
    		public void Remove_TabIndexChanged(Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged",_ParameterEditorUserControl,ADelegate);

		}
		/// <summary>
		/// TabStopChanged uses DispIds 242 to 247 with the same Add-even and Remove-odd split.
		/// </summary>
		[DispId(242)]
    		public void Add_TabStopChanged(EventHandler Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.TabStopChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		[DispId(243)]
    		public void Remove_TabStopChanged(EventHandler Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.TabStopChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		[DispId(244)]
    		public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged",_ParameterEditorUserControl,DelphiObject,FunctionPointer);

		}
		[DispId(245)]
    		public void Remove_TabStopChanged(IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged",_ParameterEditorUserControl,FunctionPointer);

		}
		[DispId(246)]
    		public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged",_ParameterEditorUserControl,DelphiObject,ADelegate);

		}
		[DispId(247)]
    		public void Remove_TabStopChanged(Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged",_ParameterEditorUserControl,ADelegate);

		}
		/// <summary>
		/// VisibleChanged, k = 10, occupies 248 to 253. Its managed and native routes are
		/// independent, so removing through one overload does not undo a registration made through
		/// another.
		/// </summary>
		[DispId(248)]
    		public void Add_VisibleChanged(EventHandler Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.VisibleChanged+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		[DispId(249)]
    		public void Remove_VisibleChanged(EventHandler Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.VisibleChanged-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		[DispId(250)]
    		public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged",_ParameterEditorUserControl,DelphiObject,FunctionPointer);

		}
		[DispId(251)]
    		public void Remove_VisibleChanged(IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged",_ParameterEditorUserControl,FunctionPointer);

		}
		[DispId(252)]
    		public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged",_ParameterEditorUserControl,DelphiObject,ADelegate);

		}
		[DispId(253)]
    		public void Remove_VisibleChanged(Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged",_ParameterEditorUserControl,ADelegate);

		}
		/// <summary>
		/// Click also uses plain System.EventHandler, so e reaches Event as System.EventArgs. It is
		/// k = 11, giving DispId 254.
		/// </summary>
		[DispId(254)]
    		public void Add_Click(EventHandler Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.Click+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		[DispId(255)]
    		public void Remove_Click(EventHandler Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.Click-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ParameterEditorUserControl, Event, delegate (object sender, System.EventArgs e)
		      {
                Event(sender, (EventArgs)e);               
		      });
		   }

		}
		[DispId(256)]
    		public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("Click",_ParameterEditorUserControl,DelphiObject,FunctionPointer);

		}
		[DispId(257)]
    		public void Remove_Click(IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click",_ParameterEditorUserControl,FunctionPointer);

		}
		[DispId(258)]
    		public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("Click",_ParameterEditorUserControl,DelphiObject,ADelegate);

		}
		[DispId(259)]
    		public void Remove_Click(Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click",_ParameterEditorUserControl,ADelegate);

		}
		/// <summary>
		/// From here the managed overloads take VallaRel's own handler types while the control's
		/// events use the System.Windows.Forms ones. Because the delegate types differ, Event
		/// cannot be added directly, and the wrapper bridges the two.
		/// </summary>
		[DispId(260)]
    		public void Add_ControlAdded(VallaRel.Windows.Forms.ControlEventHandler Event)
		{
		   if (Event != null){
		      // The type argument is the framework ControlEventHandler because that is the type of
		      // the control's ControlAdded event, even though Event itself is of the VallaRel
		      // type.
		      _ParameterEditorUserControl.ControlAdded+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ParameterEditorUserControl, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e)
		      {
                // The cast converts the System.Windows.Forms.ControlEventArgs raised by the
                // control into the VallaRel ControlEventArgs that Event expects. An exception from
                // that conversion surfaces inside the control's ControlAdded raise.
                Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e);               
		      });
		   }

		}
		/// <summary>
		/// Takes the same VallaRel handler type as Add_ControlAdded, and TakeHandler again gets the
		/// framework ControlEventHandler, the type the -= on ControlAdded needs.
		/// </summary>
		[DispId(261)]
    		public void Remove_ControlAdded(VallaRel.Windows.Forms.ControlEventHandler Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.ControlAdded-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ParameterEditorUserControl, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e)
		      {
                Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e);               
		      });
		   }

		}
		[DispId(262)]
    		public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded",_ParameterEditorUserControl,DelphiObject,FunctionPointer);

		}
		[DispId(263)]
    		public void Remove_ControlAdded(IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded",_ParameterEditorUserControl,FunctionPointer);

		}
		[DispId(264)]
    		public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded",_ParameterEditorUserControl,DelphiObject,ADelegate);

		}
		[DispId(265)]
    		public void Remove_ControlAdded(Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded",_ParameterEditorUserControl,ADelegate);

		}
		/// <summary>
		/// ControlRemoved, k = 13, uses 266 to 271 and mirrors ControlAdded, including the
		/// conversion of the event argument.
		/// </summary>
		[DispId(266)]
    		public void Add_ControlRemoved(VallaRel.Windows.Forms.ControlEventHandler Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.ControlRemoved+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ParameterEditorUserControl, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e)
		      {
                Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e);               
		      });
		   }

		}
		[DispId(267)]
    		public void Remove_ControlRemoved(VallaRel.Windows.Forms.ControlEventHandler Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.ControlRemoved-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ParameterEditorUserControl, Event, delegate (object sender, System.Windows.Forms.ControlEventArgs e)
		      {
                Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e);               
		      });
		   }

		}
		[DispId(268)]
    		public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved",_ParameterEditorUserControl,DelphiObject,FunctionPointer);

		}
		[DispId(269)]
    		public void Remove_ControlRemoved(IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved",_ParameterEditorUserControl,FunctionPointer);

		}
		[DispId(270)]
    		public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved",_ParameterEditorUserControl,DelphiObject,ADelegate);

		}
		[DispId(271)]
    		public void Remove_ControlRemoved(Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved",_ParameterEditorUserControl,ADelegate);

		}
		/// <summary>
		/// DragDrop uses VallaRel's DragEventHandler_Forms and DragEventArgs_Forms on the caller
		/// side and System.Windows.Forms.DragEventHandler on the control side, on DispIds 272 to
		/// 277.
		/// </summary>
		[DispId(272)]
    		public void Add_DragDrop(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.DragDrop+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ParameterEditorUserControl, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
		      {
                // Event receives the converted argument rather than e itself. Any value that the
                // control's drag handling reads back from e after the handlers run, such as the
                // drop effect, therefore depends on what that conversion carries back.
                Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);               
		      });
		   }

		}
		[DispId(273)]
    		public void Remove_DragDrop(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
		{
		   if (Event != null){
		      // As for the other events, this -= detaches something only if TakeHandler returns
		      // the wrapper kept under "DragDrop" for this control and Event.
		      _ParameterEditorUserControl.DragDrop-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ParameterEditorUserControl, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
		      {
                Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);               
		      });
		   }

		}
		[DispId(274)]
    		public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop",_ParameterEditorUserControl,DelphiObject,FunctionPointer);

		}
		[DispId(275)]
    		public void Remove_DragDrop(IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop",_ParameterEditorUserControl,FunctionPointer);

		}
		[DispId(276)]
    		public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop",_ParameterEditorUserControl,DelphiObject,ADelegate);

		}
		[DispId(277)]
    		public void Remove_DragDrop(Delegate ADelegate)
		{
		  ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop",_ParameterEditorUserControl,ADelegate);

		}
		/// <summary>
		/// DragEnter, k = 15, starts at 188 + 90 = 278 and uses the same bridging types and
		/// argument conversion as DragDrop.
		/// </summary>
		[DispId(278)]
    		public void Add_DragEnter(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.DragEnter+=ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ParameterEditorUserControl, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
		      {
                Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);               
		      });
		   }

		}
		[DispId(279)]
    		public void Remove_DragEnter(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
		{
		   if (Event != null){
		      _ParameterEditorUserControl.DragEnter-=ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ParameterEditorUserControl, Event, delegate (object sender, System.Windows.Forms.DragEventArgs e)
		      {
                Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);               
		      });
		   }

		}
		/// <summary>
		/// Registers a native DragEnter callback at DispId 280, keyed like the other native routes
		/// by the name, this control, DelphiObject and FunctionPointer.
		/// </summary>
		[DispId(280)]
    		public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
		  ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter",_ParameterEditorUserControl,DelphiObject,FunctionPointer);

		}



    }
}
